-- Countries an account's address can be in (frmEAAccounts); read by USP_EAGetCountryList.
CREATE TABLE Country (
  CountryID INT NOT NULL PRIMARY KEY,
  CountryName VARCHAR(100) NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
