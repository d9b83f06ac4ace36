-- Devices registered for a company (the login asks the owner to add a new PC; other users need a registered one).
CREATE TABLE MacAddress (
  MacID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MacAddress VARCHAR(50) NOT NULL,
  PCName VARCHAR(200) NOT NULL DEFAULT '',
  UUID VARCHAR(50) NOT NULL DEFAULT '',
  CompID INT NOT NULL,
  UserID BIGINT NOT NULL DEFAULT 0,
  CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
