-- Procedures called by FentaNia.DAL/src/dsCastingBags.cs: bags weighed with a casting voucher.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_CastingBags(IN CastingID BIGINT, IN SrNo INT, IN Bags INT, IN WtPerBag DECIMAL(18,3))
BEGIN
  INSERT INTO CastingBags (CastingID, SrNo, Bags, WtPerBag) VALUES (CastingID, SrNo, IFNULL(Bags, 0), IFNULL(WtPerBag, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCastingBags(IN CastingID BIGINT)
BEGIN
  DELETE FROM CastingBags WHERE CastingBags.CastingID = CastingID;
END //

DELIMITER ;
