-- Metal stock of tblEAItemMaster items: one signed row per movement (GrossWt / FineWt < 0 out); an item's stock is SUM over its rows.
-- Written by USP_IU_EAMetalBook (dsEAMetalBook) for item openings (tblEAItemMaster), GST invoice lines (RefType 4) and fine deposits;
-- removed by USP_EADeleteMetalBook (RefID, RefType, CompYearID).
CREATE TABLE tblEAMetalBook (
  MBID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TransDt DATETIME NOT NULL,
  ItemID BIGINT NOT NULL,
  GrossWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  LessWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Wastage DECIMAL(18,3) NOT NULL DEFAULT 0,
  FineWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  StockValue DECIMAL(18,2) NOT NULL DEFAULT 0,
  Qty INT NOT NULL DEFAULT 0,
  RefID BIGINT NOT NULL DEFAULT 0,
  RefType SMALLINT NOT NULL,
  `InOut` TINYINT(1) NOT NULL DEFAULT 0,
  Narration VARCHAR(500) NOT NULL DEFAULT '',
  CompID INT NOT NULL,
  CompYearID INT NOT NULL DEFAULT 0,
  AccID BIGINT NOT NULL DEFAULT 0,
  KEY (ItemID),
  KEY (RefType, RefID)
);
