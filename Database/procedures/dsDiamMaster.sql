-- Procedures called by FentaNia.DAL/src/dsDiamMaster.cs (frmDiamondMaster, and frmDiamondFitting's diamond list).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveDiam(IN DiamID BIGINT, IN Name VARCHAR(200), IN DiaWt DECIMAL(18,3), IN DiaGrossWt DECIMAL(18,3),
  IN CompID INT, IN IsActive BOOLEAN, IN ItemID BIGINT, OUT RetDiamID BIGINT)
BEGIN
  IF IFNULL(TRIM(Name), '') = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Enter Diamond Name';
  END IF;
  IF EXISTS (SELECT 1 FROM DiamMaster d WHERE d.CompID = CompID AND d.Name = TRIM(Name) AND d.DiamID <> IFNULL(DiamID, 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Diamond Name Already Exists';
  END IF;
  IF IFNULL(DiamID, 0) > 0 THEN
    UPDATE DiamMaster d SET d.Name = TRIM(Name), d.DiaWt = IFNULL(DiaWt, 0), d.DiaGrossWt = IFNULL(DiaGrossWt, 0), d.ItemID = IFNULL(ItemID, 0),
      d.IsActive = IFNULL(IsActive, 1)
    WHERE d.DiamID = DiamID;
    SET RetDiamID = DiamID;
  ELSE
    INSERT INTO DiamMaster (Name, DiaWt, DiaGrossWt, ItemID, IsActive, CompID)
    VALUES (TRIM(Name), IFNULL(DiaWt, 0), IFNULL(DiaGrossWt, 0), IFNULL(ItemID, 0), IFNULL(IsActive, 1), CompID);
    SET RetDiamID = LAST_INSERT_ID();
  END IF;
END //

-- Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetDiamondList(IN CompID INT, IN Status TINYINT)
BEGIN
  SELECT d.DiamID, d.Name, d.DiaWt, d.DiaGrossWt, d.ItemID, d.IsActive FROM DiamMaster d
  WHERE d.CompID = CompID AND (IFNULL(Status, 2) = 2 OR d.IsActive = Status) ORDER BY d.Name;
END //

CREATE OR REPLACE PROCEDURE USP_GetDiamondByID(IN DiamID BIGINT)
BEGIN
  SELECT d.DiamID, d.Name, d.DiaWt, d.DiaGrossWt, d.ItemID, d.IsActive, d.CompID FROM DiamMaster d WHERE d.DiamID = DiamID;
END //

CREATE OR REPLACE PROCEDURE USP_GetDiamForSearch(IN Status TINYINT, IN Name VARCHAR(200), IN CompID INT)
BEGIN
  SELECT d.DiamID, d.Name, d.DiaWt, d.DiaGrossWt, d.ItemID, d.IsActive FROM DiamMaster d
  WHERE d.CompID = CompID AND (IFNULL(Status, 2) = 2 OR d.IsActive = Status) AND (IFNULL(Name, '') = '' OR d.Name LIKE CONCAT('%', Name, '%'))
  ORDER BY d.Name;
END //

DELIMITER ;
