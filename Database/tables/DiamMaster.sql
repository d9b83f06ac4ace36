-- Diamonds (frmDiamondMaster): a named diamond with its weight (DiaWt) and gross weight, kept as an item of category 91
-- (ItemID, saved through USP_IU_SaveItem) so that it has stock. Written by USP_IU_SaveDiam (dsDiamMaster).
CREATE TABLE DiamMaster (
  DiamID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(200) NOT NULL,
  DiaWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  DiaGrossWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL
);
