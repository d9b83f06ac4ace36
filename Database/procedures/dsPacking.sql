-- Procedures called by FentaNia.DAL/src/dsPacking.cs: saving packings and listing them for the packing barcode labels.
DELIMITER //

-- Saves a packing (PackingID 0: a new one); RetPackingID its key.
CREATE PROCEDURE USP_IU_SavePacking(IN PackingID BIGINT, IN BillID BIGINT, IN SrNo INT, IN PackingNo VARCHAR(50),
  IN DesignNo VARCHAR(100), IN PackingDate DATETIME, IN ItemID BIGINT, IN Qty DECIMAL(18,3), IN Less DECIMAL(18,3),
  IN CostUnitID INT, IN QtyInfo DECIMAL(18,3), IN CostUnitIDInfo INT, IN Info VARCHAR(500), IN Rate DECIMAL(18,3),
  IN RateUnitID INT, IN CompID INT, IN IsBox BOOLEAN, IN SplitID BIGINT, IN IsDeleted BOOLEAN, IN BoxID BIGINT,
  IN Prefix VARCHAR(20), IN Gross DECIMAL(18,3), IN Amount DECIMAL(18,2), OUT RetPackingID BIGINT)
BEGIN
  IF IFNULL(PackingID, 0) = 0 THEN
    INSERT INTO Packing (BillID, SrNo, PackingNo, Prefix, DesignNo, PackingDate, ItemID, Qty, Gross, Less, CostUnitID, QtyInfo,
                         CostUnitIDInfo, Info, Rate, RateUnitID, Amount, IsBox, BoxID, SplitID, IsDeleted, CompID)
    VALUES (IFNULL(BillID, 0), IFNULL(SrNo, 0), IFNULL(PackingNo, ''), IFNULL(Prefix, ''), IFNULL(DesignNo, ''), PackingDate,
            IFNULL(ItemID, 0), IFNULL(Qty, 0), IFNULL(Gross, 0), IFNULL(Less, 0), IFNULL(CostUnitID, 0), IFNULL(QtyInfo, 0),
            IFNULL(CostUnitIDInfo, 0), IFNULL(Info, ''), IFNULL(Rate, 0), IFNULL(RateUnitID, 0), IFNULL(Amount, 0),
            IFNULL(IsBox, 0), IFNULL(BoxID, 0), IFNULL(SplitID, 0), IFNULL(IsDeleted, 0), CompID);
    SET RetPackingID = LAST_INSERT_ID();
  ELSE
    UPDATE Packing p SET p.BillID = IFNULL(BillID, 0), p.SrNo = IFNULL(SrNo, 0), p.PackingNo = IFNULL(PackingNo, ''),
      p.Prefix = IFNULL(Prefix, ''), p.DesignNo = IFNULL(DesignNo, ''), p.PackingDate = PackingDate, p.ItemID = IFNULL(ItemID, 0),
      p.Qty = IFNULL(Qty, 0), p.Gross = IFNULL(Gross, 0), p.Less = IFNULL(Less, 0), p.CostUnitID = IFNULL(CostUnitID, 0),
      p.QtyInfo = IFNULL(QtyInfo, 0), p.CostUnitIDInfo = IFNULL(CostUnitIDInfo, 0), p.Info = IFNULL(Info, ''),
      p.Rate = IFNULL(Rate, 0), p.RateUnitID = IFNULL(RateUnitID, 0), p.Amount = IFNULL(Amount, 0), p.IsBox = IFNULL(IsBox, 0),
      p.BoxID = IFNULL(BoxID, 0), p.SplitID = IFNULL(SplitID, 0), p.IsDeleted = IFNULL(IsDeleted, 0)
    WHERE p.PackingID = PackingID;
    SET RetPackingID = PackingID;
  END IF;
END //

-- Packings (or boxes) of the company not deleted, by barcode and item (''/0: all), newest first, for the labels.
CREATE PROCEDURE USP_GetPackingForSearch(IN Barcode VARCHAR(100), IN ItemID BIGINT, IN CompID INT, IN IsBoxPacking BOOLEAN)
BEGIN
  SELECT p.PackingID, CONCAT(p.Prefix, p.PackingNo) AS Barcode, p.PackingNo, p.PackingDate, p.ItemID, IFNULL(i.ItemName, '') AS ItemName,
         p.Qty, IFNULL(u.MUName, '') AS Unit, IFNULL(u.MUName, '') AS MUName, p.Rate, IFNULL(i.SaleRate, 0) AS MRP, p.Gross,
         p.Amount, p.DesignNo
  FROM Packing p LEFT JOIN ItemMaster i ON i.ItemID = p.ItemID LEFT JOIN MU u ON u.MUID = p.CostUnitID
  WHERE p.CompID = CompID AND p.IsDeleted = 0 AND p.IsBox = IFNULL(IsBoxPacking, 0)
    AND (IFNULL(Barcode, '') = '' OR CONCAT(p.Prefix, p.PackingNo) = Barcode) AND (IFNULL(ItemID, 0) = 0 OR p.ItemID = ItemID)
  ORDER BY p.PackingID DESC;
END //

DELIMITER ;

-- Label rows of the packings (frmBarcodeSingle, frmRptPrintBarcode): one packing (PackingID), a bill's (BillID, SrNo), a box's
-- (BoxID), an item's (ItemID) or the packing numbers FromNo..ToNo, and packing dates FromDate..ToDate (0/''/NULL: any).
-- PackingDate and Rate as the labels read them; MRP a text column the screen fills from Rate and the date.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetPackingBarcodeForReport(IN FromNo VARCHAR(50), IN ToNo VARCHAR(50), IN BillID BIGINT,
  IN SrNo INT, IN CompID INT, IN ItemID BIGINT, IN BoxID BIGINT, IN PackingID BIGINT, IN IsBox BOOLEAN, IN FromDate DATETIME,
  IN ToDate DATETIME)
BEGIN
  SELECT p.PackingID, CONCAT(p.Prefix, p.PackingNo) AS Barcode, p.PackingNo, p.Prefix, IFNULL(p.PackingDate, CURRENT_DATE) AS PackingDate,
         p.ItemID, IFNULL(i.ItemName, '') AS ItemName, p.DesignNo, p.Qty, IFNULL(u.MUName, '') AS Unit, p.Gross, p.Less,
         p.Gross - p.Less AS Net, p.Rate, CAST('' AS CHAR(100)) AS MRP, p.Amount, p.Info, p.BillID, p.SrNo, p.BoxID, p.IsBox,
         IFNULL(c.CompName, '') AS CompName
  FROM Packing p LEFT JOIN ItemMaster i ON i.ItemID = p.ItemID LEFT JOIN MU u ON u.MUID = p.CostUnitID
       LEFT JOIN Company c ON c.CompID = p.CompID
  WHERE p.CompID = CompID AND p.IsDeleted = 0
    AND (IFNULL(PackingID, 0) = 0 OR p.PackingID = PackingID)
    AND (IFNULL(BillID, 0) = 0 OR p.BillID = BillID) AND (IFNULL(SrNo, 0) = 0 OR p.SrNo = SrNo)
    AND (IFNULL(ItemID, 0) = 0 OR p.ItemID = ItemID)
    AND (IFNULL(BoxID, 0) = 0 OR p.BoxID = BoxID OR (IFNULL(IsBox, 0) = 1 AND p.PackingID = BoxID))
    AND (IFNULL(FromNo, '') = '' OR CAST(p.PackingNo AS UNSIGNED) >= CAST(FromNo AS UNSIGNED))
    AND (IFNULL(ToNo, '') = '' OR CAST(p.PackingNo AS UNSIGNED) <= CAST(ToNo AS UNSIGNED))
    AND (FromDate IS NULL OR p.PackingDate >= DATE(FromDate)) AND (ToDate IS NULL OR p.PackingDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY p.PackingID;
END //

DELIMITER ;
