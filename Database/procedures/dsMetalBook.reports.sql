-- Item transaction summary of dsMetalBook (frmRptItemTransactionSummary): per item the net weight in stock before
-- FromDate (OPENING: the item master's opening plus earlier ItemStock rows), what came in (IN) and went out (OUT) from FromDate to
-- ToDate, and CLOSING = OPENING + IN - OUT. ItemID 0 means all items that have any.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_GetItemTransactionSummary(IN ItemID BIGINT, IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN UserID BIGINT,
  IN ParentCompID INT)
BEGIN
  SELECT x.ItemID, x.ItemName, x.OPENING, x.`IN`, x.`OUT`, x.OPENING + x.`IN` - x.`OUT` AS CLOSING
  FROM (
    SELECT i.ItemID, i.ItemName, i.Weight + IFNULL(SUM(IF(s.Date < DATE(FromDate), s.Net, 0)), 0) AS OPENING,
      IFNULL(SUM(IF(s.Date >= DATE(FromDate) AND s.Net > 0, s.Net, 0)), 0) AS `IN`,
      IFNULL(SUM(IF(s.Date >= DATE(FromDate) AND s.Net < 0, -s.Net, 0)), 0) AS `OUT`
    FROM ItemMaster i
    LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = CompID AND s.Date < DATE(ToDate) + INTERVAL 1 DAY
    WHERE i.CompID IN (CompID, IFNULL(ParentCompID, 0)) AND (IFNULL(ItemID, 0) = 0 OR i.ItemID = ItemID)
    GROUP BY i.ItemID, i.ItemName, i.Weight) x
  WHERE x.OPENING <> 0 OR x.`IN` <> 0 OR x.`OUT` <> 0
  ORDER BY x.ItemName;
END //
DELIMITER ;
