-- A company's Chopda Poojan page (two header lines and the text), saved by USP_IU_Poojan and printed by frmRptPoojan through
-- USP_GetPoojanByCompID (dsCompany).
CREATE TABLE Poojan (
  CompID INT NOT NULL PRIMARY KEY,
  Header1 VARCHAR(500) NOT NULL DEFAULT '',
  Header2 VARCHAR(500) NOT NULL DEFAULT '',
  Details TEXT NOT NULL
);
