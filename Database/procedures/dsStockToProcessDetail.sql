-- Procedures called by FentaNia.DAL/src/dsStockToProcessDetail.cs: a stock-to-process line and its postings (RefType 10).
DELIMITER //

-- One line. An issue (StockToProcessType 0 or 1) takes a real item (ItemID > 0) out of stock and lowers the karigar's Gross
-- (net weight), Qty and Cash (the line's amount); any other type (a receipt) does the reverse, as on a karigar voucher.
CREATE OR REPLACE PROCEDURE USP_IU_StockToProcessDetails(IN StockToProcessID BIGINT, IN SrNo INT, IN StockToProcessType INT,
  IN StockToProcessDt DATETIME, IN ItemID BIGINT, IN Gross DECIMAL(18,3), IN BagWt DECIMAL(18,3), IN NetWt DECIMAL(18,3), IN UnitID INT,
  IN Pc BIGINT, IN Weight DECIMAL(18,3), IN Qty BIGINT, IN Labor DECIMAL(18,3), IN LaborPer INT, IN Amount DECIMAL(18,2),
  IN Remarks VARCHAR(500), IN BagInfo VARCHAR(2000), IN CustID BIGINT, IN RefType INT, IN Narration VARCHAR(500), IN CompID INT,
  IN UpdateCustRate INT, IN MulLabourString VARCHAR(2000), IN StockValue DECIMAL(18,3))
BEGIN
  DECLARE s INT DEFAULT IF(IFNULL(StockToProcessType, 0) IN (0, 1), -1, 1);
  DECLARE vCust BIGINT;
  DECLARE vDt DATETIME;
  SELECT t.CustID, t.StockToProcessDate INTO vCust, vDt FROM StockToProcess t WHERE t.StockToProcessID = StockToProcessID;
  SET vCust = IF(IFNULL(CustID, 0) > 0, CustID, vCust), vDt = IFNULL(StockToProcessDt, vDt);
  INSERT INTO StockToProcessDetail (StockToProcessID, SrNo, StockToProcessType, StockToProcessDt, ItemID, Gross, BagWt, NetWt, UnitID, Pc,
    Weight, Qty, Labor, LaborPer, Amount, StockValue, Remarks, BagInfo, MulLabourString)
  VALUES (StockToProcessID, IFNULL(SrNo, 0), IFNULL(StockToProcessType, 0), vDt, IFNULL(ItemID, 0), IFNULL(Gross, 0), IFNULL(BagWt, 0),
    IFNULL(NetWt, 0), IFNULL(UnitID, 0), IFNULL(Pc, 0), IFNULL(Weight, 0), IFNULL(Qty, 0), IFNULL(Labor, 0), IFNULL(LaborPer, 0),
    IFNULL(Amount, 0), IFNULL(StockValue, 0), IFNULL(Remarks, ''), IFNULL(BagInfo, ''), IFNULL(MulLabourString, ''));
  IF IFNULL(ItemID, 0) > 0 THEN
    INSERT INTO ItemStock (ItemID, Date, RefType, RefID, RefSrNo, CustID, Qty, QtyUnitID, Gross, Less, Net, Amount, CompID, CompYearID)
    VALUES (ItemID, vDt, 10, StockToProcessID, IFNULL(SrNo, 0), IFNULL(vCust, 0), s * IFNULL(Qty, 0), IFNULL(UnitID, 0),
      s * IFNULL(Gross, 0), s * IFNULL(BagWt, 0), s * IFNULL(NetWt, 0), s * IFNULL(NetWt, 0) * IFNULL(StockValue, 0), CompID,
      CompYearOf(CompID, vDt));
  END IF;
  IF IFNULL(NetWt, 0) <> 0 OR IFNULL(Qty, 0) <> 0 OR IFNULL(Amount, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (vDt, IFNULL(vCust, 0), 0, s * IFNULL(Amount, 0), s * IFNULL(Amount, 0), 0, s * IFNULL(NetWt, 0), s * IFNULL(Qty, 0), 10,
      StockToProcessID, IFNULL(Narration, ''), CompID, CompYearOf(CompID, vDt));
  END IF;
END //

DELIMITER ;
