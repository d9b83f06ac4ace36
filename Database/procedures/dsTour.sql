-- Procedures called by FentaNia.DAL/src/dsTour.cs that the tour screens use (frmTourMaster, frmTourIR,
-- frmRptTourStockSummary). The goods on a tour come from its TourIR / TourIRDetails (see tables/TourIRDetails.sql).
DELIMITER //

-- Accounts of one account group (18: salesmen) of the company.
CREATE OR REPLACE PROCEDURE USP_GetCustomerListByAccType(IN CompID INT, IN UserID BIGINT, IN AcTypeID INT)
BEGIN
  SELECT c.CustID, c.CustName FROM Customer c
  WHERE c.CompID = CompID AND c.CustType = AcTypeID AND c.IsActive = 1 ORDER BY c.CustName;
END //

-- Tours for the pickers: TourStatus 0 only tours not yet ended, any other all; IsActive 0 / 1 the inactive / active ones, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetTourList(IN CompID INT, IN UserID BIGINT, IN TourStatus TINYINT, IN IsActive TINYINT)
BEGIN
  SELECT t.TourID, t.TourName, t.CustID, t.StartDate, t.EndDate, t.IsEndDate FROM Tour t
  WHERE t.CompID = CompID AND (IFNULL(TourStatus, 0) <> 0 OR t.IsEndDate = 0) AND (IFNULL(IsActive, 2) = 2 OR t.IsActive = IsActive)
  ORDER BY t.TourName;
END //

CREATE OR REPLACE PROCEDURE USP_IU_Tour(IN TourID BIGINT, IN TourName VARCHAR(200), IN CustID BIGINT, IN StartDate DATETIME,
  IN EndDate DATETIME, IN IsEndDate BOOLEAN, IN CompID BIGINT, IN Narration VARCHAR(500), IN IsActive BOOLEAN,
  IN RoundOffBase DECIMAL(18,3), IN RecID BIGINT, OUT RetTourID BIGINT)
BEGIN
  IF IFNULL(TRIM(TourName), '') = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Enter Tour Name';
  END IF;
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Sales Man';
  END IF;
  IF IFNULL(TourID, 0) > 0 THEN
    UPDATE Tour t SET t.TourName = TourName, t.CustID = CustID, t.StartDate = StartDate, t.EndDate = IF(IsEndDate, EndDate, NULL),
      t.IsEndDate = IFNULL(IsEndDate, 0), t.Narration = IFNULL(Narration, ''), t.IsActive = IFNULL(IsActive, 1),
      t.RecID = IFNULL(RecID, 0)
    WHERE t.TourID = TourID;
    SET RetTourID = TourID;
  ELSE
    INSERT INTO Tour (TourName, CustID, StartDate, EndDate, IsEndDate, Narration, RecID, IsActive, CompID)
    VALUES (TourName, CustID, StartDate, IF(IsEndDate, EndDate, NULL), IFNULL(IsEndDate, 0), IFNULL(Narration, ''), IFNULL(RecID, 0),
      IFNULL(IsActive, 1), CompID);
    SET RetTourID = LAST_INSERT_ID();
  END IF;
END //

-- Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetTourSearch(IN Status TINYINT, IN TourName VARCHAR(200), IN CustName VARCHAR(200),
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  SELECT t.TourID, t.TourName, t.CustID, IFNULL(c.CustName, '') AS Name, t.StartDate, t.EndDate, t.IsEndDate, t.Narration, t.IsActive
  FROM Tour t LEFT JOIN Customer c ON c.CustID = t.CustID
  WHERE t.CompID = CompanyID AND (IFNULL(Status, 2) = 2 OR t.IsActive = Status)
    AND (IFNULL(TourName, '') = '' OR t.TourName LIKE CONCAT('%', TourName, '%'))
    AND (IFNULL(CustName, '') = '' OR c.CustName LIKE CONCAT('%', CustName, '%'))
    AND (FromDate IS NULL OR t.StartDate >= DATE(FromDate)) AND (ToDate IS NULL OR t.StartDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY t.StartDate DESC, t.TourID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_GetTourByID(IN TourID BIGINT, IN UserID BIGINT)
BEGIN
  SELECT t.*, IFNULL(c.CustName, '') AS CustName FROM Tour t LEFT JOIN Customer c ON c.CustID = t.CustID WHERE t.TourID = TourID;
END //

-- The tour's own postings go with it: its vouchers are made inactive and their stock and account rows removed.
CREATE OR REPLACE PROCEDURE USP_DeleteTour(IN TourID BIGINT, IN CustID BIGINT, IN CompID BIGINT, IN RoundOffBase DECIMAL(18,3),
  IN TourIRID BIGINT, IN IsTourEnd BOOLEAN, IN BillID BIGINT, IN RefType INT, IN FineItemID BIGINT, IN RecID BIGINT,
  IN RefTypeRecPay INT, IN RefTypePay INT, IN RefTypeRec INT, IN IsCombinePaymentReceipt BOOLEAN, IN VoucherNo VARCHAR(50),
  IN VoucherDt DATETIME, IN LogNote VARCHAR(500), IN UserFullName VARCHAR(100))
BEGIN
  DELETE s FROM ItemStock s JOIN TourIR r ON r.TourIRID = s.RefID AND r.IRType = s.RefType WHERE r.TourID = TourID;
  DELETE a FROM AccountTrans a JOIN TourIR r ON r.TourIRID = a.RefID AND r.IRType = a.RefType WHERE r.TourID = TourID;
  UPDATE TourIR r SET r.IsActive = 0 WHERE r.TourID = TourID;
  UPDATE Tour t SET t.IsActive = 0 WHERE t.TourID = TourID;
END //

-- The tour's vouchers and what stays on tour. TourID 0 takes every tour, TourIRID / CustID / the dates narrow the lines.
-- 0: one row per voucher line (issue +, receipt -; the voucher's amount on its first line), 1: each item still on a tour
-- (issued less received), 2: the same items as stock rows to bring back when the tour ends.
CREATE OR REPLACE PROCEDURE USP_GetTourDetailsByIDForEditTour(IN TourID BIGINT, IN CompID BIGINT, IN UserID BIGINT,
  IN RoundOffBase DECIMAL(18,3), IN TourIRID BIGINT, IN CustID BIGINT, IN RecID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpTourLines;
  CREATE TEMPORARY TABLE tmpTourLines AS
  SELECT r.TourIRID, r.IRType, r.TourIRNo, r.IRDate, r.Amount AS VouAmount, r.Remarks, d.TIRDetailsID, d.ItemID, d.Gross, d.Less,
    d.Net, d.Touch, d.Fine, t.TourID, t.TourName, t.CustID, t.RecID AS TourRecID, t.IsEndDate, t.EndDate
  FROM TourIR r JOIN TourIRDetails d ON d.TourIRID = r.TourIRID JOIN Tour t ON t.TourID = r.TourID
  WHERE r.IsActive = 1 AND t.CompID = CompID AND (IFNULL(TourID, 0) = 0 OR t.TourID = TourID)
    AND (IFNULL(TourIRID, 0) = 0 OR r.TourIRID = TourIRID) AND (IFNULL(CustID, 0) = 0 OR t.CustID = CustID)
    AND (FromDate IS NULL OR r.IRDate >= DATE(FromDate)) AND (ToDate IS NULL OR r.IRDate < DATE(ToDate) + INTERVAL 1 DAY);
  SELECT l.IRType AS RefType, l.TourIRID AS RefID, IF(l.IRType = 39, 'Tour Issue', 'Tour Receipt') AS BillType, l.TourIRNo AS RecNo,
    l.IRDate AS Date, IFNULL(i.ItemName, '') AS Name, IFNULL(i.ItemName, '') AS ItemName, IFNULL(c.CustName, '') AS CustName,
    IF(l.IRType = 39, 1, -1) * l.Gross AS Gross, IF(l.IRType = 39, 1, -1) * l.Less AS Less, IF(l.IRType = 39, 1, -1) * l.Net AS Net,
    l.Touch, IF(l.IRType = 39, 1, -1) * l.Fine AS Fine,
    IF(l.TIRDetailsID = (SELECT MIN(x.TIRDetailsID) FROM TourIRDetails x WHERE x.TourIRID = l.TourIRID),
      IF(l.IRType = 39, 1, -1) * l.VouAmount, 0) AS Amount, l.Remarks AS Remark, l.TourID, l.TourName
  FROM tmpTourLines l LEFT JOIN ItemMaster i ON i.ItemID = l.ItemID LEFT JOIN Customer c ON c.CustID = l.CustID
  ORDER BY l.IRDate, l.TourIRID, l.TIRDetailsID;
  DROP TEMPORARY TABLE IF EXISTS tmpTourBal;
  CREATE TEMPORARY TABLE tmpTourBal AS
  SELECT l.TourID, l.TourName, l.CustID, l.TourRecID, MAX(l.EndDate) AS EndDate, l.ItemID,
    SUM(IF(l.IRType = 39, l.Gross, 0)) AS IssueGross, SUM(IF(l.IRType = 40, l.Gross, 0)) AS ReceiptGross,
    SUM(IF(l.IRType = 39, l.Net, 0)) AS IssueNet, SUM(IF(l.IRType = 40, l.Net, 0)) AS ReceiptNet,
    SUM(IF(l.IRType = 39, 1, -1) * l.Gross) AS Gross, SUM(IF(l.IRType = 39, 1, -1) * l.Less) AS Less,
    SUM(IF(l.IRType = 39, 1, -1) * l.Net) AS Net, SUM(IF(l.IRType = 39, 1, -1) * l.Fine) AS Fine
  FROM tmpTourLines l GROUP BY l.TourID, l.TourName, l.CustID, l.TourRecID, l.ItemID;
  SELECT b.TourID, b.TourName, b.CustID, b.ItemID, IFNULL(i.ItemName, '') AS ItemName, b.IssueGross, b.ReceiptGross, b.IssueNet,
    b.ReceiptNet, b.Gross, b.Less, b.Net, b.Fine
  FROM tmpTourBal b LEFT JOIN ItemMaster i ON i.ItemID = b.ItemID WHERE b.Net <> 0 OR b.Gross <> 0 ORDER BY b.TourName, i.ItemName;
  SELECT b.CustID, b.ItemID, b.Gross, b.Less, b.Net, IF(b.Net = 0, 0, ROUND(b.Fine * 100 / b.Net, 2)) AS Touch, b.Fine,
    b.TourName AS Remark, b.TourRecID AS RecID, 40 AS RecType, IFNULL(b.EndDate, NOW()) AS Date, CAST(0 AS DECIMAL(18,2)) AS Amount,
    0 AS PayMode, FALSE AS PayRec
  FROM tmpTourBal b WHERE b.Net <> 0 OR b.Gross <> 0;
  DROP TEMPORARY TABLE IF EXISTS tmpTourLines;
  DROP TEMPORARY TABLE IF EXISTS tmpTourBal;
END //

-- Goods of an ending tour taken back into stock (PayRec: out to the account, else back in), posted under RefType / RecID.
CREATE OR REPLACE PROCEDURE USP_IU_TourStockAddUpdate(IN RecID BIGINT, IN BoxDetailsID BIGINT, IN ItemID BIGINT, IN Gross DECIMAL(18,3),
  IN Touch DECIMAL(18,3), IN Wastage DECIMAL(18,3), IN Qty BIGINT, IN ItemLabor BIGINT, IN NetWt DECIMAL(18,3), IN Fine DECIMAL(18,3),
  IN TransDt DATETIME, IN RefType INT, IN CustID BIGINT, IN TourCustID BIGINT, IN Narration VARCHAR(500), IN CompID INT,
  IN Less DECIMAL(18,3), IN Amount DECIMAL(18,2), IN RoundOffBase DECIMAL(18,3), IN FineItemID BIGINT, IN TourIRID BIGINT,
  IN IsTourEnd BOOLEAN, IN Type VARCHAR(50), IN PayMode SMALLINT, IN IsCombinePaymentReceipt BOOLEAN, IN PayRec BOOLEAN,
  IN Remarks VARCHAR(500), IN PRType INT, IN RefTypeRec INT, IN RefTypePay INT)
BEGIN
  DECLARE s INT DEFAULT IF(IFNULL(PayRec, 0), -1, 1);
  INSERT INTO ItemStock (ItemID, Date, RefType, RefID, CustID, Qty, Gross, Less, Net, Amount, CompID, CompYearID)
  VALUES (ItemID, TransDt, IFNULL(PRType, RefType), IFNULL(RecID, 0), IFNULL(CustID, 0), s * IFNULL(Qty, 0), s * IFNULL(Gross, 0),
    s * IFNULL(Less, 0), s * IFNULL(NetWt, 0), s * IFNULL(Amount, 0), CompID, CompYearOf(CompID, TransDt));
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
  VALUES (TransDt, CustID, 0, 0, 0, 0, s * IFNULL(NetWt, 0), s * IFNULL(Qty, 0), IFNULL(PRType, RefType), IFNULL(RecID, 0),
    IFNULL(Narration, ''), CompID, CompYearOf(CompID, TransDt));
END //

-- Bills the tour's salesman made while on tour (Type 'Bill') and the receipt the tour keeps (Type 'Receipt').
CREATE OR REPLACE PROCEDURE USP_GetPayRecBillByTourId(IN CompID INT, IN TourId BIGINT, IN Type VARCHAR(20))
BEGIN
  IF Type = 'Bill' THEN
    SELECT b.BillID, b.BillType, b.BillNo, b.BillDt FROM Bill b JOIN Tour t ON t.TourID = TourId
    WHERE b.CompID = CompID AND b.IsActive = 1 AND b.SalesManID = t.CustID AND b.BillDt >= DATE(t.StartDate)
      AND (t.EndDate IS NULL OR b.BillDt < DATE(t.EndDate) + INTERVAL 1 DAY)
    ORDER BY b.BillDt, b.BillID;
  ELSE
    SELECT r.RecID, r.PayRec, r.RecNo, r.RecDt FROM Receipt r JOIN Tour t ON t.TourID = TourId AND t.RecID = r.RecID
    WHERE r.CompID = CompID AND r.IsActive = 1;
  END IF;
END //

-- The same bills and receipt as documents to open: RefType (the bill type, or the receipt's RefType) and RefID.
CREATE OR REPLACE PROCEDURE USP_GetTourBillPaymentReceiptDetails(IN TourId BIGINT)
BEGIN
  SELECT b.BillType AS RefType, b.BillID AS RefID, b.BillNo AS RecNo, b.BillDt AS Date, IFNULL(c.CustName, '') AS Name,
    b.TotalNet AS Net, CAST(0 AS DECIMAL(18,3)) AS Fine, b.TotalAmount AS Amount, b.Remarks AS Remark, t.TourName
  FROM Bill b JOIN Tour t ON t.TourID = TourId LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = t.CompID AND b.IsActive = 1 AND b.SalesManID = t.CustID AND b.BillDt >= DATE(t.StartDate)
    AND (t.EndDate IS NULL OR b.BillDt < DATE(t.EndDate) + INTERVAL 1 DAY)
  UNION ALL
  SELECT r.RefType, r.RecID, r.RecNo, r.RecDt, IFNULL(c.CustName, ''), 0, 0, r.TotalAmount, r.Remarks, t.TourName
  FROM Receipt r JOIN Tour t ON t.TourID = TourId AND t.RecID = r.RecID LEFT JOIN Customer c ON c.CustID = r.CustID
  WHERE r.IsActive = 1;
END //

DELIMITER ;
