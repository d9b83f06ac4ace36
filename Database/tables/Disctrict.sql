-- Districts of a state, and the district of a contact (frmRptSalesRegisterStatewise sums sales by state, district, city and party).
-- Spelled as the code names the columns (DisctrictID, DisctrictNAME). A contact with DisctrictID 0 has no district.
CREATE TABLE Disctrict (
  DisctrictID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StateID INT NOT NULL,
  DisctrictName VARCHAR(100) NOT NULL
);
ALTER TABLE Customer ADD COLUMN IF NOT EXISTS DisctrictID BIGINT NOT NULL DEFAULT 0;
