-- Accounting vouchers of frmVoucher (VoucherType 0 contra, 1 payment, 2 receipt, 3 journal, 5 expense, 11 closing,
-- 13 opening, 35 branch transfer, 36 branch purchase) and of frmInterestVoucher (9 interest, 10 depreciation: FromDate ..
-- CompoundInterest are theirs). The table name is the one frmVoucher's numbering filter names. Written by USP_IU_SaveVoucher and
-- USP_IU_SaveIntVoucher (dsVoucher.sql, dsIntVoucher.sql); lines in tblVoucherTrans.
CREATE TABLE tblVoucher (
  VoucherID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VoucherNo VARCHAR(50) NOT NULL DEFAULT '',
  VoucherType TINYINT NOT NULL,
  VoucherDate DATETIME NOT NULL,
  Narration VARCHAR(1000) NOT NULL DEFAULT '',
  CompanyID INT NOT NULL,
  CompanyYearID INT NOT NULL DEFAULT 0,
  BTRecID BIGINT NOT NULL DEFAULT 0,
  FromDate DATE NULL,
  ToDate DATE NULL,
  Principal DECIMAL(18,2) NOT NULL DEFAULT 0,
  ROI DECIMAL(18,2) NOT NULL DEFAULT 0,
  OnAccountID BIGINT NOT NULL DEFAULT 0,
  AccountID BIGINT NOT NULL DEFAULT 0,
  TotalIntAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  CompoundInterest TINYINT(1) NOT NULL DEFAULT 0,
  KEY (CompanyID, CompanyYearID, VoucherType)
);

-- frmInterestVoucher numbers a new interest / depreciation voucher through SetCode, which names the table tblIntVoucher.
CREATE VIEW tblIntVoucher AS SELECT VoucherID AS IntVoucherID, VoucherNo AS IntVoucherNo, VoucherType, CompanyID, CompanyYearID
  FROM tblVoucher WHERE VoucherType IN (9, 10);
