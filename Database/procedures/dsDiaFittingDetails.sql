-- Procedures called by FentaNia.DAL/src/dsDiaFittingDetails.cs: a diamond fitting line (its stock moves with the entry's
-- process lines, so the line itself posts nothing).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveDiaFittingDetails(IN DiaFittingID BIGINT, IN SrNo BIGINT, IN ItemID BIGINT, IN GrossWt DECIMAL(18,3),
  IN BagWt DECIMAL(18,3), IN NetWt DECIMAL(18,3), IN Qty INT, IN DiamWt DECIMAL(18,4), IN DiamPc BIGINT, IN UnitID INT, IN Remarks VARCHAR(500),
  IN TransDt DATE, IN PartyID BIGINT, IN Narration VARCHAR(500), IN CompID INT)
BEGIN
  INSERT INTO DiaFittingDetails (DiaFittingID, SrNo, ItemID, GrossWt, BagWt, NetWt, Qty, DiamWt, DiamPc, UnitID, Remarks)
  VALUES (DiaFittingID, IFNULL(SrNo, 0), IFNULL(ItemID, 0), IFNULL(GrossWt, 0), IFNULL(BagWt, 0), IFNULL(NetWt, 0), IFNULL(Qty, 0),
    IFNULL(DiamWt, 0), IFNULL(DiamPc, 0), IFNULL(UnitID, 0), IFNULL(Remarks, ''));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteDiaFittingDetailsByID(IN DiaFittingID BIGINT)
BEGIN
  DELETE FROM DiaFittingDetails WHERE DiaFittingDetails.DiaFittingID = DiaFittingID;
  DELETE FROM DiaFittingStringDetails WHERE DiaFittingStringDetails.DiaFittingID = DiaFittingID;
  DELETE FROM DiamTotalSummary WHERE DiamTotalSummary.DiaFittingID = DiaFittingID;
END //

DELIMITER ;
