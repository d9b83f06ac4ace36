-- Procedures of dsItemStock beside those of dsItemStock.sql (frmStockReconciliationNew, frmStockReconciliationNewForUlti,
-- frmCarryForwardAll, frmMergeItemStock). Booked stock = the item's opening on ItemMaster plus its ItemStock rows, by pack size.
DELIMITER //

-- Booked stock of each item (Item 0: all; Category: CatID comma list, '' all) per pack size, with Current... columns to count
-- into (starting equal) and the pack and quantity units of its stock rows. IncludingZero keeps items without stock.
CREATE PROCEDURE USP_GetItemStockForReconciliation(IN CompID INT, IN Item INT, IN Category TEXT, IN IncludingZero VARCHAR(10))
BEGIN
  SELECT i.CatID, IFNULL(c.CatName, '') AS CatName, i.ItemID, i.ItemName, s.QtyPerPack, s.Gross, s.Gross AS CurrentGross,
         s.Less, s.Less AS CurrentLess, s.Net, s.Net AS CurrentNet, s.Pack, s.Pack AS CurrentPack, s.Qty, s.Qty AS CurrentQty,
         s.Amount AS StockValue, s.Amount AS CurrentStockValue, IFNULL(u.MUName, '') AS StockUnit, s.Amount AS `Value`,
         s.Amount AS CurrentValue, 0 AS ProcessTypeID, '' AS ProcessTypeName, s.ISID, s.PackUnitID, IFNULL(pu.MUName, '') AS PackUnit,
         s.QtyPerPackUnitID, IFNULL(qu.MUName, '') AS QtyPerPackUnit
  FROM ItemMaster i
  JOIN (SELECT x.ItemID, x.QtyPerPack, SUM(x.Gross) AS Gross, SUM(x.Less) AS Less, SUM(x.Net) AS Net, SUM(x.Pack) AS Pack,
               SUM(x.Qty) AS Qty, SUM(x.Amount) AS Amount, MAX(x.ISID) AS ISID, MAX(x.PackUnitID) AS PackUnitID,
               MAX(x.QtyUnitID) AS QtyPerPackUnitID
        FROM (SELECT m.ItemID, m.QtyPerPack, m.Weight AS Gross, 0 AS Less, m.Weight AS Net, m.OpeningPack AS Pack, m.QtyN AS Qty,
                     m.Amount, 0 AS ISID, 0 AS PackUnitID, 0 AS QtyUnitID FROM ItemMaster m
              UNION ALL
              SELECT t.ItemID, t.QtyPerPack, t.Gross, t.Less, t.Net, t.Pack, t.Qty, t.Amount, t.ISID, t.PackUnitID, t.QtyUnitID FROM ItemStock t
              WHERE t.CompID = CompID) x
        GROUP BY x.ItemID, x.QtyPerPack) s ON s.ItemID = i.ItemID
  LEFT JOIN Category c ON c.CatID = i.CatID
  LEFT JOIN MU u ON u.MUID = i.StockUnitID
  LEFT JOIN MU pu ON pu.MUID = s.PackUnitID
  LEFT JOIN MU qu ON qu.MUID = s.QtyPerPackUnitID
  WHERE i.IsActive = 1 AND (IFNULL(Item, 0) = 0 OR i.ItemID = Item)
    AND (IFNULL(Category, '') = '' OR FIND_IN_SET(i.CatID, REPLACE(Category, ' ', '')) > 0)
    AND (IncludingZero IN ('True', '1') OR s.Gross <> 0 OR s.Qty <> 0 OR s.Pack <> 0)
  ORDER BY c.CatName, i.ItemName, s.QtyPerPack;
END //

CREATE PROCEDURE USP_GetItemStockForReconciliationForUlti(IN CompID INT, IN Item INT, IN Category TEXT)
BEGIN
  CALL USP_GetItemStockForReconciliation(CompID, Item, Category, 'True');
END //

-- frmCarryForwardAll's stock list (Category '0' or '': all): each item's stock rows per pack size, as the carry forward
-- carries them, valued at the item's sale rate.
CREATE PROCEDURE USP_GetItemStockForCarryForword(IN CompID INT, IN Item INT, IN Category TEXT, IN IsItemWiseBarcode BOOLEAN,
  IN StockOnlyInPc BOOLEAN, IN PriceListID INT, IN WithQtyPerPack BOOLEAN)
BEGIN
  SELECT IFNULL(c.CatName, '') AS CatName, i.ItemID, i.ItemName, SUM(t.Gross) AS Gross, SUM(t.Less) AS Less, SUM(t.Net) AS Net,
         SUM(t.Pack) AS Pack, MAX(t.PackUnitID) AS PackUnitID, IFNULL(MAX(pu.MUName), '') AS PackUnit, t.QtyPerPack,
         SUM(t.Qty) AS Qty, MAX(t.QtyUnitID) AS QtyPerPackUnitID, IFNULL(MAX(qu.MUName), '') AS QtyPerPackUnit, i.SaleRate AS Rate,
         i.StockUnitID AS RateUnitID, IFNULL(su.MUName, '') AS RateUnit, SUM(t.Amount) AS Amount, SUM(t.Qty) * i.SaleRate AS StockValue,
         IFNULL(su.MUName, '') AS StockUnit, SUM(t.Qty) * i.SaleRate AS `Value`
  FROM ItemStock t JOIN ItemMaster i ON i.ItemID = t.ItemID
  LEFT JOIN Category c ON c.CatID = i.CatID
  LEFT JOIN MU pu ON pu.MUID = t.PackUnitID LEFT JOIN MU qu ON qu.MUID = t.QtyUnitID LEFT JOIN MU su ON su.MUID = i.StockUnitID
  WHERE t.CompID = CompID AND (IFNULL(Item, 0) = 0 OR i.ItemID = Item)
    AND (IFNULL(Category, '') IN ('', '0') OR FIND_IN_SET(i.CatID, REPLACE(Category, ' ', '')) > 0)
  GROUP BY c.CatName, i.ItemID, i.ItemName, t.QtyPerPack, i.SaleRate, i.StockUnitID, su.MUName
  HAVING SUM(t.Gross) <> 0 OR SUM(t.Qty) <> 0 OR SUM(t.Pack) <> 0
  ORDER BY c.CatName, i.ItemName, t.QtyPerPack;
END //

-- frmMergeItemStock: takes (Type true) or adds back (false) a quantity on one stock row.
CREATE PROCEDURE USP_UpdateItemStockGrossByID(IN ISID BIGINT, IN Type BOOLEAN, IN Gross DECIMAL(18,3), IN LessWt DECIMAL(18,3),
  IN Net DECIMAL(18,3), IN Pcs BIGINT, IN Pack DECIMAL(18,3), IN PackUnitID INT, IN QtyPerPack DECIMAL(18,3), IN QtyUnitID INT,
  IN CPG DECIMAL(18,3))
BEGIN
  DECLARE vSign INT DEFAULT IF(IFNULL(Type, 0), -1, 1);
  UPDATE ItemStock s SET s.Gross = s.Gross + vSign * IFNULL(Gross, 0), s.Less = s.Less + vSign * IFNULL(LessWt, 0),
    s.Net = s.Net + vSign * IFNULL(Net, 0), s.Qty = s.Qty + vSign * IFNULL(Pcs, 0), s.Pack = s.Pack + vSign * IFNULL(Pack, 0)
  WHERE s.ISID = ISID;
END //

DELIMITER ;
