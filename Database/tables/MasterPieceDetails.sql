-- Lines of a MasterPiece entry (USP_IU_MasterPieceDetail): IRTypeID 0 issue, 1 return of an item's master pieces (Pcs, single /
-- double SglDbl, designs IssRecDesign / IssRecDesignRet) with the labour Rate / Amount and the wax (MinWt, MinRate, MinAmount).
CREATE TABLE MasterPieceDetails (
  DetailID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProcessID BIGINT NOT NULL,
  IRTypeID INT NOT NULL DEFAULT 0,
  RetTypeID INT NOT NULL DEFAULT 0,
  IRDate DATETIME NOT NULL,
  ISID BIGINT NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL DEFAULT 0,
  CatID BIGINT NOT NULL DEFAULT 0,
  SglDbl INT NOT NULL DEFAULT 0,
  Pcs BIGINT NOT NULL DEFAULT 0,
  Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  MinWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  MinRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  MinAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  LessString VARCHAR(2000) NOT NULL DEFAULT '',
  Note VARCHAR(500) NOT NULL DEFAULT '',
  IssRecDesign BIGINT NOT NULL DEFAULT 0,
  IssRecDesignRet BIGINT NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  KEY (ProcessID)
);
