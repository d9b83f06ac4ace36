-- Procedures called by FentaNia.DAL/src/dsEAInvoiceDepositMap.cs: fine deposits a tblEAInvoice uses.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveInvoiceDepositMap(IN InvoiceID BIGINT, IN DepositID BIGINT, IN Minus DECIMAL(18,3),
  IN RemainWt DECIMAL(18,3), IN CompanyID INT, IN MinusFine DECIMAL(18,3), IN RemainFine DECIMAL(18,3))
BEGIN
  INSERT INTO tblEAInvoiceDepositMap (InvoiceID, DepositID, Minus, RemainWt, MinusFine, RemainFine, CompanyID)
  VALUES (InvoiceID, DepositID, IFNULL(Minus, 0), IFNULL(RemainWt, 0), IFNULL(MinusFine, 0), IFNULL(RemainFine, 0), CompanyID);
END //

-- Type 1: the invoice takes Minus from the deposit's remaining weight (and the same share of its fine); Type 0 gives it back.
CREATE OR REPLACE PROCEDURE USP_EAUpdateFineDepositForInvoice(IN DepositID BIGINT, IN Minus DECIMAL(18,3), IN Type BOOLEAN)
BEGIN
  UPDATE tblEAFineDeposit f
  SET f.RemainFine = f.RemainFine + IF(Type, -1, 1) * IF(f.Weight = 0, 0, IFNULL(Minus, 0) * f.Fine / f.Weight),
    f.RemainWeight = f.RemainWeight + IF(Type, -1, 1) * IFNULL(Minus, 0)
  WHERE f.DepositID = DepositID;
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteInvoiceDepositMapByID(IN InvoiceID BIGINT)
BEGIN
  DELETE FROM tblEAInvoiceDepositMap WHERE tblEAInvoiceDepositMap.InvoiceID = InvoiceID;
END //

DELIMITER ;
