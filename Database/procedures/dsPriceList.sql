-- Procedures called by FentaNia.DAL/src/dsPriceList.cs (frmPriceListNew, frmPriceList, frmRptIPriceList, bills).
DELIMITER //

-- Price lists for combos (Status 1 active, 0 inactive, 2 all); dsCustomer.cs calls it too.
CREATE OR REPLACE PROCEDURE USP_GetPriceList(IN Status INT, IN CompID INT)
BEGIN
  SELECT p.PriceListID, p.PriceListName FROM tblPriceList p
  WHERE p.CompanyID = CompID AND (Status = 2 OR p.IsActive = Status) ORDER BY p.PriceListName;
END //

-- Saves a price list and replaces its rates with PriceListDetailsList (JSON of ItemID, Touch, Wastage, WastType, Labor, MUID).
CREATE OR REPLACE PROCEDURE USP_IU_PriceList(IN PriceListID INT, IN PriceListName VARCHAR(200), IN IsActive BOOLEAN, IN CreatedBy INT, IN CompanyID INT,
  IN PriceListDetailsList LONGTEXT, OUT RetPriceListID BIGINT)
BEGIN
  IF PriceListID = 0 THEN
    INSERT INTO tblPriceList (PriceListName, CompanyID, CreatedBy, IsActive) VALUES (PriceListName, CompanyID, CreatedBy, IsActive);
    SET RetPriceListID = LAST_INSERT_ID();
  ELSE
    UPDATE tblPriceList p SET p.PriceListName = PriceListName, p.IsActive = IsActive WHERE p.PriceListID = PriceListID;
    SET RetPriceListID = PriceListID;
  END IF;
  DELETE d FROM tblPriceListDetails d WHERE d.PriceListID = RetPriceListID;
  INSERT INTO tblPriceListDetails (PriceListID, ItemID, Touch, Wastage, WasType, Labor, MUID)
  SELECT RetPriceListID, j.ItemID, IFNULL(j.Touch, 0), IFNULL(j.Wastage, 0), IFNULL(j.WastType, 0), IFNULL(j.Labor, 0), IFNULL(j.MUID, 0)
  FROM JSON_TABLE(IFNULL(PriceListDetailsList, '[]'), '$[*]' COLUMNS (ItemID BIGINT PATH '$.ItemID', Touch DECIMAL(18,3) PATH '$.Touch',
    Wastage DECIMAL(18,3) PATH '$.Wastage', WastType INT PATH '$.WastType', Labor DECIMAL(18,3) PATH '$.Labor', MUID INT PATH '$.MUID')) j;
END //

-- Search grid (empty name = all).
CREATE OR REPLACE PROCEDURE USP_GetPriceListForSearch(IN Status INT, IN PriceListName VARCHAR(200), IN CompID INT)
BEGIN
  SELECT p.IsActive, p.PriceListID, p.PriceListName FROM tblPriceList p
  WHERE p.CompanyID = CompID AND p.PriceListName LIKE CONCAT('%', IFNULL(PriceListName, ''), '%') AND (Status = 2 OR p.IsActive = Status)
  ORDER BY p.PriceListName;
END //

-- The price list (table 0) and every item of the company with its rate in it (table 1; Labor the current price, NewPrice
-- the one to save, IsChek whether the item is in the list). PriceListID 0 gives the items for a new list.
CREATE OR REPLACE PROCEDURE USP_GetPriceListDetailsByID(IN PriceListID BIGINT, IN CompID INT, IN ParentCompID INT)
BEGIN
  SELECT p.PriceListID, p.PriceListName, p.IsActive, p.CompanyID FROM tblPriceList p WHERE p.PriceListID = PriceListID;
  SELECT i.ItemID, i.ItemName, i.Barcode, i.CatID, IFNULL(d.Touch, 0) AS Touch, IFNULL(d.Wastage, 0) AS Wastage, IFNULL(d.WasType, 0) AS WastType,
    IF(IFNULL(d.WasType, 0) = 0, '%', 'Wt') AS WasMUName, IFNULL(d.Labor, 0) AS Labor, IFNULL(d.Labor, 0) AS NewPrice,
    IFNULL(d.MUID, i.StockUnitID) AS MUID, CASE IFNULL(d.MUID, i.StockUnitID) WHEN 0 THEN 'Pack' WHEN 1 THEN 'Qty/Pack' ELSE IFNULL(u.MUName, '') END AS MUName,
    d.ItemID IS NOT NULL AS IsChek, i.IsActive
  FROM ItemMaster i LEFT JOIN tblPriceListDetails d ON d.ItemID = i.ItemID AND d.PriceListID = PriceListID
    LEFT JOIN MU u ON u.MUID = IFNULL(d.MUID, i.StockUnitID)
  WHERE (i.CompID = CompID OR i.CompID = ParentCompID) AND i.IsActive = 1
  ORDER BY i.ItemName;
END //

-- Copy-from on frmPriceListNew: the same shape as USP_GetPriceListDetailsByID for the list being copied.
CREATE OR REPLACE PROCEDURE USP_GetPriceListDetailsForCopyFor(IN PriceListID BIGINT, IN CompID INT, IN ParentCompID INT)
BEGIN
  CALL USP_GetPriceListDetailsByID(PriceListID, CompID, ParentCompID);
END //

-- Price list print: table 0 the list, table 1 its rates for items named between FromItem and ToItem (empty = open end).
CREATE OR REPLACE PROCEDURE USP_GetPriceListReport(IN PriceListID BIGINT, IN CompID INT, IN ParentCompID INT, IN FromItem VARCHAR(200), IN ToItem VARCHAR(200))
BEGIN
  SELECT p.PriceListID, p.PriceListName, c.CompName FROM tblPriceList p LEFT JOIN Company c ON c.CompID = p.CompanyID WHERE p.PriceListID = PriceListID;
  SELECT i.ItemID, i.ItemName, i.ItemCode, IFNULL(g.CatName, '') AS CatName, d.Touch, d.Wastage, d.WasType, d.Labor, d.MUID,
    CASE d.MUID WHEN 0 THEN 'Pack' WHEN 1 THEN 'Qty/Pack' ELSE IFNULL(u.MUName, '') END AS MUName
  FROM tblPriceListDetails d JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN MU u ON u.MUID = d.MUID
  WHERE d.PriceListID = PriceListID AND (IFNULL(FromItem, '') = '' OR i.ItemName >= FromItem) AND (IFNULL(ToItem, '') = '' OR i.ItemName <= ToItem)
  ORDER BY g.CatName, i.ItemName;
END //

-- The rate an account gets for an item: its special rate, else its price list's rate (table 0); table 1 the item master's own
-- rates and units (sale: LaborRs/MUID, purchase: PurLaborRs/PurMUID), with its pre-costing cost as stock value under CostingInMFG.
CREATE OR REPLACE PROCEDURE USP_GetPriceListDetailsByAccountAndItemID(IN ItemID BIGINT, IN AccID BIGINT, IN CompID INT, IN ToDate DATETIME,
  IN CostingInMFG BOOLEAN)
BEGIN
  SELECT COALESCE(r.Labor, d.Labor, 0) AS Labor, IFNULL(d.Touch, 0) AS Touch, IFNULL(d.Wastage, 0) AS Wastage, IFNULL(d.WasType, 0) AS WasType,
    IFNULL(d.MUID, 0) AS MUID, r.ItemID IS NOT NULL AS IsSpecialRate
  FROM Customer c LEFT JOIN CustRate r ON r.CustID = c.CustID AND r.ItemID = ItemID
    LEFT JOIN tblPriceListDetails d ON d.PriceListID = c.PriceListID AND d.ItemID = ItemID
  WHERE c.CustID = AccID;
  SELECT CAST(0 AS DECIMAL(18,3)) AS Touch, 0 AS WastType, 0 AS PurWastType, CAST(0 AS DECIMAL(18,3)) AS Wastage,
    CAST(0 AS DECIMAL(18,3)) AS PurWastage, i.SaleRate AS LaborRs, i.MUID, i.PurRate AS PurLaborRs, i.PurMUID,
    IF(IFNULL(CostingInMFG, 0), i.PreCostCost, 0) AS StockValue, i.SalePackUnitID, i.SaleQtyUnitID, i.SaleQtyPerPack
  FROM ItemMaster i WHERE i.ItemID = ItemID;
END //

CREATE OR REPLACE PROCEDURE USP_DeletePriceList(IN PriceListID BIGINT)
BEGIN
  DELETE d FROM tblPriceListDetails d WHERE d.PriceListID = PriceListID;
  DELETE p FROM tblPriceList p WHERE p.PriceListID = PriceListID;
END //

DELIMITER ;
