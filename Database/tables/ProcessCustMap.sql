-- The processes a karigar (account) works in.
CREATE TABLE ProcessCustMap (
  CustID BIGINT NOT NULL,
  ProcessID INT NOT NULL,
  PRIMARY KEY (CustID, ProcessID)
);
