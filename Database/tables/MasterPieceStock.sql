-- Master piece stock (frmMasterPieceStock): the rubber / wax (IssWt at IssRate, IssAmount) a karigar (AccountID) holds for a
-- process (ProcessTypeID 24 or the other master-piece process) and a master-piece category (CatID). Written by
-- USP_IU_MasterPieceStock (dsMasterPieceStock).
CREATE TABLE MasterPieceStock (
  ID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProcessTypeID INT NOT NULL DEFAULT 0,
  AccountID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL DEFAULT 0,
  CatID BIGINT NOT NULL DEFAULT 0,
  IssWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  IssRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  IssAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy BIGINT NOT NULL DEFAULT 0,
  CreatedDate DATETIME NULL
);
