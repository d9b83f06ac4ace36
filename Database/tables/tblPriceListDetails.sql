-- An item's rate in a price list: Labor per MUID (0 pack, 1 qty per pack, else a unit of MU), touch and wastage.
CREATE TABLE tblPriceListDetails (
  PriceListDetailID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PriceListID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Wastage DECIMAL(18,3) NOT NULL DEFAULT 0,
  WasType INT NOT NULL DEFAULT 0,
  Labor DECIMAL(18,3) NOT NULL DEFAULT 0,
  MUID INT NOT NULL DEFAULT 0,
  UNIQUE KEY (PriceListID, ItemID)
);
