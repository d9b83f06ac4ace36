-- Money paid or received on a Bill (PayRecID 0 paid to the party, 1 received from it; ByID 0 cash, 1 bank); written by
-- USP_SaveBillWithDetails from the BillPayRec JSON. Each row also writes an AccountTrans row for the bill's party
-- (RefType = BillType, RefID = BillID).
CREATE TABLE BillPayment (
  BPID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BillID BIGINT NOT NULL,
  PayRecID INT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  ByID INT NOT NULL DEFAULT 0,
  AccID BIGINT NOT NULL DEFAULT 0,
  BankAccID BIGINT NOT NULL DEFAULT 0,
  Narration VARCHAR(500) NOT NULL DEFAULT '',
  CompID INT NOT NULL,
  KEY (BillID)
);
