-- Contacts of the company's online ordering app (companyID = GV.AppCompID), each linked to a desktop account
-- (DesktopContactID, 0 = not linked) on frmAppContactMapping.
CREATE TABLE AppContact (
  contactID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  contactPersonName VARCHAR(200) NOT NULL,
  mobile VARCHAR(20) NOT NULL DEFAULT '',
  companyID INT NOT NULL DEFAULT 0,
  DesktopContactID BIGINT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
