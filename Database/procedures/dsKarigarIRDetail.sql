-- Procedures called by FentaNia.DAL/src/dsKarigarIRDetail.cs: a karigar voucher's line and its postings (RefType 9).
DELIMITER //

-- One line. A real item (ItemID > 0) moves stock: issue (type 1) out, receipt back in. Every line moves the karigar's
-- balance: issue lowers his Gross (net weight), Qty and Cash (the line's amount), receipt raises them.
CREATE OR REPLACE PROCEDURE USP_IU_KarigarIRDetails(IN KarigarIRID BIGINT, IN SrNo INT, IN KarigarIRType INT, IN KarigarIRDt DATETIME,
  IN ItemID BIGINT, IN Gross DECIMAL(18,3), IN BagWt DECIMAL(18,3), IN NetWt DECIMAL(18,3), IN UnitID INT, IN Pc BIGINT,
  IN Weight DECIMAL(18,3), IN Qty BIGINT, IN Labor DECIMAL(18,3), IN LaborPer INT, IN Amount DECIMAL(18,2), IN Remarks VARCHAR(500),
  IN BagInfo VARCHAR(2000), IN CustID BIGINT, IN RefType INT, IN Narration VARCHAR(500), IN CompID INT, IN UpdateCustRate INT,
  IN MulLabourString VARCHAR(2000), IN StockValue DECIMAL(18,3), IN LotItemID BIGINT, IN LotID INT, IN Pack DECIMAL(18,3),
  IN PackUnitID INT, IN QtyPerPack DECIMAL(18,3), IN QtyPerPackID INT)
BEGIN
  DECLARE s INT DEFAULT IF(KarigarIRType = 1, -1, 1);
  DECLARE vCust BIGINT;
  SELECT k.CustID INTO vCust FROM KarigarIR k WHERE k.KarigarIRID = KarigarIRID;
  SET vCust = IF(IFNULL(CustID, 0) > 0, CustID, vCust);
  INSERT INTO KarigarIRDetail (KarigarIRID, SrNo, KarigarIRType, KarigarIRDt, ItemID, Gross, BagWt, NetWt, UnitID, Pc, Weight, Qty, Labor,
    LaborPer, Amount, StockValue, Remarks, BagInfo, MulLabourString, LotItemID, LotID, Pack, PackUnitID, QtyPerPack, QtyPerPackID)
  VALUES (KarigarIRID, SrNo, KarigarIRType, KarigarIRDt, IFNULL(ItemID, 0), IFNULL(Gross, 0), IFNULL(BagWt, 0), IFNULL(NetWt, 0),
    IFNULL(UnitID, 0), IFNULL(Pc, 0), IFNULL(Weight, 0), IFNULL(Qty, 0), IFNULL(Labor, 0), IFNULL(LaborPer, 0), IFNULL(Amount, 0),
    IFNULL(StockValue, 0), IFNULL(Remarks, ''), IFNULL(BagInfo, ''), IFNULL(MulLabourString, ''), IFNULL(LotItemID, 0), IFNULL(LotID, 0),
    IFNULL(Pack, 0), IFNULL(PackUnitID, 0), IFNULL(QtyPerPack, 0), IFNULL(QtyPerPackID, 0));
  IF IFNULL(ItemID, 0) > 0 THEN
    INSERT INTO ItemStock (ItemID, Date, RefType, RefID, RefSrNo, CustID, Pack, PackUnitID, QtyPerPack, Qty, QtyUnitID, Gross, Less, Net,
      Amount, CompID, CompYearID)
    VALUES (ItemID, KarigarIRDt, 9, KarigarIRID, SrNo, IFNULL(vCust, 0), s * IFNULL(Pack, 0), IFNULL(PackUnitID, 0), IFNULL(QtyPerPack, 0),
      s * IFNULL(Qty, 0), IFNULL(UnitID, 0), s * IFNULL(Gross, 0), s * IFNULL(BagWt, 0), s * IFNULL(NetWt, 0),
      s * IFNULL(NetWt, 0) * IFNULL(StockValue, 0), CompID, CompYearOf(CompID, KarigarIRDt));
  END IF;
  IF IFNULL(ItemID, 0) >= 0 AND (IFNULL(NetWt, 0) <> 0 OR IFNULL(Qty, 0) <> 0 OR IFNULL(Amount, 0) <> 0) THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (KarigarIRDt, IFNULL(vCust, 0), 0, s * IFNULL(Amount, 0), s * IFNULL(Amount, 0), 0, s * IFNULL(NetWt, 0), s * IFNULL(Qty, 0), 9,
      KarigarIRID, IFNULL(Narration, ''), CompID, CompYearOf(CompID, KarigarIRDt));
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteKarigarIRDetails(IN KarigarIRID BIGINT)
BEGIN
  DELETE FROM KarigarIRDetail WHERE KarigarIRDetail.KarigarIRID = KarigarIRID;
  DELETE FROM ItemStock WHERE ItemStock.RefType = 9 AND ItemStock.RefID = KarigarIRID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 9 AND AccountTrans.RefID = KarigarIRID AND AccountTrans.Narration NOT LIKE 'KarIR Kasar:%';
END //

DELIMITER ;
