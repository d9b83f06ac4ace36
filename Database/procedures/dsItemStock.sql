-- Procedures called by FentaNia.DAL/src/dsItemStock.cs that the manufacturing BLLs (Casting, Melting) use: one signed
-- stock row given by the caller (it passes no voucher, so RefType stays 0; a revert posts the opposite row).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveItemStock(IN ItemID BIGINT, IN Gross DECIMAL(18,3), IN Less DECIMAL(18,3), IN Net DECIMAL(18,3),
  IN Pcs DECIMAL(18,3), IN CostUnitID INT, IN CompID INT, IN Pack DECIMAL(18,3), IN QtyPerPack DECIMAL(18,3), IN Amount DECIMAL(18,2),
  IN Date DATETIME, IN LocationID BIGINT, IN CompYearID INT, IN Per SMALLINT, OUT RetISID BIGINT)
BEGIN
  -- Per (the rate unit) comes only from OpeningBalance.SaveOpeningBalance: its rows are the item's opening by location (RefType 13).
  INSERT INTO ItemStock (ItemID, Date, RefType, Pack, QtyPerPack, Qty, QtyUnitID, Gross, Less, Net, Amount, LocationID, CompID, CompYearID)
  VALUES (ItemID, IFNULL(Date, NOW()), IF(Per IS NULL, 0, 13), IFNULL(Pack, 0), IFNULL(QtyPerPack, 0), IFNULL(Pcs, 0), IFNULL(CostUnitID, 0), IFNULL(Gross, 0),
    IFNULL(Less, 0), IFNULL(Net, 0), IFNULL(Amount, 0), IFNULL(LocationID, 0), CompID, IFNULL(CompYearID, 0));
  SET RetISID = LAST_INSERT_ID();
END //

DELIMITER ;

-- Stock and position reports (frmRptStockSummary, frmRptCompanyPositionReport, frmRptCreditReportRGP, frmPaymentAnalysysReport):
-- an item's stock is its opening on ItemMaster plus SUM of its ItemStock rows; a party's balance SUM of its AccountTrans rows.
DELIMITER //

-- One row per item of the company (category / item / supplier filters; ItemCatIDs: "CatID,CatID,..." or one CatID). With a
-- price-list choice (pPriceList, see ItemListRate) the rate is that choice's and the amount the stock at it.
CREATE OR REPLACE PROCEDURE StockSummaryRows(IN pComp INT, IN pItem BIGINT, IN pCats VARCHAR(4000), IN pBranches BOOLEAN, IN pZero BOOLEAN,
  IN pSupplier BIGINT, IN pPriceList INT)
BEGIN
  SELECT IFNULL(g.CatName, '') AS CatName, IFNULL(i.Barcode, '') AS Barcode, i.ItemID, i.ItemName, IFNULL(s.Gross, 0) AS Gross,
    IFNULL(s.Less, 0) AS Less, i.Weight + IFNULL(s.Net, 0) AS Net, i.OpeningPack + IFNULL(s.Pack, 0) AS Pack, i.SalePackUnitID AS PackUnitID,
    IFNULL(pu.MUName, '') AS PackUnit, i.QtyPerPack, i.QtyN + IFNULL(s.Qty, 0) AS Qty, i.MUID AS QtyPerPackUnitID,
    IFNULL(mu.MUName, '') AS QtyPerPackUnit, IF(pPriceList IS NULL, i.SaleRate, ItemListRate(i.ItemID, pPriceList)) AS Rate, i.SalePer AS RateUnitID, IFNULL(mu.MUName, '') AS RateUnit,
    IF(pPriceList IS NULL, i.Amount + IFNULL(s.Amount, 0), ROUND((i.QtyN + IFNULL(s.Qty, 0)) * ItemListRate(i.ItemID, pPriceList), 2)) AS Amount,
    i.PurRate AS StockValue, IFNULL(mu.MUName, '') AS StockUnit,
    ROUND((i.QtyN + IFNULL(s.Qty, 0)) * i.PurRate, 2) AS Value, IFNULL(sp.CustName, '') AS SupplierName
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN MU mu ON mu.MUID = i.MUID
    LEFT JOIN MU pu ON pu.MUID = i.SalePackUnitID LEFT JOIN Customer sp ON sp.CustID = i.SupplierID
    LEFT JOIN (SELECT x.ItemID, SUM(x.Gross) AS Gross, SUM(x.Less) AS Less, SUM(x.Net) AS Net, SUM(x.Pack) AS Pack, SUM(x.Qty) AS Qty,
                 SUM(x.Amount) AS Amount
               FROM ItemStock x LEFT JOIN Company m ON m.CompID = x.CompID
               WHERE x.CompID = pComp OR pBranches AND m.ParentCompID = pComp GROUP BY x.ItemID) s ON s.ItemID = i.ItemID
  WHERE i.CompID = pComp AND i.IsActive = 1 AND (IFNULL(pItem, 0) = 0 OR i.ItemID = pItem)
    AND (IFNULL(pCats, '') IN ('', '0') OR FIND_IN_SET(i.CatID, pCats)) AND (IFNULL(pSupplier, 0) = 0 OR i.SupplierID = pSupplier)
    AND (pZero OR i.QtyN + IFNULL(s.Qty, 0) <> 0 OR i.Weight + IFNULL(s.Net, 0) <> 0)
  ORDER BY g.CatName, i.ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemStockForStockSummary(IN CompID INT, IN Item INT, IN Category INT, IN IsItemWiseBarcode BOOLEAN,
  IN StockOnlyInPc BOOLEAN, IN PriceListID INT)
BEGIN
  CALL StockSummaryRows(CompID, Item, CAST(IFNULL(Category, 0) AS CHAR), FALSE, FALSE, 0, IFNULL(PriceListID, 0));
END //

CREATE OR REPLACE PROCEDURE USP_GetItemStockForStockSummaryNew(IN CompID INT, IN Item INT, IN Category VARCHAR(4000), IN IsItemWiseBarcode BOOLEAN,
  IN StockOnlyInPc BOOLEAN, IN PriceListID INT, IN WithQtyPerPack BOOLEAN, IN IsIncludingZero BOOLEAN, IN SupplierID BIGINT)
BEGIN
  CALL StockSummaryRows(CompID, Item, Category, FALSE, IFNULL(IsIncludingZero, 0), SupplierID, IFNULL(PriceListID, 0));
END //

CREATE OR REPLACE PROCEDURE USP_GetItemStockSummaryForBranch(IN CompID INT, IN Item INT, IN Category INT, IN IsItemWiseBarcode BOOLEAN)
BEGIN
  CALL StockSummaryRows(CompID, Item, CAST(IFNULL(Category, 0) AS CHAR), TRUE, FALSE, 0, NULL);
END //

-- Credit / payment analysis of a party: table 0 its credits (receipts, purchases; Effective > 0), table 1 its debits (sales, payments;
-- Effective < 0) in date order; the screen runs Pending and Days over table 1. Effective: the amount plus the fine at FineRate.
CREATE OR REPLACE PROCEDURE USP_GetAccTransForCreditReport(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN IncludeOpening BOOLEAN, IN IncludingZero BOOLEAN, IN FineRate DECIMAL(18,3), IN Type INT, IN IsGold BOOLEAN)
BEGIN
  CALL LedgerRows(CustID, CompID, FromDate, ToDate, IncludeOpening);
  SELECT l.TransDt AS Date, LedgerRefNo(l.RefType, l.RefID) AS No, l.RefType, l.RefID, l.Narration, l.Cash AS Amount, l.Fine AS Fine,
    (l.Cash + l.Fine * IFNULL(FineRate, 0)) AS Effective, CAST(0 AS DECIMAL(18,2)) AS Pending, CAST(0 AS DOUBLE) AS Days
  FROM tmpLedger l WHERE l.Side < 0 ORDER BY l.SeqNo;
  SELECT l.TransDt AS Date, LedgerRefNo(l.RefType, l.RefID) AS No, l.RefType, l.RefID, l.Narration, l.Cash AS Amount, l.Fine AS Fine,
    (l.Cash + l.Fine * IFNULL(FineRate, 0)) AS Effective, CAST(0 AS DECIMAL(18,2)) AS Pending, CAST(0 AS DOUBLE) AS Days
  FROM tmpLedger l WHERE l.Side > 0 ORDER BY l.SeqNo;
END //

-- The party's credit days and name (frmCreditReportRGP, for the credit report's overdue days).
CREATE OR REPLACE PROCEDURE USP_GetCreditDayForCreditReport(IN CompID INT, IN AccountID BIGINT)
BEGIN
  SELECT c.CreditDays, c.CustName FROM Customer c WHERE c.CustID = AccountID;
END //

-- Payment analysis of a party (frmPaymentAnalysysReport): each of its debits of the period (sales, payments to it; the opening when it
-- owed; Amount with the fine at FineRate) with the day its credits, oldest debit first, paid it off (PaidDate; none while some is
-- Pending), the Days it took up to then or ToDate, and the Interest on the days past its credit days at its rate (Customer.ROI a
-- month, or a year when ROIPer says Year). The last row gives the totals with the party's CreditDays, ROI and PerDays.
CREATE OR REPLACE PROCEDURE USP_GetAccTransForCreditReportWithInterestCalculationSecond(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN IncludeOpening BOOLEAN, IN IncludingZero BOOLEAN, IN FineRate DECIMAL(18,3), IN Type INT, IN IsGold INT)
BEGIN
  DECLARE vDays INT DEFAULT 0;
  DECLARE vROI DECIMAL(18,3) DEFAULT 0;
  DECLARE vPer INT DEFAULT 30;
  DECLARE vPaid DECIMAL(18,2) DEFAULT 0;
  SELECT c.CreditDays, c.ROI, IF(c.ROIPer LIKE 'Year%', 365, 30) INTO vDays, vROI, vPer FROM Customer c WHERE c.CustID = CustID;
  CALL LedgerRows(CustID, CompID, FromDate, ToDate, IncludeOpening);
  DROP TEMPORARY TABLE IF EXISTS tmpPayment;
  CREATE TEMPORARY TABLE tmpPayment AS
    SELECT l.SeqNo, l.Side, l.TransDt, l.RefType, l.RefID, l.Narration, ABS(l.Cash + l.Fine * IFNULL(FineRate, 0)) AS Amount,
      SUM(ABS(l.Cash + l.Fine * IFNULL(FineRate, 0))) OVER (PARTITION BY l.Side ORDER BY l.SeqNo) AS Upto
    FROM tmpLedger l;
  SELECT IFNULL(MAX(p.Upto), 0) INTO vPaid FROM tmpPayment p WHERE p.Side < 0;
  DROP TEMPORARY TABLE IF EXISTS tmpPaymentRows;
  CREATE TEMPORARY TABLE tmpPaymentRows AS
    SELECT d.SeqNo AS SrNo, d.TransDt AS Date, LedgerRefNo(d.RefType, d.RefID) AS No, d.RefType, d.RefID, d.Narration, d.Amount,
      (SELECT MIN(c.TransDt) FROM tmpPayment c WHERE c.Side < 0 AND c.Upto >= d.Upto) AS PaidDate,
      CAST(LEAST(d.Amount, GREATEST(0, d.Upto - vPaid)) AS DECIMAL(18,2)) AS Pending, 0 AS Days, CAST(0 AS DECIMAL(18,2)) AS Interest
    FROM tmpPayment d WHERE d.Side > 0;
  UPDATE tmpPaymentRows r SET r.Days = GREATEST(0, DATEDIFF(IF(r.Pending = 0, r.PaidDate, ToDate), r.Date));
  UPDATE tmpPaymentRows r SET r.Interest = ROUND(r.Amount * vROI / 100 * GREATEST(0, r.Days - vDays) / vPer, 2);
  INSERT INTO tmpPaymentRows (SrNo, Date, No, RefType, RefID, Narration, Amount, Pending, Days, Interest)
  SELECT IFNULL(MAX(r.SrNo), 0) + 1, ToDate, '', 0, 0, 'Total', IFNULL(SUM(r.Amount), 0), IFNULL(SUM(r.Pending), 0), 0, IFNULL(SUM(r.Interest), 0)
  FROM tmpPaymentRows r;
  SELECT r.*, vDays AS CreditDays, vROI AS ROI, vPer AS PerDays FROM tmpPaymentRows r ORDER BY r.SrNo;
END //

-- Company position: table 0 the stock and its value, table 1 what the parties owe us (Receivable) and we owe them (Payable) by group,
-- both as at ToDateTo.
CREATE OR REPLACE PROCEDURE USP_GetDataForCompanyPositionReport(IN CompID INT, IN ToDateFrom DATETIME, IN ToDateTo DATETIME, IN PriceListID INT,
  IN UserID INT)
BEGIN
  SELECT i.ItemID, i.ItemName, IFNULL(g.CatName, '') AS CatName, i.QtyN + IFNULL(SUM(s.Qty), 0) AS Qty, i.Weight + IFNULL(SUM(s.Net), 0) AS Net,
    i.PurRate AS Rate, ROUND((i.QtyN + IFNULL(SUM(s.Qty), 0)) * i.PurRate, 2) AS Value
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
    LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = CompID AND (ToDateTo IS NULL OR DATE(s.Date) <= DATE(ToDateTo))
  WHERE i.CompID = CompID AND i.IsActive = 1
  GROUP BY i.ItemID, i.ItemName, g.CatName, i.QtyN, i.Weight, i.PurRate
  HAVING Qty <> 0 OR Net <> 0
  ORDER BY g.CatName, i.ItemName;
  SELECT IFNULL(a.AcTypeName, '') AS GroupName, SUM(IF(b.Cash > 0, b.Cash, 0)) AS Receivable, SUM(IF(b.Cash < 0, -b.Cash, 0)) AS Payable,
    SUM(IF(b.Fine > 0, b.Fine, 0)) AS ReceivableFine, SUM(IF(b.Fine < 0, -b.Fine, 0)) AS PayableFine
  FROM (SELECT t.AccID, -SUM(t.Cash) AS Cash, -SUM(t.Fine) AS Fine FROM AccountTrans t
        WHERE t.CompanyID = CompID AND (ToDateTo IS NULL OR DATE(t.TransDt) <= DATE(ToDateTo)) GROUP BY t.AccID) b
    JOIN Customer c ON c.CustID = b.AccID LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  GROUP BY a.AcTypeName HAVING Receivable <> 0 OR Payable <> 0 OR ReceivableFine <> 0 OR PayableFine <> 0
  ORDER BY a.AcTypeName;
END //

DELIMITER ;

-- Return on investment (frmRptReturnOfInvestment), over the purchase (21) and sale (25) bills in the date range, of one party when
-- CustID is given. Per item: what was bought and sold; PurchaseCost is the purchase price of one piece, SaleCost the pieces sold at
-- that price and GrossProfit the sales less it. Then the sale bills' discount, their parcel expenses and their kasar.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetReturnOfInvestmentForReport(IN CompID INT, IN ItemID INT, IN CatID INT, IN CustID BIGINT,
  IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT x.ItemID, x.ItemName, x.PurchaseAmount, x.PurchaseGross, x.PurchaseQty, x.PurchaseCost, x.SaleAmount, x.SaleGross, x.SaleQty,
    ROUND(x.SaleQty * x.PurchaseCost, 2) AS SaleCost, ROUND(x.SaleAmount - x.SaleQty * x.PurchaseCost, 2) AS GrossProfit
  FROM (SELECT i.ItemID, i.ItemName,
          SUM(IF(b.BillType = 21, d.ItemAmount, 0)) AS PurchaseAmount, SUM(IF(b.BillType = 21, d.Gross, 0)) AS PurchaseGross,
          SUM(IF(b.BillType = 21, d.TotalQty, 0)) AS PurchaseQty,
          ROUND(IFNULL(SUM(IF(b.BillType = 21, d.ItemAmount, 0)) / NULLIF(SUM(IF(b.BillType = 21, d.TotalQty, 0)), 0), 0), 2) AS PurchaseCost,
          SUM(IF(b.BillType = 25, d.ItemAmount, 0)) AS SaleAmount, SUM(IF(b.BillType = 25, d.Gross, 0)) AS SaleGross,
          SUM(IF(b.BillType = 25, d.TotalQty, 0)) AS SaleQty
        FROM Bill b JOIN BillDetail d ON d.BillID = b.BillID JOIN ItemMaster i ON i.ItemID = d.ItemID
        WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType IN (21, 25) AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
          AND (IFNULL(ItemID, 0) = 0 OR d.ItemID = ItemID) AND (IFNULL(CatID, 0) = 0 OR i.CatID = CatID)
          AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID)
        GROUP BY i.ItemID, i.ItemName) x
  ORDER BY x.ItemName;
  SELECT IFNULL(SUM(b.Discount), 0) AS Discount FROM Bill b
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType = 25 AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID);
  SELECT IFNULL(SUM(b.ParcelExp), 0) AS Expenses FROM Bill b
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType = 25 AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID);
  SELECT IFNULL(SUM(b.KasarAmount), 0) AS KasarAmount FROM Bill b
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType = 25 AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID);
END //

CREATE OR REPLACE PROCEDURE USP_GetSalePurchaseForReturnOfInvestment(IN CustID BIGINT, IN BillType INT, IN BillID BIGINT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN IncludingQty BOOLEAN, IN ItemID BIGINT)
BEGIN
  SELECT b.BillID, b.BillNo, b.BillDt AS BillDate, IFNULL(c.CustName, '') AS PartyName, SUM(d.Gross) AS Gross, SUM(d.Box) AS Box,
    SUM(d.TotalQty) AS Qty, SUM(d.ItemAmount) AS Amount, b.Discount, IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) AS TaxAmount, b.ParcelExp,
    b.TotalAmount - b.Discount + IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) + b.TCSAmt + b.ParcelExp - b.KasarAmount AS TotalAmount, b.BillType
  FROM Bill b JOIN BillDetail d ON d.BillID = b.BillID LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType = BillType AND DATE(b.BillDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND (IFNULL(BillID, 0) = 0 OR b.BillID = BillID) AND (IFNULL(CustID, 0) = 0 OR b.CustID = CustID) AND d.ItemID = ItemID
  GROUP BY b.BillID, b.BillNo, b.BillDt, c.CustName, b.Discount, b.GSTAmt, b.TaxAmount, b.ParcelExp, b.TotalAmount, b.TCSAmt, b.KasarAmount,
    b.BillType
  ORDER BY b.BillDt, b.BillID;
END //

DELIMITER ;
