-- Packings (barcoded packs of an item; IsBox a box of packings): written by USP_IU_SavePacking (dsPacking, from the bill and
-- box screens), listed for label printing by USP_GetPackingForSearch (frmPackingBarcode). The barcode is Prefix + PackingNo.
CREATE TABLE Packing (
  PackingID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BillID BIGINT NOT NULL DEFAULT 0,
  SrNo INT NOT NULL DEFAULT 0,
  PackingNo VARCHAR(50) NOT NULL DEFAULT '',
  Prefix VARCHAR(20) NOT NULL DEFAULT '',
  DesignNo VARCHAR(100) NOT NULL DEFAULT '',
  PackingDate DATETIME NULL,
  ItemID BIGINT NOT NULL DEFAULT 0,
  Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Gross DECIMAL(18,3) NOT NULL DEFAULT 0,
  Less DECIMAL(18,3) NOT NULL DEFAULT 0,
  CostUnitID INT NOT NULL DEFAULT 0,
  QtyInfo DECIMAL(18,3) NOT NULL DEFAULT 0,
  CostUnitIDInfo INT NOT NULL DEFAULT 0,
  Info VARCHAR(500) NOT NULL DEFAULT '',
  Rate DECIMAL(18,3) NOT NULL DEFAULT 0,
  RateUnitID INT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  IsBox TINYINT(1) NOT NULL DEFAULT 0,
  BoxID BIGINT NOT NULL DEFAULT 0,
  SplitID BIGINT NOT NULL DEFAULT 0,
  IsDeleted TINYINT(1) NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  KEY (ItemID)
);
