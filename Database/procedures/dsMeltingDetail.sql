-- Procedures called by FentaNia.DAL/src/dsMeltingDetail.cs: metal lines of a melting lot.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_MeltingDetails(IN LotID BIGINT, IN ItemID BIGINT, IN TypeID INT, IN Gross DECIMAL(18,3),
  IN Touch DECIMAL(18,3), IN Fine DECIMAL(18,3))
BEGIN
  INSERT INTO MeltingDetail (LotID, ItemID, TypeID, Gross, Touch, Fine)
  VALUES (LotID, IFNULL(ItemID, 0), IFNULL(TypeID, 0), IFNULL(Gross, 0), IFNULL(Touch, 0), IFNULL(Fine, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteMeltingDetails(IN LotID BIGINT)
BEGIN
  DELETE FROM MeltingDetail WHERE MeltingDetail.LotID = LotID;
END //

DELIMITER ;
