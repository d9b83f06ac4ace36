-- Procedures called by FentaNia.DAL/src/dsEAIntVoucher.cs: interest (VoucherType 9) and depreciation (10) vouchers of
-- frmEAInterestVoucher, kept in tblEAIntVoucher with their calculation rows in tblEAIntVoucherDetail. EAIntVoucher.SaveRecord
-- posts TotIntAmt to the two accounts itself (tblEAAccountTrans, RefType = VoucherType). The account lists and the print are
-- shared with dsEAVoucher.cs and live in dsEAVoucher.sql.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveIntVoucher(IN VoucherID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherType TINYINT, IN VoucherDate DATETIME,
  IN Narration VARCHAR(1000), IN CompanyID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN Principal DECIMAL(18,2),
  IN ROI DECIMAL(18,2), IN OnAccountID BIGINT, IN AccountID BIGINT, IN TotalIntAmt DECIMAL(18,2), OUT RetVoucherID INT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(VoucherID, 0);
  IF vID > 0 THEN
    UPDATE tblEAIntVoucher v SET v.IntVoucherNo = IFNULL(VoucherNo, ''), v.VoucherType = VoucherType, v.IntVoucherDate = VoucherDate,
      v.Narration = IFNULL(Narration, ''), v.FromDate = FromDate, v.ToDate = ToDate, v.Principal = IFNULL(Principal, 0), v.ROI = IFNULL(ROI, 0),
      v.OnAccountID = IFNULL(OnAccountID, 0), v.AccountID = IFNULL(AccountID, 0), v.TotIntAmt = IFNULL(TotalIntAmt, 0)
    WHERE v.IntVoucherID = vID;
  ELSE
    INSERT INTO tblEAIntVoucher (IntVoucherNo, VoucherType, IntVoucherDate, Narration, CompanyID, CompanyYearID, FromDate, ToDate, Principal, ROI,
      OnAccountID, AccountID, TotIntAmt)
    VALUES (IFNULL(VoucherNo, ''), VoucherType, VoucherDate, IFNULL(Narration, ''), CompanyID, IFNULL(CompanyYearID, 0), FromDate, ToDate,
      IFNULL(Principal, 0), IFNULL(ROI, 0), IFNULL(OnAccountID, 0), IFNULL(AccountID, 0), IFNULL(TotalIntAmt, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  SET RetVoucherID = vID;
END //

-- The BLL has removed the voucher's postings first.
CREATE OR REPLACE PROCEDURE USP_EADeleteIntVoucher(IN VoucherID BIGINT)
BEGIN
  DELETE FROM tblEAIntVoucherDetail WHERE tblEAIntVoucherDetail.IntVoucherID = VoucherID;
  DELETE FROM tblEAIntVoucher WHERE tblEAIntVoucher.IntVoucherID = VoucherID;
END //

-- Search grid: vouchers of a type in a company year, of an account (0 all) and dated in FromDate..ToDate.
CREATE OR REPLACE PROCEDURE USP_EAGetIntVoucherForSearch(IN IntVoucherID BIGINT, IN VoucherType TINYINT, IN CompanyID INT, IN AccountID BIGINT,
  IN FromDate DATE, IN ToDate DATE, IN CompanyYearID INT)
BEGIN
  SELECT v.IntVoucherID, v.IntVoucherNo, v.IntVoucherDate, a.AccountName, v.TotIntAmt AS Amount, v.Narration
  FROM tblEAIntVoucher v LEFT JOIN tblEAAccount a ON a.AccountID = v.AccountID
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID
    AND (IFNULL(IntVoucherID, 0) = 0 OR v.IntVoucherID = IntVoucherID) AND (IFNULL(AccountID, 0) = 0 OR v.AccountID = AccountID)
    AND DATE(v.IntVoucherDate) BETWEEN FromDate AND ToDate
  ORDER BY v.IntVoucherDate DESC, v.IntVoucherID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetIntVoucherList(IN VoucherType TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT v.IntVoucherID AS VoucherID, v.IntVoucherNo AS VoucherNo FROM tblEAIntVoucher v
  WHERE v.VoucherType = VoucherType AND v.CompanyID = CompanyID AND v.CompanyYearID = CompanyYearID ORDER BY v.IntVoucherID DESC;
END //

-- Table 0 the header, table 1 the calculation rows as the grid shows them (none for VoucherID 0).
CREATE OR REPLACE PROCEDURE USP_EAGetInterestVoucherByID(IN VoucherID BIGINT, IN CompanyID INT)
BEGIN
  SELECT v.IntVoucherID, v.IntVoucherNo, v.IntVoucherDate, v.VoucherType, v.Narration, v.OnAccountID AS OnACCOUNTID, v.AccountID AS ACCOUNTID,
    v.FromDate, v.ToDate, v.Principal, v.ROI, v.TotIntAmt
  FROM tblEAIntVoucher v WHERE v.IntVoucherID = VoucherID AND v.CompanyID = CompanyID;
  SELECT d.SrNo, CAST(IF(d.CrDbAmt > 0, d.CrDbAmt, 0) AS DECIMAL(18,2)) AS CrAmount, CAST(IF(d.CrDbAmt < 0, -d.CrDbAmt, 0) AS DECIMAL(18,2)) AS DbAmount,
    d.Principal AS TotalAmount, d.FromDate, d.ToDate, d.IntAmt AS Interest
  FROM tblEAIntVoucherDetail d WHERE d.IntVoucherID = VoucherID ORDER BY d.SrNo;
END //

-- An account's movements to charge interest or depreciation on, from tblEAAccountTrans (Amount > 0 credit, as the vouchers post
-- it): table 0 its balance, table 1 the balance brought to FromDate and each posting up to ToDate, each running to the next one's
-- date, with the running principal.
CREATE OR REPLACE PROCEDURE USP_EAGetAmountListForIntVoucherByAccID(IN AccountID BIGINT, IN CompanyID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT a.AccountID, a.AccountName,
    (SELECT IFNULL(SUM(t.Amount), 0) FROM tblEAAccountTrans t WHERE t.AccID = a.AccountID AND t.CompanyID = CompanyID) AS LastBalance
  FROM tblEAAccount a WHERE a.AccountID = AccountID;
  SELECT ROW_NUMBER() OVER w AS SrNo, CAST(IF(x.Amount > 0, x.Amount, 0) AS DECIMAL(18,2)) AS CrAmount,
    CAST(IF(x.Amount < 0, -x.Amount, 0) AS DECIMAL(18,2)) AS DbAmount, CAST(SUM(x.Amount) OVER w AS DECIMAL(18,2)) AS TotalAmount,
    x.TDate AS FromDate, IFNULL(LEAD(x.TDate) OVER w, DATE(ToDate)) AS ToDate, CAST(0 AS DECIMAL(18,2)) AS Interest
  FROM (SELECT DATE(FromDate) AS TDate, 0 AS Seq, IFNULL(SUM(t.Amount), 0) AS Amount FROM tblEAAccountTrans t
        WHERE t.AccID = AccountID AND t.CompanyID = CompanyID AND t.TransDt < DATE(FromDate)
        UNION ALL
        SELECT DATE(t.TransDt), t.TransID, t.Amount FROM tblEAAccountTrans t
        WHERE t.AccID = AccountID AND t.CompanyID = CompanyID AND t.TransDt >= DATE(FromDate) AND t.TransDt < DATE(ToDate) + INTERVAL 1 DAY) x
  WINDOW w AS (ORDER BY x.TDate, x.Seq)
  ORDER BY x.TDate, x.Seq;
END //

DELIMITER ;
