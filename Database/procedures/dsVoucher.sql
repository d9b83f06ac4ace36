-- Procedures called by FentaNia.DAL/src/dsVoucher.cs: contra, payment, receipt, journal, expense, opening, closing and branch
-- vouchers of frmVoucher (tblVoucher + tblVoucherTrans). Every line also moves its account's balance in AccountTrans
-- (RefType 4, RefID = VoucherID, Cash = Amount: Cash > 0 is credit, < 0 the party owes us, as for bills and receipts).
-- USP_GetVoucherDetailsForReport is shared with dsIntVoucher.cs (frmRptInterestVoucherNew), so it takes only the parameters
-- both callers pass.
DELIMITER //

-- The system group of an account: a company's own group counts as the system group it sits under (8 cash; 4, 5, 6, 43 bank).
CREATE OR REPLACE FUNCTION AccountGroupOf(pCustID BIGINT) RETURNS INT READS SQL DATA
  RETURN (SELECT IF(IFNULL(a.UnderGroup, 0) > 0, a.UnderGroup, c.CustType) FROM Customer c LEFT JOIN AcType a ON a.AcTypeID = c.CustType
          WHERE c.CustID = pCustID) //

CREATE OR REPLACE PROCEDURE USP_IU_SaveVoucher(IN VoucherID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherType TINYINT, IN VoucherDate DATETIME,
  IN Narration VARCHAR(1000), IN CompanyID INT, IN CompanyYearID INT, IN BTRecID BIGINT, OUT RetVoucherID INT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(VoucherID, 0);
  IF EXISTS (SELECT 1 FROM tblVoucher v WHERE v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID AND v.VoucherType = VoucherType
             AND v.VoucherNo = VoucherNo AND v.VoucherID <> vID) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This voucher number is already used.';
  END IF;
  IF vID > 0 THEN
    UPDATE tblVoucher v SET v.VoucherNo = IFNULL(VoucherNo, ''), v.VoucherType = VoucherType, v.VoucherDate = VoucherDate,
      v.Narration = IFNULL(Narration, ''), v.BTRecID = IFNULL(BTRecID, 0)
    WHERE v.VoucherID = vID;
  ELSE
    INSERT INTO tblVoucher (VoucherNo, VoucherType, VoucherDate, Narration, CompanyID, CompanyYearID, BTRecID)
    VALUES (IFNULL(VoucherNo, ''), VoucherType, VoucherDate, IFNULL(Narration, ''), CompanyID, CompanyYearID, IFNULL(BTRecID, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  SET RetVoucherID = vID;
END //

-- Removes a voucher with its lines, interest rows and postings.
CREATE OR REPLACE PROCEDURE USP_DeleteVoucher(IN VoucherID BIGINT)
BEGIN
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 4 AND AccountTrans.RefID = VoucherID;
  DELETE FROM tblVoucherTrans WHERE tblVoucherTrans.VoucherID = VoucherID;
  DELETE FROM tblIntVoucherDetail WHERE tblIntVoucherDetail.VoucherID = VoucherID;
  DELETE FROM tblVoucher WHERE tblVoucher.VoucherID = VoucherID;
END //

-- Accounts a voucher's lines may use: cash and bank accounts for a contra, the other accounts for cash/bank vouchers, all for
-- journal, opening, closing, interest and depreciation.
CREATE OR REPLACE PROCEDURE USP_GetAccountGroupForVoucher(IN VoucherType TINYINT, IN CompID INT)
BEGIN
  SELECT c.CustID, c.CustName, c.CustName AS AccountName, IF(IFNULL(c.AccountNickName, '') = '', c.CustName, c.AccountNickName) AS ACCOUNTNICKNAME
  FROM Customer c
  WHERE c.CompID = CompID AND c.IsActive = 1
    AND CASE WHEN VoucherType = 0 THEN AccountGroupOf(c.CustID) IN (4, 5, 6, 8, 43)
             WHEN VoucherType IN (1, 2, 5, 35, 36) THEN AccountGroupOf(c.CustID) NOT IN (4, 5, 6, 8, 43)
             ELSE 1 END
  ORDER BY c.CustName;
END //

-- Cash (group 8) or bank accounts of a group; 0 gives every cash and bank account.
CREATE OR REPLACE PROCEDURE USP_GetCashBankAccount(IN AccGrpID INT)
BEGIN
  SELECT c.CustID AS ACCOUNTID, c.CustName AS ACCOUNTNAME, c.CustID, c.CustName, c.CompID FROM Customer c
  WHERE c.IsActive = 1 AND IF(IFNULL(AccGrpID, 0) = 0, AccountGroupOf(c.CustID) IN (4, 5, 6, 8, 43), AccountGroupOf(c.CustID) = AccGrpID)
  ORDER BY c.CustName;
END //

-- Search grid of one voucher type in a company year (VoucherID 0: all): the first party line's account and the voucher total.
CREATE OR REPLACE PROCEDURE USP_GetVoucherForSearch(IN VoucherID BIGINT, IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT,
  IN UserID BIGINT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo, v.VoucherDate, v.VoucherType, v.Narration,
    (SELECT c.CustName FROM tblVoucherTrans t JOIN Customer c ON c.CustID = t.AccID WHERE t.VoucherID = v.VoucherID
     ORDER BY t.IsLastTrans, t.VoucherTransID LIMIT 1) AS AccountName,
    (SELECT IFNULL(SUM(t.Amount), 0) FROM tblVoucherTrans t WHERE t.VoucherID = v.VoucherID AND t.Amount > 0) AS Amount,
    AsBool(1) AS IsActive, AsBool(NOT EXISTS (SELECT 1 FROM tblVoucher b WHERE b.BTRecID = v.VoucherID)) AS IsEdit
  FROM tblVoucher v
  WHERE v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID AND v.VoucherType = VoucherType
    AND (IFNULL(VoucherID, 0) = 0 OR v.VoucherID = VoucherID)
  ORDER BY v.VoucherDate DESC, v.VoucherID DESC;
END //

-- Voucher numbers of one type in a company year, for the search list (dsEAVoucher's are USP_EAGetVoucherList: the ids differ).
CREATE OR REPLACE PROCEDURE USP_GetVoucherListByType(IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo FROM tblVoucher v
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
  ORDER BY v.VoucherID DESC;
END //

-- Table 0 the header, table 1 the lines as the grid shows them (none for VoucherID 0: the empty layout of a new voucher),
-- table 2 the balancing cash/bank line with its account's group.
CREATE OR REPLACE PROCEDURE USP_GetVoucherByID(IN VoucherID BIGINT, IN CompanyID INT, IN CompanyYearID INT, IN VoucherType INT,
  IN CompAccID BIGINT, IN StartDate DATETIME, IN EndDate DATETIME, IN UserID BIGINT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo, v.VoucherType, v.VoucherDate, v.Narration, v.BTRecID, v.CompanyID, v.CompanyYearID,
    AsBool(NOT EXISTS (SELECT 1 FROM tblVoucher b WHERE b.BTRecID = v.VoucherID)) AS IsEdit
  FROM tblVoucher v WHERE v.VoucherID = VoucherID;
  SELECT IF(t.Amount > 0, 'Credit', 'Debit') AS CrDb, c.CustName AS AccountName, t.AccID AS AccountID,
    CAST(IF(t.Amount > 0, t.Amount, 0) AS DECIMAL(18,2)) AS CrAmount, CAST(IF(t.Amount < 0, -t.Amount, 0) AS DECIMAL(18,2)) AS DbAmount, t.Note
  FROM tblVoucherTrans t LEFT JOIN Customer c ON c.CustID = t.AccID
  WHERE t.VoucherID = VoucherID AND t.IsLastTrans = 0 ORDER BY t.VoucherTransID;
  SELECT t.AccID AS ACCOUNTID, c.CustName AS AccountName, AccountGroupOf(t.AccID) AS UnderGroupID, AccountGroupOf(t.AccID) AS GroupID, t.Amount
  FROM tblVoucherTrans t LEFT JOIN Customer c ON c.CustID = t.AccID
  WHERE t.VoucherID = VoucherID AND t.IsLastTrans = 1;
END //

-- Print of one voucher (frmVoucher's print, frmRptInterestVoucherNew): table 0 the header with one row per line, table 1 the
-- interest / depreciation calculation rows.
CREATE OR REPLACE PROCEDURE USP_GetVoucherDetailsForReport(IN VoucherID BIGINT, IN CompanyID INT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo, v.VoucherType, v.VoucherDate, v.Narration, v.VoucherNo AS IntVoucherNo, v.VoucherDate AS IntVoucherDate,
    v.FromDate, v.ToDate, v.Principal, v.ROI, v.TotalIntAmt AS TotIntAmt, v.CompoundInterest,
    v.AccountID, a.CustName AS AccountName, v.OnAccountID, o.CustName AS OnAccountName,
    t.AccID AS LineAccountID, c.CustName AS LineAccountName, IF(t.Amount > 0, 'Credit', 'Debit') AS CrDb,
    IF(t.Amount > 0, t.Amount, 0) AS CrAmount, IF(t.Amount < 0, -t.Amount, 0) AS DbAmount, t.Note, t.IsLastTrans,
    cm.CompName AS CompanyName
  FROM tblVoucher v
    LEFT JOIN tblVoucherTrans t ON t.VoucherID = v.VoucherID
    LEFT JOIN Customer c ON c.CustID = t.AccID
    LEFT JOIN Customer a ON a.CustID = v.AccountID
    LEFT JOIN Customer o ON o.CustID = v.OnAccountID
    LEFT JOIN Company cm ON cm.CompID = v.CompanyID
  WHERE v.VoucherID = VoucherID AND v.CompanyID = CompanyID
  ORDER BY t.IsLastTrans, t.VoucherTransID;
  SELECT d.SrNo, IF(d.CrDbAmt > 0, d.CrDbAmt, 0) AS CrAmount, IF(d.CrDbAmt < 0, -d.CrDbAmt, 0) AS DbAmount, d.Principal AS TotalAmount,
    d.FromDate, d.ToDate, d.Days, d.ROI, d.IntAmt AS Interest
  FROM tblIntVoucherDetail d JOIN tblVoucher v ON v.VoucherID = d.VoucherID
  WHERE d.VoucherID = VoucherID AND v.CompanyID = CompanyID ORDER BY d.SrNo;
END //

-- An account's balance from AccountTrans (Cash > 0: credit).
CREATE OR REPLACE PROCEDURE USP_GetLastBalanceOfAccount(IN AccountID BIGINT, IN CompanyID INT)
BEGIN
  SELECT IFNULL(SUM(t.Cash), 0) AS LastBalance FROM AccountTrans t WHERE t.AccID = AccountID AND t.CompanyID = CompanyID;
END //

DELIMITER ;
