-- TDS sections an account can be deducted under, with the rate and the account the deduction is posted to.
CREATE TABLE TDSType (
  TDSID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TDSName VARCHAR(100) NOT NULL,
  TDSPer DECIMAL(18,3) NOT NULL DEFAULT 0,
  TDSAccID BIGINT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
