-- Procedures called by FentaNia.DAL/src/dsItemMaster2.cs (frmItem2, the item master) and shared with dsItemMaster.cs.
DELIMITER //

-- Saves an item (in the parent company's list when CompID is a branch's parent); RetItemID is its ID.
CREATE OR REPLACE PROCEDURE USP_IU_SaveItem1(IN ItemID BIGINT, IN ItemName VARCHAR(200), IN CatID BIGINT, IN IsActive BOOLEAN, IN IsSystem BOOLEAN, IN CompID INT, IN Qty BIGINT, IN Weight DECIMAL(18,3), IN CompIDs VARCHAR(200), IN Value BIGINT, IN PcRate DECIMAL(18,3), IN MinRate DECIMAL(18,3), IN StockUnitID INT, IN ImageName VARCHAR(200), IN SupplierID BIGINT, IN ItemTypeID BIGINT, IN Barcode VARCHAR(200), IN Profit DECIMAL(18,3), IN ProfitPer SMALLINT, IN PurPackUnitID INT, IN PurQtyPerPack DECIMAL(18,3), IN PurQtyUnitID INT, IN PurRate DECIMAL(18,3), IN PurPer SMALLINT, IN SalePackUnitID INT, IN SaleQtyPerPack DECIMAL(18,3), IN SaleQtyUnitID INT, IN SaleRate DECIMAL(18,3), IN SalePer SMALLINT, IN OpeningPack DECIMAL(18,3), IN QtyPerPack DECIMAL(18,3), IN QtyN DECIMAL(18,3), IN Amount DECIMAL(18,3), IN Date DATETIME, IN LocationID BIGINT, IN Location VARCHAR(200), IN MinimumStock DECIMAL(18,3), IN MinStockPer INT, IN MaximumStock DECIMAL(18,3), IN MaxStockPer INT, IN ExtraField1 VARCHAR(200), IN ExtraField2 VARCHAR(200), IN ExtraField3 VARCHAR(200), IN ExtraField4 VARCHAR(200), IN HSNCode VARCHAR(200), IN GSTLocalID INT, IN GSTOSID INT, IN CompYearID INT, IN UserFullName VARCHAR(200), IN LogNote VARCHAR(200), IN OldCustomer VARCHAR(200), IN NewQtyTotal BIGINT, IN OldQtyTotal BIGINT, IN OpeningNewAmount DECIMAL(18,3), IN OpeningOldAmount DECIMAL(18,3), IN PaidLabor INT, IN MUID INT, IN PurMUID INT, IN SaleProfitPer DECIMAL(18,3), IN StockTypeID INT, IN MinRatePer INT, IN WithPack BOOLEAN, IN WithLess BOOLEAN, IN WithWeight BOOLEAN, IN QtyStockC BIGINT, IN WeightStockC DECIMAL(18,3), IN WtPerQtyID INT, IN WtPerQty DECIMAL(18,3), IN MfgOrPurchaseLeadDays INT, IN PreCostRate DECIMAL(18,3), IN PreCostRatePer DECIMAL(18,3), IN PreCostRateUnit INT, IN PreCostLabor DECIMAL(18,3), IN PreCostLaborUnit INT, IN PreCostCost DECIMAL(18,3), IN PreCostCostUnit INT, IN Length DECIMAL(18,3), IN Width DECIMAL(18,3), IN Thickness DECIMAL(18,3), IN ItemCode VARCHAR(200), IN WithQtyOnly BOOLEAN, IN OrderTypeID INT, OUT RetItemID BIGINT)
BEGIN
  IF ItemID = 0 THEN
    INSERT INTO ItemMaster (ItemName, CatID, IsActive, IsSystem, CompID, Qty, Weight, Value, PcRate, MinRate, StockUnitID, ImageName, SupplierID, ItemTypeID, Barcode, Profit, ProfitPer, PurPackUnitID, PurQtyPerPack, PurQtyUnitID, PurRate, PurPer, SalePackUnitID, SaleQtyPerPack, SaleQtyUnitID, SaleRate, SalePer, OpeningPack, QtyPerPack, QtyN, Amount, OpeningDate, LocationID, Location, MinimumStock, MinStockPer, MaximumStock, MaxStockPer, ExtraField1, ExtraField2, ExtraField3, ExtraField4, HSNCode, GSTLocalID, GSTOSID, PaidLabor, MUID, PurMUID, SaleProfitPer, StockTypeID, MinRatePer, WithPack, WithLess, WithWeight, QtyStockC, WeightStockC, WtPerQtyID, WtPerQty, MfgOrPurchaseLeadDays, PreCostRate, PreCostRatePer, PreCostRateUnit, PreCostLabor, PreCostLaborUnit, PreCostCost, PreCostCostUnit, Length, Width, Thickness, ItemCode, WithQtyOnly, OrderTypeID)
    VALUES (IFNULL(ItemName, ''), IFNULL(CatID, 0), IFNULL(IsActive, 0), IFNULL(IsSystem, 0), IFNULL(CompID, 0), IFNULL(Qty, 0),
      IFNULL(Weight, 0), IFNULL(Value, 0), IFNULL(PcRate, 0), IFNULL(MinRate, 0), IFNULL(StockUnitID, 0), IFNULL(ImageName, ''),
      IFNULL(SupplierID, 0), IFNULL(ItemTypeID, 0), IFNULL(Barcode, ''), IFNULL(Profit, 0), IFNULL(ProfitPer, 0), IFNULL(PurPackUnitID, 0),
      IFNULL(PurQtyPerPack, 0), IFNULL(PurQtyUnitID, 0), IFNULL(PurRate, 0), IFNULL(PurPer, 0), IFNULL(SalePackUnitID, 0),
      IFNULL(SaleQtyPerPack, 0), IFNULL(SaleQtyUnitID, 0), IFNULL(SaleRate, 0), IFNULL(SalePer, 0), IFNULL(OpeningPack, 0),
      IFNULL(QtyPerPack, 0), IFNULL(QtyN, 0), IFNULL(Amount, 0), IFNULL(Date, NOW()), IFNULL(LocationID, 0), IFNULL(Location, ''),
      IFNULL(MinimumStock, 0), IFNULL(MinStockPer, 0), IFNULL(MaximumStock, 0), IFNULL(MaxStockPer, 0), IFNULL(ExtraField1, ''),
      IFNULL(ExtraField2, ''), IFNULL(ExtraField3, ''), IFNULL(ExtraField4, ''), IFNULL(HSNCode, ''), IFNULL(GSTLocalID, 0),
      IFNULL(GSTOSID, 0), IFNULL(PaidLabor, 0), IFNULL(MUID, 0), IFNULL(PurMUID, 0), IFNULL(SaleProfitPer, 0), IFNULL(StockTypeID, 0),
      IFNULL(MinRatePer, 0), IFNULL(WithPack, 0), IFNULL(WithLess, 0), IFNULL(WithWeight, 0), IFNULL(QtyStockC, 0),
      IFNULL(WeightStockC, 0), IFNULL(WtPerQtyID, 0), IFNULL(WtPerQty, 0), IFNULL(MfgOrPurchaseLeadDays, 0), IFNULL(PreCostRate, 0),
      IFNULL(PreCostRatePer, 0), IFNULL(PreCostRateUnit, 0), IFNULL(PreCostLabor, 0), IFNULL(PreCostLaborUnit, 0), IFNULL(PreCostCost, 0),
      IFNULL(PreCostCostUnit, 0), IFNULL(Length, 0), IFNULL(Width, 0), IFNULL(Thickness, 0), IFNULL(ItemCode, ''), IFNULL(WithQtyOnly, 0),
      IFNULL(OrderTypeID, 0));
    SET RetItemID = LAST_INSERT_ID();
  ELSE
    UPDATE ItemMaster x SET x.ItemName = IFNULL(ItemName, x.ItemName), x.CatID = IFNULL(CatID, x.CatID),
      x.IsActive = IFNULL(IsActive, x.IsActive), x.IsSystem = IFNULL(IsSystem, x.IsSystem), x.CompID = IFNULL(CompID, x.CompID),
      x.Qty = IFNULL(Qty, x.Qty), x.Weight = IFNULL(Weight, x.Weight), x.Value = IFNULL(Value, x.Value),
      x.PcRate = IFNULL(PcRate, x.PcRate), x.MinRate = IFNULL(MinRate, x.MinRate), x.StockUnitID = IFNULL(StockUnitID, x.StockUnitID),
      x.ImageName = IFNULL(ImageName, x.ImageName), x.SupplierID = IFNULL(SupplierID, x.SupplierID),
      x.ItemTypeID = IFNULL(ItemTypeID, x.ItemTypeID), x.Barcode = IFNULL(Barcode, x.Barcode), x.Profit = IFNULL(Profit, x.Profit),
      x.ProfitPer = IFNULL(ProfitPer, x.ProfitPer), x.PurPackUnitID = IFNULL(PurPackUnitID, x.PurPackUnitID),
      x.PurQtyPerPack = IFNULL(PurQtyPerPack, x.PurQtyPerPack), x.PurQtyUnitID = IFNULL(PurQtyUnitID, x.PurQtyUnitID),
      x.PurRate = IFNULL(PurRate, x.PurRate), x.PurPer = IFNULL(PurPer, x.PurPer),
      x.SalePackUnitID = IFNULL(SalePackUnitID, x.SalePackUnitID), x.SaleQtyPerPack = IFNULL(SaleQtyPerPack, x.SaleQtyPerPack),
      x.SaleQtyUnitID = IFNULL(SaleQtyUnitID, x.SaleQtyUnitID), x.SaleRate = IFNULL(SaleRate, x.SaleRate),
      x.SalePer = IFNULL(SalePer, x.SalePer), x.OpeningPack = IFNULL(OpeningPack, x.OpeningPack),
      x.QtyPerPack = IFNULL(QtyPerPack, x.QtyPerPack), x.QtyN = IFNULL(QtyN, x.QtyN), x.Amount = IFNULL(Amount, x.Amount),
      x.OpeningDate = IFNULL(Date, x.OpeningDate), x.LocationID = IFNULL(LocationID, x.LocationID),
      x.Location = IFNULL(Location, x.Location), x.MinimumStock = IFNULL(MinimumStock, x.MinimumStock),
      x.MinStockPer = IFNULL(MinStockPer, x.MinStockPer), x.MaximumStock = IFNULL(MaximumStock, x.MaximumStock),
      x.MaxStockPer = IFNULL(MaxStockPer, x.MaxStockPer), x.ExtraField1 = IFNULL(ExtraField1, x.ExtraField1),
      x.ExtraField2 = IFNULL(ExtraField2, x.ExtraField2), x.ExtraField3 = IFNULL(ExtraField3, x.ExtraField3),
      x.ExtraField4 = IFNULL(ExtraField4, x.ExtraField4), x.HSNCode = IFNULL(HSNCode, x.HSNCode),
      x.GSTLocalID = IFNULL(GSTLocalID, x.GSTLocalID), x.GSTOSID = IFNULL(GSTOSID, x.GSTOSID),
      x.PaidLabor = IFNULL(PaidLabor, x.PaidLabor), x.MUID = IFNULL(MUID, x.MUID), x.PurMUID = IFNULL(PurMUID, x.PurMUID),
      x.SaleProfitPer = IFNULL(SaleProfitPer, x.SaleProfitPer), x.StockTypeID = IFNULL(StockTypeID, x.StockTypeID),
      x.MinRatePer = IFNULL(MinRatePer, x.MinRatePer), x.WithPack = IFNULL(WithPack, x.WithPack),
      x.WithLess = IFNULL(WithLess, x.WithLess), x.WithWeight = IFNULL(WithWeight, x.WithWeight),
      x.QtyStockC = IFNULL(QtyStockC, x.QtyStockC), x.WeightStockC = IFNULL(WeightStockC, x.WeightStockC),
      x.WtPerQtyID = IFNULL(WtPerQtyID, x.WtPerQtyID), x.WtPerQty = IFNULL(WtPerQty, x.WtPerQty),
      x.MfgOrPurchaseLeadDays = IFNULL(MfgOrPurchaseLeadDays, x.MfgOrPurchaseLeadDays), x.PreCostRate = IFNULL(PreCostRate, x.PreCostRate),
      x.PreCostRatePer = IFNULL(PreCostRatePer, x.PreCostRatePer), x.PreCostRateUnit = IFNULL(PreCostRateUnit, x.PreCostRateUnit),
      x.PreCostLabor = IFNULL(PreCostLabor, x.PreCostLabor), x.PreCostLaborUnit = IFNULL(PreCostLaborUnit, x.PreCostLaborUnit),
      x.PreCostCost = IFNULL(PreCostCost, x.PreCostCost), x.PreCostCostUnit = IFNULL(PreCostCostUnit, x.PreCostCostUnit),
      x.Length = IFNULL(Length, x.Length), x.Width = IFNULL(Width, x.Width), x.Thickness = IFNULL(Thickness, x.Thickness),
      x.ItemCode = IFNULL(ItemCode, x.ItemCode), x.WithQtyOnly = IFNULL(WithQtyOnly, x.WithQtyOnly),
      x.OrderTypeID = IFNULL(OrderTypeID, x.OrderTypeID)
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
    IFNULL(p.Prefix, '') AS Prefix, '' AS CompIDs, i.PurRate AS StockValue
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
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN tblItemType t ON t.ItemTypeID = i.ItemTypeID LEFT JOIN MU u ON u.MUID = i.StockUnitID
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

-- Items made from a master item (frmMultiItemCreation): JSON rows MasterItemID, ItemName, Size, ItemCode. The ...CodeIn...
-- flags of the category and masters 1-6 codes come as false from the screen; the category has no code in this database.
DELIMITER //

-- Names (or codes) among the rows that an item of the company already has, or that the rows repeat.
CREATE OR REPLACE PROCEDURE USP_MultiItemValidation(IN JSON LONGTEXT, IN CompID INT)
BEGIN
  SELECT j.ItemName, j.ItemCode FROM JSON_TABLE(JSON, '$[*]' COLUMNS (ItemName VARCHAR(200) PATH '$.ItemName',
    ItemCode VARCHAR(200) PATH '$.ItemCode')) j
  WHERE EXISTS (SELECT 1 FROM ItemMaster i WHERE i.CompID = CompID AND (i.ItemName = j.ItemName
                  OR (IFNULL(j.ItemCode, '') <> '' AND i.ItemCode = j.ItemCode)))
     OR (SELECT COUNT(*) FROM JSON_TABLE(JSON, '$[*]' COLUMNS (ItemName VARCHAR(200) PATH '$.ItemName')) k WHERE k.ItemName = j.ItemName) > 1;
END //

-- One new item per row, copying the master item's category, units, rates and settings (no opening stock, no barcode); the row
-- gives its name and code, MasterItemID links it to the master.
CREATE OR REPLACE PROCEDURE USP_IU_SaveMultipleItems(IN JSON LONGTEXT, IN CompID INT, IN IsCatCodeInItemName BOOLEAN,
  IN IsCatCodeInItemCode BOOLEAN, IN IsMas1CodeInItemName BOOLEAN, IN IsMas1CodeInItemCode BOOLEAN, IN IsMas2CodeInItemName BOOLEAN,
  IN IsMas2CodeInItemCode BOOLEAN, IN IsMas3CodeInItemName BOOLEAN, IN IsMas3CodeInItemCode BOOLEAN, IN IsMas4CodeInItemName BOOLEAN,
  IN IsMas4CodeInItemCode BOOLEAN, IN IsMas5CodeInItemName BOOLEAN, IN IsMas5CodeInItemCode BOOLEAN, IN IsMas6CodeInItemName BOOLEAN,
  IN IsMas6CodeInItemCode BOOLEAN)
BEGIN
  INSERT INTO ItemMaster (ItemName, ItemCode, MasterItemID, CatID, IsActive, IsSystem, CompID, Value, PcRate, MinRate, StockUnitID, ImageName, SupplierID, ItemTypeID, Profit, ProfitPer, PurPackUnitID, PurQtyPerPack, PurQtyUnitID, PurRate, PurPer, SalePackUnitID, SaleQtyPerPack, SaleQtyUnitID, SaleRate, SalePer, QtyPerPack, LocationID, Location, MinimumStock, MinStockPer, MaximumStock, MaxStockPer, ExtraField1, ExtraField2, ExtraField3, ExtraField4, HSNCode, GSTLocalID, GSTOSID, PaidLabor, MUID, PurMUID, SaleProfitPer, StockTypeID, MinRatePer, WithPack, WithLess, WithWeight, WtPerQtyID, WtPerQty, MfgOrPurchaseLeadDays, PreCostRate, PreCostRatePer, PreCostRateUnit, PreCostLabor, PreCostLaborUnit, PreCostCost, PreCostCostUnit, Length, Width, Thickness, WithQtyOnly, OrderTypeID)
  SELECT j.ItemName, IFNULL(j.ItemCode, ''), j.MasterItemID, m.CatID, m.IsActive, m.IsSystem, m.CompID, m.Value, m.PcRate, m.MinRate, m.StockUnitID, m.ImageName, m.SupplierID, m.ItemTypeID, m.Profit, m.ProfitPer, m.PurPackUnitID, m.PurQtyPerPack, m.PurQtyUnitID, m.PurRate, m.PurPer, m.SalePackUnitID, m.SaleQtyPerPack, m.SaleQtyUnitID, m.SaleRate, m.SalePer, m.QtyPerPack, m.LocationID, m.Location, m.MinimumStock, m.MinStockPer, m.MaximumStock, m.MaxStockPer, m.ExtraField1, m.ExtraField2, m.ExtraField3, m.ExtraField4, m.HSNCode, m.GSTLocalID, m.GSTOSID, m.PaidLabor, m.MUID, m.PurMUID, m.SaleProfitPer, m.StockTypeID, m.MinRatePer, m.WithPack, m.WithLess, m.WithWeight, m.WtPerQtyID, m.WtPerQty, m.MfgOrPurchaseLeadDays, m.PreCostRate, m.PreCostRatePer, m.PreCostRateUnit, m.PreCostLabor, m.PreCostLaborUnit, m.PreCostCost, m.PreCostCostUnit, m.Length, m.Width, m.Thickness, m.WithQtyOnly, m.OrderTypeID
  FROM JSON_TABLE(JSON, '$[*]' COLUMNS (MasterItemID BIGINT PATH '$.MasterItemID', ItemName VARCHAR(200) PATH '$.ItemName',
         ItemCode VARCHAR(200) PATH '$.ItemCode')) j
  JOIN ItemMaster m ON m.ItemID = j.MasterItemID
  WHERE IFNULL(j.ItemName, '') <> '';
END //

-- An item's opening rows by location (frmItemOpeningBalance): the ItemStock rows of RefType 13 that USP_IU_SaveItemStock writes
-- when OpeningBalance passes Per (the rate unit, kept as QtyUnitID).
CREATE OR REPLACE PROCEDURE USP_GetItemOpeningByID(IN ItemID BIGINT, IN CompID INT)
BEGIN
  SELECT s.ISID, s.ItemID, s.LocationID, IFNULL(l.LocationName, '') AS Location, s.Pack, s.QtyPerPack, s.Qty,
         IF(s.Qty = 0, 0, ROUND(s.Amount / s.Qty, 3)) AS Rate, s.QtyUnitID AS Per, s.Amount, s.Date
  FROM ItemStock s LEFT JOIN tblLocation l ON l.LocationID = s.LocationID
  WHERE s.ItemID = ItemID AND s.CompID = CompID AND s.RefType = 13
  ORDER BY s.ISID;
END //

-- Removes the opening rows (RefType 13) of the items in St (ItemID or "ItemID,ItemID,...") before OpeningBalance.SaveData writes them anew.
CREATE OR REPLACE PROCEDURE USP_DeleteItemByID(IN St VARCHAR(4000))
BEGIN
  DELETE FROM ItemStock WHERE ItemStock.RefType = 13 AND FIND_IN_SET(ItemStock.ItemID, REPLACE(IFNULL(St, ''), ' ', '')) > 0;
END //

-- Entries of the item specification masters (Master1..6) for the bill's combos: TypeID 0 gives every kind.
CREATE OR REPLACE PROCEDURE USP_GetSizeList(IN TypeID INT, IN CompID BIGINT)
BEGIN
  SELECT m.TypeID, m.FieldID, m.FieldText, m.FieldCode, m.ParentID FROM tblMasterData m
  WHERE m.CompID = CompID AND (TypeID = 0 OR m.TypeID = TypeID) AND m.IsActive = 1
  ORDER BY m.TypeID, m.FieldText;
END //

DELIMITER ;
