-- Recipes (frmProcessNew's order panel, frmRecipeCalC): what goes into one unit of an item (ItemID); UnitID is the recipe's
-- basis (the screen's "recipe on" index). One recipe per item and company, its lines in ProcessRecipeDetail. Written by
-- USP_IU_ProcessRecipe / USP_IU_ProcessRecipeDetails / USP_IU_ProcessRecipeNEW (dsProcessRecipe, dsProcessRecipeDetail) and
-- read back as table 1 of USP_GetItemStockListForProcessNEW.
CREATE TABLE ProcessRecipe (
  PRID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ItemID BIGINT NOT NULL,
  ProcessID BIGINT NOT NULL DEFAULT 0,
  UnitID INT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL
);
