-- Audit log of changed and deleted vouchers (one row per operation: the voucher's number and date, its old and new party, net,
-- quantity and amount, the user's note and name). Read by USP_GetLogForSearch / USP_GetOprationList (dsUserMgmt, frmRptLog),
-- which also show the logins of LoginLog. The saving and deleting procedures that receive LogNote / UserFullName write it.
CREATE TABLE tblLog (
  LogID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LogDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Operation VARCHAR(100) NOT NULL DEFAULT '',
  VocherNo VARCHAR(50) NOT NULL DEFAULT '',
  VoucherDate DATETIME NULL,
  OldCustomer VARCHAR(200) NOT NULL DEFAULT '',
  NewCustomer VARCHAR(200) NOT NULL DEFAULT '',
  OldNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  NewNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  OldQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  NewQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  OldAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  NewAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Note VARCHAR(500) NOT NULL DEFAULT '',
  UserName VARCHAR(100) NOT NULL DEFAULT '',
  CompID INT NOT NULL,
  KEY (CompID, LogDate)
);
