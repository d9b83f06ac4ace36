-- Procedures called by FentaNia.DAL/src/dsCatalogCategory.cs (frmRptCatalogCategory, frmRptCatalogImageUpload).
DELIMITER //

-- Catalog Category report: each catalogue contact of the company (of account CustID, 0 = all) with each category assigned to it
-- (of kind CatID, 0 = all); Id is the contact's latest OTP request (0 = none).
CREATE OR REPLACE PROCEDURE USP_GetCatalogCategory(IN CompID BIGINT, IN CustID BIGINT, IN CatID BIGINT)
BEGIN
  SELECT IFNULL((SELECT MAX(r.Id) FROM CatalogOTPRequest r WHERE r.MobileNumber = k.ContactNo AND r.CompanyID = k.CompID), 0) AS Id,
    k.CompID, k.ContactID, IFNULL(c.CustName, k.CompanyName) AS CustName, g.CatID, g.CatName
  FROM CatalogContact k JOIN Category g ON FIND_IN_SET(g.CatID, REPLACE(IFNULL(k.AssignCategories, ''), ' ', '')) > 0
    LEFT JOIN Customer c ON c.CustID = k.CustID
  WHERE k.CompID = CompID AND (IFNULL(CustID, 0) = 0 OR k.CustID = CustID) AND (IFNULL(CatID, 0) = 0 OR g.CatID = CatID OR g.CatType = CatID)
  ORDER BY CustName, g.CatName;
END //

-- frmRptCatalogImageUpload's category grid: the company's active categories (CatID, 0 = all) with their photo.
CREATE OR REPLACE PROCEDURE USP_GetCatelogeCategoryList(IN CompID BIGINT, IN CatID BIGINT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY g.CatName) AS SrNo, g.CatID, g.CatName, IFNULL(g.CategoryPhotoPath, '') AS CategoryPhotoPath,
    IFNULL(g.CategoryPhotoFullPath, '') AS CategoryPhotoFullPath
  FROM Category g
  WHERE g.CompID = CompID AND g.IsActive = 1 AND (IFNULL(CatID, 0) = 0 OR g.CatID = CatID)
  ORDER BY g.CatName;
END //

DELIMITER ;
