-- Procedures of dsEAGSTReports (EAGSTReports; frmEAGSTR2, frmEARptGSTR2, frmEARptGSTR3, frmEAGSTR4, frmEARptGSTR4): the GST
-- returns as the EA forms bind them (InvoiceID, InvoiceNo, InvoiceDate...). They carry the same bills as dsGSTReports.sql
-- (GstFillLines) and, besides, the GST invoices of frmEAInvoice (tblEAInvoice / tblEAInvoiceDetails): 12 and 22 purchase,
-- 4 purchase return, 2 sale, 14 sales return; a line's taxable value is its Amount, its rate its Taxper (else the invoice's
-- TaxPerc), the party's GSTIN its VATNo and the place of supply the invoice's PlaceOfSupplyID. RefType is the document's own
-- type (a bill's BillType, an invoice's InvoiceType).
DELIMITER //
CREATE OR REPLACE PROCEDURE EAGstFillLines(IN pCompanyID INT, IN pFromDate DATETIME, IN pToDate DATETIME)
BEGIN
  CALL GstFillLines(pCompanyID, pFromDate, pToDate);
  ALTER TABLE tmpGst ADD RefType INT;
  UPDATE tmpGst SET RefType = BillType;
  INSERT INTO tmpGst (BillID, BillNo, BillDt, BillType, CustID, CustName, GSTIN, RefNo, RefDate, StateCode, StateName, Inter, ItemID,
    ItemName, HSN, Qty, Rate, Taxable, Tax, RefType)
  SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate,
    CASE WHEN i.InvoiceType IN (12, 22) THEN 21 WHEN i.InvoiceType = 4 THEN 22 WHEN i.InvoiceType = 2 THEN 25 ELSE 26 END,
    i.AccID, IFNULL(a.AccountName, ''), IFNULL(a.VATNo, ''), i.RefNo, IFNULL(i.RefDate, i.InvoiceDate), IFNULL(s.StateCode, co.StateCode),
    IFNULL(s.StateName, co.StateName), (IFNULL(s.StateCode, '') <> '' AND co.StateCode <> '' AND s.StateCode <> co.StateCode),
    d.ItemID, IFNULL(m.ItemName, ''), IFNULL(m.HSNCode, ''), d.Gross, IF(d.Taxper <> 0, d.Taxper, i.TaxPerc), d.Amount,
    ROUND(d.Amount * IF(d.Taxper <> 0, d.Taxper, i.TaxPerc) / 100, 2), i.InvoiceType
  FROM tblEAInvoice i
  JOIN tblEAInvoiceDetails d ON d.InvoiceID = i.InvoiceID
  JOIN Company co ON co.CompID = i.CompanyID
  LEFT JOIN tblEAAccount a ON a.AccountID = i.AccID
  LEFT JOIN State s ON s.StateID = i.PlaceOfSupplyID
  LEFT JOIN tblEAItemMaster m ON m.ItemID = d.ItemID
  WHERE i.CompanyID = pCompanyID AND i.InvoiceType IN (2, 4, 12, 14, 22)
    AND DATE(i.InvoiceDate) BETWEEN DATE(pFromDate) AND DATE(pToDate);
  UPDATE tmpGst SET IGST = IF(Inter, Tax, 0), CGST = IF(Inter, 0, ROUND(Tax / 2, 2)), SGST = IF(Inter, 0, Tax - ROUND(Tax / 2, 2))
  WHERE IGST IS NULL;
  DROP TEMPORARY TABLE IF EXISTS tmpGstBill;
  CREATE TEMPORARY TABLE tmpGstBill AS
  SELECT g.RefType, g.BillID, MAX(g.BillNo) AS BillNo, MAX(g.BillDt) AS BillDt, MAX(g.BillType) AS BillType, MAX(g.CustName) AS CustName,
    MAX(g.GSTIN) AS GSTIN, MAX(g.StateCode) AS StateCode, MAX(g.StateName) AS StateName, MAX(g.Inter) AS Inter, g.Rate,
    SUM(g.Taxable) AS Taxable, SUM(g.IGST) AS IGST, SUM(g.CGST) AS CGST, SUM(g.SGST) AS SGST, CAST(0 AS DECIMAL(18,2)) AS InvoiceValue
  FROM tmpGst g GROUP BY g.RefType, g.BillID, g.Rate;
  DROP TEMPORARY TABLE IF EXISTS tmpGstVal;
  CREATE TEMPORARY TABLE tmpGstVal AS SELECT g.RefType, g.BillID, SUM(g.Taxable + g.Tax) AS Val FROM tmpGst g GROUP BY g.RefType, g.BillID;
  UPDATE tmpGstBill t JOIN tmpGstVal v ON v.RefType = t.RefType AND v.BillID = t.BillID SET t.InvoiceValue = v.Val;
END //

-- GSTR-2: B2B (registered suppliers), B2BUR (unregistered), HSN summary of purchases less returns (frmEAGSTR2's three grids).
CREATE OR REPLACE PROCEDURE USP_EAGetDataForGSTR2ForForm(IN CompanyID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL EAGstFillLines(CompanyID, FromDate, ToDate);
  SELECT t.BillID AS InvoiceID, t.GSTIN AS GSTINofSupplier, t.CustName AS AccountName, t.BillNo AS InvoiceNo, t.BillDt AS InvoiceDate,
    t.InvoiceValue, CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, 'N' AS ReverseCharge, 'Regular' AS InvoiceType, t.Rate,
    t.Taxable AS TaxableValue, t.IGST AS Integrated_Tax_Paid, t.CGST AS Central_Tax_Paid, t.SGST AS State_UT_Tax_Paid, 0.00 AS Cess_Paid,
    'Inputs' AS Eligibility_For_ITC, t.IGST AS Availed_ITC_Integrated_Tax, t.CGST AS Availed_ITC_Central_Tax,
    t.SGST AS Availed_ITC_State_UT_Tax, 0.00 AS Availed_ITC_Cess, t.RefType
  FROM tmpGstBill t WHERE t.BillType = 21 AND t.GSTIN <> '' ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT t.BillID AS InvoiceID, t.CustName AS AccountName, t.BillNo AS InvoiceNo, t.BillDt AS InvoiceDate, t.InvoiceValue AS Amt,
    CONCAT(t.StateCode, '-', t.StateName) AS Pos, IF(t.Inter, 'Inter State', 'Intra State') AS SupplyType, t.Rate AS TaxPerc,
    t.Taxable AS TaxableValue, t.IGST AS Integrated_Tax_Paid, t.CGST AS Central_Tax_Paid, t.SGST AS State_UT_Tax_Paid, 0.00 AS Cess_Paid,
    'Inputs' AS Eligibility_For_ITC, t.IGST AS Availed_ITC_Integrated_Tax, t.CGST AS Availed_ITC_Central_Tax,
    t.SGST AS Availed_ITC_State_UT_Tax, 0.00 AS Availed_ITC_Cess, t.RefType
  FROM tmpGstBill t WHERE t.BillType = 21 AND t.GSTIN = '' ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT g.HSN, MAX(g.ItemName) AS Description, 'NOS-NUMBERS' AS UQC, SUM(IF(g.BillType = 21, 1, -1) * g.Qty) AS TotalQuantity,
    SUM(IF(g.BillType = 21, 1, -1) * (g.Taxable + g.Tax)) AS TotalValue, SUM(IF(g.BillType = 21, 1, -1) * g.Taxable) AS TaxableValue,
    SUM(IF(g.BillType = 21, 1, -1) * g.IGST) AS Integrated_Tax_Paid, SUM(IF(g.BillType = 21, 1, -1) * g.CGST) AS Central_Tax_Paid,
    SUM(IF(g.BillType = 21, 1, -1) * g.SGST) AS State_UT_Tax_Paid, 0.00 AS CessAmt
  FROM tmpGst g WHERE g.BillType IN (21, 22) GROUP BY g.HSN ORDER BY g.HSN;
END //

-- The same three tables for the print (frmEARptGSTR2) and the Excel export (frmEAGSTR2.btnExport).
CREATE OR REPLACE PROCEDURE USP_EAGetDataForGSTR2(IN CompanyID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL USP_EAGetDataForGSTR2ForForm(CompanyID, CompanyYearID, FromDate, ToDate);
END //

-- GSTR-3B (frmEARptGSTR3, three report data sets): 3.1 outward supplies (sales less returns), 4 eligible ITC (purchases less
-- returns), 3.2 inter-state supplies to unregistered persons by place of supply. A period without documents gives no rows.
CREATE OR REPLACE PROCEDURE USP_EAGetDataForGSTR3B(IN CompanyID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL EAGstFillLines(CompanyID, FromDate, ToDate);
  SELECT '3.1 (a) Outward taxable supplies' AS Nature, SUM(IF(g.BillType = 25, 1, -1) * g.Taxable) AS TaxableValue,
    SUM(IF(g.BillType = 25, 1, -1) * g.IGST) AS IntegratedTax, SUM(IF(g.BillType = 25, 1, -1) * g.CGST) AS CentralTax,
    SUM(IF(g.BillType = 25, 1, -1) * g.SGST) AS StateUTTax, 0.00 AS Cess
  FROM tmpGst g WHERE g.BillType IN (25, 26) HAVING COUNT(*) > 0;
  SELECT '4 (A)(5) All other ITC' AS Nature, SUM(IF(g.BillType = 21, 1, -1) * g.IGST) AS IntegratedTax,
    SUM(IF(g.BillType = 21, 1, -1) * g.CGST) AS CentralTax, SUM(IF(g.BillType = 21, 1, -1) * g.SGST) AS StateUTTax, 0.00 AS Cess
  FROM tmpGst g WHERE g.BillType IN (21, 22) HAVING COUNT(*) > 0;
  SELECT CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, SUM(IF(t.BillType = 25, 1, -1) * t.Taxable) AS TaxableValue,
    SUM(IF(t.BillType = 25, 1, -1) * t.IGST) AS IntegratedTax
  FROM tmpGstBill t WHERE t.BillType IN (25, 26) AND t.GSTIN = '' AND t.Inter
  GROUP BY t.StateCode, t.StateName ORDER BY t.StateCode;
END //

-- ITC-04 (frmEAGSTR4, frmEARptGSTR4): goods sent to job workers, received back, and both; as USP_GetDataForGSTR4.
CREATE OR REPLACE PROCEDURE USP_EAGetDataForGSTR4(IN CompanyID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL USP_GetDataForGSTR4(CompanyID, CompanyYearID, FromDate, ToDate);
END //
DELIMITER ;
