-- Several labour charges of one bill line (Bill SrNo); written by USP_SaveBillWithDetails from the BillLabor JSON.
CREATE TABLE BillLabor (
  BillID BIGINT NOT NULL,
  SrNo INT NOT NULL,
  Remarks VARCHAR(200) NOT NULL DEFAULT '',
  Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  PerID INT NOT NULL DEFAULT 0,
  Per VARCHAR(50) NOT NULL DEFAULT '',
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  KEY (BillID)
);
