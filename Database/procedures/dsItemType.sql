-- Procedures called by FentaNia.DAL/src/dsItemType.cs (item type master, frmItem2).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_ItemType(IN ID INT, IN CategoryName VARCHAR(200), IN ParentCatID BIGINT, IN IsActive BOOLEAN, IN IsStockMaintenance BOOLEAN,
  IN CompID INT, IN ParentCompID INT, OUT RetID BIGINT)
BEGIN
  IF ID = 0 THEN
    INSERT INTO tblItemType (ItemTypeName, ParentItemTypeID, IsStockMaintenance, CompID, IsActive)
    VALUES (CategoryName, IFNULL(ParentCatID, 0), IsStockMaintenance, IF(ParentCompID > 0, ParentCompID, CompID), IsActive);
    SET RetID = LAST_INSERT_ID();
  ELSE
    UPDATE tblItemType t SET t.ItemTypeName = CategoryName, t.ParentItemTypeID = IFNULL(ParentCatID, 0), t.IsStockMaintenance = IsStockMaintenance,
      t.IsActive = IsActive
    WHERE t.ItemTypeID = ID;
    SET RetID = ID;
  END IF;
END //

-- Combo list: ItemTypeName / ItemTypeID; Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetItemTypeNameList(IN Status INT, IN CompID INT, IN ParentCompID INT)
BEGIN
  SELECT t.ItemTypeID, t.ItemTypeName FROM tblItemType t
  WHERE (t.CompID = CompID OR t.CompID = ParentCompID) AND (Status = 2 OR t.IsActive = Status) ORDER BY t.ItemTypeName;
END //

-- Search grid; status comes as text ('1' active, '0' inactive, '2' all).
CREATE OR REPLACE PROCEDURE USP_GetItemTypeForSearch(IN CatName VARCHAR(200), IN status VARCHAR(5), IN CompID INT, IN ParentCompID INT)
BEGIN
  SELECT t.IsActive, t.ItemTypeID, t.ItemTypeName, t.ParentItemTypeID, t.IsStockMaintenance, t.CompID FROM tblItemType t
  WHERE (t.CompID = CompID OR t.CompID = ParentCompID) AND t.ItemTypeName LIKE CONCAT('%', IFNULL(CatName, ''), '%')
    AND (status = '2' OR t.IsActive = status)
  ORDER BY t.ItemTypeName;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemCategoryByID(IN ID BIGINT, IN CompID INT, IN ParentCompID INT)
BEGIN
  SELECT t.ItemTypeID, t.ItemTypeName, t.ItemTypeName AS CategoryName, t.ParentItemTypeID, t.IsStockMaintenance, t.IsActive, t.CompID
  FROM tblItemType t WHERE t.ItemTypeID = ID;
END //

DELIMITER ;
