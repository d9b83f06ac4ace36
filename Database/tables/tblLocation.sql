-- Stock locations of a company.
CREATE TABLE tblLocation (
  LocationID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LocationName VARCHAR(100) NOT NULL,
  CompID INT NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
