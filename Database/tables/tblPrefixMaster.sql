-- Voucher number prefix and next number (FNo) per voucher type (TypeID) and company.
CREATE TABLE tblPrefixMaster (
  TypeID INT NOT NULL,
  CompanyID INT NOT NULL,
  Prefix VARCHAR(20) NOT NULL DEFAULT '',
  FNo INT NOT NULL DEFAULT 1,
  PRIMARY KEY (CompanyID, TypeID)
);
