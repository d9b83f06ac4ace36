-- Metal issued into a Melting lot (USP_IU_MeltingDetails): TypeID the kind of metal line (silver, roopu, copper, zink,
-- cadmium, scrap as frmMelting adds them), Gross its weight.
CREATE TABLE MeltingDetail (
  MeltingDetailID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LotID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL DEFAULT 0,
  TypeID INT NOT NULL DEFAULT 0,
  Gross DECIMAL(18,3) NOT NULL DEFAULT 0,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Fine DECIMAL(18,3) NOT NULL DEFAULT 0,
  KEY (LotID)
);
