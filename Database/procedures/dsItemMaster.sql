-- Procedures called only by 003_FentaNiaDAL/src/dsItemMaster.cs (legacy frmItem); those it shares with dsItemMaster2.cs
-- are in dsItemMaster2.sql.
DELIMITER //

-- Legacy item search (no barcode).
CREATE OR REPLACE PROCEDURE USP_GetItemForSearch(IN Status INT, IN ItemName VARCHAR(200), IN CategoryName VARCHAR(200), IN CompID INT, IN ParentCompID INT)
BEGIN
  CALL USP_GetItemForSearch1(Status, ItemName, CategoryName, CompID, ParentCompID, '');
END //

-- Legacy item save: the same ItemMaster row under the older parameter names (PurLaborRs = PurRate, LaborRs = SaleRate,
-- Pc = QtyN, MinUID / MaxUID = the stock limits' units).
CREATE OR REPLACE PROCEDURE USP_IU_SaveItem(IN ItemID BIGINT, IN ItemName VARCHAR(200), IN CatID BIGINT, IN PurLaborRs DECIMAL(18,3), IN PurMUID SMALLINT,
  IN LaborRs DECIMAL(18,3), IN MUID SMALLINT, IN PaidLabor DECIMAL(18,3), IN Qty BIGINT, IN Pc BIGINT, IN Value BIGINT, IN Weight DECIMAL(18,3),
  IN IsActive BOOLEAN, IN IsSystem BOOLEAN, IN CostUnitID INT, IN StockUnitID INT, IN CompID INT, IN CompIDs VARCHAR(200), IN MinRate DECIMAL(18,3),
  IN PcRate DECIMAL(18,3), IN MinimumStock DECIMAL(18,3), IN MaximumStock DECIMAL(18,3), IN MinUID INT, IN MaxUID INT, IN UserFullName VARCHAR(200),
  IN LogNote VARCHAR(500), IN OldCustomer VARCHAR(200), IN NewQtyTotal BIGINT, IN OldQtyTotal BIGINT, IN OpeningNewAmount DECIMAL(18,3),
  IN OpeningOldAmount DECIMAL(18,3), IN ImageName VARCHAR(200), IN LoginCompID INT, OUT RetItemID BIGINT)
BEGIN
  IF ItemID = 0 THEN
    INSERT INTO ItemMaster (ItemName, CatID, PurRate, PurMUID, SaleRate, MUID, PaidLabor, Qty, QtyN, Value, Weight, IsActive, IsSystem, StockUnitID, CompID,
      MinRate, PcRate, MinimumStock, MaximumStock, MinStockPer, MaxStockPer, ImageName, OpeningDate)
    VALUES (ItemName, CatID, PurLaborRs, PurMUID, LaborRs, MUID, PaidLabor, Qty, Pc, Value, Weight, IsActive, IsSystem, StockUnitID, CompID,
      MinRate, PcRate, MinimumStock, MaximumStock, MinUID, MaxUID, ImageName, NOW());
    SET RetItemID = LAST_INSERT_ID();
  ELSE
    UPDATE ItemMaster i SET i.ItemName = ItemName, i.CatID = CatID, i.PurRate = PurLaborRs, i.PurMUID = PurMUID, i.SaleRate = LaborRs, i.MUID = MUID,
      i.PaidLabor = PaidLabor, i.Qty = Qty, i.QtyN = Pc, i.Value = Value, i.Weight = Weight, i.IsActive = IsActive, i.StockUnitID = StockUnitID,
      i.MinRate = MinRate, i.PcRate = PcRate, i.MinimumStock = MinimumStock, i.MaximumStock = MaximumStock, i.MinStockPer = MinUID,
      i.MaxStockPer = MaxUID, i.ImageName = ImageName
    WHERE i.ItemID = ItemID;
    SET RetItemID = ItemID;
  END IF;
END //

DELIMITER ;
