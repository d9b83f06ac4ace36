-- Procedures of FentaNia.DAL/src/dsItemMaster.cs that the tour voucher (frmTourIR) uses.
DELIMITER //

-- Items a tour can take (IssuedItem false: in stock, Gross = the stock) or bring back (true: still on an open tour, Gross = what
-- the tours hold). ISID is the item, as the process stock lists give it.
CREATE OR REPLACE PROCEDURE USP_GetItemListForTour(IN CompID INT, IN IsMg BOOLEAN, IN IssuedItem BOOLEAN)
BEGIN
  IF IFNULL(IssuedItem, 0) THEN
    SELECT i.ItemID AS ISID, i.ItemID, i.ItemName AS MetalFrom, i.ItemName, SUM(IF(r.IRType = 39, 1, -1) * d.Gross) AS Gross,
      CAST(0 AS DECIMAL(18,3)) AS Touch, '' AS Color
    FROM TourIRDetails d JOIN TourIR r ON r.TourIRID = d.TourIRID AND r.IsActive = 1 JOIN Tour t ON t.TourID = r.TourID AND t.IsEndDate = 0
      JOIN ItemMaster i ON i.ItemID = d.ItemID
    WHERE r.CompID = CompID GROUP BY i.ItemID, i.ItemName HAVING SUM(IF(r.IRType = 39, 1, -1) * d.Net) > 0 ORDER BY i.ItemName;
  ELSE
    SELECT i.ItemID AS ISID, i.ItemID, i.ItemName AS MetalFrom, i.ItemName, i.Weight + IFNULL(SUM(s.Gross), 0) AS Gross,
      CAST(0 AS DECIMAL(18,3)) AS Touch, '' AS Color
    FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = CompID
    WHERE i.IsActive = 1 GROUP BY i.ItemID, i.ItemName, i.Weight HAVING Gross > 0 ORDER BY i.ItemName;
  END IF;
END //

DELIMITER ;
