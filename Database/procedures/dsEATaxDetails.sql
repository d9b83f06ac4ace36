-- Procedures called by FentaNia.DAL/src/dsEATaxDetails.cs (EATax.SaveTaxWithDetails).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_EADeleteTaxDetails(IN TaxID BIGINT)
BEGIN
  DELETE d FROM tblEATaxDetails d WHERE d.TaxID = TaxID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_EATaxDetails(IN TaxID INT, IN AccountID INT, IN RMCAccountID INT, IN Amount DECIMAL(18,3), IN AccountAlias VARCHAR(100),
  IN AmountType INT, IN OperationType INT, IN CalculationBase INT)
BEGIN
  INSERT INTO tblEATaxDetails (TaxID, AccountID, RCMAccountID, Amount, AccountAlias, AmountType, OperationType, CalculationBase)
  VALUES (TaxID, AccountID, RMCAccountID, Amount, IFNULL(AccountAlias, ''), AmountType, OperationType, CalculationBase);
END //

DELIMITER ;
