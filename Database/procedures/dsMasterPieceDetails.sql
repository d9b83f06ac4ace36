-- Procedures called by FentaNia.DAL/src/dsMasterPieceDetails.cs: a master piece entry's line (USP_DeleteProcessDetailNew and
-- USP_GetMetalTransByID, which it shares with dsProcessDetailsNew, are not called by its screens).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_MasterPieceDetail(IN ProcessID BIGINT, IN IRTypeID INT, IN RetTypeID INT, IN LessString VARCHAR(2000),
  IN IRDate DATETIME, IN CatID BIGINT, IN ItemID BIGINT, IN SglDbl INT, IN Pcs BIGINT, IN Amount DECIMAL(18,2), IN Rate DECIMAL(18,2),
  IN MinWt DECIMAL(18,3), IN MinRate DECIMAL(18,2), IN MinAmount DECIMAL(18,2), IN CompID BIGINT, IN Note VARCHAR(500),
  IN IssRecDesign BIGINT, IN IssRecDesignRet BIGINT, IN ISID BIGINT)
BEGIN
  INSERT INTO MasterPieceDetails (ProcessID, IRTypeID, RetTypeID, IRDate, ISID, ItemID, CatID, SglDbl, Pcs, Rate, Amount, MinWt, MinRate,
    MinAmount, LessString, Note, IssRecDesign, IssRecDesignRet, CompID)
  VALUES (ProcessID, IFNULL(IRTypeID, 0), IFNULL(RetTypeID, 0), IRDate, IFNULL(ISID, 0), IFNULL(ItemID, 0), IFNULL(CatID, 0), IFNULL(SglDbl, 0),
    IFNULL(Pcs, 0), IFNULL(Rate, 0), IFNULL(Amount, 0), IFNULL(MinWt, 0), IFNULL(MinRate, 0), IFNULL(MinAmount, 0), IFNULL(LessString, ''),
    IFNULL(Note, ''), IFNULL(IssRecDesign, 0), IFNULL(IssRecDesignRet, 0), CompID);
END //

DELIMITER ;
