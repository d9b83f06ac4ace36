-- Cash book: cash (CB 1) or bank (CB 0) paid (negative) or received (positive) with a voucher, written by USP_IU_SaveCashBook
-- (dsCashBook) from the casting and melting BLLs and removed by USP_DeleteCashBook (RefID, RefType).
CREATE TABLE CashBook (
  CashBookID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransDt DATETIME NOT NULL,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  RefID BIGINT NOT NULL DEFAULT 0,
  RefType SMALLINT NOT NULL DEFAULT 0,
  RecNo VARCHAR(500) NOT NULL DEFAULT '',
  AccID BIGINT NOT NULL DEFAULT 0,
  CB TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  KEY (RefType, RefID)
);
