-- Procedures called by FentaNia.DAL/src/dsPreCosting.cs: an item's pre-costing (frmPreCostingMaster).
DELIMITER //

-- Header (PreCostID 0: a new one) with its rows, given as JSON rows RowMaterial, Qty, Rate, Labor, Amount, which replace the
-- stored ones. RetPreCostID: the header's key.
CREATE OR REPLACE PROCEDURE USP_SavePreCostingWithDetails(IN PreCostID BIGINT, IN PreCostNo VARCHAR(50), IN CatID BIGINT, IN ItemID BIGINT,
  IN Total DECIMAL(18,2), IN GrossProfit DECIMAL(18,2), IN GrandTotal DECIMAL(18,2), IN IsActive BOOLEAN, IN MinRatePer INT,
  IN PreCostingTrans LONGTEXT, IN CompID INT, IN Unit INT, IN RoundOff DECIMAL(18,2), IN SaleRate DECIMAL(18,3), OUT RetPreCostID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(PreCostID, 0);
  IF vID > 0 THEN
    UPDATE PreCosting p SET p.PreCostNo = IFNULL(PreCostNo, p.PreCostNo), p.CatID = IFNULL(CatID, 0), p.ItemID = ItemID,
      p.Total = IFNULL(Total, 0), p.GrossProfit = IFNULL(GrossProfit, 0), p.GrandTotal = IFNULL(GrandTotal, 0),
      p.IsActive = IFNULL(IsActive, 1), p.MinRatePer = IFNULL(MinRatePer, 0), p.Unit = IFNULL(Unit, 0),
      p.RoundOff = IFNULL(RoundOff, 0), p.SaleRate = IFNULL(SaleRate, 0)
    WHERE p.PreCostID = vID;
    DELETE FROM PreCostingTrans WHERE PreCostingTrans.PreCostID = vID;
  ELSE
    INSERT INTO PreCosting (PreCostNo, CatID, ItemID, Total, GrossProfit, GrandTotal, IsActive, MinRatePer, Unit, RoundOff, SaleRate, CompID)
    VALUES (IFNULL(PreCostNo, ''), IFNULL(CatID, 0), ItemID, IFNULL(Total, 0), IFNULL(GrossProfit, 0), IFNULL(GrandTotal, 0),
      IFNULL(IsActive, 1), IFNULL(MinRatePer, 0), IFNULL(Unit, 0), IFNULL(RoundOff, 0), IFNULL(SaleRate, 0), CompID);
    SET vID = LAST_INSERT_ID();
  END IF;
  INSERT INTO PreCostingTrans (PreCostID, SrNo, RowMaterial, Qty, Rate, Labor, Amount)
  SELECT vID, j.SrNo, IFNULL(j.RowMaterial, 0), IFNULL(j.Qty, 0), IFNULL(j.Rate, 0), IFNULL(j.Labor, 0), IFNULL(j.Amount, 0)
  FROM JSON_TABLE(IFNULL(PreCostingTrans, '[]'), '$[*]' COLUMNS (SrNo FOR ORDINALITY, RowMaterial BIGINT PATH '$.RowMaterial',
         Qty DECIMAL(18,3) PATH '$.Qty', Rate DECIMAL(18,3) PATH '$.Rate', Labor DECIMAL(18,3) PATH '$.Labor',
         Amount DECIMAL(18,2) PATH '$.Amount')) j;
  SET RetPreCostID = vID;
END //

-- The item's latest active pre-costing: table 0 its header, table 1 its rows (with the raw material's name).
CREATE OR REPLACE PROCEDURE USP_GetPreCostByItemID(IN ItemID BIGINT, IN CompID INT)
BEGIN
  DECLARE vID BIGINT DEFAULT (SELECT MAX(p.PreCostID) FROM PreCosting p WHERE p.ItemID = ItemID AND p.CompID = CompID AND p.IsActive = 1);
  SELECT p.PreCostID, p.PreCostNo, p.CatID, p.ItemID, p.Total, p.GrossProfit, p.GrandTotal, p.IsActive, p.MinRatePer, p.Unit, p.RoundOff,
         p.SaleRate
  FROM PreCosting p WHERE p.PreCostID = vID;
  SELECT t.SrNo, t.RowMaterial, IFNULL(i.ItemName, '') AS ItemName, t.Qty, t.Rate, t.Labor, t.Amount
  FROM PreCostingTrans t LEFT JOIN ItemMaster i ON i.ItemID = t.RowMaterial WHERE t.PreCostID = vID ORDER BY t.SrNo;
  -- Table 2 (frmCostingPurchaseOrderAnalysis): each raw material per piece of the item, and whether it has a pre-costing of its own.
  SELECT t.RowMaterial AS ItemID, t.Qty, CAST(0 AS DECIMAL(18,3)) AS Gross, IFNULL(mu.MUName, '') AS MUName,
    AsBool(EXISTS (SELECT 1 FROM PreCosting q WHERE q.ItemID = t.RowMaterial AND q.CompID = CompID AND q.IsActive = 1)) AS IsPreCosting
  FROM PreCostingTrans t LEFT JOIN ItemMaster i ON i.ItemID = t.RowMaterial LEFT JOIN MU mu ON mu.MUID = i.PurQtyUnitID
  WHERE t.PreCostID = vID ORDER BY t.SrNo;
END //

DELIMITER ;
