-- The accounts a tax group posts to. The codes are the screen's combo indexes: AmountType 0 percentage, 1 fixed;
-- OperationType 0 addition, 1 subtraction; CalculationBase 0 cumulative, 1 basic amount, 2 previous line.
CREATE TABLE tblEATaxDetails (
  TaxDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TaxID INT NOT NULL,
  AccountID INT NOT NULL DEFAULT 0,
  RCMAccountID INT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,3) NOT NULL DEFAULT 0,
  AccountAlias VARCHAR(100) NOT NULL DEFAULT '',
  AmountType INT NOT NULL DEFAULT 0,
  OperationType INT NOT NULL DEFAULT 0,
  CalculationBase INT NOT NULL DEFAULT 0
);
