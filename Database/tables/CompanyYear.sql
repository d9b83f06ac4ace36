-- Financial years of a company, offered in the login's year list.
CREATE TABLE CompanyYear (
  CompYearID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  FinYear VARCHAR(20) NOT NULL,
  FinYearStartDate DATE NOT NULL,
  FinYearEndDate DATE NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);

-- frmEACompanyYear's duplicate check (CheckDuplicate) names the table tblCompanyYear.
CREATE VIEW tblCompanyYear AS SELECT * FROM CompanyYear;
