-- The kinds of item specification (Master1..6): whether entries carry a code or an extra field, and the parent kind.
CREATE TABLE tblMasterType (
  TypeID BIGINT NOT NULL PRIMARY KEY,
  TypeName VARCHAR(100) NOT NULL,
  ParentTypeID BIGINT NULL,
  ParentText VARCHAR(100) NOT NULL DEFAULT '',
  HasFieldCode TINYINT(1) NOT NULL DEFAULT 0,
  HasExtraField TINYINT(1) NOT NULL DEFAULT 0,
  CompID INT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
