-- Pages whose rights frmUser sets: ModuleID is the page's place in Users.UserRights (one hex digit per page, as
-- UserMgmt.GetUserRightsforPage reads it); ParentID groups pages (0: top). Rows in seed.sql; read by USP_GetModuleByParentID.
CREATE TABLE Module (
  ModuleID INT NOT NULL PRIMARY KEY,
  ModuleName VARCHAR(100) NOT NULL,
  ParentID INT NOT NULL DEFAULT 0
);
