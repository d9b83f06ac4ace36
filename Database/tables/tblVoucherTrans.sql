-- Lines of a tblVoucher voucher: Amount > 0 credits the account, < 0 debits it (TransType 1 credit side); the lines of a
-- voucher sum to 0. IsLastTrans marks the cash/bank line that balances a contra, payment, receipt or branch voucher.
-- Each line is also posted to AccountTrans (RefType 4, RefID = VoucherID, Cash = -Amount, so Cash > 0 still means the party
-- owes us). Written by USP_IU_SaveVoucherTrans and USP_IU_SaveIntVoucher, removed by USP_DeleteVoucherTrans / USP_DeleteVoucher.
CREATE TABLE tblVoucherTrans (
  VoucherTransID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VoucherID BIGINT NOT NULL,
  AccID BIGINT NOT NULL,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  TransType TINYINT(1) NOT NULL DEFAULT 0,
  AccType TINYINT NOT NULL DEFAULT 0,
  Note VARCHAR(500) NOT NULL DEFAULT '',
  IsLastTrans TINYINT(1) NOT NULL DEFAULT 0,
  KEY (VoucherID),
  KEY (AccID)
);
