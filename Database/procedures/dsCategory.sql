-- Procedures called by FentaNia.DAL/src/dsCategory.cs (frmCategory, item and price-list screens, catalogue).
DELIMITER //

-- Saves a company category (owned by ParentCompID when the company is a branch) and its prefix; RetCatID is its ID.
CREATE OR REPLACE PROCEDURE USP_IU_Category(IN CatID INT, IN CatName VARCHAR(200), IN CatType INT, IN IsActive BOOLEAN, IN CompID INT, IN ParentCatID BIGINT,
  IN IsStockMaintenance BOOLEAN, IN ParentCompID INT, IN Suffix VARCHAR(20), IN CatCompID INT, IN CategoryPhotoPath VARCHAR(300),
  IN IsCatalogCategory BOOLEAN, IN WithPack BOOLEAN, IN WithWeight BOOLEAN, IN WithLess BOOLEAN, IN WithLWT BOOLEAN,
  IN CategoryPhotoFullPath VARCHAR(500), OUT RetCatID BIGINT)
BEGIN
  DECLARE OwnerID INT DEFAULT IF(ParentCompID > 0, ParentCompID, CompID);
  IF CatID = 0 THEN
    INSERT INTO Category (CatName, CatType, ParentCatID, IsStockMaintenance, CompID, CatCompID, CategoryPhotoPath, CategoryPhotoFullPath,
      IsCatalogCategory, WithPack, WithWeight, WithLess, WithLWT, IsActive)
    VALUES (CatName, CatType, IFNULL(ParentCatID, 0), IsStockMaintenance, OwnerID, CatCompID, CategoryPhotoPath, CategoryPhotoFullPath,
      IsCatalogCategory, WithPack, WithWeight, WithLess, WithLWT, IsActive);
    SET RetCatID = LAST_INSERT_ID();
  ELSE
    UPDATE Category g SET g.CatName = CatName, g.CatType = CatType, g.ParentCatID = IFNULL(ParentCatID, 0), g.IsStockMaintenance = IsStockMaintenance,
      g.CatCompID = CatCompID, g.CategoryPhotoPath = CategoryPhotoPath, g.CategoryPhotoFullPath = CategoryPhotoFullPath,
      g.IsCatalogCategory = IsCatalogCategory, g.WithPack = WithPack, g.WithWeight = WithWeight, g.WithLess = WithLess, g.WithLWT = WithLWT,
      g.IsActive = IsActive
    WHERE g.CatID = CatID;
    SET RetCatID = CatID;
  END IF;
  DELETE p FROM CategoryPrefix p WHERE p.CatID = RetCatID;
  IF IFNULL(Suffix, '') <> '' THEN
    INSERT INTO CategoryPrefix (CatID, Prefix, CompID) VALUES (RetCatID, Suffix, OwnerID);
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_UpdateCategoryImage(IN CatID INT, IN CompID INT, IN ParentCompID INT, IN CategoryPhotoPath VARCHAR(300),
  IN CategoryPhotoFullPath VARCHAR(500), OUT RetCatID BIGINT)
BEGIN
  UPDATE Category g SET g.CategoryPhotoPath = CategoryPhotoPath, g.CategoryPhotoFullPath = CategoryPhotoFullPath WHERE g.CatID = CatID;
  SET RetCatID = CatID;
END //

-- System categories (the kinds a company category belongs to); CatType 0 = all; Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetSystemCategoryList(IN CatType INT, IN Status INT, IN IsWithMfg BOOLEAN, IN MasterPieceCatID VARCHAR(50), IN CompID INT)
BEGIN
  SELECT g.CatID, g.CatName, g.CatType FROM Category g
  WHERE g.CompID = 0 AND (CatType = 0 OR g.CatID = CatType OR g.CatType = CatType) AND (Status = 2 OR g.IsActive = Status)
  ORDER BY g.CatName;
END //

CREATE OR REPLACE PROCEDURE USP_GetSuffixList(IN CompID INT)
BEGIN
  SELECT p.CatPrefixID, p.Prefix, p.CatID FROM CategoryPrefix p WHERE p.CompID = CompID ORDER BY p.Prefix;
END //

-- Categories for combos: the company's categories (and system ones) of a kind (CatType, or the kinds in CatTypeIDs; 0/''/NULL = all),
-- with the item-code prefix frmItem2 reads.
CREATE OR REPLACE PROCEDURE USP_GetCategoryList(IN CatType INT, IN CompID INT, IN Status INT, IN IsWithMfg BOOLEAN, IN MasterPieceCatID VARCHAR(50),
  IN CatTypeIDs VARCHAR(500))
BEGIN
  SELECT g.CatID, g.CatName, g.CatType, g.IsActive, g.WithPack, g.WithWeight, g.WithLess, g.WithLWT, IFNULL(p.Prefix, '') AS Prefix
  FROM Category g LEFT JOIN CategoryPrefix p ON p.CatID = g.CatID
  WHERE (g.CompID = CompID OR g.CompID = 0 OR g.CompID = (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID))
    AND (IFNULL(CatType, 0) = 0 OR g.CatType = CatType OR g.CatID = CatType)
    AND (IFNULL(CatTypeIDs, '') = '' OR FIND_IN_SET(g.CatType, CatTypeIDs) OR FIND_IN_SET(g.CatID, CatTypeIDs))
    AND (Status = 2 OR g.IsActive = Status)
  ORDER BY g.CatName;
END //

-- Search grid of frmCategory: CatType is the system category's name, CatTypeID its ID, ItemPrefix the prefix.
CREATE OR REPLACE PROCEDURE USP_GetCategoryForSearch(IN CatName VARCHAR(200), IN Status INT, IN CompID INT, IN ParentCompID INT, IN IsWithMfg INT,
  IN suffix VARCHAR(20))
BEGIN
  SELECT g.IsActive, g.CatID, g.CatName, IFNULL(s.CatName, '') AS CatType, g.CatType AS CatTypeID, IFNULL(p.Prefix, '') AS ItemPrefix, g.CompID
  FROM Category g LEFT JOIN Category s ON s.CatID = g.CatType LEFT JOIN CategoryPrefix p ON p.CatID = g.CatID
  WHERE g.CompID = IF(ParentCompID > 0, ParentCompID, CompID)
    AND (IFNULL(CatName, '') = '' OR g.CatName LIKE CONCAT('%', CatName, '%') OR s.CatName = CatName)
    AND (IFNULL(suffix, '') = '' OR p.Prefix = suffix) AND (Status = 2 OR g.IsActive = Status)
  ORDER BY g.CatName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCategoryByID(IN CatID BIGINT, IN CompID INT)
BEGIN
  SELECT g.*, IFNULL(p.Prefix, '') AS Prefix FROM Category g LEFT JOIN CategoryPrefix p ON p.CatID = g.CatID WHERE g.CatID = CatID;
END //

CREATE OR REPLACE PROCEDURE USP_GetCategoryByNewID(IN CatID BIGINT)
BEGIN
  SELECT g.*, IFNULL(p.Prefix, '') AS Prefix FROM Category g LEFT JOIN CategoryPrefix p ON p.CatID = g.CatID WHERE g.CatID = CatID;
END //

CREATE OR REPLACE PROCEDURE USP_GetAllCatList(IN CompID BIGINT)
BEGIN
  SELECT g.CatID, g.CatName, g.CatType, g.IsCatalogCategory, g.CategoryPhotoPath, g.CategoryPhotoFullPath FROM Category g
  WHERE g.CompID = CompID AND g.IsActive = 1 ORDER BY g.CatName;
END //

-- Catalogue: the catalogue categories of a kind.
CREATE OR REPLACE PROCEDURE USP_CAT_GetCatagoryByID(IN CatType BIGINT, IN CompID BIGINT, IN ContactNo VARCHAR(20))
BEGIN
  SELECT g.CatID, g.CatName, g.CatType, g.CategoryPhotoPath, g.CategoryPhotoFullPath FROM Category g
  WHERE g.CompID = CompID AND g.IsCatalogCategory = 1 AND g.IsActive = 1 AND (CatType = 0 OR g.CatType = CatType) ORDER BY g.CatName;
END //

CREATE OR REPLACE PROCEDURE USP_CAT_GetParentByID(IN CompID BIGINT, IN CatagoryIDs TEXT)
BEGIN
  SELECT DISTINCT s.CatID, s.CatName FROM Category g JOIN Category s ON s.CatID = g.CatType
  WHERE g.CompID = CompID AND FIND_IN_SET(g.CatID, CatagoryIDs) ORDER BY s.CatName;
END //

CREATE OR REPLACE PROCEDURE USP_CAT_GetALLCatByID(IN CompID BIGINT, IN IsDelete INT)
BEGIN
  SELECT g.CatID, g.CatName, g.CatType, g.CategoryPhotoPath, g.CategoryPhotoFullPath, g.IsActive FROM Category g
  WHERE g.CompID = CompID AND g.IsCatalogCategory = 1 AND (IsDelete = 1 OR g.IsActive = 1) ORDER BY g.CatName;
END //

DELIMITER ;
