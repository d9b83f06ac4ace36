-- Procedures called by FentaNia.DAL/src/dsDiamTotalSummary.cs: the diamonds of a diamond fitting entry.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveDiamTotalSummary(IN DiaFittingID BIGINT, IN DiamID BIGINT, IN Piece INT, IN DiamWt DECIMAL(18,4),
  IN ExtWt DECIMAL(18,4), IN ExtPcs INT, IN DiaBagWt DECIMAL(18,4), IN RetWt DECIMAL(18,4), IN RetPcs INT, IN TotalWt DECIMAL(18,4))
BEGIN
  INSERT INTO DiamTotalSummary (DiaFittingID, DiamID, Piece, DiamWt, ExtWt, ExtPcs, DiaBagWt, RetWt, RetPcs, TotalWt)
  VALUES (DiaFittingID, IFNULL(DiamID, 0), IFNULL(Piece, 0), IFNULL(DiamWt, 0), IFNULL(ExtWt, 0), IFNULL(ExtPcs, 0), IFNULL(DiaBagWt, 0),
    IFNULL(RetWt, 0), IFNULL(RetPcs, 0), IFNULL(TotalWt, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteDiamTotalSummaryByID(IN DiaFittingID BIGINT)
BEGIN
  DELETE FROM DiamTotalSummary WHERE DiamTotalSummary.DiaFittingID = DiaFittingID;
END //

DELIMITER ;
