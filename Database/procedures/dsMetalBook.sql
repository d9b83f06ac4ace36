-- Procedures called by 003_FentaNiaDAL/src/dsMetalBook.cs that the manufacturing BLLs (Casting, Melting) use.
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
