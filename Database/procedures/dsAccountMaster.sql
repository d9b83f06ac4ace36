-- Report procedures called by FentaNia.DAL/src/dsAccountMaster.cs (and of the same name by dsCustomer / dsPriceList): the
-- account ledger of frmAccount, frmAccountKarigar and frmRptAccountSummary, the day book, the transporter register. All balances
-- come from AccountTrans (a party's balance = SUM(Cash), > 0: credit, < 0: the party owes us; RefType 13 opening), so the ledger's closing
-- balance, the account summary (dsCustomer) and the due list (dsBill) agree.
DELIMITER //

-- The document number of a posting.
CREATE OR REPLACE FUNCTION LedgerRefNo(RefType INT, RefID BIGINT) RETURNS VARCHAR(50) READS SQL DATA
  RETURN IFNULL(CASE WHEN RefType IN (5, 6) THEN (SELECT r.RecNo FROM Receipt r WHERE r.RecID = RefID)
    WHEN RefType IN (21,22,23,24,25,26,45,53,54) THEN (SELECT b.BillNo FROM Bill b WHERE b.BillID = RefID)
    WHEN RefType = 4 THEN (SELECT v.VoucherNo FROM tblVoucher v WHERE v.VoucherID = RefID)
    WHEN RefType IN (7, 15) THEN (SELECT c.CastNo FROM Casting c WHERE c.CastID = RefID)
    WHEN RefType = 85 THEN (SELECT p.PurchaseNo FROM tblGSTPurchase p WHERE p.PurchaseID = RefID)
    WHEN RefType = 13 THEN 'Opening' END, CAST(RefID AS CHAR)) //

-- tmpLedger: a party's postings from FromDate to ToDate (either may be NULL: no bound); with IncludeOpening and a FromDate, the
-- balance before FromDate as one opening row (RefType 13) first. Side: 1 debit (the party owes more), -1 credit.
CREATE OR REPLACE PROCEDURE LedgerRows(IN pCust BIGINT, IN pComp INT, IN pFrom DATETIME, IN pTo DATETIME, IN pOpening BOOLEAN)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpLedger;
  CREATE TEMPORARY TABLE tmpLedger (SeqNo INT NOT NULL AUTO_INCREMENT PRIMARY KEY, TransID BIGINT, TransDt DATETIME, AccID BIGINT,
    RefType INT, RefID BIGINT, Cash DECIMAL(18,2), Cash1 DECIMAL(18,2), Bank DECIMAL(18,2), Fine DECIMAL(18,3), Narration VARCHAR(500),
    Side INT);
  IF pFrom IS NOT NULL AND IFNULL(pOpening, 0) THEN
    INSERT INTO tmpLedger (TransID, TransDt, AccID, RefType, RefID, Cash, Cash1, Bank, Fine, Narration, Side)
    SELECT 0, DATE(pFrom), pCust, 13, 0, SUM(t.Cash), SUM(t.Cash1), SUM(t.Bank), SUM(t.Fine), 'Opening',
      IF(SIGN(IF(SUM(t.Cash) <> 0, SUM(t.Cash), SUM(t.Fine))) > 0, -1, 1)
    FROM AccountTrans t WHERE t.AccID = pCust AND t.CompanyID = pComp AND t.TransDt < DATE(pFrom)
    HAVING SUM(t.Cash) <> 0 OR SUM(t.Fine) <> 0;
  END IF;
  INSERT INTO tmpLedger (TransID, TransDt, AccID, RefType, RefID, Cash, Cash1, Bank, Fine, Narration, Side)
  SELECT t.TransID, t.TransDt, t.AccID, t.RefType, t.RefID, t.Cash, t.Cash1, t.Bank, t.Fine, IFNULL(t.Narration, ''),
    IF(SIGN(IF(t.Cash <> 0, t.Cash, t.Fine)) > 0, -1, 1)
  FROM AccountTrans t
  WHERE t.AccID = pCust AND t.CompanyID = pComp AND (pFrom IS NULL OR t.TransDt >= DATE(pFrom))
    AND (pTo IS NULL OR DATE(t.TransDt) <= DATE(pTo)) AND (t.Cash <> 0 OR t.Fine <> 0 OR t.Bank <> 0)
  ORDER BY t.TransDt, IF(t.RefType = 13, 0, 1), t.TransID;
END //

-- The rows of tmpLedger as the ledger grids and reports read them (RefType and RecID: the posting's own document, which the
-- screens open by them; PayMode: its side; Amount: the rupee amount; for the opening of the one-table ledger (pSide 0) its sign
-- tells the side, > 0 credit; Balance: the running balance, > 0 credit; a bill's own posting carries its items' totals).
CREATE OR REPLACE PROCEDURE LedgerSelect(IN pSide INT)
BEGIN
  SELECT l.TransDt AS RecDt, LedgerRefNo(l.RefType, l.RefID) AS RecNo, l.RefID AS RecID, l.RefType,
    l.RefType AS PRTypeID, IF(l.Side < 0, 'Cr', 'Db') AS PayModeLabel, IF(l.Side < 0, 'Cr', 'Db') AS PayMode,
    IFNULL(d.Gross, 0) AS Gross, IFNULL(d.Less, 0) AS Less, IF(l.Fine <> 0, ABS(l.Fine), IFNULL(d.Weight, 0)) AS Net,
    IFNULL(d.Qty, 0) AS Qty, '' AS Per, IFNULL(d.Weight, 0) AS Weight, IFNULL(d.Labour, 0) AS Labour,
    ABS(l.Cash1) AS Cash, ABS(l.Bank) AS Bank, IF(l.RefType = 13 AND pSide = 0, l.Cash, ABS(l.Cash)) AS Amount, l.Fine, l.Cash AS SignedAmount,
    l.Narration, 0 AS DataType, 0 AS IsOrnament, l.TransID, l.AccID AS CustID, c.CustName,
    SUM(l.Cash) OVER (ORDER BY l.SeqNo) AS Balance, SUM(l.Fine) OVER (ORDER BY l.SeqNo) AS FineBalance
  FROM tmpLedger l LEFT JOIN Customer c ON c.CustID = l.AccID
    LEFT JOIN (SELECT x.BillID, SUM(x.Gross) AS Gross, SUM(x.Less) AS Less, SUM(x.Weight) AS Weight, SUM(x.TotalQty) AS Qty,
                 SUM(x.ItemLabor) AS Labour FROM BillDetail x GROUP BY x.BillID) d
      ON l.RefType IN (21, 22, 23, 24, 25, 26, 53, 54) AND d.BillID = l.RefID AND l.Side = -BillAccountSign(l.RefType)
  WHERE pSide = 0 OR l.Side = pSide
  ORDER BY l.SeqNo;
END //

-- A party's balance before a date and time (table 0: Cash (also as Amount, frmVoucher), Fine, whether its bills print the balance,
-- its mobile and credit days) and up to its day (table 1); without a date both are the whole balance. The entry screens pass their
-- date picker's value (the day and the time the entry was made, or was saved at), so table 0 holds the day's earlier entries.
-- Called with (Date, CustID) by dsAccountMaster (at noon of the date), with more by dsCustomer and dsPriceList.
CREATE OR REPLACE PROCEDURE USP_GetAccountSumByDateAndAccountID(IN Date DATETIME, IN CustID BIGINT, IN CompID INT, IN QtyUnitInAcc BOOLEAN,
  IN BillType INT, IN CompanyYearID INT, IN NotInRemID BIGINT)
BEGIN
  SELECT IFNULL(SUM(t.Cash), 0) AS Cash, IFNULL(SUM(t.Cash1), 0) AS Cash1, IFNULL(SUM(t.Bank), 0) AS Bank, IFNULL(SUM(t.Fine), 0) AS Fine,
    IFNULL(SUM(t.Fine), 0) AS Net, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Qty), 0) AS Qty,
    IFNULL((SELECT c.PrintBal FROM Customer c WHERE c.CustID = CustID), 0) AS PrintBal,
    IFNULL((SELECT c.Mobile FROM Customer c WHERE c.CustID = CustID), '') AS Mobile,
    IFNULL((SELECT c.CreditDays FROM Customer c WHERE c.CustID = CustID), 0) AS CreditDays, IFNULL(SUM(t.Cash), 0) AS Amount
  FROM AccountTrans t WHERE t.AccID = CustID AND (Date IS NULL OR t.TransDt < Date);
  SELECT IFNULL(SUM(t.Cash), 0) AS Cash, IFNULL(SUM(t.Cash1), 0) AS Cash1, IFNULL(SUM(t.Bank), 0) AS Bank, IFNULL(SUM(t.Fine), 0) AS Fine,
    IFNULL(SUM(t.Fine), 0) AS Net, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Qty), 0) AS Qty
  FROM AccountTrans t WHERE t.AccID = CustID AND (Date IS NULL OR DATE(t.TransDt) <= DATE(Date));
  -- frmBill, frmRawMaterial, frmReminder: table 2 the postings up to the date with the running fine (Color R for a debit,
  -- G for a credit), table 3 the party's open reminders but NotInRemID.
  SELECT t.RefID, t.RefType, t.TransDt AS Date, t.Fine, SUM(t.Fine) OVER (ORDER BY t.TransDt, t.TransID) AS TotalFine, t.Cash,
    IFNULL(t.Narration, '') AS Narration, IF(t.Cash < 0 OR (t.Cash = 0 AND t.Fine < 0), 'R', 'G') AS Color
  FROM AccountTrans t WHERE t.AccID = CustID AND (Date IS NULL OR DATE(t.TransDt) <= DATE(Date)) ORDER BY t.TransDt, t.TransID;
  SELECT r.RemID, r.AccID AS CustID, r.RemDt AS Date, c.CustName AS Name, r.Remarks AS Reminder, r.RefType, r.RefID
  FROM Remainder r JOIN Customer c ON c.CustID = r.AccID
  WHERE r.AccID = CustID AND r.IsDone = 0 AND r.RemID <> IFNULL(NotInRemID, 0) ORDER BY r.RemDt;
  -- frmBill / frmRawMaterial: table 4 the party's bill defaults (no column holds SPAccID, DiscountAccID, KasarAccID, TCS, GSTTaxID).
  SELECT c.Mobile, c.GSTIN, c.PANNo, 0 AS SPAccID, c.CustDisc, 0 AS DiscountAccID, 0 AS KasarAccID, c.TranspoterID, c.ParcelExp,
    c.TransUnitID, c.PaymodeID, c.AddToBill, c.SalesmanID, 0 AS TCSEligible, 0 AS TCSAccID, c.CreditDays, 0 AS GSTTaxID
  FROM Customer c WHERE c.CustID = CustID;
END //

-- Ledger of an account, every posting in date order (frmAccount detail view, frmRptAccountSummary date-wise statement).
CREATE OR REPLACE PROCEDURE USP_GetAccountDetailsForAccounts(IN CompID INT, IN CustID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN IncludeOpening BOOLEAN, IN WtDecimal VARCHAR(20), IN UserID BIGINT, IN QtyUnitInAcc BOOLEAN, IN StockOnlyInPc BOOLEAN,
  IN IncludingZero BOOLEAN)
BEGIN
  CALL LedgerRows(CustID, CompID, FromDate, ToDate, IncludeOpening);
  CALL LedgerSelect(0);
END //

CREATE OR REPLACE PROCEDURE USP_GetAccountDetailsForKarigar(IN CompID INT, IN CustID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN IncludeOpening BOOLEAN, IN WtDecimal VARCHAR(20), IN UserID BIGINT, IN QtyUnitInAcc BOOLEAN, IN IncludingZero BOOLEAN)
BEGIN
  CALL LedgerRows(CustID, CompID, FromDate, ToDate, IncludeOpening);
  CALL LedgerSelect(0);
END //

-- frmAccount / frmAccountKarigar: table 0 the credit (jama) rows, table 1 the debit (udhar) rows, table 2 the party's reminders.
CREATE OR REPLACE PROCEDURE USP_GetAccTransForKarigar(IN CompID INT, IN CustID BIGINT, IN FromDate DATE, IN ToDate DATE,
  IN IncludeOpening BOOLEAN, IN AccTypeID INT, IN QtyUnitInAcc BOOLEAN, IN IncludingZero BOOLEAN)
BEGIN
  CALL LedgerRows(CustID, CompID, FromDate, ToDate, IncludeOpening);
  CALL LedgerSelect(-1);
  CALL LedgerSelect(1);
  SELECT 0 AS RemID, CustID AS CustID, NOW() AS Date, '' AS Name, '' AS Reminder FROM DUAL WHERE FALSE;
END //

-- Item-wise summary of a karigar's stock movements (ItemStock rows with the party): table 0 the items issued to it (out), table 1
-- the items received from it (in), with the amount at the average rate.
CREATE OR REPLACE PROCEDURE USP_GetItemWiseSummaryForKarigar(IN CompID INT, IN CustID BIGINT, IN FromDate DATE, IN ToDate DATE,
  IN IncludeOpening BOOLEAN)
BEGIN
  SELECT s.ItemID, i.ItemName, -SUM(s.Net) AS Net, -SUM(s.Qty) AS Qty, ROUND(SUM(s.Amount) / IF(SUM(s.Qty) = 0, 1, SUM(s.Qty)), 2) AS Rate,
    1 AS RateUnitID, IFNULL(MAX(mu.MUName), '') AS RateUnit, -SUM(s.Amount) AS Amount
  FROM ItemStock s JOIN ItemMaster i ON i.ItemID = s.ItemID LEFT JOIN MU mu ON mu.MUID = i.MUID
  WHERE s.CustID = CustID AND s.CompID = CompID AND s.Qty < 0 AND (ToDate IS NULL OR DATE(s.Date) <= ToDate)
    AND (FromDate IS NULL OR s.Date >= FromDate OR IFNULL(IncludeOpening, 0))
  GROUP BY s.ItemID, i.ItemName ORDER BY i.ItemName;
  SELECT s.ItemID, i.ItemName, SUM(s.Net) AS Net, SUM(s.Qty) AS Qty, ROUND(SUM(s.Amount) / IF(SUM(s.Qty) = 0, 1, SUM(s.Qty)), 2) AS Rate,
    1 AS RateUnitID, IFNULL(MAX(mu.MUName), '') AS RateUnit, SUM(s.Amount) AS Amount
  FROM ItemStock s JOIN ItemMaster i ON i.ItemID = s.ItemID LEFT JOIN MU mu ON mu.MUID = i.MUID
  WHERE s.CustID = CustID AND s.CompID = CompID AND s.Qty > 0 AND (ToDate IS NULL OR DATE(s.Date) <= ToDate)
    AND (FromDate IS NULL OR s.Date >= FromDate OR IFNULL(IncludeOpening, 0))
  GROUP BY s.ItemID, i.ItemName ORDER BY i.ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemWiseSummaryForKarigarForReport(IN CompID INT, IN CustID BIGINT, IN FromDate DATE, IN ToDate DATE,
  IN IncludeOpening BOOLEAN)
BEGIN
  CALL USP_GetItemWiseSummaryForKarigar(CompID, CustID, FromDate, ToDate, IncludeOpening);
END //

-- frmItem2SummoryForKarigar: a new rate for an item's issues (IsReceipt 0) or receipts (1) with the karigar in the period; each
-- row's amount becomes its quantity at RatePerQty.
CREATE OR REPLACE PROCEDURE USP_UpdateRateOfKarigar(IN CompID INT, IN CustID BIGINT, IN FromDate DATE, IN ToDate DATE, IN IncludeOpening BOOLEAN,
  IN IsReceipt BOOLEAN, IN ItemID BIGINT, IN RateUnitID INT, IN NewRate DECIMAL(18,3), IN RatePerQty DECIMAL(18,3))
BEGIN
  UPDATE ItemStock s SET s.Amount = ROUND(s.Qty * RatePerQty, 2)
  WHERE s.CustID = CustID AND s.CompID = CompID AND s.ItemID = ItemID AND IF(IsReceipt, s.Qty > 0, s.Qty < 0)
    AND (ToDate IS NULL OR DATE(s.Date) <= ToDate) AND (FromDate IS NULL OR s.Date >= FromDate OR IFNULL(IncludeOpening, 0));
END //

-- Day book: table 0 every posting of the days (sub-report rows), table 1 the documents of the days (main rows, grid).
CREATE OR REPLACE PROCEDURE USP_GetDayBookforReport(IN CustID BIGINT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT,
  IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT)
BEGIN
  SELECT t.TransDt AS Date, LedgerRefNo(t.RefType, t.RefID) AS No, t.AccID AS CustID, c.CustName, c.CustType, t.RefType, t.RefID,
    t.RefType AS RPRTypeID, t.Cash AS Amount, t.Cash1 AS Cash, t.Bank, t.Fine, IFNULL(t.Narration, '') AS Remark, '' AS Branchnm
  FROM AccountTrans t LEFT JOIN Customer c ON c.CustID = t.AccID
  WHERE t.CompanyID = CompID AND t.RefType <> 13 AND t.AccID > 0 AND (t.Cash <> 0 OR t.Fine <> 0) AND (IFNULL(CustID, 0) = 0 OR t.AccID = CustID)
    AND DATE(t.TransDt) BETWEEN DATE(FromDate) AND DATE(Todate)
  ORDER BY t.TransDt, t.TransID;
  SELECT MIN(t.TransDt) AS Date, LedgerRefNo(t.RefType, t.RefID) AS No, t.AccID AS CustID, c.CustName, c.CustType, t.RefType, t.RefID,
    t.RefType AS RPRTypeID, SUM(t.Cash) AS Amount, SUM(t.Cash1) AS Cash, SUM(t.Bank) AS Bank, SUM(t.Fine) AS Fine,
    CONCAT(c.CustName, IF(MAX(IFNULL(t.Narration, '')) <> '', CONCAT(' - ', MAX(t.Narration)), '')) AS Remark, '' AS Branchnm
  FROM AccountTrans t LEFT JOIN Customer c ON c.CustID = t.AccID
  WHERE t.CompanyID = CompID AND t.RefType <> 13 AND t.AccID > 0 AND (t.Cash <> 0 OR t.Fine <> 0) AND (IFNULL(CustID, 0) = 0 OR t.AccID = CustID)
    AND DATE(t.TransDt) BETWEEN DATE(FromDate) AND DATE(Todate)
  GROUP BY t.RefType, t.RefID, t.AccID, c.CustName, c.CustType
  ORDER BY MIN(t.TransDt), MIN(t.TransID);
END //

-- The branch day book: the same, for the company and its branches (Branchnm: the company's name).
CREATE OR REPLACE PROCEDURE USP_GetDayBookReportForBranch(IN CustID BIGINT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT,
  IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT)
BEGIN
  SELECT t.TransDt AS Date, LedgerRefNo(t.RefType, t.RefID) AS No, t.AccID AS CustID, c.CustName, c.CustType, t.RefType, t.RefID,
    t.RefType AS RPRTypeID, t.Cash AS Amount, t.Cash1 AS Cash, t.Bank, t.Fine, IFNULL(t.Narration, '') AS Remark,
    IFNULL(m.CompName, '') AS Branchnm
  FROM AccountTrans t LEFT JOIN Customer c ON c.CustID = t.AccID LEFT JOIN Company m ON m.CompID = t.CompanyID
  WHERE (t.CompanyID = CompID OR m.ParentCompID = CompID) AND t.RefType <> 13 AND t.AccID > 0 AND (t.Cash <> 0 OR t.Fine <> 0) AND (IFNULL(CustID, 0) = 0 OR t.AccID = CustID)
    AND DATE(t.TransDt) BETWEEN DATE(FromDate) AND DATE(Todate)
  ORDER BY t.TransDt, t.TransID;
  SELECT MIN(t.TransDt) AS Date, LedgerRefNo(t.RefType, t.RefID) AS No, t.AccID AS CustID, c.CustName, c.CustType, t.RefType, t.RefID,
    t.RefType AS RPRTypeID, SUM(t.Cash) AS Amount, SUM(t.Cash1) AS Cash, SUM(t.Bank) AS Bank, SUM(t.Fine) AS Fine,
    c.CustName AS Remark, IFNULL(m.CompName, '') AS Branchnm
  FROM AccountTrans t LEFT JOIN Customer c ON c.CustID = t.AccID LEFT JOIN Company m ON m.CompID = t.CompanyID
  WHERE (t.CompanyID = CompID OR m.ParentCompID = CompID) AND t.RefType <> 13 AND t.AccID > 0 AND (t.Cash <> 0 OR t.Fine <> 0) AND (IFNULL(CustID, 0) = 0 OR t.AccID = CustID)
    AND DATE(t.TransDt) BETWEEN DATE(FromDate) AND DATE(Todate)
  GROUP BY t.RefType, t.RefID, t.AccID, c.CustName, c.CustType, m.CompName
  ORDER BY MIN(t.TransDt), MIN(t.TransID);
END //

-- Transporter register: bills sent through a transporter (the parcel fields kept on the bill); PayMode 1 cash / 2 credit, AddToBill
-- 1 added / 2 not, PaidType 1 paid (a payment names the bill in TranporterBillIDs) / 2 unpaid.
CREATE OR REPLACE PROCEDURE USP_GetTransporterforRegister(IN CustID BIGINT, IN TransporterID BIGINT, IN TransporterPayModeID INT,
  IN AddToBillID INT, IN PaidTypeID INT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT, IN UserID BIGINT, IN IsGold BOOLEAN)
BEGIN
  SELECT x.* FROM (
    SELECT b.TranspoterID AS BillTranspoterID, b.BillID AS RefID, b.BillType AS RefType, b.BillNo, b.BillDt, c.CustName,
      IFNULL(tr.CustName, '') AS Transporter, b.ParcelAmount AS Amount, IF(b.AddToBill, 'Yes', 'No') AS ATB,
      CASE b.PayModeID WHEN 1 THEN 'Cash' WHEN 2 THEN 'Credit' ELSE '' END AS PayMode,
      IF(EXISTS (SELECT 1 FROM Receipt r WHERE r.IsActive = 1 AND FIND_IN_SET(b.BillID, r.TranporterBillIDs)), 1, 2) AS IsPaidID,
      IF(EXISTS (SELECT 1 FROM Receipt r WHERE r.IsActive = 1 AND FIND_IN_SET(b.BillID, r.TranporterBillIDs)), 'Paid', 'Unpaid') AS IsPaid,
      CASE b.DeliveryStatus WHEN 1 THEN 'Dispatch' WHEN 2 THEN 'Delivered' ELSE 'Pending' END AS DispatchStatus
    FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN Customer tr ON tr.CustID = b.TranspoterID
    WHERE b.CompID = CompID AND b.IsActive = 1 AND b.TranspoterID > 0 AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
      AND (IFNULL(TransporterID, 0) = 0 OR b.TranspoterID = TransporterID)
      AND (IFNULL(TransporterPayModeID, 0) = 0 OR b.PayModeID = TransporterPayModeID)
      AND (IFNULL(AddToBillID, 0) = 0 OR b.AddToBill = IF(AddToBillID = 1, 1, 0))
      AND (FromDate IS NULL OR b.BillDt >= DATE(FromDate)) AND (Todate IS NULL OR DATE(b.BillDt) <= DATE(Todate))) x
  WHERE IFNULL(PaidTypeID, 0) = 0 OR x.IsPaidID = PaidTypeID
  ORDER BY x.BillDt, x.RefID;
END //

-- BillIDS: "BillID,BillID,..." of the register's ticked rows; DeliveryStatus 0 pending, 1 dispatched, 2 delivered.
CREATE OR REPLACE PROCEDURE USP_UpdateBillDeliveryStatusByBillID(IN BillIDS VARCHAR(8000), IN CompID BIGINT, IN DeliveryStatus INT)
BEGIN
  UPDATE Bill b SET b.DeliveryStatus = IFNULL(DeliveryStatus, 0) WHERE b.CompID = CompID AND FIND_IN_SET(b.BillID, REPLACE(BillIDS, ' ', ''));
END //

DELIMITER ;
