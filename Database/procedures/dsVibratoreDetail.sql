-- Procedures called by FentaNia.DAL/src/dsVibratoreDetail.cs: a vibrator batch line and its postings.
DELIMITER //

-- Issue (16) takes the goods out of stock and lowers the karigar's Gross and Qty; receipt (17) brings them back and raises them.
CREATE OR REPLACE PROCEDURE USP_IU_VibratoreDetails(IN VibratoreID BIGINT, IN VibratoreTypeID INT, IN Date DATETIME, IN ItemID BIGINT,
  IN Gross DECIMAL(18,3), IN Less DECIMAL(18,3), IN Net DECIMAL(18,3), IN UnitID INT, IN Qty BIGINT, IN CustID BIGINT, IN CompID INT,
  IN VibratorNo VARCHAR(50))
BEGIN
  DECLARE s INT DEFAULT IF(VibratoreTypeID = 16, -1, 1);
  INSERT INTO VibratoreDetail (VibratoreID, VibratoreTypeID, Date, ItemID, Gross, Less, Net, UnitID, Qty)
  VALUES (VibratoreID, VibratoreTypeID, Date, IFNULL(ItemID, 0), IFNULL(Gross, 0), IFNULL(Less, 0), IFNULL(Net, 0), IFNULL(UnitID, 0),
    IFNULL(Qty, 0));
  IF IFNULL(ItemID, 0) > 0 THEN
    INSERT INTO ItemStock (ItemID, Date, RefType, RefID, CustID, Qty, QtyUnitID, Gross, Less, Net, CompID, CompYearID)
    VALUES (ItemID, Date, VibratoreTypeID, VibratoreID, IFNULL(CustID, 0), s * IFNULL(Qty, 0), IFNULL(UnitID, 0), s * IFNULL(Gross, 0),
      s * IFNULL(Less, 0), s * IFNULL(Net, 0), CompID, CompYearOf(CompID, Date));
  END IF;
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (Date, IFNULL(CustID, 0), 0, 0, 0, 0, s * IFNULL(Net, 0), s * IFNULL(Qty, 0), 16, VibratoreID,
    CONCAT('Vibrator: ', IFNULL(VibratorNo, '')), CompID, CompYearOf(CompID, Date));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteVibratoreDetails(IN VibratoreID BIGINT)
BEGIN
  DELETE FROM VibratoreDetail WHERE VibratoreDetail.VibratoreID = VibratoreID;
  DELETE FROM ItemStock WHERE ItemStock.RefType IN (16, 17) AND ItemStock.RefID = VibratoreID;
END //

DELIMITER ;
