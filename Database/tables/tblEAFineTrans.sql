-- Fine metal owed by / to a tblEAAccount account (FineWeight signed; InOut 1 in). Written by USP_IU_EAFineTrans
-- (dsEAFineTrans) for job-work invoices (RefType 8), fine deposits and account openings (13); removed by USP_EADeleteFineTrans.
CREATE TABLE tblEAFineTrans (
  FineTransID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransDate DATETIME NOT NULL,
  AccountID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL DEFAULT 0,
  FineWeight DECIMAL(18,3) NOT NULL DEFAULT 0,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  `InOut` TINYINT(1) NOT NULL DEFAULT 0,
  RefID BIGINT NOT NULL DEFAULT 0,
  RefDetID BIGINT NOT NULL DEFAULT 0,
  RefType INT NOT NULL,
  CompanyID INT NOT NULL,
  CompanyYearID INT NOT NULL DEFAULT 0,
  KEY (AccountID),
  KEY (RefType, RefID)
);
