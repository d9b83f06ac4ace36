-- Procedures of dsGSTReports: GST returns computed from the bills (Bill / BillDetail, see tables/Bill.sql): 25 sale, 26 sales
-- return, 21 purchase, 22 purchase return, active bills of the company dated FromDate..ToDate. A line's taxable value is its
-- amount less discount and its tax the line's TaxAmt; a bill taxed on the whole (GSTAmt / TaxAmount with no line tax) spreads
-- that tax over its lines by amount. Tax is IGST when the party's state differs from the company's, else half CGST, half SGST.
DELIMITER //
CREATE OR REPLACE PROCEDURE GstFillLines(IN pCompID INT, IN pFromDate DATETIME, IN pToDate DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpGst;
  CREATE TEMPORARY TABLE tmpGst AS
  SELECT b.BillID, b.BillNo, b.BillDt, b.BillType, b.CustID, IFNULL(c.CustName, '') AS CustName, IFNULL(c.GSTIN, '') AS GSTIN,
    b.RefNo, b.RefDate, IFNULL(s.StateCode, co.StateCode) AS StateCode, IFNULL(s.StateName, co.StateName) AS StateName,
    (IFNULL(s.StateCode, '') <> '' AND co.StateCode <> '' AND s.StateCode <> co.StateCode) AS Inter,
    d.ItemID, IFNULL(i.ItemName, '') AS ItemName, IFNULL(i.HSNCode, '') AS HSN, d.TotalQty AS Qty,
    IF(h.LineTax <> 0, d.TaxPer, IF(b.GSTPer <> 0, b.GSTPer, b.TaxPer)) AS Rate,
    CAST(d.ItemAmount - d.DiscAmt AS DECIMAL(18,2)) AS Taxable,
    CAST(IF(h.LineTax <> 0, d.TaxAmt, IF(h.Amt = 0, 0, IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) * (d.ItemAmount - d.DiscAmt) / h.Amt))
      AS DECIMAL(18,2)) AS Tax
  FROM Bill b
  JOIN BillDetail d ON d.BillID = b.BillID
  JOIN (SELECT x.BillID, SUM(x.TaxAmt) AS LineTax, SUM(x.ItemAmount - x.DiscAmt) AS Amt FROM BillDetail x GROUP BY x.BillID) h ON h.BillID = b.BillID
  JOIN Company co ON co.CompID = b.CompID
  LEFT JOIN Customer c ON c.CustID = b.CustID
  LEFT JOIN State s ON s.StateID = c.StateID
  LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE b.CompID = pCompID AND b.IsActive = 1 AND b.BillType IN (21, 22, 25, 26)
    AND DATE(b.BillDt) BETWEEN DATE(pFromDate) AND DATE(pToDate);
  ALTER TABLE tmpGst ADD IGST DECIMAL(18,2), ADD CGST DECIMAL(18,2), ADD SGST DECIMAL(18,2);
  UPDATE tmpGst SET IGST = IF(Inter, Tax, 0), CGST = IF(Inter, 0, ROUND(Tax / 2, 2)), SGST = IF(Inter, 0, Tax - ROUND(Tax / 2, 2));
  -- One row per bill and rate (the returns' invoice lines) with the bill's whole value.
  DROP TEMPORARY TABLE IF EXISTS tmpGstBill;
  CREATE TEMPORARY TABLE tmpGstBill AS
  SELECT g.BillID, MAX(g.BillNo) AS BillNo, MAX(g.BillDt) AS BillDt, MAX(g.BillType) AS BillType, MAX(g.CustName) AS CustName,
    MAX(g.GSTIN) AS GSTIN, MAX(g.RefNo) AS RefNo, MAX(g.RefDate) AS RefDate, MAX(g.StateCode) AS StateCode, MAX(g.StateName) AS StateName,
    MAX(g.Inter) AS Inter, g.Rate, SUM(g.Taxable) AS Taxable, SUM(g.IGST) AS IGST, SUM(g.CGST) AS CGST, SUM(g.SGST) AS SGST,
    CAST(0 AS DECIMAL(18,2)) AS InvoiceValue
  FROM tmpGst g GROUP BY g.BillID, g.Rate;
  DROP TEMPORARY TABLE IF EXISTS tmpGstVal;
  CREATE TEMPORARY TABLE tmpGstVal AS SELECT g.BillID, SUM(g.Taxable + g.Tax) AS Val FROM tmpGst g GROUP BY g.BillID;
  UPDATE tmpGstBill t JOIN tmpGstVal v ON v.BillID = t.BillID SET t.InvoiceValue = v.Val;
END //

-- GSTR-1: B2B, B2CL, B2CS, HSN, CDNR, CDNUR (the tables frmEAGSTR1 and frmEACRptGSTR1 bind, in that order).
CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR1ForForm(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN UserID BIGINT)
BEGIN
  CALL GstFillLines(CompID, FromDate, ToDate);
  SELECT t.BillID, t.GSTIN AS GSTINUINofRecipient, t.CustName AS ReceiverName, t.BillNo, t.BillDt, t.InvoiceValue,
    CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, 'N' AS ReverseCharge, '' AS ApplicableTaxRate, 'Regular' AS BillType,
    '' AS ECommerceGSTIN, t.Rate, t.Taxable AS TaxableValue, 0.00 AS CessAmount, t.IGST AS IntegratedTaxAmount,
    t.CGST AS CentralTaxAmount, t.SGST AS StateUTTaxAmount, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 25 AND t.GSTIN <> '' ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT t.BillID, t.BillNo, t.BillDt, t.InvoiceValue, CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, '' AS ApplicableTaxRate,
    t.Rate, t.Taxable AS TaxableValue, 0.00 AS CessAmount, '' AS ECommerceGSTIN, t.IGST AS IntegratedTaxAmount, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 25 AND t.GSTIN = '' AND t.Inter AND t.InvoiceValue > 250000 ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT 'OE' AS Type, CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, '' AS ApplicableTaxRate, t.Rate,
    SUM(t.Taxable) AS TaxableValue, 0.00 AS CessAmount, '' AS ECommerceGSTIN, SUM(t.IGST) AS IntegratedTaxAmount,
    SUM(t.CGST) AS CentralTaxAmount, SUM(t.SGST) AS StateUTTaxAmount
  FROM tmpGstBill t WHERE t.BillType = 25 AND t.GSTIN = '' AND NOT (t.Inter AND t.InvoiceValue > 250000)
  GROUP BY t.StateCode, t.StateName, t.Rate ORDER BY t.StateCode, t.Rate;
  SELECT g.HSN AS HSNCode, MAX(g.ItemName) AS Description, 'NOS-NUMBERS' AS UQC, SUM(IF(g.BillType = 25, 1, -1) * g.Qty) AS TotalQuantity,
    SUM(IF(g.BillType = 25, 1, -1) * (g.Taxable + g.Tax)) AS TotalValue, SUM(IF(g.BillType = 25, 1, -1) * g.Taxable) AS TaxableValue,
    SUM(IF(g.BillType = 25, 1, -1) * g.IGST) AS IntegratedTaxAmount, SUM(IF(g.BillType = 25, 1, -1) * g.CGST) AS CentralTaxAmount,
    SUM(IF(g.BillType = 25, 1, -1) * g.SGST) AS StateUTTaxAmount, 0.00 AS CessAmount
  FROM tmpGst g WHERE g.BillType IN (25, 26) GROUP BY g.HSN ORDER BY g.HSN;
  SELECT t.BillID, t.GSTIN AS GSTINUINofRecipient, t.CustName AS ReceiverName, t.RefNo AS InvoiceAdvanceReceiptNumber,
    t.RefDate AS InvoiceAdvanceReceiptdate, t.BillNo AS NoteRefundVoucherNumber, t.BillDt AS NoteRefundVoucherDate, 'C' AS DocumentType,
    CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, t.InvoiceValue, t.Rate, t.Taxable AS TaxableValue, 0.00 AS CessAmount,
    'N' AS PreGST, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 26 AND t.GSTIN <> '' ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT t.BillID, IF(t.Inter, 'B2CL', 'B2CS') AS URType, t.RefNo AS InvoiceAdvanceReceiptNumber, t.RefDate AS InvoiceAdvanceReceiptdate,
    t.BillNo AS NoteRefundVoucherNumber, t.BillDt AS NoteRefundVoucherDate, 'C' AS DocumentType,
    CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, t.InvoiceValue, t.Rate, t.Taxable AS TaxableValue, 0.00 AS CessAmount,
    'N' AS PreGST, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 26 AND t.GSTIN = '' ORDER BY t.BillDt, t.BillID, t.Rate;
END //

CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR1(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL USP_GetDataForGSTR1ForForm(CompID, CompanyYearID, FromDate, ToDate, 0);
END //

-- The B2B invoices as the GSTR-1 JSON names them (frmEAGSTR1: inum the bill number, num the line's serial in its bill), then the
-- B2CS rows.
CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR1ForFormJSON(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN UserID BIGINT)
BEGIN
  CALL GstFillLines(CompID, FromDate, ToDate);
  SELECT t.GSTIN AS ctin, 'R' AS inv_typ, t.BillNo AS inum, ROW_NUMBER() OVER (PARTITION BY t.BillID ORDER BY t.Rate) AS num,
    DATE_FORMAT(t.BillDt, '%d-%m-%Y') AS idt, t.InvoiceValue AS val,
    t.StateCode AS pos, 'N' AS rchrg, t.Rate AS rt, t.Taxable AS txval, t.IGST AS iamt, t.CGST AS camt, t.SGST AS samt, 0.00 AS csamt
  FROM tmpGstBill t WHERE t.BillType = 25 AND t.GSTIN <> '' ORDER BY t.GSTIN, t.BillDt, t.BillID, t.Rate;
  SELECT IF(t.Inter, 'INTER', 'INTRA') AS sply_ty, t.StateCode AS pos, 'OE' AS typ, t.Rate AS rt, SUM(t.Taxable) AS txval,
    SUM(t.IGST) AS iamt, SUM(t.CGST) AS camt, SUM(t.SGST) AS samt, 0.00 AS csamt
  FROM tmpGstBill t WHERE t.BillType = 25 AND t.GSTIN = '' GROUP BY t.Inter, t.StateCode, t.Rate;
END //

-- GSTR-2: purchases from registered suppliers (B2B), from unregistered ones (B2BUR), the purchases' HSN summary, and the
-- purchase returns (debit notes).
CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR2ForForm(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN UserID BIGINT)
BEGIN
  CALL GstFillLines(CompID, FromDate, ToDate);
  SELECT t.BillID, t.GSTIN AS GSTINofSupplier, t.CustName, t.BillNo, t.BillDt, t.InvoiceValue,
    CONCAT(t.StateCode, '-', t.StateName) AS PlaceOfSupply, 'N' AS ReverseCharge, 'Regular' AS BillType, t.Rate, t.Taxable AS TaxableValue,
    t.IGST AS Integrated_Tax_Paid, t.CGST AS Central_Tax_Paid, t.SGST AS State_UT_Tax_Paid, 0.00 AS Cess_Paid,
    'Inputs' AS Eligibility_For_ITC, t.IGST AS Availed_ITC_Integrated_Tax, t.CGST AS Availed_ITC_Central_Tax,
    t.SGST AS Availed_ITC_State_UT_Tax, 0.00 AS Availed_ITC_Cess, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 21 AND t.GSTIN <> '' ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT t.BillID, t.CustName, t.BillNo, t.BillDt, t.InvoiceValue, CONCAT(t.StateCode, '-', t.StateName) AS Pos,
    IF(t.Inter, 'Inter State', 'Intra State') AS SupplyType, t.Rate, t.Taxable AS TaxableValue, t.IGST AS Integrated_Tax_Paid,
    t.CGST AS Central_Tax_Paid, t.SGST AS State_UT_Tax_Paid, 0.00 AS Cess_Paid, 'Inputs' AS Eligibility_For_ITC,
    t.IGST AS Availed_ITC_Integrated_Tax, t.CGST AS Availed_ITC_Central_Tax, t.SGST AS Availed_ITC_State_UT_Tax,
    0.00 AS Availed_ITC_Cess, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 21 AND t.GSTIN = '' ORDER BY t.BillDt, t.BillID, t.Rate;
  SELECT g.HSN, MAX(g.ItemName) AS Description, 'NOS-NUMBERS' AS UQC, SUM(IF(g.BillType = 21, 1, -1) * g.Qty) AS TotalQuantity,
    SUM(IF(g.BillType = 21, 1, -1) * (g.Taxable + g.Tax)) AS TotalValue, SUM(IF(g.BillType = 21, 1, -1) * g.Taxable) AS TaxableValue,
    SUM(IF(g.BillType = 21, 1, -1) * g.IGST) AS Integrated_Tax_Paid, SUM(IF(g.BillType = 21, 1, -1) * g.CGST) AS Central_Tax_Paid,
    SUM(IF(g.BillType = 21, 1, -1) * g.SGST) AS State_UT_Tax_Paid, 0.00 AS CessAmt
  FROM tmpGst g WHERE g.BillType IN (21, 22) GROUP BY g.HSN ORDER BY g.HSN;
  SELECT t.BillID, t.GSTIN AS GSTINofSupplier, t.CustName, t.RefNo AS InvoiceNumber, t.RefDate AS InvoiceDate, t.BillNo AS NoteNumber,
    t.BillDt AS NoteDate, 'D' AS DocumentType, t.InvoiceValue, t.Rate, t.Taxable AS TaxableValue, t.IGST AS Integrated_Tax_Paid,
    t.CGST AS Central_Tax_Paid, t.SGST AS State_UT_Tax_Paid, 0.00 AS Cess_Paid, t.BillType AS RefType
  FROM tmpGstBill t WHERE t.BillType = 22 ORDER BY t.BillDt, t.BillID, t.Rate;
END //

CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR2(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL USP_GetDataForGSTR2ForForm(CompID, CompanyYearID, FromDate, ToDate, 0);
END //

-- GSTR-3B: 3.1 outward supplies (sales less returns) and 4 eligible ITC (purchases less returns), then the tax payable.
CREATE OR REPLACE PROCEDURE GstSummary3B(IN pCompID INT, IN pFromDate DATETIME, IN pToDate DATETIME)
BEGIN
  CALL GstFillLines(pCompID, pFromDate, pToDate);
  DROP TEMPORARY TABLE IF EXISTS tmpGst3B;
  CREATE TEMPORARY TABLE tmpGst3B AS
  SELECT 1 AS SrNo, '3.1 (a) Outward taxable supplies' AS Nature, SUM(IF(g.BillType = 25, 1, -1) * g.Taxable) AS TaxableValue,
    SUM(IF(g.BillType = 25, 1, -1) * g.IGST) AS IntegratedTax, SUM(IF(g.BillType = 25, 1, -1) * g.CGST) AS CentralTax,
    SUM(IF(g.BillType = 25, 1, -1) * g.SGST) AS StateUTTax, 0.00 AS Cess
  FROM tmpGst g WHERE g.BillType IN (25, 26)
  UNION ALL
  SELECT 2, '4 (A)(5) All other ITC', SUM(IF(g.BillType = 21, 1, -1) * g.Taxable), SUM(IF(g.BillType = 21, 1, -1) * g.IGST),
    SUM(IF(g.BillType = 21, 1, -1) * g.CGST), SUM(IF(g.BillType = 21, 1, -1) * g.SGST), 0.00
  FROM tmpGst g WHERE g.BillType IN (21, 22);
  DELETE FROM tmpGst3B WHERE TaxableValue IS NULL;
END //

CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR3BForFentetec(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN UserID BIGINT)
BEGIN
  CALL GstSummary3B(CompID, FromDate, ToDate);
  SELECT * FROM tmpGst3B ORDER BY SrNo;
END //

CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR3BForRetail(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN UserID BIGINT)
BEGIN
  CALL GstSummary3B(CompID, FromDate, ToDate);
  SELECT * FROM tmpGst3B ORDER BY SrNo;
END //

-- GSTR-9 part II / III lines (SrNo as frmRptGSTR9 adds them: 1, 2 and 7 make 8; 9 and 10 the notes).
CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR9B(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL GstFillLines(CompID, FromDate, ToDate);
  IF EXISTS (SELECT 1 FROM tmpGst) THEN
    SELECT n.SrNo, n.Description, IFNULL(SUM(g.Taxable), 0) AS TaxableAmt, IFNULL(SUM(g.CGST), 0) AS Central_Tax_Paid,
      IFNULL(SUM(g.SGST), 0) AS State_UT_Tax_Paid, IFNULL(SUM(g.IGST), 0) AS Integrated_Tax_Paid, 0.00 AS Cess
    FROM (SELECT 1 AS SrNo, 'Supplies made to un-registered persons (B2C)' AS Description UNION ALL
          SELECT 2, 'Supplies made to registered persons (B2B)' UNION ALL SELECT 7, 'Advances on which tax has been paid' UNION ALL
          SELECT 8, 'Sub-total' UNION ALL SELECT 9, 'Credit Notes issued' UNION ALL SELECT 10, 'Debit Notes issued') n
    LEFT JOIN tmpGst g ON (n.SrNo = 1 AND g.BillType = 25 AND g.GSTIN = '') OR (n.SrNo = 2 AND g.BillType = 25 AND g.GSTIN <> '')
      OR (n.SrNo = 9 AND g.BillType = 26)
    GROUP BY n.SrNo, n.Description ORDER BY n.SrNo;
  ELSE
    SELECT 0 AS SrNo, '' AS Description, 0.00 AS TaxableAmt, 0.00 AS Central_Tax_Paid, 0.00 AS State_UT_Tax_Paid,
      0.00 AS Integrated_Tax_Paid, 0.00 AS Cess FROM DUAL WHERE 1 = 0;
  END IF;
END //
DELIMITER ;

-- GSTR-4 / ITC-04 (frmGSTR4, frmCRptGSTR4): table 0 goods sent to job workers (karigar issues), table 1 goods received back from
-- them, table 2 both together; from the karigar movements (KarigarMovesFill, dsAccountMaster.karigarstock.sql), valued at cost.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_GetDataForGSTR4(IN CompID INT, IN CompanyYearID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL KarigarMovesFill(CompID, 0, 0, FromDate, ToDate);
  DROP TEMPORARY TABLE IF EXISTS tmpGst4;
  CREATE TEMPORARY TABLE tmpGst4 AS
  SELECT m.RefID AS InvoiceID, IFNULL(c.GSTIN, '') AS GSTINofJobWorker, IF(IFNULL(c.GSTIN, '') = '', IFNULL(s.StateName, ''), '') AS StateofunregisteredJW,
    IF(m.IssueNet > 0 OR m.IssueQty > 0, 0, 1) AS Dir, CAST(m.RefID AS CHAR) AS ChallanNo, m.Date AS ChallanDate, m.ItemName AS DescriptionofGoods,
    'GMS-GRAMMES' AS UQC, IF(m.IssueNet > 0 OR m.IssueQty > 0, m.IssueNet, m.ReceiptNet) AS Qty,
    ROUND(IF(m.IssueNet > 0 OR m.IssueQty > 0, m.IssueNet, m.ReceiptNet) * ItemCostRate(m.ItemID, m.Date), 2) AS TaxableValue, m.RefType
  FROM tmpKarMove m LEFT JOIN Customer c ON c.CustID = m.CustID LEFT JOIN State s ON s.StateID = c.StateID;
  SELECT g.InvoiceID, g.GSTINofJobWorker, g.StateofunregisteredJW, g.ChallanNo, g.ChallanDate, 'Inputs' AS TypesOfGoods, g.DescriptionofGoods,
    g.UQC, g.Qty, g.TaxableValue, 0.00 AS Integrated_Tax, 0.00 AS Central_Tax, 0.00 AS State_UT_Tax, 0.00 AS Cess_Amount, g.RefType
  FROM tmpGst4 g WHERE g.Dir = 0 ORDER BY g.ChallanDate, g.InvoiceID;
  SELECT g.InvoiceID, g.GSTINofJobWorker, g.StateofunregisteredJW, 'Received back' AS NatureofTransaction, g.ChallanNo AS OriginalChallanNo,
    g.ChallanDate AS OriginalChallanDate, g.ChallanNo AS `No`, g.ChallanDate AS `Date`, g.DescriptionofGoods, g.UQC, g.Qty AS Quantity,
    g.TaxableValue, g.RefType
  FROM tmpGst4 g WHERE g.Dir = 1 ORDER BY g.ChallanDate, g.InvoiceID;
  SELECT g.InvoiceID, g.GSTINofJobWorker, IF(g.Dir = 0, 'Sent', 'Received back') AS NatureofTransaction, g.ChallanNo, g.ChallanDate,
    g.DescriptionofGoods, g.UQC, g.Qty, g.TaxableValue, g.RefType
  FROM tmpGst4 g ORDER BY g.ChallanDate, g.InvoiceID, g.Dir;
END //
DELIMITER ;
