-- Procedures called by 003_FentaNiaDAL/src/dsCashBook.cs that the manufacturing BLLs (Casting, Melting) use.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveCashBook(IN TransDt DATETIME, IN Amount DECIMAL(18,2), IN RefID BIGINT, IN RefType SMALLINT,
  IN RecNo VARCHAR(500), IN CompID INT, IN AccID BIGINT, IN CB BOOLEAN)
BEGIN
  INSERT INTO CashBook (TransDt, Amount, RefID, RefType, RecNo, AccID, CB, CompID)
  VALUES (TransDt, IFNULL(Amount, 0), IFNULL(RefID, 0), IFNULL(RefType, 0), IFNULL(RecNo, ''), IFNULL(AccID, 0), IFNULL(CB, 1), CompID);
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCashBook(IN RefID BIGINT, IN RefType SMALLINT)
BEGIN
  DELETE c FROM CashBook c WHERE c.RefID = RefID AND c.RefType = RefType;
END //

DELIMITER ;
