-- Raw-material rows of a pre-costing (see tables/PreCosting.sql): RowMaterial is the raw material's ItemID.
CREATE TABLE PreCostingTrans (
  PreCostTransID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PreCostID BIGINT NOT NULL,
  SrNo INT NOT NULL DEFAULT 0,
  RowMaterial BIGINT NOT NULL DEFAULT 0,
  Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Rate DECIMAL(18,3) NOT NULL DEFAULT 0,
  Labor DECIMAL(18,3) NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY (PreCostID)
);
