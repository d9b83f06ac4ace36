-- Procedures called only by FentaNia.DAL/src/dsItemMaster.cs (legacy frmItem); those it shares with dsItemMaster2.cs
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

-- Merges and stock reconciliation (frmMergeItems, frmMergeCategory, frmStockReconciliation, frmMergeItemStock).
DELIMITER //

-- The documents, stock and opening of OldItemID move to NewItemID, then OldItemID is removed. An item merged into
-- itself is refused.
CREATE PROCEDURE USP_MergeItems(IN OldItemID BIGINT, IN NewItemID BIGINT, IN OldCustomer VARCHAR(200),
                                IN NewCustomer VARCHAR(200), IN UserFullName VARCHAR(200), IN LogNote VARCHAR(500),
                                IN CompID INT, IN Mark VARCHAR(200))
BEGIN
  IF IFNULL(OldItemID, 0) = 0 OR IFNULL(NewItemID, 0) = 0 OR OldItemID = NewItemID THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Both item are same. Please select different item.';
  END IF;
  UPDATE ItemStock SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE BillDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE BillBarcode SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE CastingDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE KarigarIRDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE MeltingDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE MetalBook SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE ProcessDetailNew SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE VibratoreDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE tblOrderDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE LotSeries SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE tblPurchaseOrderAnalysis SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE TourIRDetails SET ISID = IF(ISID = OldItemID, NewItemID, ISID), ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE DiaFittingDetails SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE DiaFitting SET ReturnItemID = NewItemID WHERE ReturnItemID = OldItemID;
  UPDATE Melting SET ReturnItemID = NewItemID WHERE ReturnItemID = OldItemID;
  UPDATE CastingMetRec SET FineItemID = NewItemID WHERE FineItemID = OldItemID;
  UPDATE KarigarIRDetail SET LotItemID = NewItemID WHERE LotItemID = OldItemID;
  UPDATE ProcessDetailNew SET LotItemID = IF(LotItemID = OldItemID, NewItemID, LotItemID),
    ReturnItemID = IF(ReturnItemID = OldItemID, NewItemID, ReturnItemID), RecipeItemID = IF(RecipeItemID = OldItemID, NewItemID, RecipeItemID)
  WHERE OldItemID IN (LotItemID, ReturnItemID, RecipeItemID);
  UPDATE MasterPiece SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE MasterPieceDetails SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE MasterPieceStock SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE StockToProcessDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE Packing SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE PreCosting SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE ProcessRecipe SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE ProcessRecipeDetail SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE DiamMaster SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE CatalogItem SET ItemID = NewItemID WHERE ItemID = OldItemID;
  UPDATE ItemMaster SET MasterItemID = NewItemID WHERE MasterItemID = OldItemID;
  UPDATE ItemMaster n JOIN ItemMaster o ON o.ItemID = OldItemID
  SET n.OpeningPack = n.OpeningPack + o.OpeningPack, n.QtyN = n.QtyN + o.QtyN, n.Qty = n.Qty + o.Qty,
      n.Weight = n.Weight + o.Weight, n.Amount = n.Amount + o.Amount
  WHERE n.ItemID = NewItemID;
  DELETE FROM CustRate WHERE ItemID = OldItemID;
  DELETE FROM CustItemMapping WHERE ItemID = OldItemID;
  DELETE FROM tblPriceListDetails WHERE ItemID = OldItemID;
  DELETE FROM ItemMaster WHERE ItemID = OldItemID;
  INSERT INTO tblLog (Operation, VocherNo, VoucherDate, OldCustomer, NewCustomer, Note, UserName, CompID)
  VALUES ('Merge Item', 'Merge Item', NOW(), IFNULL(OldCustomer, ''), IFNULL(NewCustomer, ''), IFNULL(LogNote, ''),
          IFNULL(UserFullName, ''), CompID);
END //

-- The items of OldCatID move to NewCatID, then OldCatID is removed. A category merged into itself is refused.
CREATE PROCEDURE USP_MergeCategorys(IN OldCatID BIGINT, IN NewCatID BIGINT, IN OldCustomer VARCHAR(200),
                                    IN NewCustomer VARCHAR(200), IN UserFullName VARCHAR(200), IN LogNote VARCHAR(500),
                                    IN CompID INT)
BEGIN
  IF IFNULL(OldCatID, 0) = 0 OR IFNULL(NewCatID, 0) = 0 OR OldCatID = NewCatID THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Both category are same. Please select different category.';
  END IF;
  UPDATE ItemMaster SET CatID = NewCatID WHERE CatID = OldCatID;
  UPDATE ProcessDetailNew SET CatID = NewCatID WHERE CatID = OldCatID;
  DELETE FROM CategoryPrefix WHERE CatID = OldCatID;
  DELETE FROM Category WHERE CatID = OldCatID;
  INSERT INTO tblLog (Operation, VocherNo, VoucherDate, OldCustomer, NewCustomer, Note, UserName, CompID)
  VALUES ('Merge Category', 'Merge Category', NOW(), IFNULL(OldCustomer, ''), IFNULL(NewCustomer, ''), IFNULL(LogNote, ''),
          IFNULL(UserFullName, ''), CompID);
END //

-- Booked stock of each item of the company (opening on the item plus ItemStock) for counting: Gross/Qty booked, CurrentGross/
-- CurrentQty the count (starts equal), DiffGross/DiffQty the difference. ISID is the item's latest stock row.
CREATE PROCEDURE USP_GetItemStockForStockReconciliation(IN CompID INT, IN ItemName VARCHAR(200), IN CatName VARCHAR(200),
                                                        IN IsWithZero VARCHAR(10))
BEGIN
  SELECT s.ISID, i.ItemID, i.ItemName, s.Gross, i.StockUnitID AS CostUnitID, IFNULL(u.MUName, '') AS Unit, s.Qty,
         s.Gross AS CurrentGross, s.Qty AS CurrentQty, CAST(0 AS DECIMAL(18,3)) AS DiffGross,
         CAST(0 AS DECIMAL(18,3)) AS DiffQty
  FROM ItemMaster i
  JOIN (SELECT m.ItemID, MAX(t.ISID) AS ISID, m.Weight + IFNULL(SUM(t.Gross), 0) AS Gross,
               m.QtyN + IFNULL(SUM(t.Qty), 0) AS Qty
        FROM ItemMaster m LEFT JOIN ItemStock t ON t.ItemID = m.ItemID AND t.CompID = CompID
        GROUP BY m.ItemID, m.Weight, m.QtyN) s ON s.ItemID = i.ItemID
  LEFT JOIN Category c ON c.CatID = i.CatID
  LEFT JOIN MU u ON u.MUID = i.StockUnitID
  WHERE i.CompID = CompID AND i.IsActive = 1 AND (IFNULL(ItemName, '') = '' OR i.ItemName = ItemName)
    AND (IFNULL(CatName, '') = '' OR c.CatName = CatName)
    AND (IsWithZero IN ('True', '1') OR s.Gross <> 0 OR s.Qty <> 0)
  ORDER BY i.ItemName;
END //

-- Books the counted difference of an item as a stock row (RefType 0, RefID the row it was counted against).
CREATE PROCEDURE USP_SaveStockReconciliation(IN ISID BIGINT, IN ItemID BIGINT, IN CostUnitID INT, IN DiffGross DECIMAL(18,3),
                                             IN DiffQty BIGINT, IN CompID INT)
BEGIN
  IF IFNULL(DiffGross, 0) <> 0 OR IFNULL(DiffQty, 0) <> 0 THEN
    INSERT INTO ItemStock (ItemID, Date, RefType, RefID, Qty, QtyUnitID, Gross, Net, CompID)
    VALUES (ItemID, NOW(), 0, IFNULL(ISID, 0), IFNULL(DiffQty, 0), IFNULL(CostUnitID, 0), IFNULL(DiffGross, 0),
            IFNULL(DiffGross, 0), CompID);
  END IF;
END //

-- Stock lots (ItemStock rows holding stock) of an item or the listed ISIDs, for frmMergeItemStock. With neither (0, '') no
-- lot: the screen takes that empty table as the layout of its issue and return grids. pLotAsItem: the ItemID column holds the lot.
CREATE OR REPLACE PROCEDURE ItemStockForMergeRows(IN pItemID BIGINT, IN pISIDs VARCHAR(4000), IN pLotAsItem BOOLEAN)
BEGIN
  SELECT t.ISID, IF(pLotAsItem, t.ISID, t.ItemID) AS ItemID, i.ItemName,
         CONCAT(i.ItemName, ' G:', t.Gross, ' Q:', t.Qty, ' P:', t.Pack) AS ItemStockName, i.CatID, t.Gross, t.Less, t.Net, t.Pack, t.PackUnitID, IFNULL(pu.MUName, '') AS PackUnit, t.QtyPerPack, t.Qty, t.QtyUnitID,
         IFNULL(qu.MUName, '') AS QtyUnit, t.QtyUnitID AS UnitID, i.StockUnitID AS CostUnitID, t.CompID, t.Date
  FROM ItemStock t JOIN ItemMaster i ON i.ItemID = t.ItemID
  LEFT JOIN MU pu ON pu.MUID = t.PackUnitID LEFT JOIN MU qu ON qu.MUID = t.QtyUnitID
  WHERE (IFNULL(pItemID, 0) = 0 OR t.ItemID = pItemID) AND (IFNULL(pISIDs, '') = '' OR FIND_IN_SET(t.ISID, pISIDs) > 0)
    AND (IFNULL(pItemID, 0) <> 0 OR IFNULL(pISIDs, '') <> '') AND (t.Gross > 0 OR t.Qty > 0 OR t.Pack > 0)
  ORDER BY i.ItemName, t.ISID;
END //

CREATE PROCEDURE USP_GetItemStockForMerge(IN ItemID BIGINT, IN ISIDs VARCHAR(4000))
BEGIN
  CALL ItemStockForMergeRows(ItemID, ISIDs, FALSE);
END //

-- The same lots for frmMergeItemStock outside the Ultimate (SubType 5) login, which keeps the ItemID column as the lot's
-- key: that column holds the lot (ISID).
CREATE PROCEDURE USP_GetItemStockForMergePro(IN ItemID BIGINT, IN ISIDs VARCHAR(4000))
BEGIN
  CALL ItemStockForMergeRows(ItemID, ISIDs, TRUE);
END //

DELIMITER ;
