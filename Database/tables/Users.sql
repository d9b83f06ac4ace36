-- Program users. UserPass holds the password as UserMgmt.EncryptPassword writes it; UserRights one hex digit
-- (add/edit/delete/print bits) per page; CompIDs the further companies the user may open (comma list); MacIDs the
-- devices a non-owner may use ('' none, '0' any registered device of the company, else MacAddress.MacID list).
CREATE TABLE Users (
  UserID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Username VARCHAR(50) NOT NULL,
  UserPass VARCHAR(200) NOT NULL,
  FullName VARCHAR(100) NOT NULL DEFAULT '',
  CompID INT NOT NULL,
  CompIDs VARCHAR(500) NOT NULL DEFAULT '',
  UserType INT NOT NULL,
  UserRights VARCHAR(300) NOT NULL DEFAULT '',
  WidgetIDs VARCHAR(300) NOT NULL DEFAULT '',
  WidgetHideShow VARCHAR(100) NOT NULL DEFAULT '111111111111',
  MacIDs VARCHAR(300) NOT NULL DEFAULT '',
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  MobileNo VARCHAR(20) NOT NULL DEFAULT '',
  IsMobileLogin TINYINT(1) NOT NULL DEFAULT 0,
  Comment VARCHAR(500) NOT NULL DEFAULT '',
  UNIQUE KEY (Username)
);

-- frmUser's duplicate check (CheckDuplicate) names the table tblUser.
CREATE VIEW tblUser AS SELECT * FROM Users;
