-- Procedures called by FentaNia.DAL/src/dsEAMetalBook.cs (as BLL EAMetalBook passes them): metal stock rows on tblEAMetalBook.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EAMetalBook(IN TransDt DATETIME, IN ItemID BIGINT, IN GrossWt DECIMAL(18,3), IN LessWt DECIMAL(18,3),
  IN Touch DECIMAL(18,3), IN Wastage DECIMAL(18,3), IN FineWt DECIMAL(18,3), IN Rate DECIMAL(18,2), IN StockValue DECIMAL(18,2), IN Qty INT,
  IN RefID BIGINT, IN RefType SMALLINT, IN `InOut` BOOLEAN, IN Narration VARCHAR(500), IN CompID INT, IN CompYearID INT, IN AccID BIGINT,
  OUT RetMBID BIGINT)
BEGIN
  INSERT INTO tblEAMetalBook (TransDt, ItemID, GrossWt, LessWt, Touch, Wastage, FineWt, Rate, StockValue, Qty, RefID, RefType, `InOut`, Narration,
    CompID, CompYearID, AccID)
  VALUES (TransDt, ItemID, IFNULL(GrossWt, 0), IFNULL(LessWt, 0), IFNULL(Touch, 0), IFNULL(Wastage, 0), IFNULL(FineWt, 0), IFNULL(Rate, 0),
    IFNULL(StockValue, 0), IFNULL(Qty, 0), IFNULL(RefID, 0), RefType, IFNULL(`InOut`, 0), IFNULL(Narration, ''), CompID, IFNULL(CompYearID, 0),
    IFNULL(AccID, 0));
  SET RetMBID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteMetalBook(IN RefID BIGINT, IN RefType SMALLINT, IN CompYearID INT)
BEGIN
  DELETE FROM tblEAMetalBook WHERE tblEAMetalBook.RefID = RefID AND tblEAMetalBook.RefType = RefType
    AND (IFNULL(CompYearID, 0) = 0 OR tblEAMetalBook.CompYearID = CompYearID);
END //

DELIMITER ;
