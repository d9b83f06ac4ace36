-- Price lists (sale rate cards) of a company; contacts are given one (Customer.PriceListID).
CREATE TABLE tblPriceList (
  PriceListID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PriceListName VARCHAR(200) NOT NULL,
  CompanyID INT NOT NULL,
  CompID INT AS (CompanyID) VIRTUAL,
  CreatedBy INT NOT NULL DEFAULT 0,
  CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
