-- Financial years of a company, offered in the login's year list.
CREATE TABLE CompanyYear (
  CompYearID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL,
  FinYear VARCHAR(20) NOT NULL,
  FinYearStartDate DATE NOT NULL,
  FinYearEndDate DATE NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);

-- frmEACompanyYear's duplicate check (CheckDuplicate) names the table tblCompanyYear and compares the year as the screen keeps it,
-- the start year ('2024' for 2024-2025).
CREATE VIEW tblCompanyYear AS SELECT CompYearID, CompanyID, CAST(YEAR(FinYearStartDate) AS CHAR) AS FinYear, FinYearStartDate, FinYearEndDate,
  IsActive FROM CompanyYear;
