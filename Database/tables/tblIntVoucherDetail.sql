-- Interest / depreciation calculation rows of a tblVoucher voucher of type 9 or 10 (frmInterestVoucher's grid): the
-- account's movement CrDbAmt (credit > 0), the running Principal, the period and the interest on it.
-- Written by USP_IU_SaveIntVoucherDetails, removed by USP_DeleteIntVoucherDetails / USP_DeleteIntVoucher.
CREATE TABLE tblIntVoucherDetail (
  IntVoucherDetailID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VoucherID BIGINT NOT NULL,
  SrNo INT NOT NULL DEFAULT 0,
  CrDbAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  FromDate DATE NULL,
  ToDate DATE NULL,
  Principal DECIMAL(18,2) NOT NULL DEFAULT 0,
  ROI DECIMAL(18,2) NOT NULL DEFAULT 0,
  Days INT NOT NULL DEFAULT 0,
  IntAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (VoucherID)
);
