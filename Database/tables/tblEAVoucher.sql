-- Vouchers of the double-entry screens (frmEAVoucher: VoucherType 0 contra, 1 payment, 2 receipt, 3 journal, 5 expense,
-- 13 opening). The table name is the one frmEAVoucher's numbering filter names. Written by USP_IU_EASaveVoucher (dsEAVoucher.sql);
-- lines in tblEAVoucherTrans.
CREATE TABLE tblEAVoucher (
  VoucherID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VoucherNo VARCHAR(50) NOT NULL DEFAULT '',
  VoucherType TINYINT NOT NULL,
  VoucherDate DATETIME NOT NULL,
  Narration VARCHAR(1000) NOT NULL DEFAULT '',
  CompanyID INT NOT NULL,
  CompanyYearID INT NOT NULL DEFAULT 0,
  KEY (CompanyID, CompanyYearID, VoucherType)
);
-- Lines of a tblEAVoucher voucher on tblEAAccount accounts, as frmEAVoucher builds them: Amount > 0 credits the account, < 0
-- debits it; IsLastTrans marks the cash/bank line that balances a contra, payment, receipt or expense voucher. The BLL posts each
-- line's Amount to tblEAAccountTrans (RefType = VoucherType, RefID = VoucherID). Written by USP_IU_EASaveVoucherTrans.
CREATE TABLE tblEAVoucherTrans (
  VoucherTransID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VoucherID BIGINT NOT NULL,
  AccID INT NOT NULL,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  TransType TINYINT(1) NOT NULL DEFAULT 0,
  AccType TINYINT NOT NULL DEFAULT 0,
  Note VARCHAR(500) NOT NULL DEFAULT '',
  IsLastTrans TINYINT(1) NOT NULL DEFAULT 0,
  KEY (VoucherID),
  KEY (AccID)
);
