-- Account postings: each voucher's effect on an account (fine metal, amount, cash, bank). RefType 13 is an account's
-- opening balance, entered on the contact master.
CREATE TABLE AccountTrans (
  TransID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransDt DATETIME NOT NULL,
  AccID BIGINT NOT NULL,
  Fine DECIMAL(18,3) NOT NULL DEFAULT 0,
  Cash DECIMAL(18,2) NOT NULL DEFAULT 0,
  Cash1 DECIMAL(18,2) NOT NULL DEFAULT 0,
  Bank DECIMAL(18,2) NOT NULL DEFAULT 0,
  RefType SMALLINT NOT NULL,
  RefID BIGINT NOT NULL DEFAULT 0,
  Narration VARCHAR(500) NULL,
  CompanyID INT NOT NULL,
  CompYearID INT NOT NULL DEFAULT 0,
  KEY (RefType, RefID),
  KEY (AccID)
);
