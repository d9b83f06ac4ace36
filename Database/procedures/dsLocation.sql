-- Procedures called by FentaNia.DAL/src/dsLocation.cs (frmLocationMaster, frmItem2).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveLocation(IN LocationID BIGINT, IN LocationName VARCHAR(100), IN IsActive BOOLEAN, IN CompID INT, OUT RetLocationID BIGINT)
BEGIN
  IF LocationID = 0 THEN
    INSERT INTO tblLocation (LocationName, CompID, IsActive) VALUES (LocationName, CompID, IsActive);
    SET RetLocationID = LAST_INSERT_ID();
  ELSE
    UPDATE tblLocation l SET l.LocationName = LocationName, l.IsActive = IsActive WHERE l.LocationID = LocationID;
    SET RetLocationID = LocationID;
  END IF;
END //

-- Combo list; IsActive 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetLocationList(IN IsActive INT, IN CompID INT)
BEGIN
  SELECT l.LocationID, l.LocationName FROM tblLocation l
  WHERE l.CompID = CompID AND (IsActive = 2 OR l.IsActive = IsActive) ORDER BY l.LocationName;
END //

CREATE OR REPLACE PROCEDURE USP_GetLocationForSearch(IN LocationName VARCHAR(100), IN Status INT, IN CompID INT)
BEGIN
  SELECT l.IsActive, l.LocationID, l.LocationName, l.CompID FROM tblLocation l
  WHERE l.CompID = CompID AND l.LocationName LIKE CONCAT('%', IFNULL(LocationName, ''), '%') AND (Status = 2 OR l.IsActive = Status)
  ORDER BY l.LocationName;
END //

CREATE OR REPLACE PROCEDURE USP_GetLocationByID(IN LocationID BIGINT)
BEGIN
  SELECT l.LocationID, l.LocationName, l.IsActive, l.CompID FROM tblLocation l WHERE l.LocationID = LocationID;
END //

DELIMITER ;
