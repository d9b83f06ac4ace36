-- Payment (PayRec 1, RefType 5) and receipt (PayRec 0, RefType 6) vouchers of a party (Udhar / Jama); HavaloRecID links a
-- voucher to its mirror for a transfer party. Written by USP_IU_Receipt (dsReceipt), lines by USP_IU_ReceiptDetails
-- (ReceiptDetail), which also writes the party's AccountTrans rows (RefType 5/6, RefID = RecID); USP_DeleteReceipt sets
-- IsActive = 0 and removes those rows.
CREATE TABLE Receipt (
  RecID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RecNo VARCHAR(50) NOT NULL DEFAULT '',
  RecDt DATETIME NOT NULL,
  CustID BIGINT NOT NULL,
  HavaloRecID BIGINT NOT NULL DEFAULT 0,
  BTRecID BIGINT NOT NULL DEFAULT 0,
  PayRec TINYINT(1) NOT NULL,
  GroupID SMALLINT NOT NULL DEFAULT 0,
  RefType INT NOT NULL DEFAULT 0,
  IsCombinePaymentReceipt TINYINT(1) NOT NULL DEFAULT 0,
  KasarAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KasarBank DECIMAL(18,2) NOT NULL DEFAULT 0,
  KasarAccountID BIGINT NOT NULL DEFAULT 0,
  AccCash DECIMAL(18,2) NOT NULL DEFAULT 0,
  RecAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  BankAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  TranporterBillIDs VARCHAR(2000) NOT NULL DEFAULT '',
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy VARCHAR(100) NOT NULL DEFAULT '',
  KEY (CompID, PayRec),
  KEY (CustID)
);
