-- Report-side procedure called by FentaNia.DAL/src/dsAccountTrans.cs (frmAccount, frmAccountKarigar: clear an account).
DELIMITER //

-- Clears an account's postings in FromDate..Todate (NULL: no bound); with IsCarryForword their sum stays as one opening row
-- (RefType 13) on the last day, so the balance is kept.
CREATE OR REPLACE PROCEDURE USP_DeleteAndCarryForwordAccount(IN AccID BIGINT, IN Cash DECIMAL(18,2), IN FromDate DATETIME, IN Todate DATETIME,
  IN IsCarryForword BOOLEAN, IN CompanyID INT, IN UserFullName VARCHAR(100), IN Qty DECIMAL(18,3), IN TotalNet DECIMAL(18,3), IN CompYearID INT)
BEGIN
  DECLARE vCash, vCash1, vBank DECIMAL(18,2);
  DECLARE vFine DECIMAL(18,3);
  DECLARE vDt DATETIME;
  SELECT IFNULL(SUM(t.Cash), 0), IFNULL(SUM(t.Cash1), 0), IFNULL(SUM(t.Bank), 0), IFNULL(SUM(t.Fine), 0), MAX(t.TransDt)
    INTO vCash, vCash1, vBank, vFine, vDt
  FROM AccountTrans t WHERE t.AccID = AccID AND t.CompanyID = CompanyID AND (FromDate IS NULL OR t.TransDt >= DATE(FromDate))
    AND (Todate IS NULL OR DATE(t.TransDt) <= DATE(Todate));
  DELETE t FROM AccountTrans t WHERE t.AccID = AccID AND t.CompanyID = CompanyID AND (FromDate IS NULL OR t.TransDt >= DATE(FromDate))
    AND (Todate IS NULL OR DATE(t.TransDt) <= DATE(Todate));
  IF IFNULL(IsCarryForword, 0) AND (vCash <> 0 OR vFine <> 0) THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (DATE(IFNULL(Todate, vDt)), AccID, vFine, vCash, vCash1, vBank, 13, 0, CONCAT('C/F ', IFNULL(UserFullName, '')), CompanyID,
      IFNULL(CompYearID, 0));
  END IF;
END //

DELIMITER ;
