-- Procedures called by FentaNia.DAL/src/dsEAFineDepositDetails.cs: lines of a tblEAFineDeposit.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveFineDepositDetails(IN DepositID BIGINT, IN ItemID BIGINT, IN Weight DECIMAL(18,3), IN Touch DECIMAL(18,3),
  IN Fine DECIMAL(18,3), IN StockValue DECIMAL(18,2), IN PerID INT)
BEGIN
  INSERT INTO tblEAFineDepositDetails (DepositID, ItemID, Weight, Touch, Fine, StockValue, PerID)
  VALUES (DepositID, ItemID, IFNULL(Weight, 0), IFNULL(Touch, 0), IFNULL(Fine, 0), IFNULL(StockValue, 0), IFNULL(PerID, 0));
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteFineDepositDetailsByID(IN DepositID BIGINT)
BEGIN
  DELETE FROM tblEAFineDepositDetails WHERE tblEAFineDepositDetails.DepositID = DepositID;
END //

DELIMITER ;
