-- One row per successful login (USP_UserLogin), with the device note the login sends.
CREATE TABLE LoginLog (
  LogID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserID INT NOT NULL,
  CompID INT NOT NULL,
  LogNote VARCHAR(500) NOT NULL DEFAULT '',
  LogDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
