-- Procedures called by FentaNia.DAL/src/dsDiaFittingStringDetails.cs: the diamonds set on a diamond fitting line.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveDiaFittingStringDetails(IN DiaFittingID BIGINT, IN SrNo BIGINT, IN DiaSizeID BIGINT, IN Piece INT,
  IN Weight DECIMAL(18,4), IN DiaBagWt DECIMAL(18,4), IN MeenaID INT)
BEGIN
  INSERT INTO DiaFittingStringDetails (DiaFittingID, SrNo, DiaSizeID, Piece, Weight, DiaBagWt, MeenaID)
  VALUES (DiaFittingID, IFNULL(SrNo, 0), IFNULL(DiaSizeID, 0), IFNULL(Piece, 0), IFNULL(Weight, 0), IFNULL(DiaBagWt, 0), IFNULL(MeenaID, 0));
END //

DELIMITER ;
