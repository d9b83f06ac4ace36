-- The tax group and account each voucher kind (FuncTypeID, e.g. sales tax invoice) uses, per company.
CREATE TABLE tblVouTaxMap (
  CompanyID INT NOT NULL,
  FuncTypeID INT NOT NULL,
  FuncName VARCHAR(100) NOT NULL DEFAULT '',
  TaxID BIGINT NOT NULL DEFAULT 0,
  AccountID BIGINT NOT NULL DEFAULT 0,
  STTypeID INT NOT NULL DEFAULT 0,
  ModifiedBy INT NOT NULL DEFAULT 0,
  ModifiedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (CompanyID, FuncTypeID)
);
