-- Procedures called by FentaNia.DAL/src/dsEAFineTrans.cs: fine metal postings on tblEAFineTrans.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EAFineTrans(IN FineTransID BIGINT, IN TransDate DATETIME, IN AccountID BIGINT, IN ItemID BIGINT,
  IN FineWeight DECIMAL(18,3), IN Remarks VARCHAR(500), IN `InOut` BOOLEAN, IN RefID BIGINT, IN RefDetID BIGINT, IN RefType INT, IN CompanyID INT,
  IN CompanyYearID INT)
BEGIN
  IF IFNULL(FineTransID, 0) > 0 THEN
    UPDATE tblEAFineTrans f SET f.TransDate = TransDate, f.AccountID = AccountID, f.ItemID = IFNULL(ItemID, 0), f.FineWeight = IFNULL(FineWeight, 0),
      f.Remarks = IFNULL(Remarks, ''), f.`InOut` = IFNULL(`InOut`, 0), f.RefID = IFNULL(RefID, 0), f.RefDetID = IFNULL(RefDetID, 0),
      f.RefType = RefType
    WHERE f.FineTransID = FineTransID;
  ELSE
    INSERT INTO tblEAFineTrans (TransDate, AccountID, ItemID, FineWeight, Remarks, `InOut`, RefID, RefDetID, RefType, CompanyID, CompanyYearID)
    VALUES (TransDate, AccountID, IFNULL(ItemID, 0), IFNULL(FineWeight, 0), IFNULL(Remarks, ''), IFNULL(`InOut`, 0), IFNULL(RefID, 0),
      IFNULL(RefDetID, 0), RefType, CompanyID, IFNULL(CompanyYearID, 0));
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteFineTrans(IN RefID BIGINT, IN RefType INT, IN CompanyYearID INT)
BEGIN
  DELETE FROM tblEAFineTrans WHERE tblEAFineTrans.RefID = RefID AND tblEAFineTrans.RefType = RefType
    AND (IFNULL(CompanyYearID, 0) = 0 OR tblEAFineTrans.CompanyYearID = CompanyYearID);
END //

DELIMITER ;
