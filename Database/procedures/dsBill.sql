-- Procedures called by FentaNia.DAL/src/dsBill.cs for sale, purchase, return, estimate, branch and raw-material bills
-- (frmBill, frmRawMaterial, frmRptBill). A bill moves stock (ItemStock) and the party's balance (AccountTrans, Cash < 0: the
-- party owes us) by its BillType; see BillStockSign and BillAccountSign.
DELIMITER //

-- +1 for bills that bring goods in, -1 for bills that send them out, 0 for estimates.
CREATE OR REPLACE FUNCTION BillStockSign(BillType INT) RETURNS INT DETERMINISTIC
  RETURN CASE WHEN BillType IN (21, 24, 26, 54) THEN 1 WHEN BillType IN (22, 23, 25, 53) THEN -1 ELSE 0 END //

-- -1 when the bill makes the party owe us (sale, purchase return, branch transfer), +1 when we owe the party (Cash > 0: credit).
CREATE OR REPLACE FUNCTION BillAccountSign(BillType INT) RETURNS INT DETERMINISTIC
  RETURN BillStockSign(BillType) //

-- Whether a bill register of BillType lists a bill of RowType under frmRegister's Both / bill / return selector (cmbSPType): on the
-- purchase (21) and sale (25) registers Both (2 / 1) lists their bills and returns (22 / 26), 21, 22, 25 or 26 that type alone;
-- with no selector (0), and on the other registers, the register's own type.
CREATE OR REPLACE FUNCTION RegisterHasBillType(BillType INT, Selector INT, RowType INT) RETURNS BOOLEAN DETERMINISTIC
  RETURN IF(BillType NOT IN (21, 25) OR IFNULL(Selector, 0) = 0, RowType = BillType,
    IF(Selector IN (1, 2), RowType IN (BillType, BillType + 1), RowType = Selector)) //

-- ISO date text as Json.NET writes it ("2024-05-01T10:20:30.1234567+05:30") to a DATETIME.
CREATE OR REPLACE FUNCTION JsonDate(D VARCHAR(40)) RETURNS DATETIME DETERMINISTIC
  RETURN IF(IFNULL(D, '') = '', NULL, CAST(REPLACE(LEFT(D, 19), 'T', ' ') AS DATETIME)) //

-- Removes what a bill wrote besides its header: lines, barcodes, payments, labour, stock and account postings.
CREATE OR REPLACE PROCEDURE BillClearPostings(IN pBillID BIGINT)
BEGIN
  DECLARE vType INT;
  SELECT b.BillType INTO vType FROM Bill b WHERE b.BillID = pBillID;
  DELETE FROM BillDetail WHERE BillDetail.BillID = pBillID;
  DELETE FROM BillBarcode WHERE BillBarcode.BillID = pBillID;
  DELETE FROM BillPayment WHERE BillPayment.BillID = pBillID;
  DELETE FROM BillLabor WHERE BillLabor.BillID = pBillID;
  DELETE FROM ItemStock WHERE ItemStock.RefType = vType AND ItemStock.RefID = pBillID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = vType AND AccountTrans.RefID = pBillID;
END //

CREATE OR REPLACE PROCEDURE USP_SaveBillWithDetails(IN BillID BIGINT, IN BillNo VARCHAR(50), IN BillDt DATETIME, IN BillTime VARCHAR(20),
  IN CustID BIGINT, IN BTID BIGINT, IN Jangad BOOLEAN, IN BillType INT, IN Amt DECIMAL(18,2), IN RecAmt DECIMAL(18,2),
  IN ParcelExp DECIMAL(18,2), IN TaxAmount DECIMAL(18,2), IN RefNo VARCHAR(100), IN KasarAmount DECIMAL(18,2), IN Remarks VARCHAR(500),
  IN IsActive BOOLEAN, IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN Narration VARCHAR(500), IN KasarAccountID BIGINT,
  IN UserFullName VARCHAR(100), IN TotalAmount DECIMAL(18,2), IN TotalNet DECIMAL(18,3), IN ParcelWt DECIMAL(18,3),
  IN ParcelRate DECIMAL(18,2), IN CreditDays DECIMAL(18,2), IN LogNote VARCHAR(500), IN OldCustomer VARCHAR(200),
  IN NewCustomer VARCHAR(200), IN QtyTotal DECIMAL(18,3), IN OldQtyTotal DECIMAL(18,3), IN OldTotalAmount DECIMAL(18,2),
  IN BillDetails LONGTEXT, IN BillLabor LONGTEXT, IN BillBarcode LONGTEXT, IN Prefix VARCHAR(20), IN UpdateCustRate BOOLEAN,
  IN IsRawMaterialPurchase BOOLEAN, IN DiscPer DECIMAL(18,2), IN Discount DECIMAL(18,2), IN IsDeleteEstimate BOOLEAN,
  IN StockOnlyInPc BOOLEAN, IN TranspoterID BIGINT, IN ParcelQty DECIMAL(18,2), IN ParcelUnitID INT, IN PayModeID INT,
  IN AddToBill BOOLEAN, IN ParcelAmount DECIMAL(18,2), IN RefDate DATETIME, IN NoPrefix VARCHAR(20), IN SalesManID BIGINT,
  IN BillLocationID INT, IN BillDeliveryAddress VARCHAR(500), IN BillExtFld1 VARCHAR(200), IN BillExtFld2 VARCHAR(200),
  IN GSTGroupID BIGINT, IN GSTPer DECIMAL(18,2), IN BillIsGSTRounded BOOLEAN, IN GSTBaseAmt DECIMAL(18,2), IN GSTAmt DECIMAL(18,2),
  IN BillIsTCS BOOLEAN, IN TCSAccID INT, IN TCSPer DECIMAL(18,3), IN BillIsTCSRounded BOOLEAN, IN TCSBaseAmt DECIMAL(18,2),
  IN TCSAmt DECIMAL(18,2), IN BillCashBal DECIMAL(18,2), IN BillCashAccID INT, IN BillBankBal DECIMAL(18,2), IN BillBankAccID INT,
  IN BalanceAmount DECIMAL(18,2), IN SpRateFromFirstBill BOOLEAN, IN BillPayRec LONGTEXT, IN DiscountMainAccID INT, IN KasarAccID INT,
  IN SPAccID INT, IN IsDoubleEntryAccounting BOOLEAN, IN BillOrderID INT, IN CompYearID INT, IN InvoiceType INT,
  IN TaxPer DECIMAL(18,2), IN TaxbleAmt DECIMAL(18,2), IN IRNNo VARCHAR(100), IN SignedQR TEXT, IN IRNResponce TEXT,
  IN IsGenerateIRN BOOLEAN, IN IsCancelInvoice BOOLEAN, IN EWayBillNo VARCHAR(50), IN EWayBillDate VARCHAR(50),
  IN EWayBillValidUpto VARCHAR(50), IN EWayBillAlert VARCHAR(200), IN EWayBillResponce TEXT, IN IsGenerateEWayBill BOOLEAN,
  IN IsCancelEWayBill BOOLEAN, OUT RetBillID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(BillID, 0);
  DECLARE vYear INT DEFAULT IFNULL(CompYearID, 0);
  IF vID > 0 THEN
    CALL BillClearPostings(vID);
    UPDATE Bill b SET b.BillNo = IFNULL(BillNo, ''), b.BillDt = BillDt, b.BillTime = IFNULL(BillTime, ''), b.CustID = IFNULL(CustID, 0),
      b.BTID = IFNULL(BTID, 0), b.Jangad = IFNULL(Jangad, 0), b.Amt = IFNULL(Amt, 0), b.RecAmt = IFNULL(RecAmt, 0),
      b.ParcelExp = IFNULL(ParcelExp, 0), b.TaxAmount = IFNULL(TaxAmount, 0), b.RefNo = IFNULL(RefNo, ''),
      b.KasarAmount = IFNULL(KasarAmount, 0), b.Remarks = IFNULL(Remarks, ''), b.TotalAmount = IFNULL(TotalAmount, 0),
      b.TotalNet = IFNULL(TotalNet, 0), b.ParcelWt = IFNULL(ParcelWt, 0), b.ParcelRate = IFNULL(ParcelRate, 0),
      b.CreditDays = IFNULL(CreditDays, 0), b.QtyTotal = IFNULL(QtyTotal, 0), b.DiscPer = IFNULL(DiscPer, 0),
      b.Discount = IFNULL(Discount, 0), b.TranspoterID = IFNULL(TranspoterID, 0), b.ParcelQty = IFNULL(ParcelQty, 0),
      b.ParcelUnitID = IFNULL(ParcelUnitID, 0), b.PayModeID = IFNULL(PayModeID, 0), b.AddToBill = IFNULL(AddToBill, 0),
      b.ParcelAmount = IFNULL(ParcelAmount, 0), b.RefDate = RefDate, b.SalesManID = IFNULL(SalesManID, 0),
      b.BillLocationID = IFNULL(BillLocationID, 0), b.BillDeliveryAddress = IFNULL(BillDeliveryAddress, ''),
      b.BillExtFld1 = IFNULL(BillExtFld1, ''), b.BillExtFld2 = IFNULL(BillExtFld2, ''), b.GSTGroupID = IFNULL(GSTGroupID, 0),
      b.GSTPer = IFNULL(GSTPer, 0), b.BillIsGSTRounded = IFNULL(BillIsGSTRounded, 0), b.GSTBaseAmt = IFNULL(GSTBaseAmt, 0),
      b.GSTAmt = IFNULL(GSTAmt, 0), b.BillIsTCS = IFNULL(BillIsTCS, 0), b.TCSAccID = IFNULL(TCSAccID, 0), b.TCSPer = IFNULL(TCSPer, 0),
      b.BillIsTCSRounded = IFNULL(BillIsTCSRounded, 0), b.TCSBaseAmt = IFNULL(TCSBaseAmt, 0), b.TCSAmt = IFNULL(TCSAmt, 0),
      b.BillCashBal = IFNULL(BillCashBal, 0), b.BillCashAccID = IFNULL(BillCashAccID, 0), b.BillBankBal = IFNULL(BillBankBal, 0),
      b.BillBankAccID = IFNULL(BillBankAccID, 0), b.BalanceAmount = IFNULL(BalanceAmount, 0),
      b.DiscountMainAccID = IFNULL(DiscountMainAccID, 0), b.KasarAccID = IFNULL(KasarAccID, 0), b.SPAccID = IFNULL(SPAccID, 0),
      b.BillOrderID = IFNULL(BillOrderID, 0), b.InvoiceType = IFNULL(InvoiceType, 0), b.TaxPer = IFNULL(TaxPer, 0),
      b.TaxbleAmt = IFNULL(TaxbleAmt, 0), b.IRNNo = IFNULL(IRNNo, ''), b.SignedQR = SignedQR, b.IRNResponce = IRNResponce,
      b.IsGenerateIRN = IFNULL(IsGenerateIRN, 0), b.IsCancelInvoice = IFNULL(IsCancelInvoice, 0), b.EWayBillNo = IFNULL(EWayBillNo, ''),
      b.EWayBillDate = IFNULL(EWayBillDate, ''), b.EWayBillValidUpto = IFNULL(EWayBillValidUpto, ''),
      b.EWayBillAlert = IFNULL(EWayBillAlert, ''), b.EWayBillResponce = EWayBillResponce,
      b.IsGenerateEWayBill = IFNULL(IsGenerateEWayBill, 0), b.IsCancelEWayBill = IFNULL(IsCancelEWayBill, 0)
    WHERE b.BillID = vID;
  ELSE
    INSERT INTO Bill (BillNo, NoPrefix, BillDt, BillTime, RefDate, CustID, BTID, Jangad, BillType, InvoiceType, IsRawMaterialPurchase,
      CreditDays, Amt, RecAmt, DiscPer, Discount, ParcelExp, TaxAmount, KasarAmount, TotalAmount, TotalNet, QtyTotal, RefNo, Remarks,
      SalesManID, BillLocationID, BillDeliveryAddress, BillExtFld1, BillExtFld2, GSTGroupID, GSTPer, BillIsGSTRounded, GSTBaseAmt,
      GSTAmt, BillIsTCS, TCSAccID, TCSPer, BillIsTCSRounded, TCSBaseAmt, TCSAmt, BillCashBal, BillCashAccID, BillBankBal,
      BillBankAccID, BalanceAmount, DiscountMainAccID, KasarAccID, SPAccID, BillOrderID, TaxPer, TaxbleAmt, TranspoterID, ParcelWt,
      ParcelRate, ParcelQty, ParcelUnitID, PayModeID, AddToBill, ParcelAmount, IRNNo, SignedQR, IRNResponce, IsGenerateIRN,
      IsCancelInvoice, EWayBillNo, EWayBillDate, EWayBillValidUpto, EWayBillAlert, EWayBillResponce, IsGenerateEWayBill,
      IsCancelEWayBill, IsActive, CompID, CompYearID, CreatedBy)
    VALUES (IFNULL(BillNo, ''), IFNULL(NoPrefix, ''), BillDt, IFNULL(BillTime, ''), RefDate, IFNULL(CustID, 0), IFNULL(BTID, 0),
      IFNULL(Jangad, 0), BillType, IFNULL(InvoiceType, 0), IFNULL(IsRawMaterialPurchase, 0), IFNULL(CreditDays, 0), IFNULL(Amt, 0),
      IFNULL(RecAmt, 0), IFNULL(DiscPer, 0), IFNULL(Discount, 0), IFNULL(ParcelExp, 0), IFNULL(TaxAmount, 0), IFNULL(KasarAmount, 0),
      IFNULL(TotalAmount, 0), IFNULL(TotalNet, 0), IFNULL(QtyTotal, 0), IFNULL(RefNo, ''), IFNULL(Remarks, ''), IFNULL(SalesManID, 0),
      IFNULL(BillLocationID, 0), IFNULL(BillDeliveryAddress, ''), IFNULL(BillExtFld1, ''), IFNULL(BillExtFld2, ''),
      IFNULL(GSTGroupID, 0), IFNULL(GSTPer, 0), IFNULL(BillIsGSTRounded, 0), IFNULL(GSTBaseAmt, 0), IFNULL(GSTAmt, 0),
      IFNULL(BillIsTCS, 0), IFNULL(TCSAccID, 0), IFNULL(TCSPer, 0), IFNULL(BillIsTCSRounded, 0), IFNULL(TCSBaseAmt, 0),
      IFNULL(TCSAmt, 0), IFNULL(BillCashBal, 0), IFNULL(BillCashAccID, 0), IFNULL(BillBankBal, 0), IFNULL(BillBankAccID, 0),
      IFNULL(BalanceAmount, 0), IFNULL(DiscountMainAccID, 0), IFNULL(KasarAccID, 0), IFNULL(SPAccID, 0), IFNULL(BillOrderID, 0),
      IFNULL(TaxPer, 0), IFNULL(TaxbleAmt, 0), IFNULL(TranspoterID, 0), IFNULL(ParcelWt, 0), IFNULL(ParcelRate, 0),
      IFNULL(ParcelQty, 0), IFNULL(ParcelUnitID, 0), IFNULL(PayModeID, 0), IFNULL(AddToBill, 0), IFNULL(ParcelAmount, 0),
      IFNULL(IRNNo, ''), SignedQR, IRNResponce, IFNULL(IsGenerateIRN, 0), IFNULL(IsCancelInvoice, 0), IFNULL(EWayBillNo, ''),
      IFNULL(EWayBillDate, ''), IFNULL(EWayBillValidUpto, ''), IFNULL(EWayBillAlert, ''), EWayBillResponce,
      IFNULL(IsGenerateEWayBill, 0), IFNULL(IsCancelEWayBill, 0), IFNULL(IsActive, 1), CompID, vYear, IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
  END IF;

  IF IFNULL(BillDetails, '') <> '' THEN
    INSERT INTO BillDetail (BillID, SrNo, SrNoBarcode, SrNoItemWise, PackingID, BillBarcode, ItemID, OrderID, OrderSrNo, IsCloseOrder, Mark,
      Gross, Less, Weight, Box, Qty, PkgUnitID, MUID, TotalQty, PerID, RatePer, Labor, ItemLabor, ItemAmount, StockValue, SaleRate,
      DiscPer, DiscAmt, TaxGroupID, TaxPer, TaxAmt, LocID, SerialNo, BatchNo, ExpDate, MRP, Remark, BillDetExtFld1, BillDetExtFld2,
      BillDetExtFld3, SalesManID, MulLabourString, Length, Width, Thickness)
    SELECT vID, j.SrNo, IFNULL(j.SrNoBarcode, 0), IFNULL(j.SrNoItemWise, 0), IFNULL(j.PackingID, 0), IFNULL(j.BillBarcode, ''), j.ItemID,
      IFNULL(j.OrderID, 0), IFNULL(j.OrderSrNo, 0), IFNULL(j.IsCloseOrder, 0), IFNULL(j.Mark, ''), IFNULL(j.Gross, 0), IFNULL(j.Less, 0),
      IFNULL(j.Weight, 0), IFNULL(j.Box, 0), IFNULL(j.Qty, 0), IFNULL(j.PkgUnitID, 0), IFNULL(j.MUID, 0), IFNULL(j.TotalQty, 0),
      IFNULL(j.PerID, 0), IFNULL(j.RatePer, 0), IFNULL(j.Labor, 0), IFNULL(j.ItemLabor, 0), IFNULL(j.ItemAmount, 0),
      IFNULL(j.StockValue, 0), IFNULL(j.SaleRate, 0), IFNULL(j.DiscPer, 0), IFNULL(j.DiscAmt, 0), IFNULL(j.TaxGroupID, 0),
      IFNULL(j.TaxPer, 0), IFNULL(j.TaxAmt, 0), IFNULL(j.LocID, 0), IFNULL(j.SerialNo, ''), IFNULL(j.BatchNo, ''), JsonDate(j.ExpDate),
      IFNULL(j.MRP, ''), IFNULL(j.Remark, ''), IFNULL(j.BillDetExtFld1, ''), IFNULL(j.BillDetExtFld2, ''), IFNULL(j.BillDetExtFld3, ''),
      IFNULL(j.SalesManID, 0), IFNULL(j.MulLabourString, ''), IFNULL(j.Length, 0), IFNULL(j.Width, 0), IFNULL(j.Thickness, 0)
    FROM JSON_TABLE(BillDetails, '$[*]' COLUMNS (SrNo INT PATH '$.SrNo', SrNoBarcode INT PATH '$.SrNoBarcode',
      SrNoItemWise INT PATH '$.SrNoItemWise', PackingID BIGINT PATH '$.PackingID', BillBarcode VARCHAR(100) PATH '$.BillBarcode',
      ItemID BIGINT PATH '$.ItemID', OrderID BIGINT PATH '$.OrderID', OrderSrNo INT PATH '$.OrderSrNo',
      IsCloseOrder TINYINT PATH '$.IsCloseOrder', Mark VARCHAR(100) PATH '$.Mark', Gross DECIMAL(18,3) PATH '$.Gross',
      Less DECIMAL(18,3) PATH '$.Less', Weight DECIMAL(18,3) PATH '$.Weight', Box DECIMAL(18,3) PATH '$.Box',
      Qty DECIMAL(18,3) PATH '$.Qty', PkgUnitID INT PATH '$.PkgUnitID', MUID INT PATH '$.MUID', TotalQty DECIMAL(18,3) PATH '$.TotalQty',
      PerID INT PATH '$.PerID', RatePer INT PATH '$.RatePer', Labor DECIMAL(18,3) PATH '$.Labor',
      ItemLabor DECIMAL(18,2) PATH '$.ItemLabor', ItemAmount DECIMAL(18,2) PATH '$.ItemAmount',
      StockValue DECIMAL(18,2) PATH '$.StockValue', SaleRate DECIMAL(18,2) PATH '$.SaleRate', DiscPer DECIMAL(18,2) PATH '$.DiscPer',
      DiscAmt DECIMAL(18,2) PATH '$.DiscAmt', TaxGroupID INT PATH '$.TaxGroupID', TaxPer DECIMAL(18,2) PATH '$.TaxPer',
      TaxAmt DECIMAL(18,2) PATH '$.TaxAmt', LocID INT PATH '$.LocID', SerialNo VARCHAR(100) PATH '$.SerialNo',
      BatchNo VARCHAR(100) PATH '$.BatchNo', ExpDate VARCHAR(40) PATH '$.ExpDate', MRP VARCHAR(50) PATH '$.MRP',
      Remark VARCHAR(500) PATH '$.Remark', BillDetExtFld1 VARCHAR(200) PATH '$.BillDetExtFld1',
      BillDetExtFld2 VARCHAR(200) PATH '$.BillDetExtFld2', BillDetExtFld3 VARCHAR(200) PATH '$.BillDetExtFld3',
      SalesManID BIGINT PATH '$.SalesManID', MulLabourString VARCHAR(2000) PATH '$.MulLabourString',
      Length DECIMAL(18,3) PATH '$.Length', Width DECIMAL(18,3) PATH '$.Width', Thickness DECIMAL(18,3) PATH '$.Thickness')) j;
  END IF;

  IF IFNULL(BillBarcode, '') <> '' THEN
    INSERT INTO BillBarcode (BillID, SrNo, ItemID, PackingID)
    SELECT vID, IFNULL(j.SrNo, 0), IFNULL(j.ItemID, 0), j.PackingID
    FROM JSON_TABLE(BillBarcode, '$[*]' COLUMNS (SrNo INT PATH '$.SrNo', ItemID BIGINT PATH '$.ItemID', PackingID BIGINT PATH '$.PackingID')) j;
  END IF;

  IF IFNULL(BillLabor, '') <> '' THEN
    INSERT INTO BillLabor (BillID, SrNo, Remarks, Qty, Rate, PerID, Per, Amount, CompID)
    SELECT vID, j.SrNo, IFNULL(j.Remarks, ''), IFNULL(j.Qty, 0), IFNULL(j.Rate, 0), IFNULL(j.PerID, 0), IFNULL(j.Per, ''),
      IFNULL(j.Amount, 0), CompID
    FROM JSON_TABLE(BillLabor, '$[*]' COLUMNS (SrNo INT PATH '$.SrNo', Remarks VARCHAR(200) PATH '$.Remarks', Qty DECIMAL(18,3) PATH '$.Qty',
      Rate DECIMAL(18,2) PATH '$.Rate', PerID INT PATH '$.PerID', Per VARCHAR(50) PATH '$.Per', Amount DECIMAL(18,2) PATH '$.Amount')) j;
  END IF;

  IF IFNULL(BillPayRec, '') <> '' THEN
    INSERT INTO BillPayment (BillID, PayRecID, Amount, ByID, AccID, BankAccID, Narration, CompID)
    SELECT vID, IFNULL(j.PayRecID, 0), IFNULL(j.Amount, 0), IFNULL(j.ByID, 0), IFNULL(j.AccID, 0), IFNULL(j.BankAccID, 0),
      IFNULL(j.Narration, ''), CompID
    FROM JSON_TABLE(BillPayRec, '$[*]' COLUMNS (PayRecID INT PATH '$.PayRecID', Amount DECIMAL(18,2) PATH '$.Amount', ByID INT PATH '$.ByID',
      AccID BIGINT PATH '$.AccID', BankAccID BIGINT PATH '$.BankAccID', Narration VARCHAR(500) PATH '$.Narration')) j;
  END IF;

  -- A sale made from an estimate (BTID) may end the estimate.
  IF IFNULL(IsDeleteEstimate, 0) AND IFNULL(BTID, 0) > 0 THEN
    UPDATE Bill e SET e.IsActive = 0 WHERE e.BillID = BTID AND e.BillType = 45;
  END IF;

  -- Stock: one signed row per line.
  INSERT INTO ItemStock (ItemID, Date, RefType, RefID, RefSrNo, CustID, Pack, PackUnitID, QtyPerPack, Qty, QtyUnitID, Gross, Less, Net,
    Amount, LocationID, CompID, CompYearID)
  SELECT d.ItemID, BillDt, BillType, vID, d.SrNo, IFNULL(CustID, 0), s * d.Box, d.PkgUnitID, d.Qty, s * d.TotalQty, d.MUID, s * d.Gross,
    s * d.Less, s * d.Weight, s * d.ItemAmount, d.LocID, CompID, vYear
  FROM BillDetail d JOIN (SELECT BillStockSign(BillType) AS s) k ON k.s <> 0
  WHERE d.BillID = vID;

  -- Party balance, as the screen's BalanceAmount: the bill's total less discount, with tax, TCS and parcel, less kasar; then the
  -- money of the bill: each payment row (PayRecID 0 paid to the party, 1 received from it; ByID 1 bank), or without rows the
  -- amount received / paid on the bill (RecAmt) in the bill's direction.
  IF BillAccountSign(BillType) <> 0 AND IFNULL(CustID, 0) > 0 THEN
    SET @billNet = BillAccountSign(BillType) * (IFNULL(TotalAmount, 0) - IFNULL(Discount, 0)
      + IF(IFNULL(GSTAmt, 0) <> 0, GSTAmt, IFNULL(TaxAmount, 0)) + IFNULL(TCSAmt, 0) + IFNULL(ParcelExp, 0) - IFNULL(KasarAmount, 0));
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (BillDt, CustID, 0, @billNet, @billNet, 0, BillType, vID, IFNULL(Narration, ''), CompID, vYear);
    IF EXISTS (SELECT 1 FROM BillPayment p WHERE p.BillID = vID) THEN
      INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
      SELECT BillDt, CustID, 0, IF(p.PayRecID = 0, -1, 1) * p.Amount, IF(p.ByID = 1, 0, IF(p.PayRecID = 0, -1, 1) * p.Amount),
        IF(p.ByID = 1, IF(p.PayRecID = 0, -1, 1) * p.Amount, 0), BillType, vID, p.Narration, CompID, vYear
      FROM BillPayment p WHERE p.BillID = vID AND p.Amount <> 0;
    ELSEIF IFNULL(RecAmt, 0) <> 0 THEN
      INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
      VALUES (BillDt, CustID, 0, -BillAccountSign(BillType) * RecAmt, -BillAccountSign(BillType) * RecAmt, 0, BillType, vID,
        IFNULL(Narration, ''), CompID, vYear);
    END IF;
  END IF;

  IF IFNULL(BillID, 0) > 0 THEN -- an edited bill goes to the audit log (frmRptLog)
    INSERT INTO tblLog (Operation, VocherNo, VoucherDate, OldCustomer, NewCustomer, OldQty, NewQty, OldAmount, NewAmount, Note, UserName, CompID)
    VALUES ('Edit', IFNULL(BillNo, ''), BillDt, IFNULL(OldCustomer, ''), IFNULL(NewCustomer, ''), IFNULL(OldQtyTotal, 0), IFNULL(QtyTotal, 0),
      IFNULL(OldTotalAmount, 0), IFNULL(TotalAmount, 0), LEFT(IFNULL(LogNote, ''), 500), IFNULL(UserFullName, ''), CompID);
  END IF;
  SET RetBillID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteBill(IN BillID BIGINT, IN RefType BIGINT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME,
  IN OldQty DECIMAL(18,3), IN OldCustomer VARCHAR(200), IN OldDate DATETIME, IN LogNote VARCHAR(500), IN UserFullName VARCHAR(100),
  IN CompID INT, IN StockOnlyInPc BOOLEAN)
BEGIN
  CALL BillClearPostings(BillID);
  UPDATE Bill b SET b.IsActive = 0 WHERE b.BillID = BillID;
  INSERT INTO tblLog (Operation, VocherNo, VoucherDate, OldCustomer, OldQty, Note, UserName, CompID)
  VALUES ('Delete', IFNULL(VoucherNo, ''), VoucherDt, IFNULL(OldCustomer, ''), IFNULL(OldQty, 0), LEFT(IFNULL(LogNote, ''), 500),
    IFNULL(UserFullName, ''), CompID);
END //

CREATE OR REPLACE PROCEDURE USP_U_UpdateForCancel(IN BillID BIGINT, IN IRNNo VARCHAR(100), IN SignedQR TEXT, IN IRNResponce TEXT,
  IN IsGenerateIRN BOOLEAN, IN IsCancelInvoice BOOLEAN, IN EWayBillNo VARCHAR(50), IN EWayBillDate VARCHAR(50), IN EWayBillResponce TEXT,
  IN IsGenerateEWayBill BOOLEAN, IN IsCancelEWayBill BOOLEAN)
BEGIN
  UPDATE Bill b SET b.IRNNo = IFNULL(IRNNo, ''), b.SignedQR = SignedQR, b.IRNResponce = IRNResponce, b.IsGenerateIRN = IFNULL(IsGenerateIRN, 0),
    b.IsCancelInvoice = IFNULL(IsCancelInvoice, 0), b.EWayBillNo = IFNULL(EWayBillNo, ''), b.EWayBillDate = IFNULL(EWayBillDate, ''),
    b.EWayBillResponce = EWayBillResponce, b.IsGenerateEWayBill = IFNULL(IsGenerateEWayBill, 0),
    b.IsCancelEWayBill = IFNULL(IsCancelEWayBill, 0)
  WHERE b.BillID = BillID;
END //

-- A bill for the bill screens: header, lines, barcodes, number prefixes of the company, payments. BillID 0 gives the empty
-- tables the screen starts a new bill with. A line's Amount is what the screens save as ItemLabor; its rate unit is RatePer
-- (frmBill), or PerID on a weight bill (frmRawMaterial, IsRawMaterial).
CREATE OR REPLACE PROCEDURE USP_GetBillByID(IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN IsRawMaterial BOOLEAN, IN CompID INT)
BEGIN
  SELECT b.*, b.BillDt AS BillDate, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustType, 0) AS AccTypeID, IFNULL(c.PrintBal, 0) AS PrintBal,
    CAST(1 AS SIGNED) AS IsEdit
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID WHERE b.BillID = BillID;
  SELECT d.SrNo, d.SrNoBarcode, d.SrNoItemWise, d.PackingID, d.BillBarcode AS PackingNo, d.ItemID AS ItemNameID,
    IFNULL(i.ItemName, '') AS ItemName, IFNULL(g.CatName, '') AS Category, d.OrderID, d.OrderSrNo, d.IsCloseOrder, d.Mark, d.Gross,
    d.Less, d.Weight AS Net, d.Box, d.Box AS NewBox, CAST(1 AS SIGNED) AS IsEdit, d.Qty, d.PkgUnitID, IFNULL(pu.MUName, '') AS PkgUnit,
    d.MUID, IFNULL(mu.MUName, '') AS Unit, d.TotalQty, d.Labor, d.PerID, d.RatePer, IFNULL(ru.RateUnit, '') AS Per,
    d.ItemLabor AS Amount, d.ItemAmount, d.StockValue, d.SaleRate, d.Remark AS Narration, d.DiscPer, d.DiscAmt, d.TaxGroupID,
    d.TaxPer, d.TaxAmt, d.LocID AS LocationID, IFNULL(l.LocationName, '') AS Location, d.SerialNo, d.BatchNo,
    IFNULL(d.ExpDate, NOW()) AS ExpDate, d.MRP, d.BillDetExtFld1 AS ExFld1, d.BillDetExtFld2 AS ExFld2, d.BillDetExtFld3 AS ExFld3,
    d.SalesManID, d.MulLabourString AS LaborString, d.Length, d.Width, d.Thickness
  FROM BillDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN Category g ON g.CatID = i.CatID
    LEFT JOIN MU pu ON pu.MUID = d.PkgUnitID LEFT JOIN MU mu ON mu.MUID = d.MUID
    LEFT JOIN RateUnit ru ON ru.RateUnitID = IF(IsRawMaterial, d.PerID, d.RatePer) LEFT JOIN tblLocation l ON l.LocationID = d.LocID
  WHERE d.BillID = BillID ORDER BY d.SrNo;
  SELECT bb.SrNo, bb.PackingID, IFNULL(d.BillBarcode, '') AS PackingNo, bb.ItemID AS ItemNameID, IFNULL(i.ItemName, '') AS ItemName,
    IFNULL(d.Mark, '') AS Mark, IFNULL(d.Box, 0) AS Box, IFNULL(d.Box, 0) AS NewBox, IFNULL(d.Qty, 0) AS Qty, IFNULL(d.MUID, 0) AS MUID,
    IFNULL(mu.MUName, '') AS Unit, IFNULL(d.TotalQty, 0) AS TotalQty, IFNULL(d.Labor, 0) AS Labor, IFNULL(d.RatePer, 0) AS PerID,
    IFNULL(ru.RateUnit, '') AS Per, IFNULL(d.ItemAmount, 0) AS Amount, IFNULL(d.SaleRate, 0) AS SaleRate,
    IFNULL(d.StockValue, 0) AS StockValue, CAST(1 AS SIGNED) AS IsEdit
  FROM BillBarcode bb LEFT JOIN BillDetail d ON d.BillID = bb.BillID AND d.SrNo = bb.SrNo LEFT JOIN ItemMaster i ON i.ItemID = bb.ItemID
    LEFT JOIN MU mu ON mu.MUID = d.MUID LEFT JOIN RateUnit ru ON ru.RateUnitID = d.RatePer
  WHERE bb.BillID = BillID;
  SELECT DISTINCT b.NoPrefix FROM Bill b
  WHERE b.CompID = IF(BillID = 0, CompID, (SELECT x.CompID FROM Bill x WHERE x.BillID = BillID)) AND b.NoPrefix <> '' ORDER BY b.NoPrefix;
  SELECT p.PayRecID, ELT(p.PayRecID + 1, 'Payment', 'Receipt') AS PayRec, p.Amount, p.ByID, ELT(p.ByID + 1, 'Cash', 'Bank') AS `By`,
    p.AccID, IFNULL(a.CustName, '') AS AccountName, p.BankAccID, IFNULL(k.CustName, '') AS BankAccName, p.Narration
  FROM BillPayment p LEFT JOIN Customer a ON a.CustID = p.AccID LEFT JOIN Customer k ON k.CustID = p.BankAccID
  WHERE p.BillID = BillID ORDER BY p.BPID;
END //

-- Bills of a type for the search grid (a blank number, name or date matches all); TotalQty whole, as the screens read it.
CREATE OR REPLACE PROCEDURE USP_GetBillForSearch(IN BillNo VARCHAR(50), IN BillType INT, IN AccName VARCHAR(200), IN RoundOffBase DECIMAL(18,3),
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT, IN IsRawMaterialPurchase BIGINT)
BEGIN
  SELECT b.BillID, b.BillNo, b.BillDt AS BillDate, IFNULL(c.CustName, '') AS Name, CAST(b.QtyTotal AS SIGNED) AS TotalQty, b.TotalAmount, b.TotalNet
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = CompanyID AND b.BillType = BillType AND b.IsActive = 1 AND b.IsRawMaterialPurchase = IFNULL(IsRawMaterialPurchase, 0)
    AND (IFNULL(BillNo, '') = '' OR b.BillNo = BillNo) AND (IFNULL(AccName, '') = '' OR c.CustName LIKE CONCAT('%', AccName, '%'))
    AND (FromDate IS NULL OR b.BillDt >= DATE(FromDate)) AND (ToDate IS NULL OR b.BillDt < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY b.BillDt DESC, b.BillID DESC;
END //

-- Bill numbers of a type, of one party (0 = all).
CREATE OR REPLACE PROCEDURE USP_GetBillList(IN CompanyID INT, IN AccountID BIGINT, IN BillType INT)
BEGIN
  SELECT b.BillID, b.BillNo FROM Bill b
  WHERE b.CompID = CompanyID AND b.BillType = BillType AND b.IsActive = 1 AND (IFNULL(AccountID, 0) = 0 OR b.CustID = AccountID)
  ORDER BY b.BillID;
END //

-- A party's estimates (BillType 45) that a sale can take over: those no active bill has taken yet.
CREATE OR REPLACE PROCEDURE USP_GetEstimateList(IN CompanyID INT, IN AccountID BIGINT, IN BillType INT)
BEGIN
  SELECT b.BillID, b.BillNo, b.BillDt, b.TotalAmount FROM Bill b
  WHERE b.CompID = CompanyID AND b.BillType = BillType AND b.IsActive = 1 AND (IFNULL(AccountID, 0) = 0 OR b.CustID = AccountID)
    AND NOT EXISTS (SELECT 1 FROM Bill x WHERE x.BTID = b.BillID AND x.IsActive = 1)
  ORDER BY b.BillID;
END //

-- Bills another bill can be made from, not yet taken by an active bill, or the one taken (BillID): a sale (25) takes a party's
-- estimate (45), a branch purchase (24 / 54) a branch transfer (23 / 53) made to this branch's account (CompAccID).
CREATE OR REPLACE PROCEDURE USP_GetBTList(IN CustID INT, IN CompAccID BIGINT, IN BillID BIGINT, IN BillType INT)
BEGIN
  SELECT b.BillID, b.BillNo FROM Bill b
  WHERE b.IsActive = 1 AND (b.BillID = BillID OR (NOT EXISTS (SELECT 1 FROM Bill x WHERE x.BTID = b.BillID AND x.IsActive = 1)
    AND ((BillType = 25 AND b.BillType = 45 AND b.CustID = CustID)
      OR (BillType IN (24, 54) AND b.BillType = BillType - 1 AND (IFNULL(CompAccID, 0) = 0 OR b.CustID = CompAccID)))))
  ORDER BY b.BillID;
END //

-- The last sale (table 0) and last purchase (table 1) of an item, to the party or anyone.
CREATE OR REPLACE PROCEDURE USP_GetLastSale(IN CustID BIGINT, IN ItemID BIGINT, IN BillType INT)
BEGIN
  SELECT b.BillDt, d.Labor, IFNULL(c.CustName, '') AS CustName FROM BillDetail d JOIN Bill b ON b.BillID = d.BillID
    LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE d.ItemID = ItemID AND b.IsActive = 1 AND b.BillType = BillType AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
  ORDER BY b.BillDt DESC, b.BillID DESC LIMIT 1;
  SELECT b.BillDt, d.Labor, IFNULL(c.CustName, '') AS CustName FROM BillDetail d JOIN Bill b ON b.BillID = d.BillID
    LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE d.ItemID = ItemID AND b.IsActive = 1 AND b.BillType = 21
  ORDER BY b.BillDt DESC, b.BillID DESC LIMIT 1;
END //

-- An item's stock (opening on the item plus ItemStock) by pack size, and its totals. Color R: short, G: in stock.
CREATE OR REPLACE PROCEDURE USP_GetItemStockForBill(IN ItemID BIGINT, IN CompID INT, IN ItemEntryType INT)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpBillStock AS
  SELECT i.ItemName, s.QtyPerPack, SUM(s.Pack) AS Pack, SUM(s.Qty) AS Qty, SUM(s.Gross) AS Gross, SUM(s.Net) AS Net
  FROM (SELECT m.ItemID, m.QtyPerPack, m.OpeningPack AS Pack, m.QtyN AS Qty, m.Weight AS Gross, m.Weight AS Net
        FROM ItemMaster m WHERE m.ItemID = ItemID AND (m.OpeningPack <> 0 OR m.QtyN <> 0 OR m.Weight <> 0)
        UNION ALL
        SELECT t.ItemID, t.QtyPerPack, t.Pack, t.Qty, t.Gross, t.Net FROM ItemStock t WHERE t.ItemID = ItemID AND t.CompID = CompID) s
    JOIN ItemMaster i ON i.ItemID = s.ItemID
  GROUP BY i.ItemName, s.QtyPerPack;
  SELECT k.ItemName, k.Gross, k.QtyPerPack, k.Qty, k.Pack, k.Net, IF(k.Qty < 0 OR k.Gross < 0, 'R', 'G') AS Color FROM tmpBillStock k;
  SELECT IFNULL(SUM(k.Gross), 0) AS TotalGross, IFNULL(SUM(k.Qty), 0) AS TotalQty FROM tmpBillStock k;
  DROP TEMPORARY TABLE tmpBillStock;
END //

-- An item's stock per unit it is counted in (opening on the item in its stock unit plus ItemStock), for the stock panels of
-- frmMelting, frmCasting, frmBoxPacking and frmKarigarIRCombine; table 1 the totals. CompID 0 (the one-argument overload): every
-- company. ItemStock records no fineness, so the stock counts at full touch (100). Color (StockColor) R: short, G: in stock.
-- Total is the pieces of an item counted in pieces, else its gross weight (frmMelting's metal); TotalNet the net weight.
CREATE OR REPLACE PROCEDURE USP_GetItemStockUnitWise(IN ItemID BIGINT, IN CompID INT)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpUnitStock AS
  SELECT s.UnitID, SUM(s.Qty) AS Qty, SUM(s.Gross) AS Gross, SUM(s.Net) AS Net
  FROM (SELECT m.StockUnitID AS UnitID, m.QtyN AS Qty, m.Weight AS Gross, m.Weight AS Net FROM ItemMaster m
        WHERE m.ItemID = ItemID AND (m.QtyN <> 0 OR m.Weight <> 0)
        UNION ALL
        SELECT t.QtyUnitID, t.Qty, t.Gross, t.Net FROM ItemStock t WHERE t.ItemID = ItemID AND (IFNULL(CompID, 0) = 0 OR t.CompID = CompID)) s
  GROUP BY s.UnitID;
  SELECT IFNULL(i.ItemName, '') AS ItemName, CAST(100 AS DECIMAL(18,3)) AS Touch, k.UnitID, IFNULL(u.MUName, '') AS Unit, k.Qty,
    k.Gross, k.Gross AS ItemGross, k.Net, IF(k.Qty < 0 OR k.Gross < 0, 'R', 'G') AS Color, IF(k.Qty < 0 OR k.Gross < 0, 'R', 'G') AS StockColor
  FROM tmpUnitStock k LEFT JOIN ItemMaster i ON i.ItemID = ItemID LEFT JOIN MU u ON u.MUID = k.UnitID
  ORDER BY k.UnitID;
  SELECT IF(IFNULL(SUM(k.Qty), 0) <> 0, SUM(k.Qty), IFNULL(SUM(k.Gross), 0)) AS Total, IFNULL(SUM(k.Net), 0) AS TotalNet,
    IFNULL(SUM(k.Qty), 0) AS TotalQty FROM tmpUnitStock k;
  DROP TEMPORARY TABLE tmpUnitStock;
END //

-- The packings of scanned barcodes (Barcode: a comma list of Prefix + PackingNo, or PackingNo) for the bill screens' barcode grid,
-- PackingNo as scanned. A packing already on another active bill of the same type (BillID is the bill being edited) is left out.
CREATE OR REPLACE PROCEDURE USP_GetBarcodeDetailsByBarcodeList(IN Barcode LONGTEXT, IN CompID INT, IN CustID BIGINT, IN BillID BIGINT,
  IN BillType INT)
BEGIN
  SELECT p.PackingID, IF(FIND_IN_SET(CONCAT(p.Prefix, p.PackingNo), Barcode) > 0, CONCAT(p.Prefix, p.PackingNo), p.PackingNo) AS PackingNo,
    p.ItemID AS ItemNameID, IFNULL(i.ItemName, '') AS ItemName, IFNULL(d.Mark, '') AS Mark, p.BoxID AS Box, p.Qty, p.CostUnitID AS MUID,
    IFNULL(u.MUName, '') AS Unit, p.Qty AS TotalQty, p.Rate AS Labor, p.RateUnitID AS PerID, IFNULL(r.RateUnit, '') AS Per,
    IFNULL(i.PurRate, 0) AS StockValue, p.Amount, IFNULL(i.SaleRate, 0) AS SaleRate
  FROM Packing p LEFT JOIN ItemMaster i ON i.ItemID = p.ItemID LEFT JOIN BillDetail d ON d.BillID = p.BillID AND d.SrNo = p.SrNo
    LEFT JOIN MU u ON u.MUID = p.CostUnitID LEFT JOIN RateUnit r ON r.RateUnitID = p.RateUnitID
  WHERE p.CompID = CompID AND p.IsDeleted = 0
    AND (FIND_IN_SET(CONCAT(p.Prefix, p.PackingNo), Barcode) > 0 OR FIND_IN_SET(p.PackingNo, Barcode) > 0)
    AND NOT EXISTS (SELECT 1 FROM BillBarcode bb JOIN Bill b ON b.BillID = bb.BillID
      WHERE bb.PackingID = p.PackingID AND b.IsActive = 1 AND b.BillType = BillType AND b.BillID <> IFNULL(BillID, 0))
  ORDER BY p.PackingID;
END //

-- Marks (categories written on raw-material bill lines) used before.
CREATE OR REPLACE PROCEDURE USP_GetMarko(IN CompID INT)
BEGIN
  SELECT DISTINCT d.Mark FROM BillDetail d JOIN Bill b ON b.BillID = d.BillID WHERE b.CompID = CompID AND d.Mark <> '' ORDER BY d.Mark;
END //

-- TCS accounts a bill can post to: accounts named TCS.
CREATE OR REPLACE PROCEDURE USP_GetTCSAccountList()
BEGIN
  SELECT c.CustID AS AccountID, c.CustName AS AccountName FROM Customer c WHERE c.IsActive = 1 AND c.CustName LIKE '%TCS%' ORDER BY c.CustName;
END //

-- Rate and units of an item (picked by ItemID or by its barcode) for a bill line (table 0): on sales the party's own rate
-- (CustRate), else its price list's, else the item's sale rate; on purchases the item's purchase rate; Rate_Pkt_Qty the rate unit
-- (RateUnitID) the item is priced per. Table 1: its stock by pack size.
CREATE OR REPLACE PROCEDURE BillItemRate(IN pCustID BIGINT, IN pBarcode VARCHAR(200), IN pItemID BIGINT, IN pCompID INT, IN pBillType INT)
BEGIN
  DECLARE vPur BOOLEAN DEFAULT pBillType IN (21, 24, 26, 54);
  SELECT i.ItemID, i.CatID, i.ItemName, IF(vPur, i.PurPackUnitID, i.SalePackUnitID) AS PackUnitID,
    IF(vPur, i.PurQtyPerPack, i.SaleQtyPerPack) AS QtyPerPack, IF(vPur, i.PurQtyUnitID, i.SaleQtyUnitID) AS QtyUnitID,
    CAST(0 AS DECIMAL(18,3)) AS Pack,
    IF(vPur, i.PurRate, COALESCE((SELECT r.Labor FROM CustRate r WHERE r.CustID = pCustID AND r.ItemID = i.ItemID LIMIT 1),
      (SELECT d.Labor FROM Customer c JOIN tblPriceListDetails d ON d.PriceListID = c.PriceListID AND d.ItemID = i.ItemID
       WHERE c.CustID = pCustID), i.SaleRate)) AS Rate, IF(vPur, i.PurPer, i.SalePer) AS Per,
    IF(vPur, i.PurPer, i.SalePer) AS Rate_Pkt_Qty, i.PcRate,
    i.PurRate AS StockValue, CAST(0 AS DECIMAL(18,3)) AS Length, CAST(0 AS DECIMAL(18,3)) AS Width, CAST(0 AS DECIMAL(18,3)) AS Thickness,
    i.MinRate, IFNULL((SELECT g.CatName FROM Category g WHERE g.CatID = i.CatID), '') AS CatName, IFNULL(i.ImageName, '') AS ImagePath
  FROM ItemMaster i
  WHERE (IFNULL(pItemID, 0) > 0 AND i.ItemID = pItemID) OR (IFNULL(pItemID, 0) = 0 AND IFNULL(pBarcode, '') <> '' AND i.Barcode = pBarcode)
  LIMIT 1;
  SELECT t.ItemID, t.QtyPerPack, SUM(t.Pack) AS Pack, SUM(t.Qty) AS Qty, SUM(t.Gross) AS Gross FROM ItemStock t
  WHERE t.ItemID = pItemID AND t.CompID = pCompID GROUP BY t.ItemID, t.QtyPerPack;
END //

CREATE OR REPLACE PROCEDURE USP_GetPriceListByBarcodeOrItem(IN CustID BIGINT, IN Barcode VARCHAR(200), IN ItemID BIGINT, IN CompID INT,
  IN BillType INT, IN ParentCompID INT, IN ToDate DATETIME)
BEGIN
  CALL BillItemRate(CustID, Barcode, ItemID, CompID, BillType);
END //

CREATE OR REPLACE PROCEDURE USP_GetPriceListForBill(IN CustID BIGINT, IN Barcode VARCHAR(200), IN ItemID BIGINT, IN CompID INT,
  IN ToDate DATETIME, IN BillType INT, IN BarcodeRateFromItemMater BOOLEAN)
BEGIN
  CALL BillItemRate(CustID, Barcode, ItemID, CompID, BillType);
END //

CREATE OR REPLACE PROCEDURE USP_GetPriceListForPurchase(IN CustID BIGINT, IN Barcode VARCHAR(200), IN ItemID BIGINT, IN CompID INT,
  IN ToDate DATETIME, IN BillType INT, IN ParentCompID INT, IN BarcodeRateFromItemMater BOOLEAN)
BEGIN
  CALL BillItemRate(CustID, Barcode, ItemID, CompID, BillType);
END //

-- A party's balance (Cash, Fine) from AccountTrans up to a date, leaving out one bill's own postings.
CREATE OR REPLACE PROCEDURE BillPartyBalance(IN pCustID BIGINT, IN pUpTo DATETIME, IN pBillType INT, IN pBillID BIGINT)
BEGIN
  SELECT IFNULL(SUM(t.Cash), 0) AS Cash, IFNULL(SUM(t.Fine), 0) AS Fine FROM AccountTrans t
  WHERE t.AccID = pCustID AND DATE(t.TransDt) <= DATE(pUpTo) AND NOT (t.RefType = pBillType AND t.RefID = pBillID);
END //

-- Payment / receipt lines of a party between two dates (after pFrom, up to pTo) for the bill print.
CREATE OR REPLACE PROCEDURE BillPartyReceipts(IN pCustID BIGINT, IN pFrom DATETIME, IN pTo DATETIME)
BEGIN
  SELECT r.RecID, r.RecNo, r.RecDt AS `Date`, IF(r.PayRec, 'Payment', 'Receipt') AS PayRecName, IF(d.PayMode = 1, 'Bank', 'Cash') AS `Type`,
    d.RecAmt AS Amount, d.Remarks
  FROM Receipt r JOIN ReceiptDetail d ON d.RecID = r.RecID
  WHERE r.CustID = pCustID AND r.IsActive = 1 AND DATE(r.RecDt) > DATE(pFrom) AND DATE(r.RecDt) <= DATE(pTo)
  ORDER BY r.RecDt, r.RecID;
END //

-- The print of a bill (frmRptBill): 0 bill with party, 1 lines, 2 party, 3 previous bill of the party (PrvsBillDate), 4 balance
-- up to it, 5 receipts since it, 6 the party's opening (OpeningCash, OpeningFine, OpeningDate), 7 receipts since the opening,
-- 8 balance before this bill, 9 balance after it, 10 labour lines. Line amount and rate unit as USP_GetBillByID gives them.
CREATE OR REPLACE PROCEDURE BillReport(IN pBillID BIGINT)
BEGIN
  DECLARE vCust BIGINT; DECLARE vDt DATETIME; DECLARE vType INT; DECLARE vPrev DATETIME; DECLARE vOpen DATETIME;
  SELECT b.CustID, b.BillDt, b.BillType INTO vCust, vDt, vType FROM Bill b WHERE b.BillID = pBillID;
  SELECT MAX(b.BillDt) INTO vPrev FROM Bill b
  WHERE b.CustID = vCust AND b.IsActive = 1 AND b.BillID <> pBillID AND b.BillType = vType AND DATE(b.BillDt) < DATE(vDt);
  SELECT MIN(t.TransDt) INTO vOpen FROM AccountTrans t WHERE t.AccID = vCust AND t.RefType = 13;

  SELECT b.*, b.BillDt AS BillDate, IFNULL(c.CustName, '') AS CustName, IFNULL(c.Address1, '') AS Address, IFNULL(c.City, '') AS City,
    IFNULL(c.Mobile, '') AS Mobile, IFNULL(c.GSTIN, '') AS GSTIN, IFNULL(c.PrintBal, 0) AS PrintBal, co.CompName, co.Address AS CompAddress
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN Company co ON co.CompID = b.CompID WHERE b.BillID = pBillID;
  SELECT d.SrNo, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, IFNULL(g.CatName, '') AS CatName, d.Mark, d.Gross, d.Less,
    d.Weight AS Net, d.Box, d.Qty AS QtyPerPack, d.TotalQty AS Qty, d.MUID AS UnitID, IFNULL(mu.MUName, '') AS Unit,
    d.PkgUnitID, IFNULL(pu.MUName, '') AS PkgUnit, d.Labor, IFNULL(ru.RateUnit, '') AS Per, d.ItemLabor AS Amount, d.DiscPer,
    d.DiscAmt, d.TaxPer, d.TaxAmt, d.BillBarcode AS Barcode, d.Remark AS Narration, IFNULL(i.HSNCode, '') AS HSNCode
  FROM BillDetail d JOIN Bill b ON b.BillID = d.BillID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN Category g ON g.CatID = i.CatID
    LEFT JOIN MU mu ON mu.MUID = d.MUID LEFT JOIN MU pu ON pu.MUID = d.PkgUnitID
    LEFT JOIN RateUnit ru ON ru.RateUnitID = IF(b.IsRawMaterialPurchase, d.PerID, d.RatePer)
  WHERE d.BillID = pBillID ORDER BY d.SrNo;
  SELECT IFNULL(c.Address1, '') AS Address, IFNULL(c.Mobile, '') AS Mobile, b.CreditDays, b.Jangad
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID WHERE b.BillID = pBillID;
  SELECT vPrev AS PrvsBillDate FROM DUAL WHERE vPrev IS NOT NULL;
  CALL BillPartyBalance(vCust, IFNULL(vPrev, vDt), vType, pBillID);
  CALL BillPartyReceipts(vCust, IFNULL(vPrev, vDt), vDt);
  SELECT SUM(t.Cash) AS OpeningCash, SUM(t.Fine) AS OpeningFine, MIN(t.TransDt) AS OpeningDate FROM AccountTrans t
  WHERE t.AccID = vCust AND t.RefType = 13 HAVING COUNT(*) > 0;
  CALL BillPartyReceipts(vCust, IFNULL(vOpen, vDt), vDt);
  CALL BillPartyBalance(vCust, vDt, vType, pBillID);
  SELECT IFNULL(SUM(t.Cash), 0) AS Cash, IFNULL(SUM(t.Fine), 0) AS Fine FROM AccountTrans t
  WHERE t.AccID = vCust AND (DATE(t.TransDt) <= DATE(vDt) OR (t.RefType = vType AND t.RefID = pBillID));
  SELECT l.SrNo, l.Remarks, l.Qty, l.Rate, l.PerID, l.Per, l.Amount FROM BillLabor l WHERE l.BillID = pBillID ORDER BY l.SrNo;
END //

CREATE OR REPLACE PROCEDURE USP_GetBillForReportByID(IN BillID BIGINT, IN IsMg BOOLEAN, IN RoundOffBase DECIMAL(18,3),
  IN BillFormate VARCHAR(100), IN IsItemWiseBarcode BOOLEAN, IN SelectCategoryFromItem BOOLEAN, IN IsPrintWithBarcode BOOLEAN)
BEGIN
  CALL BillReport(BillID);
END //

CREATE OR REPLACE PROCEDURE USP_GetInvoiceForReportByID(IN InvoiceID BIGINT, IN IsMg BOOLEAN, IN RoundOffBase DECIMAL(18,3),
  IN InvoiceFormate VARCHAR(100), IN IsItemWiseBarcode BOOLEAN, IN SelectCategoryFromItem BOOLEAN, IN IsPrintWithBarcode BOOLEAN)
BEGIN
  CALL BillReport(InvoiceID);
END //

-- What an e-invoice (IRN) request is built from (frmEAInvoiceJson, frmBill), from the active sales and sale returns of Bill.
-- Type 0: the list to tick (those without an IRN yet). Type 1: 0 the bills of InvoiceIDs (a comma list) with the buyer, 1 their
-- lines. InvoiceType is the bill's double-entry invoice type (frmBill: 2 sale, 14 sale return); tax is IGST between states, else
-- half each as SGST and CGST. Each line carries its bill's transport as the e-way bill reads it (frmEAInvoiceJson.GenerateEWayBillJson
-- takes it from the line at the bill's index): the bill's transporter (group 46) and his GSTIN; Distance 0, which the e-way bill API
-- works out from the PIN codes (no screen keeps a distance or a vehicle), a regular (R) vehicle.
CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceWithDetailByIDJson(IN Type INT, IN InvoiceIDs VARCHAR(2000), IN CompanyID INT)
BEGIN
  IF Type = 0 THEN
    SELECT 0 AS IsActive, b.BillID AS InvoiceID, b.BillNo AS InvoiceNo, IF(b.BillType = 26, 'Sale Return', 'Sale') AS InvoiceType,
      b.BillDt AS InvoiceDate, IFNULL(c.CustName, '') AS AccountName, 'N' AS ReverseCharge, IFNULL(c.GSTIN, '') AS VATNo, b.TotalAmount AS Amt,
      b.InvoiceType AS InvoiceTypeID
    FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
    WHERE b.CompID = CompanyID AND b.IsActive = 1 AND b.BillType IN (25, 26) AND b.IRNNo = '' ORDER BY b.BillDt, b.BillID;
  ELSE
    SELECT b.BillID, b.BillNo, b.BillDt, b.InvoiceType, 'N' AS RC, IFNULL(c.Address1, '') AS Address1,
      IFNULL(c.Address2, '') AS Address2, IFNULL(c.City, '') AS City, IFNULL(s.StateCode, '') AS STATECODE, IFNULL(c.PinCode, '') AS PinCode,
      IFNULL(c.GSTIN, '') AS GSTIN, IFNULL(NULLIF(c.AccountNickName, ''), c.CustName) AS AccountNickName, b.Amt,
      IF(IFNULL(s.StateCode, '') <> co.StateCode, b.TaxAmount, 0) AS IGSTAmount, IF(IFNULL(s.StateCode, '') <> co.StateCode, 0, b.TaxAmount / 2) AS SGSTCGSTAmount,
      b.TotalAmount AS BalanceAmount, b.CreditDays, b.RecAmt, b.Remarks
    FROM Bill b JOIN Company co ON co.CompID = b.CompID LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN State s ON s.StateID = c.StateID
    WHERE FIND_IN_SET(b.BillID, REPLACE(InvoiceIDs, ' ', '')) AND b.CompID = CompanyID ORDER BY b.BillID;
    SELECT d.BillID AS InvoiceID, d.SrNo, IFNULL(i.ItemName, '') AS ItemName, IFNULL(i.HSNCode, '') AS HSNCode, d.TotalQty AS Pairs,
      IFNULL(mu.MUName, '') AS MUName, d.ItemAmount AS Amount, d.TaxPer AS LocalTaxper,
      IF(IFNULL(s.StateCode, '') <> co.StateCode, d.TaxAmt, 0) AS IGSTAmount, IF(IFNULL(s.StateCode, '') <> co.StateCode, 0, d.TaxAmt / 2) AS SGSTCGSTAmount,
      d.ItemAmount + d.TaxAmt AS ItemValue, 0 AS Distance, IFNULL(tr.GSTIN, '') AS TransporterGSTIN, IFNULL(tr.CustName, '') AS TransporterName,
      '' AS VehNo, 'R' AS VehType
    FROM BillDetail d JOIN Bill b ON b.BillID = d.BillID JOIN Company co ON co.CompID = b.CompID LEFT JOIN Customer c ON c.CustID = b.CustID
      LEFT JOIN State s ON s.StateID = c.StateID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU mu ON mu.MUID = d.MUID
      LEFT JOIN Customer tr ON tr.CustID = b.TranspoterID
    WHERE FIND_IN_SET(d.BillID, REPLACE(InvoiceIDs, ' ', '')) AND b.CompID = CompanyID ORDER BY d.BillID, d.SrNo;
  END IF;
END //

DELIMITER ;

-- Registers and due lists of the bills (frmRegister, frmRegisterForBranch, frmRptRegister*, frmRptDueListReport, frmRptTranspoter).
DELIMITER //

-- Register of the lines of the active bills of a type (TypeID: the selector, see RegisterHasBillType) in the period, by party, item (its ID, or else its name, contained or with
-- SearchType 1 begun) or category. BillType 0 is the item register: every stock movement of the company's items (ItemStock), one
-- line each, weights, pieces and amount unsigned: the lines of the bills that move stock, as the bill holds them, and the rows of
-- the other documents with their number, party or karigar, and the RefType, RefID and PRTypeID by which frmRegister's double-click
-- opens them (a karigar voucher 9 with PRTypeID 9, as the ledger gives it; a process entry 38 or casting process 42 with its
-- process type; a vibrator batch's receipt under its issue 16; an item's opening 13 by the item); units of the general list (a
-- process return's unit holds its labour per). Its Type: 21 the purchase bills, 25 (7 where the sale is keyed so) the sale bills,
-- 5 issue / 6 receipt what goes out of and comes back to stock by the other documents (karigars, processes, tours). The order,
-- melting, casting, process, karigar and vibrator registers call the same name with their own type and ID (no BillType): they get
-- no rows.
CREATE OR REPLACE PROCEDURE USP_GetRegisterforReport(IN CustID BIGINT, IN ItemName VARCHAR(200), IN ItemID VARCHAR(50), IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN BillType INT, IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN Type INT, IN UserID BIGINT,
  IN SearchType BIGINT, IN Category INT, IN TypeID INT, IN OrderType INT, IN OrderID BIGINT, IN MeltingType INT, IN LotID BIGINT, IN CastType INT,
  IN CastID BIGINT, IN StockToProcessType INT, IN StockToProcessID BIGINT, IN KarigarIRType INT, IN KarigarIRID BIGINT, IN KarigarType INT,
  IN KarigarID BIGINT, IN VibratoreType INT, IN VibratoreID BIGINT)
BEGIN
  SELECT x.BillNo, x.Date, x.RefType, x.RefID, x.PRTypeID, x.CustName, x.ItemName, x.ItemID, x.CatName, x.Gross, x.Less, x.Net, x.Pack,
    x.PackUnitID, x.QtyPerPack, x.QtyPerPackUnitID, x.StockValue, x.Box, x.PackDigit, x.RateDigit, x.LabourDigit, x.PackUnit, x.Qty, x.MUID,
    x.Unit, x.Labor, x.Per, x.PerID, x.Amount, x.Narration
  FROM (
    SELECT b.BillNo, b.BillDt AS Date, b.BillType AS RefType, b.BillID AS RefID, b.BillType AS PRTypeID, c.CustName, i.ItemName, d.ItemID,
      IFNULL(g.CatName, '') AS CatName, d.Gross, d.Less, d.Weight AS Net, d.Box AS Pack, d.PkgUnitID AS PackUnitID, d.Qty AS QtyPerPack,
      d.MUID AS QtyPerPackUnitID, d.StockValue, d.Box, 0 AS PackDigit, 2 AS RateDigit, 2 AS LabourDigit, IFNULL(pu.MUName, '') AS PackUnit,
      d.TotalQty AS Qty, d.MUID, IFNULL(mu.MUName, '') AS Unit, d.Labor, IFNULL(ru.RateUnit, '') AS Per, d.PerID, d.ItemAmount AS Amount,
      d.Remark AS Narration, d.SrNo, b.CustID, i.CatID
    FROM Bill b JOIN BillDetail d ON d.BillID = b.BillID LEFT JOIN Customer c ON c.CustID = b.CustID
      LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN Category g ON g.CatID = i.CatID
      LEFT JOIN MU mu ON mu.MUID = d.MUID LEFT JOIN MU pu ON pu.MUID = d.PkgUnitID LEFT JOIN RateUnit ru ON ru.RateUnitID = d.RatePer
    WHERE BillType IS NOT NULL AND b.CompID = CompID AND b.IsActive = 1
      AND (BillType = 0 AND BillStockSign(b.BillType) <> 0 AND (IFNULL(Type, 0) = 0 OR b.BillType = IF(Type = 7, 25, Type))
        OR RegisterHasBillType(BillType, TypeID, b.BillType)) AND (IFNULL(BillID, 0) = 0 OR b.BillID = BillID)
    UNION ALL
    SELECT COALESCE(k.KarigarIRNo, t.StockToProcessNo, v.VibratoreNo, p.ProcessNo, r.TourIRNo, '') AS BillNo, s.Date,
      IF(s.RefType = 17, 16, s.RefType) AS RefType, IF(s.RefType = 13, s.ItemID, s.RefID) AS RefID, IFNULL(p.ProcessTypeID, s.RefType) AS PRTypeID,
      IFNULL(c.CustName, '') AS CustName, i.ItemName, s.ItemID, IFNULL(g.CatName, '') AS CatName, ABS(s.Gross) AS Gross, ABS(s.Less) AS Less,
      ABS(s.Net) AS Net, ABS(s.Pack) AS Pack, s.PackUnitID, s.QtyPerPack, s.QtyUnitID AS QtyPerPackUnitID,
      CAST(IF(s.Net <> 0, ABS(s.Amount / s.Net), 0) AS DECIMAL(18,3)) AS StockValue, ABS(s.Pack) AS Box, 0 AS PackDigit, 2 AS RateDigit, 2 AS LabourDigit,
      IFNULL(pu.MUName, '') AS PackUnit, ABS(s.Qty) AS Qty, s.QtyUnitID AS MUID, IFNULL(mu.MUName, '') AS Unit, 0 AS Labor, '' AS Per, 0 AS PerID,
      ABS(s.Amount) AS Amount, COALESCE(k.Remarks, t.Remarks, p.Remarks, r.Remarks, '') AS Narration, s.RefSrNo AS SrNo,
      s.CustID, i.CatID
    FROM ItemStock s JOIN ItemMaster i ON i.ItemID = s.ItemID LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN Customer c ON c.CustID = s.CustID
      LEFT JOIN MU mu ON mu.MUID = s.QtyUnitID AND mu.MUType = 0 LEFT JOIN MU pu ON pu.MUID = s.PackUnitID AND pu.MUType = 0
      LEFT JOIN KarigarIR k ON s.RefType = 9 AND k.KarigarIRID = s.RefID
      LEFT JOIN StockToProcess t ON s.RefType = 10 AND t.StockToProcessID = s.RefID
      LEFT JOIN Vibratore v ON s.RefType IN (16, 17) AND v.VibratoreID = s.RefID
      LEFT JOIN TourIR r ON s.RefType IN (39, 40) AND r.TourIRID = s.RefID
      LEFT JOIN ProcessNew p ON s.RefType > 0 AND p.RefType = s.RefType AND p.ProcessID = s.RefID
    WHERE BillType = 0 AND s.CompID = CompID AND BillStockSign(s.RefType) = 0
      AND (IFNULL(Type, 0) = 0 OR Type IN (5, 6) AND s.RefType NOT IN (0, 13) AND (s.Gross + s.Net + s.Qty + s.Pack < 0) = (Type = 5))
  ) x
  WHERE (IFNULL(CustID, 0) = 0 OR x.CustID = CustID) AND DATE(x.Date) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND (IFNULL(ItemID, '0') IN ('', '0') AND (IFNULL(ItemName, '') = '' OR x.ItemName LIKE CONCAT(IF(SearchType = 1, '', '%'), ItemName, '%'))
      OR x.ItemID = ItemID) AND (IFNULL(Category, 0) = 0 OR x.CatID = Category)
  ORDER BY x.Date, x.RefType, x.RefID, x.SrNo;
END //

-- Bill register: one row per active bill of the type (ProcesTypeID: the selector, see RegisterHasBillType) in the period; Amount is what the bill posts to the party (no BillType: none,
-- as above).
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryForReport(IN CustID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT,
  IN BillType INT, IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN IncludingQty BOOLEAN, IN ProcesTypeID INT,
  IN OrderType INT, IN OrderID BIGINT, IN MeltingType INT, IN LotID BIGINT, IN CastType INT, IN CastID BIGINT, IN StockToProcessType INT,
  IN StockToProcessID BIGINT, IN KarigarIRType INT, IN KarigarIRID BIGINT, IN KarigarType INT, IN KarigarID BIGINT, IN VibratoreType INT,
  IN VibratoreID BIGINT)
BEGIN
  SELECT b.BillID, b.BillNo, b.BillDt AS BillDate, c.CustName AS PartyName, c.City,
    (SELECT IFNULL(SUM(d.Gross), 0) FROM BillDetail d WHERE d.BillID = b.BillID) AS Gross,
    (SELECT IFNULL(SUM(d.Weight), 0) FROM BillDetail d WHERE d.BillID = b.BillID) AS Net,
    (SELECT IFNULL(SUM(d.Box), 0) FROM BillDetail d WHERE d.BillID = b.BillID) AS Box,
    (SELECT IFNULL(SUM(d.TotalQty), 0) FROM BillDetail d WHERE d.BillID = b.BillID) AS Qty,
    b.TotalAmount, b.Discount, IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) AS TaxAmount, b.ParcelAmount AS TransportAmt, b.ParcelExp,
    b.KasarAmount, b.TotalAmount - b.Discount + IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) + b.TCSAmt + b.ParcelExp - b.KasarAmount AS Amount,
    b.Remarks AS Narration, b.BillType, '' AS Footer, 0 AS PackDigit, 2 AS AmountDigit
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE BillType IS NOT NULL AND b.CompID = CompID AND b.IsActive = 1
    AND (BillType = 0 AND b.BillType IN (21, 25) OR RegisterHasBillType(BillType, ProcesTypeID, b.BillType))
    AND (IFNULL(BillID, 0) = 0 OR b.BillID = BillID) AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
    AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY b.BillDt, b.BillID;
END //

-- The branch registers: the same over the company and its branches.
CREATE OR REPLACE PROCEDURE USP_GetRegisterReportForBranch(IN CustID BIGINT, IN ItemName VARCHAR(200), IN ItemID VARCHAR(50),
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT, IN BillType INT, IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN Type INT,
  IN UserID BIGINT, IN SearchType BIGINT)
BEGIN
  SELECT m.CompName AS BranchName, b.BillNo, b.BillDt AS Date, b.BillType AS RefType, b.BillID AS RefID, b.BillType AS PRTypeID, c.CustName,
    i.ItemName, d.ItemID, d.Gross, d.Less, d.Weight AS Net, d.Box AS Pack, d.Box, d.TotalQty AS Qty, d.MUID, IFNULL(mu.MUName, '') AS Unit,
    d.Labor, d.PerID, d.ItemAmount AS Amount, d.Remark AS Narration
  FROM Bill b JOIN Company m ON m.CompID = b.CompID JOIN BillDetail d ON d.BillID = b.BillID LEFT JOIN Customer c ON c.CustID = b.CustID
    LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU mu ON mu.MUID = d.MUID
  WHERE (m.CompID = CompID OR m.ParentCompID = CompID) AND b.IsActive = 1 AND (IFNULL(BillType, 0) = 0 OR b.BillType = BillType)
    AND (IFNULL(BillID, 0) = 0 OR b.BillID = BillID) AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
    AND (IFNULL(ItemID, '0') IN ('', '0') OR d.ItemID = ItemID) AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY m.CompName, b.BillDt, b.BillID, d.SrNo;
END //

CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryReportForBranch(IN CustID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT,
  IN BillType INT, IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT)
BEGIN
  SELECT m.CompName AS BranchName, b.BillID, b.BillNo, b.BillDt AS BillDate, c.CustName AS PartyName, b.QtyTotal AS Qty, b.TotalNet AS Net,
    b.TotalAmount, b.Discount, IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) AS TaxAmount, b.ParcelExp, b.KasarAmount,
    b.TotalAmount - b.Discount + IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) + b.TCSAmt + b.ParcelExp - b.KasarAmount AS Amount,
    b.Remarks AS Narration, b.BillType
  FROM Bill b JOIN Company m ON m.CompID = b.CompID LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE (m.CompID = CompID OR m.ParentCompID = CompID) AND b.IsActive = 1 AND (IFNULL(BillType, 0) = 0 OR b.BillType = BillType)
    AND (IFNULL(BillID, 0) = 0 OR b.BillID = BillID) AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
    AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY m.CompName, b.BillDt, b.BillID;
END //

-- Bill-wise due list: each party's balance (AccountTrans, as the account summary) laid on its latest sale bills (purchase bills
-- for SPTypeID 1, what we owe), oldest settled first; what the bills do not cover (an opening balance) is one 'Opening' row, so
-- the rows add up to the balance. FromDate / Days > 0 keep the bills of or older than that.
CREATE OR REPLACE PROCEDURE USP_GetDueListForReport(IN CustID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT, IN Days INT,
  IN UserID INT, IN SPTypeID INT)
BEGIN
  DECLARE vSign INT DEFAULT IF(IFNULL(SPTypeID, 0) = 1, 1, -1);
  DROP TEMPORARY TABLE IF EXISTS tmpDue, tmpDueSum;
  CREATE TEMPORARY TABLE tmpDue
  SELECT x.CustID, x.CustName, x.City, x.Mobile, x.BillID, x.BillNo, x.BillDt, x.BillType, DATEDIFF(CURDATE(), x.BillDt) AS Days,
    x.BillAmount, LEAST(x.BillAmount, GREATEST(0, x.Balance - IFNULL(x.Later, 0))) AS DueAmount, x.Balance
  FROM (SELECT c.CustID, c.CustName, c.City, c.Mobile, b.BillID, b.BillNo, b.BillDt, b.BillType, vSign * t.Cash AS BillAmount,
          vSign * (SELECT SUM(a.Cash) FROM AccountTrans a WHERE a.AccID = c.CustID AND a.CompanyID = CompID
                   AND (ToDate IS NULL OR DATE(a.TransDt) <= DATE(ToDate))) AS Balance,
          SUM(vSign * t.Cash) OVER (PARTITION BY c.CustID ORDER BY b.BillDt DESC, b.BillID DESC
                                    ROWS BETWEEN UNBOUNDED PRECEDING AND 1 PRECEDING) AS Later
        FROM Bill b JOIN Customer c ON c.CustID = b.CustID
          JOIN (SELECT a.RefType, a.RefID, SUM(a.Cash) AS Cash FROM AccountTrans a WHERE a.CompanyID = CompID AND a.RefType IN (21, 22, 23, 25, 26, 53)
                  AND a.Cash * vSign > 0 GROUP BY a.RefType, a.RefID) t ON t.RefType = b.BillType AND t.RefID = b.BillID
        WHERE b.CompID = CompID AND b.IsActive = 1 AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
          AND (ToDate IS NULL OR DATE(b.BillDt) <= DATE(ToDate))) x;
  CREATE TEMPORARY TABLE tmpDueSum SELECT d.CustID, SUM(d.DueAmount) AS Due FROM tmpDue d GROUP BY d.CustID;
  SELECT d.CustID, d.CustName, d.City, d.Mobile, d.BillID, d.BillNo, d.BillDt, d.BillType, d.Days, d.BillAmount, d.DueAmount, d.Balance
  FROM tmpDue d
  WHERE d.DueAmount > 0 AND (FromDate IS NULL OR d.BillDt >= DATE(FromDate)) AND (IFNULL(Days, 0) = 0 OR d.Days >= Days)
  UNION ALL
  SELECT c.CustID, c.CustName, c.City, c.Mobile, 0, 'Opening', NULL, 13, 0, 0, o.Balance - IFNULL(s.Due, 0), o.Balance
  FROM (SELECT a.AccID, vSign * SUM(a.Cash) AS Balance FROM AccountTrans a
        WHERE a.CompanyID = CompID AND (IFNULL(CustID, 0) = 0 OR a.AccID = CustID) AND (ToDate IS NULL OR DATE(a.TransDt) <= DATE(ToDate))
        GROUP BY a.AccID) o
    JOIN Customer c ON c.CustID = o.AccID LEFT JOIN tmpDueSum s ON s.CustID = o.AccID
  WHERE FromDate IS NULL AND IFNULL(Days, 0) = 0 AND o.Balance - IFNULL(s.Due, 0) > 0
  ORDER BY CustName, BillDt, BillID;
END //

-- Parcel report: bills sent through a transporter. frmRptTranspoter totals column 6 (the parcel amount) over the rows whose
-- column 7 (PayModeID) is 1 (Cash: paid); a null date is no limit.
CREATE OR REPLACE PROCEDURE USP_GetDetailsForTranspoter(IN FromDate DATETIME, IN ToDate DATETIME, IN TranspoterId BIGINT, IN PayModeId INT,
  IN PartyId BIGINT, IN City VARCHAR(200))
BEGIN
  SELECT b.BillID, b.BillNo, b.BillDt, b.BillType, c.CustName AS PartyName, c.City, b.ParcelAmount, b.PayModeID,
    IFNULL(tr.CustName, '') AS TranspoterName, b.ParcelWt, b.ParcelQty, b.ParcelRate, b.ParcelExp, b.QtyTotal, b.TotalAmount
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN Customer tr ON tr.CustID = b.TranspoterID
  WHERE b.IsActive = 1 AND b.TranspoterID > 0 AND (IFNULL(TranspoterId, 0) = 0 OR b.TranspoterID = TranspoterId)
    AND (IFNULL(PayModeId, 0) = 0 OR b.PayModeID = PayModeId) AND (IFNULL(PartyId, 0) = 0 OR b.CustID = PartyId)
    AND (IFNULL(City, '') IN ('', 'ALL') OR c.City = City)
    AND (FromDate IS NULL OR DATE(b.BillDt) >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(b.BillDt) <= DATE(ToDate))
  ORDER BY b.BillDt, b.BillID;
END //

DELIMITER ;

-- Sales registers summed by year, month, date, state, city and party (frmRptSalesRegister*): the bills of a type (0: purchases and
-- sales) in a date range with their net amount as the register summary counts it. Dates are text (yyyy-mm-dd) because the grids
-- write "Total" into the same column.
DELIMITER //

CREATE OR REPLACE PROCEDURE RegisterBills(IN pBillType INT, IN pComp INT, IN pFrom DATETIME, IN pTo DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpReg;
  CREATE TEMPORARY TABLE tmpReg
  SELECT b.BillID, b.BillNo, b.BillDt, b.CustID, IFNULL(c.CustName, '') AS CustName, IFNULL(c.City, '') AS City,
    IFNULL(c.StateID, 0) AS StateID, IFNULL(c.DisctrictID, 0) AS DisctrictID,
    b.TotalAmount - b.Discount + IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) + b.TCSAmt + b.ParcelExp - b.KasarAmount AS Amount
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = pComp AND b.IsActive = 1 AND (IFNULL(pBillType, 0) = 0 AND b.BillType IN (21, 25) OR b.BillType = pBillType)
    AND DATE(b.BillDt) BETWEEN DATE(pFrom) AND DATE(pTo);
END //

-- YearType 0: calendar years (2026); 1: financial years from April (2026-27).
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryYear(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN YearType BIGINT,
  IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT IF(YearType = 1, CONCAT(y.FY, '-', RIGHT(y.FY + 1, 2)), CAST(y.FY AS CHAR)) AS BillYear, SUM(y.Amount) AS TotalAmount
  FROM (SELECT IF(YearType = 1, YEAR(r.BillDt) - (MONTH(r.BillDt) < 4), YEAR(r.BillDt)) AS FY, r.Amount FROM tmpReg r) y
  GROUP BY y.FY ORDER BY y.FY;
END //

-- MainMonth: the month's number, which the screen opens the month's dates with.
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryMonth(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN YearType BIGINT,
  IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT CONCAT(MONTHNAME(MIN(r.BillDt)), '-', YEAR(MIN(r.BillDt))) AS BillMonth, MONTH(MIN(r.BillDt)) AS MainMonth,
    SUM(r.Amount) AS TotalAmount
  FROM tmpReg r GROUP BY YEAR(r.BillDt), MONTH(r.BillDt) ORDER BY YEAR(r.BillDt), MONTH(r.BillDt);
END //

CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryDate(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN YearType BIGINT,
  IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT DATE_FORMAT(DATE(r.BillDt), '%Y-%m-%d') AS BillDate, SUM(r.Amount) AS TotalAmount
  FROM tmpReg r GROUP BY DATE(r.BillDt) ORDER BY DATE(r.BillDt);
END //

-- The bills themselves: ID opens the bill, Name is the party.
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryDay(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN YearType BIGINT,
  IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT r.BillID AS ID, r.CustName AS Name, r.BillNo, DATE_FORMAT(r.BillDt, '%Y-%m-%d') AS BillDate, r.Amount AS TotalAmount
  FROM tmpReg r ORDER BY r.BillDt, r.BillID;
END //

-- StateID 0: every state.
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryState(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN StateID INT,
  IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT r.StateID, IFNULL(s.StateName, '') AS State, SUM(r.Amount) AS TotalAmount
  FROM tmpReg r LEFT JOIN State s ON s.StateID = r.StateID
  WHERE IFNULL(StateID, 0) = 0 OR r.StateID = StateID
  GROUP BY r.StateID, s.StateName ORDER BY s.StateName;
END //

-- DisctrictID 0: every district.
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryCity(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN StateID BIGINT,
  IN DisctrictID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME, IN City VARCHAR(200))
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT r.City, r.StateID AS STATEID, SUM(r.Amount) AS TotalAmount
  FROM tmpReg r
  WHERE (IFNULL(StateID, 0) = 0 OR r.StateID = StateID) AND (IFNULL(DisctrictID, 0) = 0 OR r.DisctrictID = DisctrictID)
    AND (IFNULL(City, '') IN ('', 'ALL') OR r.City = City)
  GROUP BY r.City, r.StateID ORDER BY r.City;
END //

CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryParty(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN StateID INT, IN City VARCHAR(200))
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT r.CustID, r.CustName, r.City, r.StateID AS STATEID, SUM(r.Amount) AS TotalAmount
  FROM tmpReg r
  WHERE (IFNULL(StateID, 0) = 0 OR r.StateID = StateID) AND (IFNULL(City, '') IN ('', 'ALL') OR r.City = City)
  GROUP BY r.CustID, r.CustName, r.City, r.StateID ORDER BY r.CustName;
END //

-- CustID 0: every party.
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryBillWise(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN StateID INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN City VARCHAR(200), IN CustID INT)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT r.BillID, r.BillNo, r.BillDt, r.CustID, r.Amount AS Amt
  FROM tmpReg r
  WHERE (IFNULL(StateID, 0) = 0 OR r.StateID = StateID) AND (IFNULL(City, '') IN ('', 'ALL') OR r.City = City)
    AND (IFNULL(CustID, 0) = 0 OR r.CustID = CustID)
  ORDER BY r.BillDt, r.BillID;
END //

-- StateID, DisctrictID 0: every state, every district; contacts without a district sum under 'Other'.
CREATE OR REPLACE PROCEDURE USP_GetRegisterSummaryDisctrict(IN BillType INT, IN CompID INT, IN UserID BIGINT, IN StateID BIGINT,
  IN DisctrictID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL RegisterBills(BillType, CompID, FromDate, ToDate);
  SELECT r.DisctrictID, r.StateID, IFNULL(d.DisctrictName, 'Other') AS Disctrict, SUM(r.Amount) AS TotalAmount
  FROM tmpReg r LEFT JOIN Disctrict d ON d.DisctrictID = r.DisctrictID
  WHERE (IFNULL(StateID, 0) = 0 OR r.StateID = StateID) AND (IFNULL(DisctrictID, 0) = 0 OR r.DisctrictID = DisctrictID)
  GROUP BY r.DisctrictID, r.StateID, d.DisctrictName ORDER BY d.DisctrictName;
END //

DELIMITER ;
