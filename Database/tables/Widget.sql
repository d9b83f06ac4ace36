-- The main forms' dashboard panels a user may see (Users.WidgetIDs; a panel's Tag is its WidgetID). Rows in seed.sql; read by
-- USP_GetWidgetNameList (frmUser).
CREATE TABLE Widget (
  WidgetID INT NOT NULL PRIMARY KEY,
  WidgetName VARCHAR(100) NOT NULL
);
