-- Procedures called by FentaNia.DAL/src/dsAppItemMapping.cs (frmAppItemMapping).
DELIMITER //

-- The app's products to tick (upper grid).
CREATE OR REPLACE PROCEDURE USP_GetAppProductList(IN companyID INT)
BEGIN
  SELECT 0 AS IsChk, p.productID, p.productName FROM AppProduct p WHERE p.companyID = companyID AND p.IsActive = 1 ORDER BY p.productName;
END //

-- The mapping rows (lower grid): every app product with the desktop item it is linked to.
CREATE OR REPLACE PROCEDURE USP_GetAppItemByBID(IN AppCompID INT)
BEGIN
  SELECT 0 AS IsChk, p.productID, p.productName, p.DesktopItemID, IFNULL(i.ItemName, '') AS ItemName
  FROM AppProduct p LEFT JOIN ItemMaster i ON i.ItemID = p.DesktopItemID
  WHERE p.companyID = AppCompID AND p.IsActive = 1 ORDER BY p.productName;
END //

CREATE OR REPLACE PROCEDURE USP_UpdateItemMapping(IN DesktopItemID BIGINT, IN AppItemID BIGINT)
BEGIN
  UPDATE AppProduct p SET p.DesktopItemID = IFNULL(DesktopItemID, 0) WHERE p.productID = AppItemID;
END //

CREATE OR REPLACE PROCEDURE USP_UnMappingAppItem(IN AppItemID INT)
BEGIN
  UPDATE AppProduct p SET p.DesktopItemID = 0 WHERE p.productID = AppItemID;
END //

DELIMITER ;
