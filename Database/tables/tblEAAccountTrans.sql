-- Double-entry postings on tblEAAccount: Amount > 0 debit, < 0 credit; an account's balance is SUM(Amount). Written by
-- USP_EASaveAccountTrans (dsEAAccountTrans), called by the BLL for GST invoices (RefType 8), account openings (13) and others;
-- removed by USP_EADeleteAccountTrans (RefID, RefType, CompanyYearID).
CREATE TABLE tblEAAccountTrans (
  TransID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransDt DATETIME NOT NULL,
  AccID INT NOT NULL,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  RefType INT NOT NULL,
  RefID BIGINT NOT NULL DEFAULT 0,
  Narration VARCHAR(500) NOT NULL DEFAULT '',
  CompanyID INT NOT NULL,
  CompanyYearID INT NOT NULL DEFAULT 0,
  KEY (AccID),
  KEY (RefType, RefID)
);
