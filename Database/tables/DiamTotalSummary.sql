-- Each diamond size of the entry (DiamID: the diamond's item, DiamMaster.ItemID, as frmDiamondFitting keeps a size): issued,
-- extra, returned and total.
CREATE TABLE DiamTotalSummary (
  ID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DiaFittingID BIGINT NOT NULL,
  DiamID BIGINT NOT NULL DEFAULT 0,
  Piece INT NOT NULL DEFAULT 0,
  DiamWt DECIMAL(18,4) NOT NULL DEFAULT 0,
  ExtWt DECIMAL(18,4) NOT NULL DEFAULT 0,
  ExtPcs INT NOT NULL DEFAULT 0,
  DiaBagWt DECIMAL(18,4) NOT NULL DEFAULT 0,
  RetWt DECIMAL(18,4) NOT NULL DEFAULT 0,
  RetPcs INT NOT NULL DEFAULT 0,
  TotalWt DECIMAL(18,4) NOT NULL DEFAULT 0,
  KEY (DiaFittingID)
);
