-- Procedures called by FentaNia.DAL/src/dsCastingMetRec.cs: metal given or taken with a casting voucher.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_CastingMetRec(IN CastingID BIGINT, IN RecWt DECIMAL(18,3), IN Purity DECIMAL(18,3), IN Fine DECIMAL(18,3),
  IN FineItemID BIGINT, IN TransDt DATETIME, IN CustID BIGINT, IN RefType INT, IN Narration VARCHAR(500), IN CompID INT, IN TourID INT)
BEGIN
  INSERT INTO CastingMetRec (CastingID, RecWt, Purity, Fine, FineItemID, TransDt, CustID, RefType, Narration, CompID, TourID)
  VALUES (CastingID, IFNULL(RecWt, 0), IFNULL(Purity, 0), IFNULL(Fine, 0), IFNULL(FineItemID, 0), TransDt, IFNULL(CustID, 0),
    IFNULL(RefType, 0), IFNULL(Narration, ''), IFNULL(CompID, 0), IFNULL(TourID, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCastingMetRec(IN CastingID BIGINT)
BEGIN
  DELETE FROM CastingMetRec WHERE CastingMetRec.CastingID = CastingID;
END //

DELIMITER ;
