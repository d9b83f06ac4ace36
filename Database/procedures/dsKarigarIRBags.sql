-- Procedures called by FentaNia.DAL/src/dsKarigarIRBags.cs: bags weighed with a karigar voucher.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_KarigarIRBags(IN KarigarIRID BIGINT, IN SrNo INT, IN Bags INT, IN WtPerBag DECIMAL(18,3))
BEGIN
  INSERT INTO KarigarIRBags (KarigarIRID, SrNo, Bags, WtPerBag) VALUES (KarigarIRID, SrNo, IFNULL(Bags, 0), IFNULL(WtPerBag, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteKarigarIRBags(IN KarigarIRID BIGINT)
BEGIN
  DELETE FROM KarigarIRBags WHERE KarigarIRBags.KarigarIRID = KarigarIRID;
END //

DELIMITER ;
