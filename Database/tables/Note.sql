-- The main forms' note widget: one free text per company. Written by USP_IU_Note (dsNote), read by
-- USP_GetAllDetailsForWidgets (table 5).
CREATE TABLE Note (
  CompID INT NOT NULL PRIMARY KEY,
  Notes TEXT NOT NULL
);
