-- Accounts of the double-entry edition (parties, banks, cash, sales, tax...), GroupID the account group (AcType).
-- Written by USP_IU_EASaveAccount (dsEAAccounts); the opening balance also goes to tblEAAccountTrans (RefType 13) and the
-- opening fine to tblEAFineTrans, written by the BLL through dsEAAccountTrans / dsEAFineTrans.
CREATE TABLE tblEAAccount (
  AccountID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AccountType TINYINT NOT NULL DEFAULT 0,
  AccountNo VARCHAR(50) NOT NULL DEFAULT '',
  AccountName VARCHAR(200) NOT NULL,
  AccountNickname VARCHAR(200) NOT NULL DEFAULT '',
  DistributorID INT NOT NULL DEFAULT 0,
  DealerID INT NOT NULL DEFAULT 0,
  VATNo VARCHAR(50) NOT NULL DEFAULT '',
  CSTNo VARCHAR(50) NOT NULL DEFAULT '',
  PANNo VARCHAR(50) NOT NULL DEFAULT '',
  GroupID INT NOT NULL DEFAULT 0,
  TaxTypeID INT NOT NULL DEFAULT 0,
  TDSID INT NOT NULL DEFAULT 0,
  TDSPer DECIMAL(18,3) NOT NULL DEFAULT 0,
  TDSAccID BIGINT NOT NULL DEFAULT 0,
  OpeningBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  OpeningDate DATETIME NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  IsSystem TINYINT(1) NOT NULL DEFAULT 0,
  UserID INT NOT NULL DEFAULT 0,
  CompanyID INT NOT NULL,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  KEY (CompanyID, GroupID)
);
