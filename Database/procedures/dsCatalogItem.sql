-- Procedures called by FentaNia.DAL/src/dsCatalogItem.cs: catalogue items.
DELIMITER //

-- Saves a catalogue item (CatItemID 0: a new one); a value left out (NULL) keeps the stored one. RetCatItemID its key.
CREATE OR REPLACE PROCEDURE USP_IU_SaveItemCataloge(
  IN CatItemID BIGINT,
  IN ItemName LONGTEXT,
  IN ItemID BIGINT,
  IN CategoryID BIGINT,
  IN categoryName LONGTEXT,
  IN SubCategoryID BIGINT,
  IN Description LONGTEXT,
  IN ProductKeywords LONGTEXT,
  IN DisplaySequence BIGINT,
  IN Touch DECIMAL(18,3),
  IN Wastage DECIMAL(18,3),
  IN Labour DECIMAL(18,3),
  IN IsAvailable TINYINT(1),
  IN AvailabelQty BIGINT,
  IN Unit BIGINT,
  IN SelectPhoto1 LONGTEXT,
  IN ThumbnailPhoto1 LONGTEXT,
  IN SelectPhoto2 LONGTEXT,
  IN ThumbnailPhoto2 LONGTEXT,
  IN SelectPhoto3 LONGTEXT,
  IN ThumbnailPhoto3 LONGTEXT,
  IN SelectPhoto4 LONGTEXT,
  IN ThumbnailPhoto4 LONGTEXT,
  IN SupplierName BIGINT,
  IN NewArrivalStartDate DATETIME,
  IN NewArrivalEndDate DATETIME,
  IN units LONGTEXT,
  IN ThumbnailPhoto1Path LONGTEXT,
  IN ThumbnailPhoto2Path LONGTEXT,
  IN ThumbnailPhoto3Path LONGTEXT,
  IN ThumbnailPhoto4Path LONGTEXT,
  IN SelectPhoto1Path LONGTEXT,
  IN SelectPhoto2Path LONGTEXT,
  IN SelectPhoto3Path LONGTEXT,
  IN SelectPhoto4Path LONGTEXT,
  OUT RetCatItemID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(CatItemID, 0);
  IF vID = 0 OR NOT EXISTS (SELECT 1 FROM CatalogItem x WHERE x.CatItemID = vID) THEN
    INSERT INTO CatalogItem (ItemName, ItemID, CategoryID, categoryName, SubCategoryID, Description, ProductKeywords, DisplaySequence, Touch, Wastage, Labour, IsAvailable, AvailabelQty, Unit, SelectPhoto1, ThumbnailPhoto1, SelectPhoto2, ThumbnailPhoto2, SelectPhoto3, ThumbnailPhoto3, SelectPhoto4, ThumbnailPhoto4, SupplierName, NewArrivalStartDate, NewArrivalEndDate, units, ThumbnailPhoto1Path, ThumbnailPhoto2Path, ThumbnailPhoto3Path, ThumbnailPhoto4Path, SelectPhoto1Path, SelectPhoto2Path, SelectPhoto3Path, SelectPhoto4Path) VALUES (IFNULL(ItemName, ''), IFNULL(ItemID, 0), IFNULL(CategoryID, 0), IFNULL(categoryName, ''), IFNULL(SubCategoryID, 0), IFNULL(Description, ''), IFNULL(ProductKeywords, ''), IFNULL(DisplaySequence, 0), IFNULL(Touch, 0), IFNULL(Wastage, 0), IFNULL(Labour, 0), IFNULL(IsAvailable, 0), IFNULL(AvailabelQty, 0), IFNULL(Unit, 0), IFNULL(SelectPhoto1, ''), IFNULL(ThumbnailPhoto1, ''), IFNULL(SelectPhoto2, ''), IFNULL(ThumbnailPhoto2, ''), IFNULL(SelectPhoto3, ''), IFNULL(ThumbnailPhoto3, ''), IFNULL(SelectPhoto4, ''), IFNULL(ThumbnailPhoto4, ''), IFNULL(SupplierName, 0), NewArrivalStartDate, NewArrivalEndDate, IFNULL(units, ''), IFNULL(ThumbnailPhoto1Path, ''), IFNULL(ThumbnailPhoto2Path, ''), IFNULL(ThumbnailPhoto3Path, ''), IFNULL(ThumbnailPhoto4Path, ''), IFNULL(SelectPhoto1Path, ''), IFNULL(SelectPhoto2Path, ''), IFNULL(SelectPhoto3Path, ''), IFNULL(SelectPhoto4Path, ''));
    SET vID = LAST_INSERT_ID();
  ELSE
    UPDATE CatalogItem x SET
    x.ItemName = COALESCE(ItemName, x.ItemName),
    x.ItemID = COALESCE(ItemID, x.ItemID),
    x.CategoryID = COALESCE(CategoryID, x.CategoryID),
    x.categoryName = COALESCE(categoryName, x.categoryName),
    x.SubCategoryID = COALESCE(SubCategoryID, x.SubCategoryID),
    x.Description = COALESCE(Description, x.Description),
    x.ProductKeywords = COALESCE(ProductKeywords, x.ProductKeywords),
    x.DisplaySequence = COALESCE(DisplaySequence, x.DisplaySequence),
    x.Touch = COALESCE(Touch, x.Touch),
    x.Wastage = COALESCE(Wastage, x.Wastage),
    x.Labour = COALESCE(Labour, x.Labour),
    x.IsAvailable = COALESCE(IsAvailable, x.IsAvailable),
    x.AvailabelQty = COALESCE(AvailabelQty, x.AvailabelQty),
    x.Unit = COALESCE(Unit, x.Unit),
    x.SelectPhoto1 = COALESCE(SelectPhoto1, x.SelectPhoto1),
    x.ThumbnailPhoto1 = COALESCE(ThumbnailPhoto1, x.ThumbnailPhoto1),
    x.SelectPhoto2 = COALESCE(SelectPhoto2, x.SelectPhoto2),
    x.ThumbnailPhoto2 = COALESCE(ThumbnailPhoto2, x.ThumbnailPhoto2),
    x.SelectPhoto3 = COALESCE(SelectPhoto3, x.SelectPhoto3),
    x.ThumbnailPhoto3 = COALESCE(ThumbnailPhoto3, x.ThumbnailPhoto3),
    x.SelectPhoto4 = COALESCE(SelectPhoto4, x.SelectPhoto4),
    x.ThumbnailPhoto4 = COALESCE(ThumbnailPhoto4, x.ThumbnailPhoto4),
    x.SupplierName = COALESCE(SupplierName, x.SupplierName),
    x.NewArrivalStartDate = COALESCE(NewArrivalStartDate, x.NewArrivalStartDate),
    x.NewArrivalEndDate = COALESCE(NewArrivalEndDate, x.NewArrivalEndDate),
    x.units = COALESCE(units, x.units),
    x.ThumbnailPhoto1Path = COALESCE(ThumbnailPhoto1Path, x.ThumbnailPhoto1Path),
    x.ThumbnailPhoto2Path = COALESCE(ThumbnailPhoto2Path, x.ThumbnailPhoto2Path),
    x.ThumbnailPhoto3Path = COALESCE(ThumbnailPhoto3Path, x.ThumbnailPhoto3Path),
    x.ThumbnailPhoto4Path = COALESCE(ThumbnailPhoto4Path, x.ThumbnailPhoto4Path),
    x.SelectPhoto1Path = COALESCE(SelectPhoto1Path, x.SelectPhoto1Path),
    x.SelectPhoto2Path = COALESCE(SelectPhoto2Path, x.SelectPhoto2Path),
    x.SelectPhoto3Path = COALESCE(SelectPhoto3Path, x.SelectPhoto3Path),
    x.SelectPhoto4Path = COALESCE(SelectPhoto4Path, x.SelectPhoto4Path)
    WHERE x.CatItemID = vID;
  END IF;
  SET RetCatItemID = vID;
END //

-- frmRptCatalogImageUpload's item grid: the company's active items (of category CatID, 0 = all, named like ItemName) with
-- their catalogue entry's photos; CatItemMasterItemID 0 when the item has no catalogue entry yet.
CREATE OR REPLACE PROCEDURE USP_GetCatelogeItemListList(IN CatID BIGINT, IN ItemName VARCHAR(200), IN CompID BIGINT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY i.ItemName) AS SrNo, i.ItemID, i.ItemName AS Name, IFNULL(x.CatItemID, 0) AS CatItemMasterItemID,
    i.SaleRate AS ItemSaleRate, i.SalePackUnitID, IFNULL(m.MUName, '') AS MUName, i.CatID, IFNULL(g.CatName, '') AS categoryName,
    IFNULL(x.SelectPhoto1Path, '') AS SelectPhoto1Path, IFNULL(x.ThumbnailPhoto1Path, '') AS ThumbnailPhoto1Path,
    IFNULL(x.SelectPhoto2Path, '') AS SelectPhoto2Path, IFNULL(x.ThumbnailPhoto2Path, '') AS ThumbnailPhoto2Path,
    IFNULL(x.SelectPhoto3Path, '') AS SelectPhoto3Path, IFNULL(x.ThumbnailPhoto3Path, '') AS ThumbnailPhoto3Path,
    IFNULL(x.SelectPhoto4Path, '') AS SelectPhoto4Path, IFNULL(x.ThumbnailPhoto4Path, '') AS ThumbnailPhoto4Path
  FROM ItemMaster i LEFT JOIN CatalogItem x ON x.ItemID = i.ItemID LEFT JOIN MU m ON m.MUID = i.SalePackUnitID
    LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE (i.CompID = CompID OR i.CompID = (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND i.IsActive = 1
    AND (IFNULL(CatID, 0) = 0 OR i.CatID = CatID) AND i.ItemName LIKE CONCAT('%', IFNULL(ItemName, ''), '%')
  ORDER BY i.ItemName;
END //

-- Stores photo PhotoNo (1-4) of the catalogue entry of item ItemID.
CREATE OR REPLACE PROCEDURE USP_U_UpdateItemCatalogImage(IN ItemID BIGINT, IN SelectPhoto1 VARCHAR(500), IN SelectPhoto1Path VARCHAR(500),
  IN ThumbnailPhoto1 VARCHAR(500), IN ThumbnailPhoto1Path VARCHAR(500), IN PhotoNo SMALLINT)
BEGIN
  UPDATE CatalogItem x SET
    x.SelectPhoto1 = IF(PhotoNo = 1, SelectPhoto1, x.SelectPhoto1), x.SelectPhoto1Path = IF(PhotoNo = 1, SelectPhoto1Path, x.SelectPhoto1Path),
    x.ThumbnailPhoto1 = IF(PhotoNo = 1, ThumbnailPhoto1, x.ThumbnailPhoto1), x.ThumbnailPhoto1Path = IF(PhotoNo = 1, ThumbnailPhoto1Path, x.ThumbnailPhoto1Path),
    x.SelectPhoto2 = IF(PhotoNo = 2, SelectPhoto1, x.SelectPhoto2), x.SelectPhoto2Path = IF(PhotoNo = 2, SelectPhoto1Path, x.SelectPhoto2Path),
    x.ThumbnailPhoto2 = IF(PhotoNo = 2, ThumbnailPhoto1, x.ThumbnailPhoto2), x.ThumbnailPhoto2Path = IF(PhotoNo = 2, ThumbnailPhoto1Path, x.ThumbnailPhoto2Path),
    x.SelectPhoto3 = IF(PhotoNo = 3, SelectPhoto1, x.SelectPhoto3), x.SelectPhoto3Path = IF(PhotoNo = 3, SelectPhoto1Path, x.SelectPhoto3Path),
    x.ThumbnailPhoto3 = IF(PhotoNo = 3, ThumbnailPhoto1, x.ThumbnailPhoto3), x.ThumbnailPhoto3Path = IF(PhotoNo = 3, ThumbnailPhoto1Path, x.ThumbnailPhoto3Path),
    x.SelectPhoto4 = IF(PhotoNo = 4, SelectPhoto1, x.SelectPhoto4), x.SelectPhoto4Path = IF(PhotoNo = 4, SelectPhoto1Path, x.SelectPhoto4Path),
    x.ThumbnailPhoto4 = IF(PhotoNo = 4, ThumbnailPhoto1, x.ThumbnailPhoto4), x.ThumbnailPhoto4Path = IF(PhotoNo = 4, ThumbnailPhoto1Path, x.ThumbnailPhoto4Path)
  WHERE x.ItemID = ItemID;
END //

-- A company's catalogue settings (code, which contact fields frm_CatalogContact shows, their labels).
CREATE OR REPLACE PROCEDURE USP_CAT_GetCompanyCode(IN CompID BIGINT)
BEGIN
  SELECT s.* FROM CompanyCatalogSetting s WHERE s.CompID = CompID ORDER BY s.CatalogID DESC LIMIT 1;
END //

-- An OTP request made for an approved catalogue contact; RequestOTPSave then gives it its code and expiry.
CREATE OR REPLACE PROCEDURE USP_CAT_SaveOtpFromCatalogContact(IN CompanyId BIGINT, IN MobileNumber VARCHAR(20), IN CreationTime DATETIME, OUT RetId BIGINT)
BEGIN
  INSERT INTO CatalogOTPRequest (CompanyID, MobileNumber, CreationTime) VALUES (CompanyId, MobileNumber, IFNULL(CreationTime, NOW()));
  SET RetId = LAST_INSERT_ID();
END //

-- A catalogue contact of the company by mobile number: the contact, the company, the company's catalogue settings.
CREATE OR REPLACE PROCEDURE USP_CAT_GetContactDetails(IN CompID VARCHAR(20), IN ContactNo VARCHAR(20))
BEGIN
  SELECT k.* FROM CatalogContact k WHERE k.CompID = CompID AND k.ContactNo = ContactNo;
  SELECT c.* FROM Company c WHERE c.CompID = CompID;
  SELECT s.* FROM CompanyCatalogSetting s WHERE s.CompID = CompID ORDER BY s.CatalogID DESC LIMIT 1;
END //

DELIMITER ;
