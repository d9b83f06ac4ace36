-- Procedures called by FentaNia.DAL/src/dsMasterPiece.cs that frmMasterPiece, frmRptMasterPiece and frmCastingProcess use.
-- See tables/MasterPiece.sql for the postings.
DELIMITER //

-- Header; a saved entry is entered again whole, so its lines and postings go first.
CREATE OR REPLACE PROCEDURE USP_IU_MasterPiece(IN ProcessID BIGINT, IN ProcessNo VARCHAR(50), IN ProcessDate DATETIME, IN ProcessTypeID INT,
  IN DueDays INT, IN AccountID BIGINT, IN IsReturned BOOLEAN, IN Remarks VARCHAR(500), IN IssRubberWt DECIMAL(18,3),
  IN RetRubberWt DECIMAL(18,3), IN CompID BIGINT, IN CreatedBy BIGINT, IN IsActive BOOLEAN, IN LogNote VARCHAR(500),
  IN IssRubberAmt DECIMAL(18,2), IN RetRubberAmt DECIMAL(18,2), IN IssRubberRate DECIMAL(18,2), IN RetRubberRate DECIMAL(18,2),
  IN ItemID BIGINT, IN CatID BIGINT, IN UserFullName VARCHAR(100), IN TotalAmount DECIMAL(18,2), IN TotalMinWt DECIMAL(18,3),
  IN RefType INT, IN IsProcessFinish BOOLEAN, IN OldCustomer VARCHAR(200), IN NewCustomer VARCHAR(200), IN OldTotalNet DECIMAL(18,3),
  IN OldTotalAmount DECIMAL(18,2), IN IssTotalQty DECIMAL(18,3), IN RetTotalQty DECIMAL(18,3), IN IssTotalDie DECIMAL(18,3),
  IN RetTotalDie DECIMAL(18,3), IN QtyDiff DECIMAL(18,3), IN WtDiff DECIMAL(18,3), IN AmtDiff DECIMAL(18,2), IN RefLotID INT,
  OUT RetProcessID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(ProcessID, 0);
  IF IFNULL(AccountID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    DELETE FROM MasterPieceDetails WHERE MasterPieceDetails.ProcessID = vID;
    DELETE a FROM AccountTrans a JOIN MasterPiece m ON m.ProcessID = vID AND a.RefType = m.RefType WHERE a.RefID = vID;
    UPDATE MasterPiece m SET m.ProcessNo = IFNULL(ProcessNo, ''), m.ProcessDate = ProcessDate, m.ProcessTypeID = IFNULL(ProcessTypeID, 0),
      m.DueDays = IFNULL(DueDays, 0), m.AccountID = AccountID, m.RefLotID = IFNULL(RefLotID, 0), m.ItemID = IFNULL(ItemID, 0),
      m.CatID = IFNULL(CatID, 0), m.IsReturned = IFNULL(IsReturned, 0), m.IsProcessFinish = IFNULL(IsProcessFinish, 0),
      m.Remarks = IFNULL(Remarks, ''), m.IssRubberWt = IFNULL(IssRubberWt, 0), m.IssRubberRate = IFNULL(IssRubberRate, 0),
      m.IssRubberAmt = IFNULL(IssRubberAmt, 0), m.RetRubberWt = IFNULL(RetRubberWt, 0), m.RetRubberRate = IFNULL(RetRubberRate, 0),
      m.RetRubberAmt = IFNULL(RetRubberAmt, 0), m.IssTotalQty = IFNULL(IssTotalQty, 0), m.RetTotalQty = IFNULL(RetTotalQty, 0),
      m.IssTotalDie = IFNULL(IssTotalDie, 0), m.RetTotalDie = IFNULL(RetTotalDie, 0), m.QtyDiff = IFNULL(QtyDiff, 0),
      m.WtDiff = IFNULL(WtDiff, 0), m.AmtDiff = IFNULL(AmtDiff, 0), m.TotalAmount = IFNULL(TotalAmount, 0),
      m.TotalMinWt = IFNULL(TotalMinWt, 0), m.RefType = IFNULL(RefType, 0), m.IsActive = 1
    WHERE m.ProcessID = vID;
  ELSE
    INSERT INTO MasterPiece (ProcessNo, ProcessDate, ProcessTypeID, DueDays, AccountID, RefLotID, ItemID, CatID, IsReturned, IsProcessFinish,
      Remarks, IssRubberWt, IssRubberRate, IssRubberAmt, RetRubberWt, RetRubberRate, RetRubberAmt, IssTotalQty, RetTotalQty, IssTotalDie,
      RetTotalDie, QtyDiff, WtDiff, AmtDiff, TotalAmount, TotalMinWt, RefType, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(ProcessNo, ''), ProcessDate, IFNULL(ProcessTypeID, 0), IFNULL(DueDays, 0), AccountID, IFNULL(RefLotID, 0), IFNULL(ItemID, 0),
      IFNULL(CatID, 0), IFNULL(IsReturned, 0), IFNULL(IsProcessFinish, 0), IFNULL(Remarks, ''), IFNULL(IssRubberWt, 0),
      IFNULL(IssRubberRate, 0), IFNULL(IssRubberAmt, 0), IFNULL(RetRubberWt, 0), IFNULL(RetRubberRate, 0), IFNULL(RetRubberAmt, 0),
      IFNULL(IssTotalQty, 0), IFNULL(RetTotalQty, 0), IFNULL(IssTotalDie, 0), IFNULL(RetTotalDie, 0), IFNULL(QtyDiff, 0), IFNULL(WtDiff, 0),
      IFNULL(AmtDiff, 0), IFNULL(TotalAmount, 0), IFNULL(TotalMinWt, 0), IFNULL(RefType, 0), 1, CompID, IFNULL(CreatedBy, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  IF IFNULL(TotalAmount, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (ProcessDate, AccountID, 0, TotalAmount, TotalAmount, 0, IFNULL(RefType, 0), vID, CONCAT('Master Piece: ', IFNULL(ProcessNo, '')),
      CompID, CompYearOf(CompID, ProcessDate));
  END IF;
  SET RetProcessID = vID;
END //

CREATE OR REPLACE PROCEDURE MasterPieceLines(IN pID BIGINT, IN pIR INT)
BEGIN
  SELECT d.DetailID, d.IRTypeID, d.RetTypeID, d.IRDate, d.ISID, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, d.CatID,
    IFNULL(c.CatName, '') AS CatName, d.SglDbl, IF(d.SglDbl = 2, 'Double', 'Single') AS SglDblName, d.Pcs, d.Rate, d.Amount, d.MinWt,
    d.MinRate, d.MinAmount, d.LessString, d.Note, d.IssRecDesign, d.IssRecDesignRet
  FROM MasterPieceDetails d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN Category c ON c.CatID = d.CatID
  WHERE d.ProcessID = pID AND d.IRTypeID = pIR ORDER BY d.DetailID;
END //

-- 0 header (with the karigar), 1 issue lines, 2 return lines.
CREATE OR REPLACE PROCEDURE USP_GetMasterPieceByID(IN ProcessID BIGINT, IN IsSameIssueReceipt BIGINT)
BEGIN
  SELECT m.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS AccountName, IFNULL(c.Mobile, '') AS Mobile
  FROM MasterPiece m LEFT JOIN Customer c ON c.CustID = m.AccountID WHERE m.ProcessID = ProcessID;
  CALL MasterPieceLines(ProcessID, 0);
  CALL MasterPieceLines(ProcessID, 1);
END //

CREATE OR REPLACE PROCEDURE USP_GetMasterPieceForSearch(IN ProcessNo VARCHAR(50), IN AccountName VARCHAR(200), IN ProcessTypeID INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN LanguageID INT, IN CompID INT, IN UserID BIGINT)
BEGIN
  SELECT m.ProcessID, m.ProcessID AS ID, m.ProcessNo, m.ProcessDate, IFNULL(c.CustName, '') AS Name, IFNULL(c.CustName, '') AS CustName,
    m.AccountID, m.ItemID, IFNULL(i.ItemName, '') AS ItemName, m.IssTotalQty, m.RetTotalQty, m.IssRubberWt, m.RetRubberWt, m.IssRubberAmt, m.RetRubberAmt,
    m.TotalAmount, m.IsReturned, m.IsProcessFinish, m.IsActive, l.LotNo
  FROM MasterPiece m LEFT JOIN Customer c ON c.CustID = m.AccountID LEFT JOIN ItemMaster i ON i.ItemID = m.ItemID
    LEFT JOIN LotSeries l ON l.LotID = m.RefLotID
  WHERE m.CompID = CompID AND m.IsActive = 1 AND (IFNULL(ProcessTypeID, 0) = 0 OR m.ProcessTypeID = ProcessTypeID)
    AND (IFNULL(ProcessNo, '') = '' OR m.ProcessNo = ProcessNo) AND (IFNULL(AccountName, '') = '' OR c.CustName LIKE CONCAT('%', AccountName, '%'))
    AND (FromDate IS NULL OR m.ProcessDate >= DATE(FromDate)) AND (ToDate IS NULL OR m.ProcessDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY m.ProcessDate DESC, m.ProcessID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteMasterPiece(IN ProcessID BIGINT, IN ItemID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME,
  IN LogNote VARCHAR(500), IN UserFullName VARCHAR(100), IN CompID INT, IN RefType VARCHAR(20), IN OldCustomer VARCHAR(200),
  IN OldTotalAmount DECIMAL(18,2))
BEGIN
  DELETE a FROM AccountTrans a JOIN MasterPiece m ON m.ProcessID = ProcessID AND a.RefType = m.RefType WHERE a.RefID = ProcessID;
  UPDATE MasterPiece m SET m.IsActive = 0 WHERE m.ProcessID = ProcessID;
END //

-- The master piece slip / register: 0 entries (one, or all of an item / karigar), 1 their lines.
CREATE OR REPLACE PROCEDURE USP_GetMasterPieceforReport(IN ItemID BIGINT, IN CustID BIGINT, IN CompID BIGINT, IN ProcessID BIGINT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpMP;
  CREATE TEMPORARY TABLE tmpMP AS SELECT m.ProcessID FROM MasterPiece m
  WHERE m.CompID = CompID AND m.IsActive = 1 AND (IFNULL(ProcessID, 0) = 0 OR m.ProcessID = ProcessID)
    AND (IFNULL(ItemID, 0) = 0 OR m.ItemID = ItemID) AND (IFNULL(CustID, 0) = 0 OR m.AccountID = CustID);
  SELECT m.*, IFNULL(c.CustName, '') AS CustName, IFNULL(i.ItemName, '') AS ItemName, co.CompName
  FROM MasterPiece m JOIN tmpMP t ON t.ProcessID = m.ProcessID LEFT JOIN Customer c ON c.CustID = m.AccountID
    LEFT JOIN ItemMaster i ON i.ItemID = m.ItemID LEFT JOIN Company co ON co.CompID = m.CompID
  ORDER BY m.ProcessDate, m.ProcessID;
  SELECT d.ProcessID, d.IRTypeID, IF(d.IRTypeID = 0, 'Issue', 'Return') AS IRType, d.IRDate, d.ItemID, IFNULL(i.ItemName, '') AS ItemName,
    d.SglDbl, d.Pcs, d.Rate, d.Amount, d.MinWt, d.MinRate, d.MinAmount, d.Note
  FROM MasterPieceDetails d JOIN tmpMP t ON t.ProcessID = d.ProcessID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  ORDER BY d.ProcessID, d.IRTypeID, d.DetailID;
  DROP TEMPORARY TABLE IF EXISTS tmpMP;
END //

-- The item's rates: per piece (PcRate) and for the wax (MinRate).
CREATE OR REPLACE PROCEDURE USP_GetRatesForProcess(IN ItemID BIGINT)
BEGIN
  SELECT i.ItemID, i.PcRate, i.MinRate FROM ItemMaster i WHERE i.ItemID = ItemID;
END //

DELIMITER ;
