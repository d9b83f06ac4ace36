-- Procedures called by FentaNia.DAL/src/dsProcessRecipeDetail.cs: the lines of an item's recipe.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_ProcessRecipeDetails(IN PRID BIGINT, IN IRTypeID INT, IN ItemID BIGINT, IN Pc BIGINT, IN MUID INT,
  IN Weight DECIMAL(18,3), IN Remark VARCHAR(500), IN IRProcessID BIGINT, IN QtyStockC BIGINT, IN WeightStockC DECIMAL(18,3),
  IN WtPerQtyID INT, IN WtPerQty DECIMAL(18,3))
BEGIN
  INSERT INTO ProcessRecipeDetail (PRID, IRTypeID, ItemID, Pc, MUID, Weight, Remark, IRProcessID, QtyStockC, WeightStockC, WtPerQtyID, WtPerQty)
  VALUES (PRID, IFNULL(IRTypeID, 0), ItemID, IFNULL(Pc, 0), IFNULL(MUID, 0), IFNULL(Weight, 0), IFNULL(Remark, ''), IFNULL(IRProcessID, 0),
    IFNULL(QtyStockC, 0), IFNULL(WeightStockC, 0), IFNULL(WtPerQtyID, 0), IFNULL(WtPerQty, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteProcessRecipeDetails(IN PRID BIGINT)
BEGIN
  DELETE FROM ProcessRecipeDetail WHERE ProcessRecipeDetail.PRID = PRID;
END //

DELIMITER ;
