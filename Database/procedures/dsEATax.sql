-- Procedures called by FentaNia.DAL/src/dsEATax.cs (frmEATax, invoices).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveTax(IN TaxID INT, IN TaxName VARCHAR(100), IN EffectiveTax DECIMAL(18,3), IN CompanyID INT, IN UserID INT,
  IN IsActive BOOLEAN, OUT RetTaxID INT)
BEGIN
  IF TaxID = 0 THEN
    INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID, CreatedBy, IsActive) VALUES (TaxName, EffectiveTax, CompanyID, UserID, IsActive);
    SET RetTaxID = LAST_INSERT_ID();
  ELSE
    UPDATE tblEATax t SET t.TaxName = TaxName, t.EffectiveTax = EffectiveTax, t.IsActive = IsActive WHERE t.TaxID = TaxID;
    SET RetTaxID = TaxID;
  END IF;
END //

-- Tax groups of a company: one (TaxId) or all (0); Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_EAGetTaxByCompany(IN CompanyID INT, IN TaxId INT, IN Status INT)
BEGIN
  SELECT t.IsActive, t.TaxID, t.TaxName, t.EffectiveTax FROM tblEATax t
  WHERE t.CompanyID = CompanyID AND (TaxId = 0 OR t.TaxID = TaxId) AND (Status = 2 OR t.IsActive = Status)
  ORDER BY t.TaxName;
END //

-- The tax group, then its posting lines with the names the grid shows.
CREATE OR REPLACE PROCEDURE USP_EAGetTaxByID(IN TaxID INT)
BEGIN
  SELECT t.TaxID, t.TaxName, t.EffectiveTax, t.IsActive, t.CompanyID FROM tblEATax t WHERE t.TaxID = TaxID;
  SELECT d.AccountID, IFNULL(a.CustName, '') AS AccountName, d.RCMAccountID, IFNULL(r.CustName, '') AS RCMAccountName, d.AccountAlias, d.Amount,
    d.AmountType, ELT(d.AmountType + 1, 'PERCENTAGE', 'FIX') AS AmountTypeName,
    d.OperationType, ELT(d.OperationType + 1, 'ADDITION', 'SUBTRACTION') AS OperationTypeName,
    d.CalculationBase, ELT(d.CalculationBase + 1, 'CUMULATIVE', 'BASIC AMOUNT', 'PREVIOUS') AS CalculationBaseName
  FROM tblEATaxDetails d LEFT JOIN Customer a ON a.CustID = d.AccountID LEFT JOIN Customer r ON r.CustID = d.RCMAccountID
  WHERE d.TaxID = TaxID ORDER BY d.TaxDetailID;
END //

-- Each posting line's amount on TotalAmount, computed in line order as frmEATax computes the effective tax.
CREATE OR REPLACE PROCEDURE USP_EAGetTaxDetailAmount(IN TaxID INT, IN TotalAmount DECIMAL(18,3))
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE vID INT;
  DECLARE vAmt, vAdd, vPrev, vTot DECIMAL(18,3) DEFAULT 0;
  DECLARE vBase, vAmtType INT;
  DECLARE cur CURSOR FOR SELECT d.TaxDetailID, d.Amount, d.CalculationBase, d.AmountType FROM tblEATaxDetails d WHERE d.TaxID = TaxID ORDER BY d.TaxDetailID;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  CREATE OR REPLACE TEMPORARY TABLE tmpTaxAmt (TaxDetailID INT, CalculatedAmount DECIMAL(18,3));
  OPEN cur;
  l: LOOP
    FETCH cur INTO vID, vAmt, vBase, vAmtType;
    IF done THEN LEAVE l; END IF;
    SET vAdd = CASE WHEN vAmtType = 1 THEN vAmt
                    WHEN vBase = 0 THEN (TotalAmount + vTot) * vAmt / 100
                    WHEN vBase = 1 THEN TotalAmount * vAmt / 100
                    ELSE (TotalAmount + vTot - vPrev) * vAmt / 100 END;
    INSERT INTO tmpTaxAmt VALUES (vID, ROUND(vAdd, 2));
    SET vTot = vTot + vAdd, vPrev = vAdd;
  END LOOP;
  CLOSE cur;
  SELECT d.TaxID, d.AccountID, IFNULL(a.CustName, '') AS AccountName, d.RCMAccountID, d.AccountAlias, d.Amount, d.AmountType, d.OperationType,
    d.CalculationBase, m.CalculatedAmount
  FROM tblEATaxDetails d JOIN tmpTaxAmt m ON m.TaxDetailID = d.TaxDetailID LEFT JOIN Customer a ON a.CustID = d.AccountID
  ORDER BY d.TaxDetailID;
  DROP TEMPORARY TABLE tmpTaxAmt;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetTaxList(IN CompanyID INT)
BEGIN
  SELECT t.TaxID, t.TaxName, t.EffectiveTax FROM tblEATax t WHERE t.CompanyID = CompanyID AND t.IsActive = 1 ORDER BY t.TaxName;
END //

DELIMITER ;
