-- Procedures called by FentaNia.DAL/src/dsCastingDetail.cs: the lines of a casting voucher.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_CastingDetails(IN CastID BIGINT, IN SrNo INT, IN ItemID BIGINT, IN Gross DECIMAL(18,3),
  IN BagWt DECIMAL(18,3), IN Ghat DECIMAL(18,3), IN Touch DECIMAL(18,3), IN Wastage DECIMAL(18,3), IN IsBadlo DECIMAL(18,3),
  IN Fine DECIMAL(18,3), IN Pairs INT, IN Rate DECIMAL(18,3), IN LaborPer INT, IN Amount DECIMAL(18,2), IN Remarks VARCHAR(500))
BEGIN
  INSERT INTO CastingDetail (CastID, SrNo, ItemID, Gross, BagWt, Ghat, Touch, Wastage, IsBadlo, Fine, Pairs, Rate, LaborPer, Amount, Remarks)
  VALUES (CastID, SrNo, ItemID, IFNULL(Gross, 0), IFNULL(BagWt, 0), IFNULL(Ghat, 0), IFNULL(Touch, 0), IFNULL(Wastage, 0),
    IFNULL(IsBadlo, 0), IFNULL(Fine, 0), IFNULL(Pairs, 0), IFNULL(Rate, 0), IFNULL(LaborPer, 0), IFNULL(Amount, 0), IFNULL(Remarks, ''));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCastingDetails(IN CastID BIGINT)
BEGIN
  DELETE FROM CastingDetail WHERE CastingDetail.CastID = CastID;
END //

DELIMITER ;
