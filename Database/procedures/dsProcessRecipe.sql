-- Procedures called by FentaNia.DAL/src/dsProcessRecipe.cs that frmProcessNew uses to keep an item's recipe.
DELIMITER //

-- The item's recipe in a process (PRID 0 takes the existing one of the item and process; frmProcessNew's have process 0), its
-- old lines removed for the new ones that follow.
CREATE OR REPLACE PROCEDURE USP_IU_ProcessRecipe(IN PRID BIGINT, IN ItemID BIGINT, IN ProcessID BIGINT, IN IsActive BOOLEAN, IN CompID INT,
  IN UnitID INT, OUT RetPRID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(PRID, 0);
  IF vID = 0 THEN
    SELECT IFNULL(MAX(r.PRID), 0) INTO vID FROM ProcessRecipe r WHERE r.ItemID = ItemID AND r.ProcessID = IFNULL(ProcessID, 0) AND r.CompID = CompID;
  END IF;
  IF vID > 0 THEN
    UPDATE ProcessRecipe r SET r.ItemID = ItemID, r.ProcessID = IFNULL(ProcessID, 0), r.UnitID = IFNULL(UnitID, 0),
      r.IsActive = IFNULL(IsActive, 1) WHERE r.PRID = vID;
    DELETE FROM ProcessRecipeDetail WHERE ProcessRecipeDetail.PRID = vID;
  ELSE
    INSERT INTO ProcessRecipe (ItemID, ProcessID, UnitID, IsActive, CompID)
    VALUES (ItemID, IFNULL(ProcessID, 0), IFNULL(UnitID, 0), IFNULL(IsActive, 1), CompID);
    SET vID = LAST_INSERT_ID();
  END IF;
  SET RetPRID = vID;
END //

-- The same with the lines given as the JSON list of ProcessRecipeDetail objects.
CREATE OR REPLACE PROCEDURE USP_IU_ProcessRecipeNEW(IN PRID BIGINT, IN ItemID BIGINT, IN Unit DECIMAL(18,3), IN IsActive BOOLEAN, IN CompID INT,
  IN ProcessRecipeDetail LONGTEXT, OUT RetPRID BIGINT)
BEGIN
  DECLARE vID BIGINT;
  CALL USP_IU_ProcessRecipe(PRID, ItemID, 0, IsActive, CompID, Unit, vID);
  INSERT INTO ProcessRecipeDetail (PRID, IRTypeID, ItemID, Pc, MUID, Weight, Remark, IRProcessID, QtyStockC, WeightStockC, WtPerQtyID, WtPerQty)
  SELECT vID, IFNULL(j.IRTypeID, 0), j.ItemID, IFNULL(j.Pc, 0), IFNULL(j.MUID, 0), IFNULL(j.Weight, 0), IFNULL(j.Remark, ''),
    IFNULL(j.ProcessID, 0), IFNULL(j.QtyStockC, 0), IFNULL(j.WeightStockC, 0), IFNULL(j.WtPerQtyID, 0), IFNULL(j.WtPerQty, 0)
  FROM JSON_TABLE(IF(JSON_VALID(ProcessRecipeDetail), ProcessRecipeDetail, '[]'), '$[*]' COLUMNS (IRTypeID INT PATH '$.IRTypeID',
    ItemID BIGINT PATH '$.ItemID', Pc BIGINT PATH '$.Pc', MUID INT PATH '$.MUID', Weight DECIMAL(18,3) PATH '$.Weight',
    Remark VARCHAR(500) PATH '$.Remark', ProcessID BIGINT PATH '$.ProcessID', QtyStockC BIGINT PATH '$.QtyStockC',
    WeightStockC DECIMAL(18,3) PATH '$.WeightStockC', WtPerQtyID INT PATH '$.WtPerQtyID', WtPerQty DECIMAL(18,3) PATH '$.WtPerQty')) j;
  SET RetPRID = vID;
END //

-- The recipe of an item in a process (frmProcessRecipe): table 0 its header, table 1 its lines.
CREATE OR REPLACE PROCEDURE USP_GetProcessRecipeByItemIDAndProcessID(IN ItemID BIGINT, IN ProcessID INT)
BEGIN
  DECLARE vID BIGINT DEFAULT (SELECT MAX(r.PRID) FROM ProcessRecipe r WHERE r.ItemID = ItemID AND r.ProcessID = ProcessID);
  SELECT r.PRID, r.ItemID, r.ProcessID, r.UnitID, r.IsActive FROM ProcessRecipe r WHERE r.PRID = vID;
  SELECT d.IRTypeID, d.ItemID, d.Pc, d.Weight, d.Remark FROM ProcessRecipeDetail d WHERE d.PRID = vID ORDER BY d.PRDetailID;
END //

DELIMITER ;
