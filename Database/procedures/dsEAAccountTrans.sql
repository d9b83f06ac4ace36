-- Procedures called by FentaNia.DAL/src/dsEAAccountTrans.cs: postings on tblEAAccountTrans (Amount > 0 debit).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_EASaveAccountTrans(IN TransDt DATETIME, IN AccID INT, IN Amount DECIMAL(18,2), IN RefType INT, IN RefID BIGINT,
  IN Narration VARCHAR(500), IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  INSERT INTO tblEAAccountTrans (TransDt, AccID, Amount, RefType, RefID, Narration, CompanyID, CompanyYearID)
  VALUES (TransDt, AccID, IFNULL(Amount, 0), RefType, IFNULL(RefID, 0), IFNULL(Narration, ''), CompanyID, IFNULL(CompanyYearID, 0));
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteAccountTrans(IN RefID BIGINT, IN RefType INT, IN CompanyYearID INT)
BEGIN
  DELETE FROM tblEAAccountTrans WHERE tblEAAccountTrans.RefID = RefID AND tblEAAccountTrans.RefType = RefType
    AND (IFNULL(CompanyYearID, 0) = 0 OR tblEAAccountTrans.CompanyYearID = CompanyYearID);
END //

DELIMITER ;
