-- Procedures called by FentaNia.DAL/src/dsMetalBook.cs that the manufacturing BLLs (Casting, Melting) use.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_MetalBook(IN TransDt DATETIME, IN ItemID BIGINT, IN CustID BIGINT, IN Qty BIGINT, IN Gross DECIMAL(18,3),
  IN Less DECIMAL(18,3), IN Pack DECIMAL(18,3), IN QtyPerPack DECIMAL(18,3), IN QtyPerPackUnitID INT, IN Box DECIMAL(18,3),
  IN Rate DECIMAL(18,3), IN StockValue DECIMAL(18,3), IN CostUnitID INT, IN RefID BIGINT, IN RefType SMALLINT, IN Narration VARCHAR(500),
  IN CompID INT, IN Net DECIMAL(18,3), IN MetalAmount DECIMAL(18,2), IN LabourPerID INT, OUT RetMetalBookID BIGINT)
BEGIN
  INSERT INTO MetalBook (TransDt, ItemID, CustID, Qty, Gross, Less, Net, Pack, QtyPerPack, QtyPerPackUnitID, Box, Rate, StockValue,
    CostUnitID, MetalAmount, LabourPerID, RefID, RefType, Narration, CompID)
  VALUES (TransDt, IFNULL(ItemID, 0), IFNULL(CustID, 0), IFNULL(Qty, 0), IFNULL(Gross, 0), IFNULL(Less, 0), IFNULL(Net, 0), IFNULL(Pack, 0),
    IFNULL(QtyPerPack, 0), IFNULL(QtyPerPackUnitID, 0), IFNULL(Box, 0), IFNULL(Rate, 0), IFNULL(StockValue, 0), IFNULL(CostUnitID, 0),
    IFNULL(MetalAmount, 0), IFNULL(LabourPerID, 0), IFNULL(RefID, 0), IFNULL(RefType, 0), IFNULL(Narration, ''), CompID);
  SET RetMetalBookID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE USP_DeleteMetalBook(IN RefID BIGINT, IN RefType SMALLINT, IN CompID INT)
BEGIN
  DELETE m FROM MetalBook m WHERE m.RefID = RefID AND m.RefType = RefType AND m.CompID = CompID;
END //

DELIMITER ;

-- Metal and ornament books (frmRptMetalBook): the item movements (ItemStock rows, in > 0, out < 0) with parties in the period.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetMetalBookforReport(IN CustID BIGINT, IN ItemID VARCHAR(4000), IN CompID INT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN FromTouch DECIMAL(18,3), IN ToTouch DECIMAL(18,3), IN UserID BIGINT)
BEGIN
  SELECT s.Date, LedgerRefNo(s.RefType, s.RefID) AS No, s.RefType, s.RefID, s.CustID, IFNULL(c.CustName, '') AS CustName, s.ItemID,
    i.ItemName, s.Qty, s.Gross, s.Less, s.Net, IF(s.Net > 0, s.Net, 0) AS InNet, IF(s.Net < 0, -s.Net, 0) AS OutNet, s.Amount
  FROM ItemStock s JOIN ItemMaster i ON i.ItemID = s.ItemID LEFT JOIN Customer c ON c.CustID = s.CustID
  WHERE s.CompID = CompID AND (IFNULL(CustID, 0) = 0 OR s.CustID = CustID) AND (IFNULL(ItemID, '') IN ('', '0') OR FIND_IN_SET(s.ItemID, ItemID))
    AND DATE(s.Date) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY s.Date, s.ISID;
END //

CREATE OR REPLACE PROCEDURE USP_GetOrnamentBookforReport(IN CustID BIGINT, IN ItemID BIGINT, IN FineItemID BIGINT, IN CompID INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN UserID BIGINT, IN UnitID INT)
BEGIN
  CALL USP_GetMetalBookforReport(CustID, IF(IFNULL(ItemID, 0) = 0, '', CAST(ItemID AS CHAR)), CompID, FromDate, ToDate, 0, 0, UserID);
END //

DELIMITER ;
