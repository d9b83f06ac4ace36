-- Procedures called by 003_FentaNiaDAL/src/dsItemMaster2.cs (frmItem2, the item master) and shared with dsItemMaster.cs.
DELIMITER //

-- Saves an item (in the parent company's list when CompID is a branch's parent); RetItemID is its ID.
CREATE OR REPLACE PROCEDURE USP_IU_SaveItem1(IN ItemID BIGINT, IN ItemName VARCHAR(200), IN CatID BIGINT, IN IsActive BOOLEAN, IN IsSystem BOOLEAN, IN CompID INT, IN Qty BIGINT, IN Weight DECIMAL(18,3), IN CompIDs VARCHAR(200), IN Value BIGINT, IN PcRate DECIMAL(18,3), IN MinRate DECIMAL(18,3), IN StockUnitID INT, IN ImageName VARCHAR(200), IN SupplierID BIGINT, IN ItemTypeID BIGINT, IN Barcode VARCHAR(200), IN Profit DECIMAL(18,3), IN ProfitPer SMALLINT, IN PurPackUnitID INT, IN PurQtyPerPack DECIMAL(18,3), IN PurQtyUnitID INT, IN PurRate DECIMAL(18,3), IN PurPer SMALLINT, IN SalePackUnitID INT, IN SaleQtyPerPack DECIMAL(18,3), IN SaleQtyUnitID INT, IN SaleRate DECIMAL(18,3), IN SalePer SMALLINT, IN OpeningPack DECIMAL(18,3), IN QtyPerPack DECIMAL(18,3), IN QtyN DECIMAL(18,3), IN Amount DECIMAL(18,3), IN Date DATETIME, IN LocationID BIGINT, IN Location VARCHAR(200), IN MinimumStock DECIMAL(18,3), IN MinStockPer INT, IN MaximumStock DECIMAL(18,3), IN MaxStockPer INT, IN ExtraField1 VARCHAR(200), IN ExtraField2 VARCHAR(200), IN ExtraField3 VARCHAR(200), IN ExtraField4 VARCHAR(200), IN HSNCode VARCHAR(200), IN GSTLocalID INT, IN GSTOSID INT, IN CompYearID INT, IN UserFullName VARCHAR(200), IN LogNote VARCHAR(200), IN OldCustomer VARCHAR(200), IN NewQtyTotal BIGINT, IN OldQtyTotal BIGINT, IN OpeningNewAmount DECIMAL(18,3), IN OpeningOldAmount DECIMAL(18,3), IN PaidLabor INT, IN MUID INT, IN PurMUID INT, IN SaleProfitPer DECIMAL(18,3), IN StockTypeID INT, IN MinRatePer INT, IN WithPack BOOLEAN, IN WithLess BOOLEAN, IN WithWeight BOOLEAN, IN QtyStockC BIGINT, IN WeightStockC DECIMAL(18,3), IN WtPerQtyID INT, IN WtPerQty DECIMAL(18,3), IN MfgOrPurchaseLeadDays INT, IN PreCostRate DECIMAL(18,3), IN PreCostRatePer DECIMAL(18,3), IN PreCostRateUnit INT, IN PreCostLabor DECIMAL(18,3), IN PreCostLaborUnit INT, IN PreCostCost DECIMAL(18,3), IN PreCostCostUnit INT, IN Length DECIMAL(18,3), IN Width DECIMAL(18,3), IN Thickness DECIMAL(18,3), IN ItemCode VARCHAR(200), IN WithQtyOnly BOOLEAN, IN OrderTypeID INT, OUT RetItemID BIGINT)
BEGIN
  IF ItemID = 0 THEN
    INSERT INTO ItemMaster (ItemName, CatID, IsActive, IsSystem, CompID, Qty, Weight, Value, PcRate, MinRate, StockUnitID, ImageName, SupplierID, ItemTypeID, Barcode, Profit, ProfitPer, PurPackUnitID, PurQtyPerPack, PurQtyUnitID, PurRate, PurPer, SalePackUnitID, SaleQtyPerPack, SaleQtyUnitID, SaleRate, SalePer, OpeningPack, QtyPerPack, QtyN, Amount, OpeningDate, LocationID, Location, MinimumStock, MinStockPer, MaximumStock, MaxStockPer, ExtraField1, ExtraField2, ExtraField3, ExtraField4, HSNCode, GSTLocalID, GSTOSID, PaidLabor, MUID, PurMUID, SaleProfitPer, StockTypeID, MinRatePer, WithPack, WithLess, WithWeight, QtyStockC, WeightStockC, WtPerQtyID, WtPerQty, MfgOrPurchaseLeadDays, PreCostRate, PreCostRatePer, PreCostRateUnit, PreCostLabor, PreCostLaborUnit, PreCostCost, PreCostCostUnit, Length, Width, Thickness, ItemCode, WithQtyOnly, OrderTypeID)
    VALUES (ItemName, CatID, IsActive, IsSystem, CompID, Qty, Weight, Value, PcRate, MinRate, StockUnitID, ImageName, SupplierID, ItemTypeID, Barcode, Profit, ProfitPer, PurPackUnitID, PurQtyPerPack, PurQtyUnitID, PurRate, PurPer, SalePackUnitID, SaleQtyPerPack, SaleQtyUnitID, SaleRate, SalePer, OpeningPack, QtyPerPack, QtyN, Amount, Date, LocationID, Location, MinimumStock, MinStockPer, MaximumStock, MaxStockPer, ExtraField1, ExtraField2, ExtraField3, ExtraField4, HSNCode, GSTLocalID, GSTOSID, PaidLabor, MUID, PurMUID, SaleProfitPer, StockTypeID, MinRatePer, WithPack, WithLess, WithWeight, QtyStockC, WeightStockC, WtPerQtyID, WtPerQty, MfgOrPurchaseLeadDays, PreCostRate, PreCostRatePer, PreCostRateUnit, PreCostLabor, PreCostLaborUnit, PreCostCost, PreCostCostUnit, Length, Width, Thickness, ItemCode, WithQtyOnly, OrderTypeID);
    SET RetItemID = LAST_INSERT_ID();
  ELSE
    UPDATE ItemMaster x SET x.ItemName = ItemName, x.CatID = CatID, x.IsActive = IsActive, x.IsSystem = IsSystem, x.CompID = CompID, x.Qty = Qty, x.Weight = Weight, x.Value = Value, x.PcRate = PcRate, x.MinRate = MinRate, x.StockUnitID = StockUnitID, x.ImageName = ImageName, x.SupplierID = SupplierID, x.ItemTypeID = ItemTypeID, x.Barcode = Barcode, x.Profit = Profit, x.ProfitPer = ProfitPer, x.PurPackUnitID = PurPackUnitID, x.PurQtyPerPack = PurQtyPerPack, x.PurQtyUnitID = PurQtyUnitID, x.PurRate = PurRate, x.PurPer = PurPer, x.SalePackUnitID = SalePackUnitID, x.SaleQtyPerPack = SaleQtyPerPack, x.SaleQtyUnitID = SaleQtyUnitID, x.SaleRate = SaleRate, x.SalePer = SalePer, x.OpeningPack = OpeningPack, x.QtyPerPack = QtyPerPack, x.QtyN = QtyN, x.Amount = Amount, x.OpeningDate = Date, x.LocationID = LocationID, x.Location = Location, x.MinimumStock = MinimumStock, x.MinStockPer = MinStockPer, x.MaximumStock = MaximumStock, x.MaxStockPer = MaxStockPer, x.ExtraField1 = ExtraField1, x.ExtraField2 = ExtraField2, x.ExtraField3 = ExtraField3, x.ExtraField4 = ExtraField4, x.HSNCode = HSNCode, x.GSTLocalID = GSTLocalID, x.GSTOSID = GSTOSID, x.PaidLabor = PaidLabor, x.MUID = MUID, x.PurMUID = PurMUID, x.SaleProfitPer = SaleProfitPer, x.StockTypeID = StockTypeID, x.MinRatePer = MinRatePer, x.WithPack = WithPack, x.WithLess = WithLess, x.WithWeight = WithWeight, x.QtyStockC = QtyStockC, x.WeightStockC = WeightStockC, x.WtPerQtyID = WtPerQtyID, x.WtPerQty = WtPerQty, x.MfgOrPurchaseLeadDays = MfgOrPurchaseLeadDays, x.PreCostRate = PreCostRate, x.PreCostRatePer = PreCostRatePer, x.PreCostRateUnit = PreCostRateUnit, x.PreCostLabor = PreCostLabor, x.PreCostLaborUnit = PreCostLaborUnit, x.PreCostCost = PreCostCost, x.PreCostCostUnit = PreCostCostUnit, x.Length = Length, x.Width = Width, x.Thickness = Thickness, x.ItemCode = ItemCode, x.WithQtyOnly = WithQtyOnly, x.OrderTypeID = OrderTypeID
    WHERE x.ItemID = ItemID;
    SET RetItemID = ItemID;
  END IF;
END //

-- The item for frmItem2, with the names the screen reads (table 0).
CREATE OR REPLACE PROCEDURE USP_GetItemByID(IN ItemID BIGINT, IN CompID INT, IN ToDate DATETIME)
BEGIN
  SELECT i.*, i.SaleRate AS ItemSaleRate, i.SaleRate AS LaborRs, i.OpeningPack AS Pack, i.QtyN AS OpQty, i.OpeningDate AS `Date`,
    i.MinimumStock AS MinStock, i.MaximumStock AS MaxStock, i.StockUnitID AS CoStUnitID, i.WithPack AS WithPackIM, i.WithLess AS WithLessIM,
    i.WithWeight AS WithWeightIM, i.WithQtyOnly AS WithQtyOnlyIM, IFNULL(g.WithLWT, 0) AS WithLWT, IFNULL(g.CatName, '') AS CatName,
    IFNULL(g.CatType, 0) AS CatType, 0 AS TransType, i.PurRate AS PurLaborRs, i.QtyN AS Pc, i.MinStockPer AS MinUID, i.MaxStockPer AS MaxUID,
    IFNULL(p.Prefix, '') AS Prefix, '' AS CompIDs
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN CategoryPrefix p ON p.CatID = i.CatID
  WHERE i.ItemID = ItemID;
END //

-- Search grid of frmItem2: by status (1 active, 0 inactive, 2 all), item name, category name and barcode (empty = any).
CREATE OR REPLACE PROCEDURE USP_GetItemForSearch1(IN Status INT, IN ItemName VARCHAR(200), IN CategoryName VARCHAR(200), IN CompID INT, IN ParentCompID INT,
  IN Barcode VARCHAR(200))
BEGIN
  SELECT i.IsActive, i.ItemID, i.ItemName, i.ItemCode, IFNULL(g.CatName, '') AS CatName, i.Qty, i.SaleRate AS LaborRs, i.Barcode
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE (i.CompID = CompID OR i.CompID = ParentCompID) AND (Status = 2 OR i.IsActive = Status)
    AND i.ItemName LIKE CONCAT('%', IFNULL(ItemName, ''), '%') AND (IFNULL(CategoryName, '') = '' OR g.CatName = CategoryName)
    AND (IFNULL(Barcode, '') = '' OR i.Barcode = Barcode)
  ORDER BY i.ItemName;
END //

-- Items of the categories CatIDs (comma list of category or system-category IDs; '', '0' = all).
CREATE OR REPLACE PROCEDURE USP_GetItemListByCatIDs(IN CompID INT, IN Status INT, IN CatIDs TEXT)
BEGIN
  SELECT i.ItemID, i.ItemName, i.ItemCode, i.CatID, IFNULL(g.CatName, '') AS CatName, IFNULL(g.CatType, 0) AS CatType, i.IsActive
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE i.CompID IN (CompID, (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND (Status = 2 OR i.IsActive = Status)
    AND (IFNULL(CatIDs, '') IN ('', '0') OR FIND_IN_SET(i.CatID, CatIDs) OR FIND_IN_SET(g.CatType, CatIDs))
  ORDER BY i.ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemList(IN CompID INT, IN Status INT, IN ParentCompID INT)
BEGIN
  SELECT i.ItemID, i.ItemName, i.ItemCode, i.CatID, IFNULL(g.CatName, '') AS CatName, i.IsActive
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE (i.CompID = CompID OR i.CompID = ParentCompID) AND (Status = 2 OR i.IsActive = Status) ORDER BY i.ItemName;
END //

-- Where an item is in use (TransType names the first use); no rows means it may be deleted.
CREATE OR REPLACE PROCEDURE USP_GetItemListForDelete(IN ItemID BIGINT, IN OldQtyTotal BIGINT, IN OpeningOldAmount DECIMAL(18,3), IN OldCustomer VARCHAR(200),
  IN LogNote VARCHAR(500), IN UserFullName VARCHAR(200), IN CompID INT)
BEGIN
  SELECT 'Price List' AS TransType FROM tblPriceListDetails d WHERE d.ItemID = ItemID
  UNION ALL SELECT 'Special Rate' FROM CustRate r WHERE r.ItemID = ItemID
  UNION ALL SELECT 'Customer Item Mapping' FROM CustItemMapping m WHERE m.ItemID = ItemID
  LIMIT 1;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteItemsFromDetails(IN ItemID BIGINT)
BEGIN
  DELETE i FROM ItemMaster i WHERE i.ItemID = ItemID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteItem(IN ItemID BIGINT, IN RefFlag INT)
BEGIN
  DELETE i FROM ItemMaster i WHERE i.ItemID = ItemID;
END //

-- Units of one type (0 = all).
CREATE OR REPLACE PROCEDURE USP_GetMUList(IN MUType INT)
BEGIN
  SELECT u.MUID, u.MUName, u.MUType FROM MU u WHERE MUType = 0 OR u.MUType = MUType ORDER BY u.MUID;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemLocationList(IN CompID INT)
BEGIN
  SELECT l.LocationID, l.LocationName AS Location FROM tblLocation l WHERE l.CompID = CompID AND l.IsActive = 1 ORDER BY l.LocationName;
END //

CREATE OR REPLACE PROCEDURE USP_GetBarcodeList(IN CompID INT)
BEGIN
  SELECT i.ItemID, i.Barcode FROM ItemMaster i
  WHERE i.CompID IN (CompID, (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND IFNULL(i.Barcode, '') <> '' ORDER BY i.Barcode;
END //

CREATE OR REPLACE PROCEDURE USP_GetSupplierList(IN Status INT, IN CompID INT)
BEGIN
  SELECT c.CustID, c.CustName FROM Customer c WHERE c.CompID = CompID AND c.CustType = 33 AND (Status = 2 OR c.IsActive = Status) ORDER BY c.CustName;
END //

-- Item list report: one item (ItemID) or all (0).
CREATE OR REPLACE PROCEDURE USP_GetItemListForReport(IN ItemID BIGINT, IN CompID INT)
BEGIN
  SELECT i.ItemID, i.ItemName, i.ItemCode, IFNULL(g.CatName, '') AS CatName, IFNULL(t.ItemTypeName, '') AS ItemTypeName, i.Barcode, i.HSNCode,
    i.PurRate, i.SaleRate, i.MinRate, i.MinimumStock, i.MaximumStock, IFNULL(u.MUName, '') AS MUName, i.IsActive
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN ItemType t ON t.ItemTypeID = i.ItemTypeID LEFT JOIN MU u ON u.MUID = i.StockUnitID
  WHERE i.CompID IN (CompID, (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND (ItemID = 0 OR i.ItemID = ItemID)
  ORDER BY g.CatName, i.ItemName;
END //

-- An item's stock movements (its metal book), newest first.
CREATE OR REPLACE PROCEDURE USP_GetMetalBookDetailByID(IN ItemID BIGINT)
BEGIN
  SELECT s.* FROM ItemStock s WHERE s.ItemID = ItemID ORDER BY s.Date DESC, s.ISID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_GetMetalBookDetailByItemID(IN ItemID BIGINT)
BEGIN
  CALL USP_GetMetalBookDetailByID(ItemID);
END //

DELIMITER ;
