-- Interest (VoucherType 9) and depreciation (10) vouchers of frmEAInterestVoucher, named as its numbering filter names them
-- (tblEAIntVoucher.IntVoucherNo). EAIntVoucher.SaveRecord posts TotIntAmt to AccountID (+) and OnAccountID (-) in
-- tblEAAccountTrans (RefType = VoucherType). Written by USP_IU_EASaveIntVoucher; calculation rows in tblEAIntVoucherDetail.
CREATE TABLE tblEAIntVoucher (
  IntVoucherID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IntVoucherNo VARCHAR(50) NOT NULL DEFAULT '',
  VoucherType TINYINT NOT NULL,
  IntVoucherDate DATETIME NOT NULL,
  Narration VARCHAR(1000) NOT NULL DEFAULT '',
  CompanyID INT NOT NULL,
  CompanyYearID INT NOT NULL DEFAULT 0,
  FromDate DATE NULL,
  ToDate DATE NULL,
  Principal DECIMAL(18,2) NOT NULL DEFAULT 0,
  ROI DECIMAL(18,2) NOT NULL DEFAULT 0,
  OnAccountID BIGINT NOT NULL DEFAULT 0,
  AccountID BIGINT NOT NULL DEFAULT 0,
  TotIntAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (CompanyID, CompanyYearID, VoucherType)
);
-- Calculation rows of a tblEAIntVoucher voucher (frmEAInterestVoucher's grid): the movement CrDbAmt (credit > 0), the running
-- Principal, the period and the interest on it. Written by USP_IU_EASaveIntVoucherDetails.
CREATE TABLE tblEAIntVoucherDetail (
  IntVoucherDetailID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IntVoucherID BIGINT NOT NULL,
  SrNo INT NOT NULL DEFAULT 0,
  CrDbAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  FromDate DATE NULL,
  ToDate DATE NULL,
  Principal DECIMAL(18,2) NOT NULL DEFAULT 0,
  ROI DECIMAL(18,2) NOT NULL DEFAULT 0,
  IntAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (IntVoucherID)
);
