-- Account groups (contact types): system groups (CompID 0) and each company's own groups under them.
-- AcTypeIDEasy is the double-entry group the group maps to.
CREATE TABLE AcType (
  AcTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AcTypeName VARCHAR(100) NOT NULL,
  AcTypeNickName VARCHAR(100) NOT NULL DEFAULT '',
  UnderGroup INT NOT NULL DEFAULT 0,
  AcTypeIDEasy INT NOT NULL DEFAULT 0,
  IsSystem TINYINT(1) NOT NULL DEFAULT 0,
  CompID INT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
