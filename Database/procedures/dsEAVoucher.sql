-- Procedures called by FentaNia.DAL/src/dsEAVoucher.cs: vouchers of frmEAVoucher on tblEAAccount accounts, kept in tblEAVoucher
-- with their lines in tblEAVoucherTrans (dsEAVoucherTrans.sql); EAVoucherTrans posts the lines to tblEAAccountTrans (RefType =
-- VoucherType). USP_EAGetAccountGroupForVoucher, USP_EAGetCashBankAccount and USP_EAGetVoucherDetailsForReport also serve
-- dsEAIntVoucher.cs (interest and depreciation vouchers, tblEAIntVoucher).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveVoucher(IN VoucherID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherType TINYINT, IN VoucherDate DATETIME,
  IN Narration VARCHAR(1000), IN CompanyID INT, IN CompanyYearID INT, OUT RetVoucherID INT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(VoucherID, 0);
  IF vID > 0 THEN
    UPDATE tblEAVoucher v SET v.VoucherNo = VoucherNo, v.VoucherType = VoucherType, v.VoucherDate = VoucherDate,
      v.Narration = IFNULL(Narration, '') WHERE v.VoucherID = vID;
  ELSE
    INSERT INTO tblEAVoucher (VoucherNo, VoucherType, VoucherDate, Narration, CompanyID, CompanyYearID)
    VALUES (VoucherNo, VoucherType, VoucherDate, IFNULL(Narration, ''), CompanyID, IFNULL(CompanyYearID, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  SET RetVoucherID = vID;
END //

-- The BLL has removed the voucher's postings (tblEAAccountTrans) first.
CREATE OR REPLACE PROCEDURE USP_EADeleteVoucher(IN VoucherID BIGINT)
BEGIN
  DELETE FROM tblEAVoucherTrans WHERE tblEAVoucherTrans.VoucherID = VoucherID;
  DELETE FROM tblEAVoucher WHERE tblEAVoucher.VoucherID = VoucherID;
END //

-- Accounts a voucher's lines may take: a contra moves money between cash (group 8) and bank accounts (4, 5, 6, 43); payment,
-- receipt and expense lines take every other account (their cash/bank side is picked apart); interest vouchers (9) charge capital
-- accounts (7, 36), depreciation vouchers (10) fixed assets (9); journal and opening take every account.
CREATE OR REPLACE PROCEDURE USP_EAGetAccountGroupForVoucher(IN VoucherType TINYINT, IN CompanyID INT)
BEGIN
  SELECT a.AccountID AS ACCOUNTID, a.AccountName, IF(IFNULL(a.AccountNickname, '') = '', a.AccountName, a.AccountNickname) AS ACCOUNTNICKNAME,
    a.GroupID
  FROM tblEAAccount a
  WHERE (a.CompanyID = CompanyID OR a.CompanyID = 0) AND a.IsActive = 1
    AND CASE WHEN VoucherType = 0 THEN a.GroupID IN (4, 5, 6, 8, 43)
             WHEN VoucherType IN (1, 2, 5) THEN a.GroupID NOT IN (4, 5, 6, 8, 43)
             WHEN VoucherType = 9 THEN a.GroupID IN (7, 36)
             WHEN VoucherType = 10 THEN a.GroupID = 9
             ELSE 1 END
  ORDER BY ACCOUNTNICKNAME;
END //

-- Cash (group 8) or bank (4) accounts for a voucher's balancing side; CompanyID 0 (the cash call) gives those of any company.
CREATE OR REPLACE PROCEDURE USP_EAGetCashBankAccount(IN AccGrpID INT, IN CompanyID INT)
BEGIN
  SELECT a.AccountID AS ACCOUNTID, a.AccountName AS ACCOUNTNAME, a.GroupID FROM tblEAAccount a
  WHERE a.IsActive = 1 AND a.GroupID = AccGrpID AND (IFNULL(CompanyID, 0) = 0 OR a.CompanyID = CompanyID OR a.CompanyID = 0)
  ORDER BY a.AccountName;
END //

-- Search grid of one voucher type in a company year (VoucherID 0: all): the first party line's account and the voucher total.
CREATE OR REPLACE PROCEDURE USP_EAGetVoucherForSearch(IN VoucherID BIGINT, IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo, v.VoucherDate, v.VoucherType, v.Narration,
    (SELECT a.AccountName FROM tblEAVoucherTrans t JOIN tblEAAccount a ON a.AccountID = t.AccID WHERE t.VoucherID = v.VoucherID
     ORDER BY t.IsLastTrans, t.VoucherTransID LIMIT 1) AS AccountName,
    (SELECT IFNULL(SUM(t.Amount), 0) FROM tblEAVoucherTrans t WHERE t.VoucherID = v.VoucherID AND t.Amount > 0) AS Amount
  FROM tblEAVoucher v
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
    AND (IFNULL(VoucherID, 0) = 0 OR v.VoucherID = VoucherID)
  ORDER BY v.VoucherDate DESC, v.VoucherID DESC;
END //

-- Voucher numbers of one type in a company year: frmEAVoucher's search list and frmEARptCryVoucher's From/To lists.
CREATE OR REPLACE PROCEDURE USP_EAGetVoucherList(IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo FROM tblEAVoucher v
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
  ORDER BY v.VoucherID DESC;
END //

-- Table 0 the header, table 1 the lines as frmEAVoucher's grid shows them (none for VoucherID 0: the empty layout of a new
-- voucher), table 2 the balancing cash/bank line with its account's group.
CREATE OR REPLACE PROCEDURE USP_EAGetVoucherByID(IN VoucherID BIGINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo, v.VoucherType, v.VoucherDate, v.Narration, v.CompanyID, v.CompanyYearID
  FROM tblEAVoucher v WHERE v.VoucherID = VoucherID AND v.CompanyID = CompanyID;
  SELECT IF(t.Amount > 0, 'Credit', 'Debit') AS CrDb, a.AccountName, t.AccID AS AccountID,
    CAST(IF(t.Amount > 0, t.Amount, 0) AS DECIMAL(18,2)) AS CrAmount, CAST(IF(t.Amount < 0, -t.Amount, 0) AS DECIMAL(18,2)) AS DbAmount, t.Note
  FROM tblEAVoucherTrans t LEFT JOIN tblEAAccount a ON a.AccountID = t.AccID
  WHERE t.VoucherID = VoucherID AND t.IsLastTrans = 0 ORDER BY t.VoucherTransID;
  SELECT t.AccID AS ACCOUNTID, a.AccountName, a.GroupID, t.Amount
  FROM tblEAVoucherTrans t LEFT JOIN tblEAAccount a ON a.AccountID = t.AccID
  WHERE t.VoucherID = VoucherID AND t.IsLastTrans = 1;
END //

-- Print of the vouchers of a type numbered FromNo..ToNo (either empty: no bound) and dated FromDate..ToDate, one row per line
-- with the voucher's total (TotalAmount, the credit side) and an empty inWord the screen fills. Interest (9) and depreciation (10)
-- vouchers come from tblEAIntVoucher with their two posted accounts.
CREATE OR REPLACE PROCEDURE USP_EAGetVoucherDetailsForReport(IN FromNo VARCHAR(50), IN ToNo VARCHAR(50), IN FromDate DATETIME, IN ToDate DATETIME,
  IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  IF VoucherType IN (9, 10) THEN
    SELECT v.IntVoucherID AS VoucherID, v.IntVoucherNo AS VoucherNo, v.VoucherType, v.IntVoucherDate AS VoucherDate, v.Narration,
      a.AccountName, 'Credit' AS CrDb, v.TotIntAmt AS CrAmount, CAST(0 AS DECIMAL(18,2)) AS DbAmount, o.AccountName AS OnAccountName,
      v.FromDate, v.ToDate, v.ROI, v.TotIntAmt AS TotalAmount, CAST('' AS CHAR(500)) AS inWord, cm.CompName AS CompanyName
    FROM tblEAIntVoucher v LEFT JOIN tblEAAccount a ON a.AccountID = v.AccountID LEFT JOIN tblEAAccount o ON o.AccountID = v.OnAccountID
      LEFT JOIN Company cm ON cm.CompID = v.CompanyID
    WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
      AND (IFNULL(FromNo, '') = '' OR v.IntVoucherNo >= FromNo) AND (IFNULL(ToNo, '') = '' OR v.IntVoucherNo <= ToNo)
      AND v.IntVoucherDate BETWEEN FromDate AND ToDate
    ORDER BY v.IntVoucherDate, v.IntVoucherID;
  ELSE
    SELECT v.VoucherID, v.VoucherNo, v.VoucherType, v.VoucherDate, v.Narration, a.AccountName, IF(t.Amount > 0, 'Credit', 'Debit') AS CrDb,
      CAST(IF(t.Amount > 0, t.Amount, 0) AS DECIMAL(18,2)) AS CrAmount, CAST(IF(t.Amount < 0, -t.Amount, 0) AS DECIMAL(18,2)) AS DbAmount,
      t.Note, t.IsLastTrans,
      (SELECT IFNULL(SUM(x.Amount), 0) FROM tblEAVoucherTrans x WHERE x.VoucherID = v.VoucherID AND x.Amount > 0) AS TotalAmount,
      CAST('' AS CHAR(500)) AS inWord, cm.CompName AS CompanyName
    FROM tblEAVoucher v JOIN tblEAVoucherTrans t ON t.VoucherID = v.VoucherID LEFT JOIN tblEAAccount a ON a.AccountID = t.AccID
      LEFT JOIN Company cm ON cm.CompID = v.CompanyID
    WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
      AND (IFNULL(FromNo, '') = '' OR v.VoucherNo >= FromNo) AND (IFNULL(ToNo, '') = '' OR v.VoucherNo <= ToNo)
      AND v.VoucherDate BETWEEN FromDate AND ToDate
    ORDER BY v.VoucherDate, v.VoucherID, t.IsLastTrans, t.VoucherTransID;
  END IF;
END //

-- An account's balance: the sum of its postings (tblEAAccountTrans, the opening included).
CREATE OR REPLACE PROCEDURE USP_EAGetLastBalanceOfAccount(IN AccountID BIGINT, IN CompanyID INT)
BEGIN
  SELECT IFNULL(SUM(t.Amount), 0) AS LastBalance FROM tblEAAccountTrans t WHERE t.AccID = AccountID AND t.CompanyID = CompanyID;
END //

DELIMITER ;
