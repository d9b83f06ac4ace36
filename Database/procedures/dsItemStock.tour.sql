-- Procedures of FentaNia.DAL/src/dsItemStock.cs that the tour voucher (frmTourIR) uses.
DELIMITER //

-- The stock of the item a list row stands for (ISID is the item, as USP_GetItemListForTour and the process lists give it).
CREATE OR REPLACE PROCEDURE USP_GetItemStockByISID(IN ISID BIGINT)
BEGIN
  SELECT i.ItemID AS ISID, i.ItemID, i.ItemName, i.Weight + IFNULL(SUM(s.Gross), 0) AS Gross, i.Weight + IFNULL(SUM(s.Net), 0) AS Net,
    i.QtyN + IFNULL(SUM(s.Qty), 0) AS Qty
  FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID WHERE i.ItemID = ISID GROUP BY i.ItemID;
END //

DELIMITER ;
