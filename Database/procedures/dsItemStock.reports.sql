-- Report procedures of dsItemStock: stock limits and item-wise profit, all from ItemMaster's opening
-- stock plus the signed ItemStock rows (see tables/ItemStock.sql): stock = opening + in - out.
-- An item's cost rate up to a day is the purchase average: (opening amount + purchases' amount) / (opening qty + purchased qty)
-- over purchases and branch purchases (21, 24, 54), else the item's purchase rate.
DELIMITER //
CREATE OR REPLACE FUNCTION ItemCostRate(pItemID BIGINT, pToDate DATETIME) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  DECLARE vQty, vAmt, vRate DECIMAL(18,4);
  SELECT i.QtyN + IFNULL(SUM(s.Qty), 0), i.Amount + IFNULL(SUM(s.Amount), 0), i.PurRate INTO vQty, vAmt, vRate
  FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.RefType IN (21, 24, 54) AND s.Date <= pToDate
  WHERE i.ItemID = pItemID GROUP BY i.ItemID, i.QtyN, i.Amount, i.PurRate;
  RETURN IF(IFNULL(vQty, 0) > 0 AND IFNULL(vAmt, 0) > 0, vAmt / vQty, IFNULL(vRate, 0));
END //

-- The rate of a price-list choice of frmRptStockSummaryNew / frmRptProfit: -4 item sale rate, -3 item purchase rate, -2 last sale
-- rate, -1 last purchase rate, 0 purchase average rate, > 0 the price list's rate (labour) of the item.
CREATE OR REPLACE FUNCTION ItemListRate(pItemID BIGINT, pPriceListID INT) RETURNS DECIMAL(18,4) READS SQL DATA
BEGIN
  DECLARE vRate DECIMAL(18,4) DEFAULT 0;
  IF pPriceListID = -4 THEN SELECT SaleRate INTO vRate FROM ItemMaster WHERE ItemID = pItemID;
  ELSEIF pPriceListID = -3 THEN SELECT PurRate INTO vRate FROM ItemMaster WHERE ItemID = pItemID;
  ELSEIF pPriceListID IN (-2, -1) THEN
    SELECT IF(s.Qty = 0, 0, s.Amount / s.Qty) INTO vRate FROM ItemStock s
    WHERE s.ItemID = pItemID AND s.RefType = IF(pPriceListID = -2, 25, 21) AND s.Qty <> 0 ORDER BY s.Date DESC, s.ISID DESC LIMIT 1;
  ELSEIF pPriceListID = 0 THEN SET vRate = ItemCostRate(pItemID, '9999-12-31');
  ELSE SELECT Labor INTO vRate FROM tblPriceListDetails WHERE PriceListID = pPriceListID AND ItemID = pItemID;
  END IF;
  RETURN IFNULL(vRate, 0);
END //

-- Items against their minimum / maximum stock (frmRptStockLimit); IsOnlyOutOfLimit is the screen's filter: 0 out of stock (below
-- the minimum), 1 over stock (above a maximum), 2 out of limits (either), 3 normal (neither), 4 all. IsChk is the print tick,
-- on as the screen's Select All starts.
CREATE OR REPLACE PROCEDURE USP_GetItemStockLimitForReport(IN CompanyID INT, IN CategoryID VARCHAR(4000), IN ItemNameID INT, IN IsOnlyOutOfLimit INT)
BEGIN
  SELECT x.*, IF(x.MinimumStock > x.CurrentStock, x.MinimumStock - x.CurrentStock, 0) AS StockRequired,
    IF(x.MaximumStock > 0 AND x.CurrentStock > x.MaximumStock, x.CurrentStock - x.MaximumStock, 0) AS StockOver
  FROM (
    SELECT AsBool(1) AS IsChk, i.ItemID, IFNULL(c.CatName, '') AS CatName, i.ItemName, i.QtyN + IFNULL(SUM(s.Qty), 0) AS CurrentStock,
      IFNULL(su.MUName, '') AS CurrentStockMUName, i.MinimumStock, IFNULL(mn.MUName, '') AS MinimumStockMUName, i.MaximumStock,
      IFNULL(mx.MUName, '') AS MaximumStockMUName, 0 AS Qty
    FROM ItemMaster i
    LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = CompanyID
    LEFT JOIN Category c ON c.CatID = i.CatID
    LEFT JOIN MU su ON su.MUID = i.StockUnitID
    LEFT JOIN MU mn ON mn.MUID = i.MinStockPer
    LEFT JOIN MU mx ON mx.MUID = i.MaxStockPer
    WHERE i.IsActive = 1 AND (i.CompID = CompanyID OR i.CompID = (SELECT ParentCompID FROM Company WHERE CompID = CompanyID))
      AND (IFNULL(ItemNameID, 0) = 0 OR i.ItemID = ItemNameID)
      AND (IFNULL(CategoryID, '') IN ('', '0') OR FIND_IN_SET(i.CatID, REPLACE(CategoryID, ' ', '')))
    GROUP BY i.ItemID) x
  WHERE CASE IFNULL(IsOnlyOutOfLimit, 0) WHEN 0 THEN x.CurrentStock < x.MinimumStock
    WHEN 1 THEN x.MaximumStock > 0 AND x.CurrentStock > x.MaximumStock
    WHEN 2 THEN x.CurrentStock < x.MinimumStock OR (x.MaximumStock > 0 AND x.CurrentStock > x.MaximumStock)
    WHEN 3 THEN x.CurrentStock >= x.MinimumStock AND NOT (x.MaximumStock > 0 AND x.CurrentStock > x.MaximumStock) ELSE 1 END
  ORDER BY x.CatName, x.ItemName;
END //

-- Item-wise profit: sales (less returns) against the cost of what was sold at the purchase average rate; profit = sale - cost.
CREATE OR REPLACE PROCEDURE ItemProfitRows(IN pCompID INT, IN pItemID BIGINT, IN pCatID INT, IN pPriceListID INT)
BEGIN
  SELECT y.ItemID, y.ItemName, y.Sale, y.Purchase, y.CurruntStock, y.LastPurRate, y.LastPurUnit, y.SoldQty,
    ROUND(y.SoldQty * y.CostRate, 2) AS Cost, ROUND(y.Sale - y.SoldQty * y.CostRate, 2) AS Profit, y.Rate
  FROM (
    SELECT i.ItemID, i.ItemName, -IFNULL(SUM(IF(s.RefType IN (25, 26), s.Amount, 0)), 0) AS Sale,
      IFNULL(SUM(IF(s.RefType IN (21, 22, 24, 54), s.Amount, 0)), 0) AS Purchase, i.QtyN + IFNULL(SUM(s.Qty), 0) AS CurruntStock,
      -IFNULL(SUM(IF(s.RefType IN (25, 26), s.Qty, 0)), 0) AS SoldQty, ItemListRate(i.ItemID, -1) AS LastPurRate,
      IFNULL(MAX(su.MUName), '') AS LastPurUnit, ItemCostRate(i.ItemID, '9999-12-31') AS CostRate,
      ItemListRate(i.ItemID, IFNULL(pPriceListID, 0)) AS Rate
    FROM ItemMaster i
    JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = pCompID
    LEFT JOIN MU su ON su.MUID = i.PurQtyUnitID
    WHERE (IFNULL(pItemID, 0) = 0 OR i.ItemID = pItemID) AND (IFNULL(pCatID, 0) = 0 OR i.CatID = pCatID)
    GROUP BY i.ItemID) y
  WHERE y.Sale <> 0 OR y.Purchase <> 0
  ORDER BY y.ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemWiseProfit(IN CompID INT, IN ItemID INT, IN CategoryID INT, IN IsItemWiseBarcode BOOLEAN, IN PriceListID INT)
BEGIN
  CALL ItemProfitRows(CompID, ItemID, CategoryID, PriceListID);
END //
DELIMITER ;
