-- Fine (metal) deposits received from (DepositType 1) or issued to (2) a tblEAAccount account (frmEAFineDeposit); RemainWeight /
-- RemainFine is what invoices have not used yet. Written by USP_IU_EASaveFineDeposit; lines in tblEAFineDepositDetails.
CREATE TABLE tblEAFineDeposit (
  DepositID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DepositNo VARCHAR(50) NOT NULL DEFAULT '',
  DepositType INT NOT NULL,
  DepositDate DATETIME NOT NULL,
  AccountID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL DEFAULT 0,
  RetItemID BIGINT NOT NULL DEFAULT 0,
  Weight DECIMAL(18,3) NOT NULL DEFAULT 0,
  RemainWeight DECIMAL(18,3) NOT NULL DEFAULT 0,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Fine DECIMAL(18,3) NOT NULL DEFAULT 0,
  RemainFine DECIMAL(18,3) NOT NULL DEFAULT 0,
  IssRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Narration VARCHAR(500) NOT NULL DEFAULT '',
  CreatedBy INT NOT NULL DEFAULT 0,
  CompanyID INT NOT NULL,
  CompanyYearID INT NOT NULL DEFAULT 0
);
