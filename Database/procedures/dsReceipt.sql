-- Procedures called by FentaNia.DAL/src/dsReceipt.cs: payment (PayRec 1) and receipt (PayRec 0) vouchers of frmReceipt and
-- frmRptPaymentReceipt. The party's balance moves through AccountTrans (RefType 5 payment / 6 receipt, RefID = RecID; Cash < 0:
-- the party owes us): USP_IU_Receipt posts the kasar, USP_IU_ReceiptDetails each line.
DELIMITER //

-- -1 for money paid to the party, +1 for money received from it; a combined voucher's lines carry their own direction (line
-- PayRec 1 Udhar, as a payment's lines; 0 Jama, as a receipt's).
CREATE OR REPLACE FUNCTION ReceiptSign(pHeaderPayRec BOOLEAN, pCombined BOOLEAN, pLinePayRec BOOLEAN) RETURNS INT DETERMINISTIC
  RETURN IF(IF(pCombined, pLinePayRec, pHeaderPayRec), -1, 1) //

CREATE OR REPLACE PROCEDURE USP_IU_Receipt(IN RecID BIGINT, IN RecNo VARCHAR(50), IN RecDt DATETIME, IN CustID BIGINT, IN HavaloRecID BIGINT,
  IN BTRecID BIGINT, IN PayRec BOOLEAN, IN GroupID SMALLINT, IN KasarAmount DECIMAL(18,2), IN IsActive BOOLEAN, IN CompID INT,
  IN Remarks VARCHAR(500), IN IsCombinePaymentReceipt BOOLEAN, IN RefType INT, IN RefTypeRec INT, IN RefTypePay INT,
  IN KasarAccountID BIGINT, IN AccCash DECIMAL(18,2), IN RecAmt DECIMAL(18,2), IN BankAmt DECIMAL(18,2), IN UserFullName VARCHAR(100),
  IN TotalAmount DECIMAL(18,2), IN OldTotalAmount DECIMAL(18,2), IN OldCustomer VARCHAR(200), IN NewCustomer VARCHAR(200),
  IN LogNote VARCHAR(500), IN TranporterBillIDs VARCHAR(2000), OUT RetRecID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(RecID, 0);
  IF vID > 0 THEN
    DELETE FROM ReceiptDetail WHERE ReceiptDetail.RecID = vID;
    DELETE FROM AccountTrans WHERE AccountTrans.RefType IN (5, 6) AND AccountTrans.RefID = vID;
    UPDATE Receipt r SET r.RecNo = IFNULL(RecNo, ''), r.RecDt = RecDt, r.CustID = CustID, r.HavaloRecID = IFNULL(HavaloRecID, 0),
      r.BTRecID = IFNULL(BTRecID, 0), r.PayRec = PayRec, r.GroupID = IFNULL(GroupID, 0), r.RefType = IFNULL(RefType, 0),
      r.IsCombinePaymentReceipt = IFNULL(IsCombinePaymentReceipt, 0), r.KasarAmount = IFNULL(KasarAmount, 0),
      r.KasarAccountID = IFNULL(KasarAccountID, 0), r.AccCash = IFNULL(AccCash, 0), r.RecAmt = IFNULL(RecAmt, 0),
      r.BankAmt = IFNULL(BankAmt, 0), r.TotalAmount = IFNULL(TotalAmount, 0), r.TranporterBillIDs = IFNULL(TranporterBillIDs, ''),
      r.Remarks = IFNULL(Remarks, ''), r.IsActive = IFNULL(IsActive, 1)
    WHERE r.RecID = vID;
  ELSE
    INSERT INTO Receipt (RecNo, RecDt, CustID, HavaloRecID, BTRecID, PayRec, GroupID, RefType, IsCombinePaymentReceipt, KasarAmount,
      KasarAccountID, AccCash, RecAmt, BankAmt, TotalAmount, TranporterBillIDs, Remarks, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(RecNo, ''), RecDt, CustID, IFNULL(HavaloRecID, 0), IFNULL(BTRecID, 0), PayRec, IFNULL(GroupID, 0), IFNULL(RefType, 0),
      IFNULL(IsCombinePaymentReceipt, 0), IFNULL(KasarAmount, 0), IFNULL(KasarAccountID, 0), IFNULL(AccCash, 0), IFNULL(RecAmt, 0),
      IFNULL(BankAmt, 0), IFNULL(TotalAmount, 0), IFNULL(TranporterBillIDs, ''), IFNULL(Remarks, ''), IFNULL(IsActive, 1), CompID,
      IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
    -- A new mirror voucher (transfer party): the primary points to it.
    IF IFNULL(HavaloRecID, 0) > 0 THEN
      UPDATE Receipt r SET r.HavaloRecID = vID WHERE r.RecID = HavaloRecID;
    END IF;
  END IF;
  -- Kasar settles the party's balance in the voucher's direction, like the money lines.
  IF IFNULL(KasarAmount, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (RecDt, CustID, 0, IF(PayRec, -1, 1) * ABS(KasarAmount), IF(PayRec, -1, 1) * ABS(KasarAmount), 0, IF(PayRec, 5, 6), vID,
      CONCAT('Kasar ', IFNULL(RecNo, '')), CompID,
      IFNULL((SELECT y.CompYearID FROM CompanyYear y WHERE y.CompanyID = CompID AND RecDt BETWEEN y.FinYearStartDate AND y.FinYearEndDate LIMIT 1), 0));
  END IF;
  SET RetRecID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteReceipt(IN RecID BIGINT, IN RefType INT, IN RefTypePay INT, IN RefTypeRec INT,
  IN IsCombinePaymentReceipt BOOLEAN, IN OldCustomer VARCHAR(200), IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME, IN LogNote VARCHAR(500),
  IN UserFullName VARCHAR(100), IN CompID INT)
BEGIN
  -- The voucher and its mirror go together.
  UPDATE Receipt r SET r.IsActive = 0
  WHERE r.RecID = RecID OR r.RecID = (SELECT x.HavaloRecID FROM Receipt x WHERE x.RecID = RecID) OR r.HavaloRecID = RecID;
  DELETE t FROM AccountTrans t JOIN Receipt r ON r.RecID = t.RefID
  WHERE t.RefType IN (5, 6) AND r.IsActive = 0 AND (r.RecID = RecID OR r.HavaloRecID = RecID
    OR r.RecID = (SELECT x.HavaloRecID FROM Receipt x WHERE x.RecID = RecID));
END //

-- Next voucher number of a direction (and of a party when numbers run per party).
CREATE OR REPLACE PROCEDURE USP_GetNextPayRecNo(IN CompID INT, IN PayRec BOOLEAN, IN CustID BIGINT, IN BillNoClientWise BOOLEAN)
BEGIN
  SELECT CAST(IFNULL(MAX(CAST(r.RecNo AS UNSIGNED)), 0) + 1 AS CHAR) AS NextRecNo FROM Receipt r
  WHERE r.CompID = CompID AND r.PayRec = PayRec AND r.IsActive = 1 AND (NOT IFNULL(BillNoClientWise, 0) OR r.CustID = CustID);
END //

-- A voucher: header (with the mirror's party as HavalaCustID and the party's PrintBal) and lines, named as frmReceipt's
-- cmbPayRec names them (the company's terms 4 CrTerm for PayRec 0, 5 DbTerm for 1). RecID 0 gives the empty lines table a new
-- voucher starts with. IsDelete, which the screens' deletes ask before deleting, is true: nothing here locks a voucher.
CREATE OR REPLACE PROCEDURE USP_GetReceiptByID(IN RecID BIGINT)
BEGIN
  SELECT r.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.PrintBal, 0) AS PrintBal, IFNULL(h.CustID, 0) AS HavalaCustID,
    AsBool(1) AS IsDelete
  FROM Receipt r LEFT JOIN Customer c ON c.CustID = r.CustID LEFT JOIN Receipt h ON h.RecID = r.HavaloRecID AND r.HavaloRecID > 0
  WHERE r.RecID = RecID;
  SELECT d.RecDetID, CAST(d.PayRec AS SIGNED) AS PayRec, IFNULL(m.TermName, '') AS PayRecName, CAST(d.PayMode AS SIGNED) AS PayMode,
    IF(d.PayMode = 1, 'Bank', 'Cash') AS `Type`, d.RecAmt, d.Remarks, d.BankAccID, IFNULL(k.CustName, '') AS BankName
  FROM ReceiptDetail d LEFT JOIN Customer k ON k.CustID = d.BankAccID LEFT JOIN Receipt r ON r.RecID = d.RecID
    LEFT JOIN CompTerms m ON m.CompID = r.CompID AND m.TermID = IF(d.PayRec, 5, 4)
  WHERE d.RecID = RecID ORDER BY d.RecDetID;
END //

-- Vouchers of a direction for the search grid (a blank name, number or date matches all).
CREATE OR REPLACE PROCEDURE USP_GetReceiptForSearch(IN Name VARCHAR(200), IN RecNo VARCHAR(50), IN PayRec BOOLEAN, IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN UserID BIGINT, IN IsCombinePaymentReceipt BOOLEAN)
BEGIN
  SELECT r.RecID, r.RecNo, r.RecDt, IFNULL(c.CustName, '') AS Name, r.TotalAmount
  FROM Receipt r LEFT JOIN Customer c ON c.CustID = r.CustID
  WHERE r.CompID = CompID AND r.IsActive = 1 AND (IFNULL(IsCombinePaymentReceipt, 0) OR r.PayRec = PayRec)
    AND (IFNULL(Name, '') = '' OR c.CustName LIKE CONCAT('%', Name, '%')) AND (IFNULL(RecNo, '') = '' OR r.RecNo = RecNo)
    AND (FromDate IS NULL OR r.RecDt >= DATE(FromDate)) AND (ToDate IS NULL OR r.RecDt < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY r.RecDt DESC, r.RecID DESC;
END //

-- Voucher print: one row per line (RecID > 0), or the lines of a party's vouchers in a period.
CREATE OR REPLACE PROCEDURE USP_GetReceiptForReport(IN RecID BIGINT, IN Name VARCHAR(200), IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompanyID INT)
BEGIN
  SELECT r.RecID, r.RecNo, r.RecDt AS `Date`, r.CustID AS AccID, IFNULL(c.CustName, '') AS Name, IFNULL(c.Address1, '') AS Address,
    IFNULL(c.City, '') AS City, IFNULL(c.Mobile, '') AS Mobile, d.PayRec, IF(d.PayRec, 'Payment', 'Receipt') AS PayRecName,
    d.PayMode, IF(d.PayMode = 1, 'Bank', 'Cash') AS `Type`, IFNULL(k.CustName, '') AS BankName, d.RecAmt AS Amount, d.Remarks,
    r.KasarAmount, r.TotalAmount, r.Remarks AS Note
  FROM Receipt r JOIN ReceiptDetail d ON d.RecID = r.RecID LEFT JOIN Customer c ON c.CustID = r.CustID
    LEFT JOIN Customer k ON k.CustID = d.BankAccID
  WHERE r.IsActive = 1 AND r.CompID = CompanyID AND (IFNULL(RecID, 0) = 0 OR r.RecID = RecID)
    AND (IFNULL(RecID, 0) > 0 OR ((IFNULL(Name, '') = '' OR c.CustName = Name)
      AND (FromDate IS NULL OR r.RecDt >= DATE(FromDate)) AND (ToDate IS NULL OR r.RecDt < DATE(ToDate) + INTERVAL 1 DAY)))
  ORDER BY r.RecDt, r.RecID, d.RecDetID;
END //

-- Branch vouchers not yet taken over, or the one taken. Two callers: Receipt.GetBTRecList (frmReceipt: receipts of the party
-- CompAccID, or BTRecID; PayRec 2 = either) and Voucher.GetBTVoucherList (frmVoucher, which passes CustID, CompAccID and
-- BTVoucherID instead: the branch transfer vouchers (type 35) of the company whose account is CustID that have a line on this
-- company's account CompAccID, or BTVoucherID).
CREATE OR REPLACE PROCEDURE USP_GetBTRecList(IN CompAccID BIGINT, IN BranchCompAccID BIGINT, IN BTRecID BIGINT, IN PayRec INT,
  IN CustID BIGINT, IN BTVoucherID BIGINT)
BEGIN
  IF BTVoucherID IS NOT NULL THEN
    SELECT v.VoucherID, v.VoucherNo FROM tblVoucher v
    WHERE v.VoucherID = BTVoucherID OR (v.VoucherType = 35 AND v.CompanyID IN (SELECT c.CompID FROM Company c WHERE c.CompAccID = CustID)
      AND EXISTS (SELECT 1 FROM tblVoucherTrans t WHERE t.VoucherID = v.VoucherID AND t.AccID = CompAccID)
      AND NOT EXISTS (SELECT 1 FROM tblVoucher x WHERE x.BTRecID = v.VoucherID))
    ORDER BY v.VoucherID;
  ELSE
    SELECT r.RecID, r.RecNo FROM Receipt r
    WHERE r.IsActive = 1 AND (r.RecID = BTRecID OR ((PayRec = 2 OR r.PayRec = (PayRec = 0)) AND r.CustID = CompAccID
      AND NOT EXISTS (SELECT 1 FROM Receipt x WHERE x.BTRecID = r.RecID AND x.IsActive = 1)))
    ORDER BY r.RecID;
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_GetBTReceiptList(IN CustID BIGINT, IN CompAccID BIGINT, IN RecID BIGINT)
BEGIN
  SELECT r.RecID, r.RecNo FROM Receipt r
  WHERE r.IsActive = 1 AND (r.RecID = RecID OR (r.CustID = CompAccID
    AND NOT EXISTS (SELECT 1 FROM Receipt x WHERE x.BTRecID = r.RecID AND x.IsActive = 1)))
  ORDER BY r.RecID;
END //

-- The lines of a branch voucher, to copy into the voucher that takes it over.
CREATE OR REPLACE PROCEDURE USP_GetBTRecDetailsByRecID(IN RecID BIGINT)
BEGIN
  SELECT CAST(NOT d.PayRec AS SIGNED) AS PayRec, IF(d.PayRec, 'Payment', 'Receipt') AS PayRecName, CAST(d.PayMode AS SIGNED) AS PayMode,
    IF(d.PayMode = 1, 'Bank', 'Cash') AS `Type`, d.RecAmt, d.Remarks, d.BankAccID
  FROM ReceiptDetail d WHERE d.RecID = RecID ORDER BY d.RecDetID;
END //

DELIMITER ;

-- Voucher register (frmRptVoucherRegister): the payment and receipt vouchers of the period, Amount as they move the party's balance
-- (AccountTrans RefType 5/6: < 0 paid to the party, > 0 received from it).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetVoucherRegister(IN CustID BIGINT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT,
  IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT)
BEGIN
  SELECT r.RecNo AS No, r.RecDt AS Date, '' AS Branchnm, c.CustName, c.CustType, SUM(t.Cash) AS Amount, r.Remarks AS Remark,
    IF(r.PayRec, 5, 6) AS RefType, r.RecID AS RefID, 0 AS IsGold
  FROM Receipt r JOIN AccountTrans t ON t.RefType IN (5, 6) AND t.RefID = r.RecID LEFT JOIN Customer c ON c.CustID = r.CustID
  WHERE r.CompID = CompID AND r.IsActive = 1 AND (IFNULL(CustID, 0) = 0 OR r.CustID = CustID)
    AND DATE(r.RecDt) BETWEEN DATE(FromDate) AND DATE(Todate)
  GROUP BY r.RecID, r.RecNo, r.RecDt, c.CustName, c.CustType, r.Remarks, r.PayRec
  ORDER BY r.RecDt, r.RecID;
END //

CREATE OR REPLACE PROCEDURE USP_GetVoucherRegisterForBranch(IN CustID BIGINT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT,
  IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN IsGold BOOLEAN, IN ParentCompID INT)
BEGIN
  SELECT r.RecNo AS No, r.RecDt AS Date, m.CompName AS Branchnm, c.CustName, c.CustType, SUM(t.Cash) AS Amount, r.Remarks AS Remark,
    IF(r.PayRec, 5, 6) AS RefType, r.RecID AS RefID, 0 AS IsGold
  FROM Receipt r JOIN Company m ON m.CompID = r.CompID JOIN AccountTrans t ON t.RefType IN (5, 6) AND t.RefID = r.RecID
    LEFT JOIN Customer c ON c.CustID = r.CustID
  WHERE (m.CompID = CompID OR m.ParentCompID = CompID) AND r.IsActive = 1 AND (IFNULL(CustID, 0) = 0 OR r.CustID = CustID)
    AND DATE(r.RecDt) BETWEEN DATE(FromDate) AND DATE(Todate)
  GROUP BY r.RecID, r.RecNo, r.RecDt, m.CompName, c.CustName, c.CustType, r.Remarks, r.PayRec
  ORDER BY m.CompName, r.RecDt, r.RecID;
END //

DELIMITER ;
