-- Bags weighed with a Casting voucher (USP_IU_CastingBags).
CREATE TABLE CastingBags (
  CastingID BIGINT NOT NULL,
  SrNo INT NOT NULL,
  Bags INT NOT NULL DEFAULT 0,
  WtPerBag DECIMAL(18,3) NOT NULL DEFAULT 0,
  KEY (CastingID)
);
