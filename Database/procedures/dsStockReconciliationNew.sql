-- Procedures called by FentaNia.DAL/src/dsStockReconciliationNew.cs: the counted stock of the reconciliation screens
-- (StockReconciliation: JSON list of StockReconciliationNew rows) is booked as one ItemStock row per line holding the
-- difference between the count (Current...) and the booked stock (RefType 0, RefID the line's stock row).
DELIMITER //

CREATE PROCEDURE USP_SaveStockReconciliationNewForUlti(IN StockReconciliation LONGTEXT, IN UserFullName VARCHAR(200))
BEGIN
  INSERT INTO ItemStock (ItemID, Date, RefType, RefID, Pack, PackUnitID, QtyPerPack, Qty, Gross, Less, Net, Amount, CompID)
  SELECT j.ItemID, NOW(), 0, IFNULL(j.ISID, 0), j.CurrentPack - j.Pack, IFNULL(j.PackUnitID, 0), IFNULL(j.QtyPerPack, 0),
         j.CurrentQty - j.Qty, j.CurrentGross - j.Gross, j.CurrentLess - j.Less, j.CurrentNet - j.Net,
         j.CurrentValue - j.Value, j.CompID
  FROM JSON_TABLE(StockReconciliation, '$[*]' COLUMNS (ItemID BIGINT PATH '$.ItemID', ISID BIGINT PATH '$.ISID',
         CompID INT PATH '$.CompID', PackUnitID INT PATH '$.PackUnitID', QtyPerPack DECIMAL(18,3) PATH '$.QtyPerPack',
         Pack DECIMAL(18,3) PATH '$.Pack', CurrentPack DECIMAL(18,3) PATH '$.CurrentPack', Qty DECIMAL(18,3) PATH '$.Qty',
         CurrentQty DECIMAL(18,3) PATH '$.CurrentQty', Gross DECIMAL(18,3) PATH '$.Gross',
         CurrentGross DECIMAL(18,3) PATH '$.CurrentGross', Less DECIMAL(18,3) PATH '$.Less',
         CurrentLess DECIMAL(18,3) PATH '$.CurrentLess', Net DECIMAL(18,3) PATH '$.Net', CurrentNet DECIMAL(18,3) PATH '$.CurrentNet',
         Value DECIMAL(18,3) PATH '$.Value', CurrentValue DECIMAL(18,3) PATH '$.CurrentValue')) j
  WHERE j.CurrentPack <> j.Pack OR j.CurrentQty <> j.Qty OR j.CurrentGross <> j.Gross OR j.CurrentLess <> j.Less
     OR j.CurrentNet <> j.Net OR j.CurrentValue <> j.Value;
END //

CREATE PROCEDURE USP_SaveStockReconciliationNew(IN StockReconciliation LONGTEXT, IN UserFullName VARCHAR(200))
BEGIN
  CALL USP_SaveStockReconciliationNewForUlti(StockReconciliation, UserFullName);
END //

DELIMITER ;
