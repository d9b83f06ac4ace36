-- Procedures called by FentaNia.DAL/src/dsIntVoucher.cs: interest (VoucherType 9) and depreciation (10) vouchers of
-- frmInterestVoucher, kept in tblVoucher with their calculation rows in tblIntVoucherDetail. Saving posts the voucher's two
-- balanced lines: OnAccountID (interest / depreciation expense) debited and AccountID (capital / fixed asset) credited with
-- TotalIntAmt, in tblVoucherTrans and AccountTrans (RefType 4), like frmVoucher's vouchers. The account lists, USP_GetCashBankAccount
-- and USP_GetVoucherDetailsForReport are shared with dsVoucher.cs and live in dsVoucher.sql.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveIntVoucher(IN VoucherID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherType TINYINT, IN VoucherDate DATETIME,
  IN Narration VARCHAR(1000), IN CompanyID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN Principal DECIMAL(18,2),
  IN ROI DECIMAL(18,2), IN OnAccountID BIGINT, IN AccountID BIGINT, IN TotalIntAmt DECIMAL(18,2), IN CompoundInterest BOOLEAN,
  OUT RetVoucherID INT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(VoucherID, 0);
  DECLARE vAmt DECIMAL(18,2) DEFAULT IFNULL(TotalIntAmt, 0);
  IF vAmt <> 0 AND (IFNULL(AccountID, 0) <= 0 OR IFNULL(OnAccountID, 0) <= 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select both accounts of the voucher.';
  END IF;
  IF vID > 0 THEN
    UPDATE tblVoucher v SET v.VoucherNo = IFNULL(VoucherNo, ''), v.VoucherType = VoucherType, v.VoucherDate = VoucherDate,
      v.Narration = IFNULL(Narration, ''), v.FromDate = FromDate, v.ToDate = ToDate, v.Principal = IFNULL(Principal, 0), v.ROI = IFNULL(ROI, 0),
      v.OnAccountID = IFNULL(OnAccountID, 0), v.AccountID = IFNULL(AccountID, 0), v.TotalIntAmt = vAmt, v.CompoundInterest = IFNULL(CompoundInterest, 0)
    WHERE v.VoucherID = vID;
  ELSE
    INSERT INTO tblVoucher (VoucherNo, VoucherType, VoucherDate, Narration, CompanyID, CompanyYearID, FromDate, ToDate, Principal, ROI,
      OnAccountID, AccountID, TotalIntAmt, CompoundInterest)
    VALUES (IFNULL(VoucherNo, ''), VoucherType, VoucherDate, IFNULL(Narration, ''), CompanyID, CompanyYearID, FromDate, ToDate,
      IFNULL(Principal, 0), IFNULL(ROI, 0), IFNULL(OnAccountID, 0), IFNULL(AccountID, 0), vAmt, IFNULL(CompoundInterest, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  CALL USP_DeleteVoucherTrans(vID);
  IF vAmt <> 0 THEN
    -- The screen works the amount out on the account's balance (< 0 for a fixed asset): depreciation credits the asset.
    IF VoucherType = 10 THEN SET vAmt = -vAmt; END IF;
    CALL USP_IU_SaveVoucherTrans(vID, OnAccountID, -vAmt, 0, 0, '', 0, VoucherDate, IFNULL(Narration, ''), CompanyID, CompanyYearID, VoucherType);
    CALL USP_IU_SaveVoucherTrans(vID, AccountID, vAmt, 1, 0, '', 1, VoucherDate, IFNULL(Narration, ''), CompanyID, CompanyYearID, VoucherType);
  END IF;
  SET RetVoucherID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteIntVoucher(IN VoucherID BIGINT)
BEGIN
  CALL USP_DeleteVoucher(VoucherID);
END //

-- Search grid: vouchers of a type in a company year, of an account (0 all) and dated in FromDate..ToDate.
CREATE OR REPLACE PROCEDURE USP_GetIntVoucherForSearch(IN IntVoucherID BIGINT, IN VoucherType TINYINT, IN CompanyID INT, IN AccountID BIGINT,
  IN FromDate DATE, IN ToDate DATE, IN CompanyYearID INT)
BEGIN
  SELECT v.VoucherID AS IntVoucherID, v.VoucherNo AS IntVoucherNo, v.VoucherDate AS IntVoucherDate, c.CustName AS AccountName,
    v.TotalIntAmt AS Amount, v.Narration
  FROM tblVoucher v LEFT JOIN Customer c ON c.CustID = v.AccountID
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
    AND (IFNULL(IntVoucherID, 0) = 0 OR v.VoucherID = IntVoucherID) AND (IFNULL(AccountID, 0) = 0 OR v.AccountID = AccountID)
    AND DATE(v.VoucherDate) BETWEEN FromDate AND ToDate
  ORDER BY v.VoucherDate DESC, v.VoucherID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_GetIntVoucherList(IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT v.VoucherID, v.VoucherNo FROM tblVoucher v
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID ORDER BY v.VoucherID DESC;
END //

-- Table 0 the header, table 1 the calculation rows as the grid shows them (none for VoucherID 0).
CREATE OR REPLACE PROCEDURE USP_GetInterestVoucherByID(IN VoucherID BIGINT, IN CompanyID INT)
BEGIN
  SELECT v.VoucherID AS IntVoucherID, v.VoucherNo AS IntVoucherNo, v.VoucherDate AS IntVoucherDate, v.VoucherType, v.Narration,
    v.OnAccountID AS OnACCOUNTID, v.AccountID AS ACCOUNTID, v.CompoundInterest, v.FromDate, v.ToDate, v.Principal, v.ROI,
    v.TotalIntAmt AS TotIntAmt
  FROM tblVoucher v WHERE v.VoucherID = VoucherID AND v.CompanyID = CompanyID;
  SELECT d.SrNo, CAST(IF(d.CrDbAmt > 0, d.CrDbAmt, 0) AS DECIMAL(18,2)) AS CrAmount, CAST(IF(d.CrDbAmt < 0, -d.CrDbAmt, 0) AS DECIMAL(18,2)) AS DbAmount,
    d.Principal AS TotalAmount, d.FromDate, d.ToDate, d.Days, d.IntAmt AS Interest
  FROM tblIntVoucherDetail d WHERE d.VoucherID = VoucherID ORDER BY d.SrNo;
END //

-- An account's movements to charge interest or depreciation on, from AccountTrans: table 0 its proposed on-account, rate and
-- balance; table 1 the opening balance at FromDate and each posting up to ToDate (credit as CrAmount), each running to the
-- next one's date.
CREATE OR REPLACE PROCEDURE USP_GetAmountListForIntVoucherByAccID(IN AccountID BIGINT, IN CompanyID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT c.TDSAccID AS TDSCustID, c.ROI, (SELECT IFNULL(SUM(t.Cash), 0) FROM AccountTrans t WHERE t.AccID = c.CustID AND t.CompanyID = CompanyID) AS LastBalance
  FROM Customer c WHERE c.CustID = AccountID;
  SELECT ROW_NUMBER() OVER w AS SrNo, CAST(IF(x.Cash > 0, x.Cash, 0) AS DECIMAL(18,2)) AS CrAmount,
    CAST(IF(x.Cash < 0, -x.Cash, 0) AS DECIMAL(18,2)) AS DbAmount, CAST(SUM(x.Cash) OVER w AS DECIMAL(18,2)) AS TotalAmount,
    x.TDate AS FromDate, IFNULL(LEAD(x.TDate) OVER w, DATE(ToDate)) AS ToDate,
    DATEDIFF(IFNULL(LEAD(x.TDate) OVER w, DATE(ToDate)), x.TDate) AS Days, CAST(0 AS DECIMAL(18,2)) AS Interest
  FROM (SELECT DATE(FromDate) AS TDate, 0 AS Seq, IFNULL(SUM(t.Cash), 0) AS Cash FROM AccountTrans t
        WHERE t.AccID = AccountID AND t.CompanyID = CompanyID AND t.TransDt < DATE(FromDate)
        HAVING Cash <> 0
        UNION ALL
        SELECT DATE(t.TransDt), t.TransID, t.Cash FROM AccountTrans t
        WHERE t.AccID = AccountID AND t.CompanyID = CompanyID AND t.TransDt >= DATE(FromDate) AND t.TransDt < DATE(ToDate) + INTERVAL 1 DAY) x
  WINDOW w AS (ORDER BY x.TDate, x.Seq)
  ORDER BY x.TDate, x.Seq;
END //

DELIMITER ;
