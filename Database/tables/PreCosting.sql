-- Pre-costing of an item (frmPreCostingMaster): one header per item, its raw-material rows in PreCostingTrans. Written by
-- USP_SavePreCostingWithDetails (dsPreCosting, rows as JSON), read by USP_GetPreCostByItemID.
CREATE TABLE PreCosting (
  PreCostID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PreCostNo VARCHAR(50) NOT NULL DEFAULT '',
  CatID BIGINT NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL,
  Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  GrossProfit DECIMAL(18,2) NOT NULL DEFAULT 0,
  GrandTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  MinRatePer INT NOT NULL DEFAULT 0,
  Unit INT NOT NULL DEFAULT 0,
  RoundOff DECIMAL(18,2) NOT NULL DEFAULT 0,
  SaleRate DECIMAL(18,3) NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  KEY (ItemID)
);
