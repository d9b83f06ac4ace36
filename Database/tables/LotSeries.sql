-- Lots that manufacturing work follows through its processes (casting, karigar issue/receipt, process entries).
-- Written by USP_IU_SaveLotSeries / USP_IU_SaveLotSeriesForKarigarIR (dsLotSeries); StatusID 0 open, set by the documents
-- that use the lot (KarigarIR.LotStatusID, Casting.LotStatusID); LotTypeID 1 regular (GV.LotSeriesType).
CREATE TABLE LotSeries (
  LotID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LotNo VARCHAR(50) NOT NULL,
  LotDate DATETIME NOT NULL,
  FirstProcessID BIGINT NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL DEFAULT 0,
  Weight DECIMAL(18,3) NOT NULL DEFAULT 0,
  Qty BIGINT NOT NULL DEFAULT 0,
  IsAuto TINYINT(1) NOT NULL DEFAULT 0,
  StatusID INT NOT NULL DEFAULT 0,
  CompanyID INT NOT NULL
);
