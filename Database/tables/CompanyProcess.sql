-- The manufacturing processes a company uses (ProcessTypeID 2..30), with its names for them in each language.
CREATE TABLE CompanyProcess (
  CompProcessID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompID INT NOT NULL,
  ProcessTypeID INT NOT NULL,
  Prefix VARCHAR(10) NOT NULL DEFAULT '',
  ProcessTypeE VARCHAR(100) NOT NULL DEFAULT '',
  ProcessTypeG VARCHAR(100) NOT NULL DEFAULT '',
  ProcessTypeH VARCHAR(100) NOT NULL DEFAULT '',
  ProcessInput VARCHAR(100) NOT NULL DEFAULT '',
  Scrap1MeltingType INT NOT NULL DEFAULT 0,
  Scrap2MeltingType INT NOT NULL DEFAULT 0,
  No INT NOT NULL DEFAULT 0,
  DueDays INT NOT NULL DEFAULT 0,
  IsInternal TINYINT(1) NOT NULL DEFAULT 0,
  IsAllow TINYINT(1) NOT NULL DEFAULT 1,
  IsOrderDetailWise TINYINT(1) NOT NULL DEFAULT 0,
  IsSameIssueReceipt TINYINT(1) NOT NULL DEFAULT 0,
  AproxPcInReturn TINYINT(1) NOT NULL DEFAULT 0,
  UNIQUE KEY (CompID, ProcessTypeID)
);
