-- Procedures called by FentaNia.DAL/src/dsEAInvoice.cs: GST invoices of the double-entry edition (frmEAInvoice and its prints).
-- The BLL posts an invoice's accounts (tblEAAccountTrans), fine (tblEAFineTrans) and stock (tblEAMetalBook) through their own procedures.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveInvoice(IN InvoiceID BIGINT, IN InvoiceType INT, IN InvoiceNo VARCHAR(50), IN InvoiceDate DATETIME,
  IN AccID BIGINT, IN SPTypeID INT, IN RefNo VARCHAR(100), IN RefDate DATETIME, IN Fine DECIMAL(18,3), IN RecFine DECIMAL(18,3),
  IN IsRetBalFine BOOLEAN, IN FineDate DATETIME, IN FineAmount DECIMAL(18,2), IN Rate DECIMAL(18,2), IN ReverseCharge BOOLEAN, IN TaxID INT,
  IN TaxPerc DECIMAL(18,3), IN RndOff DECIMAL(18,2), IN Amt DECIMAL(18,2), IN RecAmt DECIMAL(18,2), IN SalesAcID BIGINT, IN ByAcType INT,
  IN ByAcID INT, IN Narration VARCHAR(500), IN Mode VARCHAR(100), IN Transporter VARCHAR(200), IN VehicleNo VARCHAR(50), IN LRNo VARCHAR(50),
  IN PlaceOfSupplyID INT, IN CompanyID INT, IN CompanyYearID INT, IN CreatedBy INT, OUT RetInvoiceID BIGINT)
BEGIN
  IF IFNULL(InvoiceID, 0) > 0 THEN
    UPDATE tblEAInvoice i SET i.InvoiceType = InvoiceType, i.InvoiceNo = IFNULL(InvoiceNo, ''), i.InvoiceDate = InvoiceDate, i.AccID = AccID,
      i.SPTypeID = IFNULL(SPTypeID, 0), i.RefNo = IFNULL(RefNo, ''), i.RefDate = RefDate, i.Fine = IFNULL(Fine, 0), i.RecFine = IFNULL(RecFine, 0),
      i.IsRetBalFine = IFNULL(IsRetBalFine, 0), i.FineDate = FineDate, i.FineAmount = IFNULL(FineAmount, 0), i.Rate = IFNULL(Rate, 0),
      i.ReverseCharge = IFNULL(ReverseCharge, 0), i.TaxID = IFNULL(TaxID, 0), i.TaxPerc = IFNULL(TaxPerc, 0), i.RndOff = IFNULL(RndOff, 0),
      i.Amt = IFNULL(Amt, 0), i.RecAmt = IFNULL(RecAmt, 0), i.SalesAcID = IFNULL(SalesAcID, 0), i.ByAcType = IFNULL(ByAcType, 0),
      i.ByAcID = IFNULL(ByAcID, 0), i.Narration = IFNULL(Narration, ''), i.Mode = IFNULL(Mode, ''), i.Transporter = IFNULL(Transporter, ''),
      i.VehicleNo = IFNULL(VehicleNo, ''), i.LRNo = IFNULL(LRNo, ''), i.PlaceOfSupplyID = IFNULL(PlaceOfSupplyID, 0)
    WHERE i.InvoiceID = InvoiceID;
    SET RetInvoiceID = InvoiceID;
  ELSE
    INSERT INTO tblEAInvoice (InvoiceType, InvoiceNo, InvoiceDate, AccID, SPTypeID, RefNo, RefDate, Fine, RecFine, IsRetBalFine, FineDate, FineAmount,
      Rate, ReverseCharge, TaxID, TaxPerc, RndOff, Amt, RecAmt, SalesAcID, ByAcType, ByAcID, Narration, Mode, Transporter, VehicleNo, LRNo,
      PlaceOfSupplyID, CompanyID, CompanyYearID, CreatedBy)
    VALUES (InvoiceType, IFNULL(InvoiceNo, ''), InvoiceDate, AccID, IFNULL(SPTypeID, 0), IFNULL(RefNo, ''), RefDate, IFNULL(Fine, 0),
      IFNULL(RecFine, 0), IFNULL(IsRetBalFine, 0), FineDate, IFNULL(FineAmount, 0), IFNULL(Rate, 0), IFNULL(ReverseCharge, 0), IFNULL(TaxID, 0),
      IFNULL(TaxPerc, 0), IFNULL(RndOff, 0), IFNULL(Amt, 0), IFNULL(RecAmt, 0), IFNULL(SalesAcID, 0), IFNULL(ByAcType, 0), IFNULL(ByAcID, 0),
      IFNULL(Narration, ''), IFNULL(Mode, ''), IFNULL(Transporter, ''), IFNULL(VehicleNo, ''), IFNULL(LRNo, ''), IFNULL(PlaceOfSupplyID, 0),
      CompanyID, IFNULL(CompanyYearID, 0), IFNULL(CreatedBy, 0));
    SET RetInvoiceID = LAST_INSERT_ID();
  END IF;
END //

-- Header (with the party's group), lines, and the fine deposits it used (MinusWt, MinusFine).
CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceWithDetailByID(IN InvoiceID BIGINT)
BEGIN
  SELECT i.*, IFNULL(a.GroupID, 0) AS GroupID, IFNULL(a.AccountName, '') AS AccountName FROM tblEAInvoice i
    LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID WHERE i.InvoiceID = InvoiceID;
  SELECT d.SrNo, d.ItemID, IFNULL(t.ItemName, '') AS ItemName, d.Pairs, d.MUID, IFNULL(m.MUName, '') AS MUName, d.Gross, d.BagWt, d.Touch,
    d.Fine, d.Labor, d.TaxID, d.Taxper, d.Amount, d.StockValue
  FROM tblEAInvoiceDetails d LEFT JOIN tblEAItemMaster t ON t.ItemID = d.ItemID LEFT JOIN MU m ON m.MUID = d.MUID
  WHERE d.InvoiceID = InvoiceID ORDER BY d.SrNo;
  SELECT CAST(1 AS SIGNED) AS Chk, f.DepositID, f.DepositNo, f.DepositDate, f.RemainWeight + p.Minus AS RemainWeight,
    f.RemainFine + p.MinusFine AS RemainFine, p.Minus AS MinusWt, p.MinusFine, f.Narration AS Remark
  FROM tblEAInvoiceDepositMap p JOIN tblEAFineDeposit f ON f.DepositID = p.DepositID WHERE p.InvoiceID = InvoiceID;
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteInvoiceByID(IN InvoiceID BIGINT)
BEGIN
  DELETE FROM tblEAInvoice WHERE tblEAInvoice.InvoiceID = InvoiceID;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceList(IN InvoiceType INT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT i.InvoiceID, i.InvoiceNo FROM tblEAInvoice i
  WHERE i.InvoiceType = InvoiceType AND i.CompanyID = CompanyID AND (IFNULL(CompanyYearID, 0) = 0 OR i.CompanyYearID = CompanyYearID)
  ORDER BY i.InvoiceID;
END //

-- Transport modes and transporters typed on earlier invoices.
CREATE OR REPLACE PROCEDURE USP_EAGetDistinctListForInvoice(IN CompanyID INT)
BEGIN
  SELECT DISTINCT i.Mode FROM tblEAInvoice i WHERE i.CompanyID = CompanyID AND i.Mode <> '' ORDER BY i.Mode;
  SELECT DISTINCT i.Transporter FROM tblEAInvoice i WHERE i.CompanyID = CompanyID AND i.Transporter <> '' ORDER BY i.Transporter;
END //

-- Invoices of a type matching a party / number / period, with the grand total (Amt) and fine.
CREATE OR REPLACE PROCEDURE EAInvoiceList(IN pAccountName VARCHAR(200), IN pInvoiceNo VARCHAR(50), IN pInvoiceType INT, IN pFromDate DATETIME,
  IN pToDate DATETIME, IN pCompanyYearID INT, IN pCompanyID INT)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpEAInvoice AS
  SELECT i.InvoiceID FROM tblEAInvoice i LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID
  WHERE i.CompanyID = pCompanyID AND i.InvoiceType = pInvoiceType AND (IFNULL(pCompanyYearID, 0) = 0 OR i.CompanyYearID = pCompanyYearID)
    AND (IFNULL(pAccountName, '') = '' OR a.AccountName = pAccountName) AND (IFNULL(pInvoiceNo, '') = '' OR i.InvoiceNo = pInvoiceNo)
    AND (IFNULL(pInvoiceNo, '') <> '' OR ((pFromDate IS NULL OR i.InvoiceDate >= DATE(pFromDate))
      AND (pToDate IS NULL OR i.InvoiceDate < DATE(pToDate) + INTERVAL 1 DAY)));
END //

CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceForSearch(IN AccountName VARCHAR(200), IN InvoiceNo VARCHAR(50), IN InvoiceType INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyYearID INT, IN CompanyID INT)
BEGIN
  CALL EAInvoiceList(AccountName, InvoiceNo, InvoiceType, FromDate, ToDate, CompanyYearID, CompanyID);
  SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate, IFNULL(a.AccountName, '') AS AccountName, i.Amt AS GrandTotal, i.Fine AS TotalFine
  FROM tmpEAInvoice k JOIN tblEAInvoice i ON i.InvoiceID = k.InvoiceID LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID
  ORDER BY i.InvoiceDate DESC, i.InvoiceID DESC;
  DROP TEMPORARY TABLE tmpEAInvoice;
END //

-- Invoice print: 0 headers with party and GrandTotal, 1 lines, 2 (new layout) tax split of each header by the tax's accounts.
CREATE OR REPLACE PROCEDURE EAInvoicePrint(IN pWithTax BOOLEAN)
BEGIN
  SELECT i.*, i.Amt AS GrandTotal, IFNULL(a.AccountName, '') AS AccountName, IFNULL(c.Address, '') AS Address, IFNULL(c.City, '') AS City,
    IFNULL(c.Mobile, '') AS Mobile, IFNULL(a.VATNo, '') AS GSTNo, IFNULL(a.PANNo, '') AS PANNo, IFNULL(s.StateName, '') AS StateName,
    IFNULL(s.StateCode, '') AS StateCode, IFNULL(x.TaxName, '') AS TaxName, i.Amt - i.RecAmt - i.RndOff AS TaxAmount
  FROM tmpEAInvoice k JOIN tblEAInvoice i ON i.InvoiceID = k.InvoiceID LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID
    LEFT JOIN tblEAContacts c ON c.AccountID = i.AccID LEFT JOIN State s ON s.StateID = i.PlaceOfSupplyID LEFT JOIN tblEATax x ON x.TaxID = i.TaxID
  ORDER BY i.InvoiceDate, i.InvoiceID;
  SELECT d.InvoiceID, d.SrNo, d.ItemID, IFNULL(t.ItemName, '') AS ItemName, IFNULL(t.HSNCode, '') AS HSNCode, d.Pairs, d.MUID,
    IFNULL(m.MUName, '') AS MUName, d.Gross, d.BagWt, d.Gross - d.BagWt AS Net, d.Touch, d.Fine, d.Labor, d.TaxID, d.Taxper, d.Amount
  FROM tmpEAInvoice k JOIN tblEAInvoiceDetails d ON d.InvoiceID = k.InvoiceID LEFT JOIN tblEAItemMaster t ON t.ItemID = d.ItemID
    LEFT JOIN MU m ON m.MUID = d.MUID
  ORDER BY d.InvoiceID, d.SrNo;
  IF pWithTax THEN
    SELECT i.InvoiceID, td.AccountAlias AS TaxName, td.Amount AS TaxPer, ROUND(i.RecAmt * td.Amount / 100, 2) AS TaxAmount
    FROM tmpEAInvoice k JOIN tblEAInvoice i ON i.InvoiceID = k.InvoiceID JOIN tblEATaxDetails td ON td.TaxID = i.TaxID
    ORDER BY i.InvoiceID, td.TaxDetailID;
  END IF;
  DROP TEMPORARY TABLE tmpEAInvoice;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceForReport(IN AccountName VARCHAR(200), IN InvoiceNo VARCHAR(50), IN InvoiceType INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyYearID INT, IN CompanyID INT)
BEGIN
  CALL EAInvoiceList(AccountName, InvoiceNo, InvoiceType, FromDate, ToDate, CompanyYearID, CompanyID);
  CALL EAInvoicePrint(0);
END //

CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceForNewReport(IN AccountName VARCHAR(200), IN InvoiceNo VARCHAR(50), IN InvoiceType INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyYearID INT, IN CompanyID INT)
BEGIN
  CALL EAInvoiceList(AccountName, InvoiceNo, InvoiceType, FromDate, ToDate, CompanyYearID, CompanyID);
  CALL EAInvoicePrint(1);
END //

-- Registers (frmEARegister / frmEARptRegister, frmEARptSalesRegisterDetails). The invoice types are EAEnumerations.InvoiceType; no
-- table holds their names, so the list is the enum's GST invoice types. The sale register (RegisterType 1) carries invoice types 1, 2,
-- 14 and the bills 25 sale (as 2) and 26 sales return (as 14); the purchase register (2) the types 4, 11, 12, the bills 21 purchase
-- (as 12) and 22 purchase return (as 4), and 15 the GST purchase bills of tblGSTPurchase. A bill's party is a Customer; an account
-- filter matches it by name. Tax is IGST when the place of supply's state differs from the company's, else half CGST, half SGST.
CREATE OR REPLACE PROCEDURE USP_EAGetInvoiceTypeListByTypeIDs(IN InvoiceTypeIDs VARCHAR(200))
BEGIN
  SELECT t.InvoiceTypeID, t.InvoiceTypeName FROM (
    SELECT 1 AS InvoiceTypeID, 'Job Work Invoice' AS InvoiceTypeName UNION ALL SELECT 2, 'Sales Invoice' UNION ALL SELECT 3, 'Sales Retail'
    UNION ALL SELECT 4, 'Purchase Return' UNION ALL SELECT 11, 'Job Work Receipt' UNION ALL SELECT 12, 'Purchase Invoice'
    UNION ALL SELECT 13, 'Purchase Retail' UNION ALL SELECT 14, 'Sales Return' UNION ALL SELECT 15, 'GST Purchase') t
  WHERE FIND_IN_SET(t.InvoiceTypeID, REPLACE(IFNULL(InvoiceTypeIDs, ''), ' ', '')) > 0
  ORDER BY FIND_IN_SET(t.InvoiceTypeID, REPLACE(IFNULL(InvoiceTypeIDs, ''), ' ', ''));
END //

-- One row per document of the register into tmpEARegister.
CREATE OR REPLACE PROCEDURE EARegisterFill(IN pRegisterType INT, IN pFromDate DATETIME, IN pToDate DATETIME, IN pAccountID BIGINT,
  IN pInvoiceTypeID INT, IN pCompanyID INT, IN pCompanyYearID INT)
BEGIN
  DECLARE vAccountName VARCHAR(200) DEFAULT (SELECT a.AccountName FROM tblEAAccount a WHERE a.AccountID = IFNULL(pAccountID, 0));
  CREATE OR REPLACE TEMPORARY TABLE tmpEARegister AS
  SELECT i.InvoiceID AS RefID, i.InvoiceType AS RefType, i.InvoiceNo, i.InvoiceDate, IFNULL(a.AccountName, '') AS AccountName,
    CAST(IFNULL(d.NetWt, 0) AS DECIMAL(18,3)) AS NetWt, CAST(IFNULL(d.Fine, 0) AS DECIMAL(18,3)) AS Fine,
    CAST(IFNULL(d.ItemTotal, 0) AS DECIMAL(18,2)) AS ItemTotal, CAST(IFNULL(d.Tax, 0) AS DECIMAL(18,2)) AS Tax, i.TaxPerc AS Rate,
    (IFNULL(s.StateCode, '') <> '' AND co.StateCode <> '' AND s.StateCode <> co.StateCode) AS Inter, i.Amt AS Amount, i.Narration AS Remarks
  FROM tblEAInvoice i
  JOIN Company co ON co.CompID = i.CompanyID
  LEFT JOIN (SELECT x.InvoiceID, SUM(x.Gross - x.BagWt) AS NetWt, SUM(x.Fine) AS Fine, SUM(x.Amount) AS ItemTotal,
      SUM(ROUND(x.Amount * IF(x.Taxper <> 0, x.Taxper, h.TaxPerc) / 100, 2)) AS Tax
    FROM tblEAInvoiceDetails x JOIN tblEAInvoice h ON h.InvoiceID = x.InvoiceID GROUP BY x.InvoiceID) d ON d.InvoiceID = i.InvoiceID
  LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID
  LEFT JOIN State s ON s.StateID = i.PlaceOfSupplyID
  WHERE i.CompanyID = pCompanyID AND (IFNULL(pCompanyYearID, 0) = 0 OR i.CompanyYearID = pCompanyYearID)
    AND i.InvoiceType IN (IF(pRegisterType = 1, 1, 4), IF(pRegisterType = 1, 2, 11), IF(pRegisterType = 1, 14, 12))
    AND (IFNULL(pInvoiceTypeID, 0) = 0 OR i.InvoiceType = pInvoiceTypeID) AND (IFNULL(pAccountID, 0) = 0 OR i.AccID = pAccountID)
    AND DATE(i.InvoiceDate) BETWEEN DATE(pFromDate) AND DATE(pToDate);
  INSERT INTO tmpEARegister
  SELECT b.BillID, b.BillType, b.BillNo, b.BillDt, IFNULL(c.CustName, ''), b.TotalNet, 0, IFNULL(g.Taxable, 0), IFNULL(g.Tax, 0),
    IF(b.GSTPer <> 0, b.GSTPer, b.TaxPer), (IFNULL(s.StateCode, '') <> '' AND co.StateCode <> '' AND s.StateCode <> co.StateCode),
    IFNULL(g.Taxable, 0) + IFNULL(g.Tax, 0), b.Remarks
  FROM Bill b
  JOIN Company co ON co.CompID = b.CompID
  LEFT JOIN (SELECT x.BillID, SUM(x.ItemAmount - x.DiscAmt) AS Taxable, IF(SUM(x.TaxAmt) <> 0, SUM(x.TaxAmt), MAX(IF(y.GSTAmt <> 0, y.GSTAmt, y.TaxAmount))) AS Tax
    FROM BillDetail x JOIN Bill y ON y.BillID = x.BillID GROUP BY x.BillID) g ON g.BillID = b.BillID
  LEFT JOIN Customer c ON c.CustID = b.CustID
  LEFT JOIN State s ON s.StateID = c.StateID
  WHERE b.CompID = pCompanyID AND b.IsActive = 1 AND b.BillType IN (IF(pRegisterType = 1, 25, 21), IF(pRegisterType = 1, 26, 22))
    AND (IFNULL(pInvoiceTypeID, 0) = 0 OR pInvoiceTypeID = CASE b.BillType WHEN 25 THEN 2 WHEN 26 THEN 14 WHEN 21 THEN 12 ELSE 4 END)
    AND (IFNULL(pAccountID, 0) = 0 OR c.CustName = vAccountName)
    AND DATE(b.BillDt) BETWEEN DATE(pFromDate) AND DATE(pToDate);
  IF pRegisterType = 2 THEN
    INSERT INTO tmpEARegister
    SELECT p.PurchaseID, 15, p.PurchaseNo, p.PurchaseDate, IFNULL(a.AccountName, ''), 0, 0, p.Amount - p.Discount, p.Tax,
      IF(p.Amount - p.Discount = 0, 0, ROUND(p.Tax * 100 / (p.Amount - p.Discount), 3)), 0, p.TotalAmount, p.Narration
    FROM tblGSTPurchase p LEFT JOIN tblEAAccount a ON a.AccountID = p.SupplierID
    WHERE p.CompanyID = pCompanyID AND p.IsActive = 1 AND (IFNULL(pCompanyYearID, 0) = 0 OR p.CompanyYearID = pCompanyYearID)
      AND (IFNULL(pInvoiceTypeID, 0) = 0 OR pInvoiceTypeID = 15) AND (IFNULL(pAccountID, 0) = 0 OR p.SupplierID = pAccountID)
      AND DATE(p.PurchaseDate) BETWEEN DATE(pFromDate) AND DATE(pToDate);
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetRegisterByTypeForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID BIGINT, IN CompanyID INT,
  IN InvoiceTypeID INT, IN CompanyYearID INT, IN RegisterType INT)
BEGIN
  CALL EARegisterFill(RegisterType, FromDate, ToDate, AccountID, InvoiceTypeID, CompanyID, CompanyYearID);
  SELECT r.RefID, r.RefType, r.InvoiceNo, r.InvoiceDate, r.AccountName, r.NetWt, r.Fine, r.ItemTotal,
    IF(r.Inter, 0, r.Rate / 2) AS CGSTPer, IF(r.Inter, 0, ROUND(r.Tax / 2, 2)) AS CGSTAmount,
    IF(r.Inter, 0, r.Rate / 2) AS SGSTPer, IF(r.Inter, 0, r.Tax - ROUND(r.Tax / 2, 2)) AS SGSTAmount,
    IF(r.Inter, r.Rate, 0) AS IGSTPer, IF(r.Inter, r.Tax, 0) AS IGSTAmount, r.Amount, r.Remarks
  FROM tmpEARegister r ORDER BY r.InvoiceDate, r.RefType, r.RefID;
  DROP TEMPORARY TABLE tmpEARegister;
END //

-- Lines of the GST invoices of the register (frmEARptSalesRegisterDetails), one table.
CREATE OR REPLACE PROCEDURE USP_EAGetSalesRegisterDetailForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID BIGINT,
  IN CompanyID INT, IN InvoiceTypeID INT, IN CompanyYearID INT, IN RegisterType INT)
BEGIN
  SELECT i.InvoiceID, i.InvoiceType, i.InvoiceNo, i.InvoiceDate, IFNULL(a.AccountName, '') AS AccountName, d.SrNo, IFNULL(t.ItemName, '') AS ItemName,
    IFNULL(t.HSNCode, '') AS HSNCode, d.Pairs, d.Gross, d.BagWt, d.Gross - d.BagWt AS Net, d.Touch, d.Fine, d.Labor,
    IF(d.Taxper <> 0, d.Taxper, i.TaxPerc) AS TaxPer, d.Amount, ROUND(d.Amount * IF(d.Taxper <> 0, d.Taxper, i.TaxPerc) / 100, 2) AS TaxAmount,
    i.Amt AS GrandTotal, i.Narration
  FROM tblEAInvoice i JOIN tblEAInvoiceDetails d ON d.InvoiceID = i.InvoiceID
    LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID LEFT JOIN tblEAItemMaster t ON t.ItemID = d.ItemID
  WHERE i.CompanyID = CompanyID AND (IFNULL(CompanyYearID, 0) = 0 OR i.CompanyYearID = CompanyYearID)
    AND i.InvoiceType IN (IF(RegisterType = 1, 1, 4), IF(RegisterType = 1, 2, 11), IF(RegisterType = 1, 14, 12))
    AND (IFNULL(InvoiceTypeID, 0) = 0 OR i.InvoiceType = InvoiceTypeID) AND (IFNULL(AccountID, 0) = 0 OR i.AccID = AccountID)
    AND DATE(i.InvoiceDate) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY i.InvoiceDate, i.InvoiceID, d.SrNo;
END //

-- Item register (RegisterType 3): the GST invoice lines of an item / party, purchases and sales alike.
CREATE OR REPLACE PROCEDURE USP_EAGetItemRegisterForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID BIGINT, IN ItemID BIGINT,
  IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT i.InvoiceID AS RefID, i.InvoiceType AS RefType, i.InvoiceNo AS No, i.InvoiceDate AS TransDt, IFNULL(a.AccountName, '') AS AccountName,
    IFNULL(t.ItemName, '') AS ItemName, d.Gross - d.BagWt AS NetWt, d.Touch, d.Fine AS FineWt, d.Pairs AS Qty,
    IF(d.Pairs = 0, 0, ROUND(d.Amount / d.Pairs, 2)) AS PerQty, d.StockValue, IF(d.Fine = 0, 0, ROUND(d.StockValue / d.Fine, 2)) AS PerStock,
    d.Amount, i.Narration
  FROM tblEAInvoice i JOIN tblEAInvoiceDetails d ON d.InvoiceID = i.InvoiceID
    LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID LEFT JOIN tblEAItemMaster t ON t.ItemID = d.ItemID
  WHERE i.CompanyID = CompanyID AND (IFNULL(CompanyYearID, 0) = 0 OR i.CompanyYearID = CompanyYearID)
    AND (IFNULL(AccountID, 0) = 0 OR i.AccID = AccountID) AND (IFNULL(ItemID, 0) = 0 OR d.ItemID = ItemID)
    AND DATE(i.InvoiceDate) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY i.InvoiceDate, i.InvoiceID, d.SrNo;
END //

DELIMITER ;
