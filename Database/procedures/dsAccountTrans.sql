-- Procedures called by 003_FentaNiaDAL/src/dsAccountTrans.cs that the contact master uses (opening balance, RefType 13).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_SaveAccountTrans(IN TransDt DATETIME, IN AccID BIGINT, IN Fine DECIMAL(18,3), IN Cash DECIMAL(18,2), IN RefType SMALLINT,
  IN RefID BIGINT, IN Narration VARCHAR(500), IN CompanyID INT, IN Bank DECIMAL(18,2), IN Cash1 DECIMAL(18,2), IN CompYearID INT, OUT RetTransID BIGINT)
BEGIN
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
  VALUES (TransDt, AccID, Fine, Cash, IFNULL(Cash1, Cash), IFNULL(Bank, 0), RefType, RefID, Narration, CompanyID, IFNULL(CompYearID, 0));
  SET RetTransID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE USP_DeleteAccountTrans(IN RecID BIGINT, IN CompID BIGINT, IN RefType INT, IN CompYearID INT)
BEGIN
  DELETE t FROM AccountTrans t WHERE t.RefID = RecID AND t.RefType = RefType AND t.CompanyID = CompID AND t.CompYearID = CompYearID;
END //

DELIMITER ;
