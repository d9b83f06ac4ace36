-- Procedures called by 003_FentaNiaDAL/src/dsItemStock.cs that the manufacturing BLLs (Casting, Melting) use: one signed
-- stock row given by the caller (it passes no voucher, so RefType stays 0; a revert posts the opposite row).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveItemStock(IN ItemID BIGINT, IN Gross DECIMAL(18,3), IN Less DECIMAL(18,3), IN Net DECIMAL(18,3),
  IN Pcs DECIMAL(18,3), IN CostUnitID INT, IN CompID INT, IN Pack DECIMAL(18,3), IN QtyPerPack DECIMAL(18,3), IN Amount DECIMAL(18,2),
  IN Date DATETIME, IN LocationID BIGINT, IN CompYearID INT, OUT RetISID BIGINT)
BEGIN
  INSERT INTO ItemStock (ItemID, Date, RefType, Pack, QtyPerPack, Qty, QtyUnitID, Gross, Less, Net, Amount, LocationID, CompID, CompYearID)
  VALUES (ItemID, IFNULL(Date, NOW()), 0, IFNULL(Pack, 0), IFNULL(QtyPerPack, 0), IFNULL(Pcs, 0), IFNULL(CostUnitID, 0), IFNULL(Gross, 0),
    IFNULL(Less, 0), IFNULL(Net, 0), IFNULL(Amount, 0), IFNULL(LocationID, 0), CompID, IFNULL(CompYearID, 0));
  SET RetISID = LAST_INSERT_ID();
END //

DELIMITER ;
