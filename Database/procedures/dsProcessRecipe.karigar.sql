-- A procedure of dsProcessRecipe that only the karigar issue/receipt screen (frmKarigarIRCombine) calls:
-- GetProcessRecipeByProcessIDAndItemIDForKarigar. (USP_GetItemStockUnitWise is in dsBill.sql,
-- USP_GetUserListByUserID in dsUser.sql.)
DELIMITER //

-- The recipe lines of a lot's item in a process (IRTypeID = TypeID: 1 issue, 0 receipt) as the lot needs them: a line gives
-- pieces and weight per piece of the lot when the recipe's UnitID is 1, per unit of the lot's weight otherwise. IsActive
-- is the line's tick (1 taken).
CREATE OR REPLACE PROCEDURE USP_GetProcessRecipeByProcessIDAndItemIDForKarigar(IN ProcessID INT, IN CustID BIGINT, IN ItemID BIGINT,
  IN Weight DECIMAL(18,3), IN CompID INT, IN Qty BIGINT, IN TypeID INT)
BEGIN
  SELECT d.ItemID, IFNULL(i.ItemName, '') AS ItemName, d.Pc AS Qty, d.Weight AS ItemGross,
    ROUND(d.Weight * IF(r.UnitID = 1, IFNULL(Qty, 0), IFNULL(Weight, 0)), 3) AS UsedWeight,
    ROUND(d.Pc * IF(r.UnitID = 1, IFNULL(Qty, 0), IFNULL(Weight, 0))) AS UsedQty, 1 AS IsActive
  FROM ProcessRecipe r JOIN ProcessRecipeDetail d ON d.PRID = r.PRID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE r.ItemID = ItemID AND r.ProcessID = ProcessID AND r.CompID = CompID AND r.IsActive = 1 AND d.IRTypeID = TypeID
  ORDER BY d.PRDetailID;
END //

DELIMITER ;
