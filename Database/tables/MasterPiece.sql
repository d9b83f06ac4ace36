-- Master piece entries (frmMasterPiece): master pieces (dies) of an item issued to a karigar for a process (ProcessTypeID, e.g.
-- 24 rubber / wax) and returned, with the rubber / wax weight, rate and amount of each side. Written by USP_IU_MasterPiece
-- (dsMasterPiece), which posts the karigar's labour (TotalAmount) as AccountTrans Cash under RefType, RefID = ProcessID; lines
-- in MasterPieceDetails.
CREATE TABLE MasterPiece (
  ProcessID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProcessNo VARCHAR(50) NOT NULL DEFAULT '',
  ProcessDate DATETIME NOT NULL,
  ProcessTypeID INT NOT NULL DEFAULT 0,
  DueDays INT NOT NULL DEFAULT 0,
  AccountID BIGINT NOT NULL,
  RefLotID BIGINT NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL DEFAULT 0,
  CatID BIGINT NOT NULL DEFAULT 0,
  IsReturned TINYINT(1) NOT NULL DEFAULT 0,
  IsProcessFinish TINYINT(1) NOT NULL DEFAULT 0,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  IssRubberWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  IssRubberRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  IssRubberAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  RetRubberWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  RetRubberRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  RetRubberAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  IssTotalQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  RetTotalQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  IssTotalDie DECIMAL(18,3) NOT NULL DEFAULT 0,
  RetTotalDie DECIMAL(18,3) NOT NULL DEFAULT 0,
  QtyDiff DECIMAL(18,3) NOT NULL DEFAULT 0,
  WtDiff DECIMAL(18,3) NOT NULL DEFAULT 0,
  AmtDiff DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalMinWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  RefType INT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy BIGINT NOT NULL DEFAULT 0
);
