-- Features a company can have (frmCompanySetting's feature grid): CFID is the feature's position in the 0/1 strings
-- CompanySetting.CompanyFeatures / SalesCompanyFeature / AdminCompanyFeature that the login reads. Rows in seed.sql; read by
-- USP_GetCompanyFetures (dsCompany).
CREATE TABLE CompanyFeature (
  CFID INT NOT NULL PRIMARY KEY,
  CFName VARCHAR(100) NOT NULL,
  DispSeq INT NOT NULL DEFAULT 0,
  InLite TINYINT(1) NOT NULL DEFAULT 1,
  InLiteEasy TINYINT(1) NOT NULL DEFAULT 1,
  InPro TINYINT(1) NOT NULL DEFAULT 1,
  InProEasy TINYINT(1) NOT NULL DEFAULT 1,
  InUlti TINYINT(1) NOT NULL DEFAULT 1,
  InUltiEasy TINYINT(1) NOT NULL DEFAULT 1,
  Description VARCHAR(300) NOT NULL DEFAULT ''
);
