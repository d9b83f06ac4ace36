-- Job-work processes of a company (karigars work in them): labour per unit (Per = MUID), next processes (NextProcess,
-- comma list of ProcIDs) and how issue and receipt are entered.
CREATE TABLE ProcMaster (
  ProcID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProcName VARCHAR(200) NOT NULL,
  KarigarIDs VARCHAR(1000) NULL DEFAULT '',
  NextProcess VARCHAR(1000) NULL DEFAULT '',
  IsCombineIssueReceipt TINYINT(1) NOT NULL DEFAULT 0,
  IsSameItemIssueReceipt TINYINT(1) NOT NULL DEFAULT 0,
  IsCosting TINYINT(1) NOT NULL DEFAULT 0,
  IsLessDetails TINYINT(1) NOT NULL DEFAULT 0,
  IsQty TINYINT(1) NOT NULL DEFAULT 0,
  IsMultipleLabor TINYINT(1) NOT NULL DEFAULT 0,
  IsLaborInIssue TINYINT(1) NOT NULL DEFAULT 0,
  Labour DECIMAL(18,3) NOT NULL DEFAULT 0,
  Per INT NOT NULL DEFAULT 0,
  IsLabourFromSpecialRate TINYINT(1) NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
