-- A contact's special rate (Labor) for an item, overriding its price list.
CREATE TABLE CustRate (
  CustID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL,
  Labor DECIMAL(18,3) NOT NULL DEFAULT 0,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Wastage DECIMAL(18,3) NOT NULL DEFAULT 0,
  WastType INT NOT NULL DEFAULT 0,
  CustRatePer INT NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  PRIMARY KEY (CustID, ItemID)
);
