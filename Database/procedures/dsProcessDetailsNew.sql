-- Procedures called by FentaNia.DAL/src/dsProcessDetailsNew.cs: a process entry's line and its postings.
DELIMITER //

-- Issue (IRTypeID 0) takes the item out of stock and off the karigar's Gross/Qty; a return (1) brings it back.
CREATE OR REPLACE PROCEDURE USP_IU_ProcessDetailNew(IN ProcessID BIGINT, IN IssueTypeID INT, IN IRTypeID INT, IN IRDate DATETIME,
  IN ISID BIGINT, IN ItemID BIGINT, IN RetTypeID INT, IN Weight DECIMAL(18,3), IN Less DECIMAL(18,3), IN LessString VARCHAR(2000),
  IN Pcs BIGINT, IN APcs BIGINT, IN GhatInML DECIMAL(18,3), IN UnitID INT, IN Ghat DECIMAL(18,3), IN Labour DECIMAL(18,3),
  IN LabourPerID INT, IN Amount DECIMAL(18,2), IN OrderDetails VARCHAR(2000), IN Note VARCHAR(500), IN CPG DECIMAL(18,3),
  IN MetalTypeID BIGINT, IN CatID INT, IN CostUnitID INT, IN ProcessNo VARCHAR(50), IN ProcessDate DATETIME, IN RefType INT, IN CompID INT,
  IN AccID BIGINT, IN StatusID INT, IN ProcessTypeID INT, IN StockValue DECIMAL(18,3), IN StockMUID INT, IN SrNoBarcode INT, IN LotID BIGINT,
  IN LotItemID BIGINT, IN Pack DECIMAL(18,3), IN PkgUnitID BIGINT, IN QtyPerPack DECIMAL(18,3), IN RecipeSrNo INT, IN RecipeTypeID INT,
  IN RecipeItemID BIGINT, IN RecipePc BIGINT, IN RecipeWt DECIMAL(18,3), IN IssueRecipeOn INT, IN ReturnItemID BIGINT, IN ReturnPc BIGINT,
  IN ReturnWt DECIMAL(18,3), IN ReturnRecipeOn INT, IN DetailSrNo INT)
BEGIN
  DECLARE s INT DEFAULT IF(IFNULL(IRTypeID, 0) = 0, -1, 1);
  DECLARE vItem BIGINT DEFAULT IF(IFNULL(ItemID, 0) > 0, ItemID, IFNULL(ISID, 0));
  DECLARE vNet DECIMAL(18,3) DEFAULT IFNULL(Weight, 0) - IFNULL(Less, 0);
  DECLARE vRef INT DEFAULT IF(IFNULL(RefType, 0) > 0, RefType, 38);
  INSERT INTO ProcessDetailNew (ProcessID, DetailSrNo, IssueTypeID, IRTypeID, IRDate, ISID, ItemID, RetTypeID, Weight, Less, LessString, Pcs,
    APcs, GhatInML, UnitID, Ghat, Labour, LabourPerID, Amount, OrderDetails, Note, CPG, MetalTypeID, CatID, CostUnitID, StockValue,
    StockMUID, SrNoBarcode, LotID, LotItemID, Pack, PkgUnitID, QtyPerPack, RecipeSrNo, RecipeTypeID, RecipeItemID, RecipePc, RecipeWt,
    IssueRecipeOn, ReturnItemID, ReturnPc, ReturnWt, ReturnRecipeOn)
  VALUES (ProcessID, IFNULL(DetailSrNo, 0), IFNULL(IssueTypeID, 0), IFNULL(IRTypeID, 0), IRDate, IFNULL(ISID, 0), vItem, IFNULL(RetTypeID, 0),
    IFNULL(Weight, 0), IFNULL(Less, 0), IFNULL(LessString, ''), IFNULL(Pcs, 0), IFNULL(APcs, 0), IFNULL(GhatInML, 0), IFNULL(UnitID, 0),
    IFNULL(Ghat, 0), IFNULL(Labour, 0), IFNULL(LabourPerID, 0), IFNULL(Amount, 0), IFNULL(OrderDetails, ''), IFNULL(Note, ''), IFNULL(CPG, 0),
    IFNULL(MetalTypeID, 0), IFNULL(CatID, 0), IFNULL(CostUnitID, 0), IFNULL(StockValue, 0), IFNULL(StockMUID, 0), IFNULL(SrNoBarcode, 0),
    IFNULL(LotID, 0), IFNULL(LotItemID, 0), IFNULL(Pack, 0), IFNULL(PkgUnitID, 0), IFNULL(QtyPerPack, 0), IFNULL(RecipeSrNo, 0),
    IFNULL(RecipeTypeID, 0), IFNULL(RecipeItemID, 0), IFNULL(RecipePc, 0), IFNULL(RecipeWt, 0), IFNULL(IssueRecipeOn, 0),
    IFNULL(ReturnItemID, 0), IFNULL(ReturnPc, 0), IFNULL(ReturnWt, 0), IFNULL(ReturnRecipeOn, 0));
  IF vItem > 0 THEN
    INSERT INTO ItemStock (ItemID, Date, RefType, RefID, RefSrNo, CustID, Pack, PackUnitID, QtyPerPack, Qty, QtyUnitID, Gross, Less, Net,
      Amount, CompID, CompYearID)
    VALUES (vItem, IRDate, vRef, ProcessID, IFNULL(DetailSrNo, 0), IFNULL(AccID, 0), s * IFNULL(Pack, 0), IFNULL(PkgUnitID, 0),
      IFNULL(QtyPerPack, 0), s * IFNULL(Pcs, 0), IFNULL(UnitID, 0), s * IFNULL(Weight, 0), s * IFNULL(Less, 0), s * vNet,
      s * vNet * IFNULL(StockValue, 0), CompID, CompYearOf(CompID, IRDate));
  END IF;
  IF IFNULL(AccID, 0) > 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (IRDate, AccID, 0, 0, 0, 0, s * vNet, s * IFNULL(Pcs, 0), vRef, ProcessID, CONCAT('Process: ', IFNULL(ProcessNo, '')), CompID, CompYearOf(CompID, IRDate));
  END IF;
END //

DELIMITER ;
