-- Final-account procedures of dsCustomer (frmTrading, frmProfitLoss). Rows carry GroupID, AccountId, GrpName, SumOfAmt
-- and Type (0 a group line that the screens total, 1 a detail line under it, shown with Show Details).
-- Trading: left (table 0) sales less sales returns (bills 25 / 26, total less discount) and the closing stock; right (table 1)
-- the opening stock and purchases less purchase returns (21 / 22) and the other GST purchases (tblGSTPurchase: what each posts to
-- its purchase account, RefType 85, a line per account). Stock is valued at the purchase-average cost rate
-- (ItemCostRate, dsItemStock.reports.sql) of opening + in - out on that day. Gross profit = left - right.
-- Profit and loss: income (table 0) the gross profit; expenses (table 1) a gross loss and the debits of the expense, interest and
-- depreciation vouchers (tblVoucher types 5, 9, 10) by account. Net profit = income - expenses.
DELIMITER //
CREATE OR REPLACE FUNCTION StockValueOn(pCompID INT, pDay DATETIME) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  DECLARE v DECIMAL(18,2);
  SELECT IFNULL(SUM(x.Qty * ItemCostRate(x.ItemID, pDay)), 0) INTO v
  FROM (SELECT i.ItemID, i.QtyN + IFNULL(SUM(s.Qty), 0) AS Qty
        FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = pCompID AND s.Date < pDay
        WHERE i.CompID = pCompID OR i.CompID = (SELECT ParentCompID FROM Company WHERE CompID = pCompID)
          OR EXISTS (SELECT 1 FROM ItemStock t WHERE t.ItemID = i.ItemID AND t.CompID = pCompID)
        GROUP BY i.ItemID, i.QtyN) x;
  RETURN v;
END //

CREATE OR REPLACE PROCEDURE TradingFill(IN pCompID INT, IN pFromDate DATETIME, IN pToDate DATETIME)
BEGIN
  DECLARE vFrom DATETIME DEFAULT DATE(pFromDate);
  DECLARE vTo DATETIME DEFAULT DATE(pToDate) + INTERVAL 1 DAY;
  DROP TEMPORARY TABLE IF EXISTS tmpTradeBills;
  CREATE TEMPORARY TABLE tmpTradeBills AS
  SELECT b.BillType, b.CustID, IFNULL(c.CustName, '') AS CustName, SUM(b.TotalAmount - b.Discount) AS Amt
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = pCompID AND b.IsActive = 1 AND b.BillType IN (21, 22, 25, 26) AND b.BillDt >= vFrom AND b.BillDt < vTo
  GROUP BY b.BillType, b.CustID, c.CustName
  UNION ALL
  SELECT 21, a.AccID, IFNULL(c.CustName, ''), SUM(-a.Cash)
  FROM tblGSTPurchase p JOIN AccountTrans a ON a.RefType = 85 AND a.RefID = p.PurchaseID AND a.AccID = p.PurchaseAccountID AND a.CompanyID = p.CompanyID
  LEFT JOIN Customer c ON c.CustID = a.AccID
  WHERE p.CompanyID = pCompID AND p.IsActive = 1 AND p.PurchaseDate >= vFrom AND p.PurchaseDate < vTo
  GROUP BY a.AccID, c.CustName;
  DROP TEMPORARY TABLE IF EXISTS tmpTradeL;
  CREATE TEMPORARY TABLE tmpTradeL (GroupID INT, AccountId BIGINT, GrpName VARCHAR(200), SumOfAmt DECIMAL(18,2), Type INT, Sort INT);
  DROP TEMPORARY TABLE IF EXISTS tmpTradeR;
  CREATE TEMPORARY TABLE tmpTradeR LIKE tmpTradeL;
  INSERT INTO tmpTradeL SELECT 1, 0, 'Sales Accounts', IFNULL(SUM(IF(t.BillType = 25, 1, -1) * t.Amt), 0), 0, 1
    FROM tmpTradeBills t WHERE t.BillType IN (25, 26) HAVING COUNT(*) > 0;
  INSERT INTO tmpTradeL SELECT 1, t.CustID, CONCAT(t.CustName, IF(t.BillType = 26, ' (Return)', '')), IF(t.BillType = 25, 1, -1) * t.Amt, 1, 2
    FROM tmpTradeBills t WHERE t.BillType IN (25, 26);
  INSERT INTO tmpTradeL SELECT 2, 0, 'Closing Stock', v, 0, 3 FROM (SELECT StockValueOn(pCompID, vTo) AS v) x WHERE v <> 0;
  INSERT INTO tmpTradeR SELECT 3, 0, 'Opening Stock', v, 0, 1 FROM (SELECT StockValueOn(pCompID, vFrom) AS v) x WHERE v <> 0;
  INSERT INTO tmpTradeR SELECT 4, 0, 'Purchase Accounts', IFNULL(SUM(IF(t.BillType = 21, 1, -1) * t.Amt), 0), 0, 2
    FROM tmpTradeBills t WHERE t.BillType IN (21, 22) HAVING COUNT(*) > 0;
  INSERT INTO tmpTradeR SELECT 4, t.CustID, CONCAT(t.CustName, IF(t.BillType = 22, ' (Return)', '')), IF(t.BillType = 21, 1, -1) * t.Amt, 1, 3
    FROM tmpTradeBills t WHERE t.BillType IN (21, 22);
END //

CREATE OR REPLACE PROCEDURE USP_GetDataForTrading(IN CompYearID INT, IN Fromdate DATETIME, IN ToDate DATETIME, IN CompanyID INT)
BEGIN
  CALL TradingFill(CompanyID, Fromdate, ToDate);
  SELECT GroupID, AccountId, GrpName, SumOfAmt, Type FROM tmpTradeL ORDER BY Sort, GrpName;
  SELECT GroupID, AccountId, GrpName, SumOfAmt, Type FROM tmpTradeR ORDER BY Sort, GrpName;
END //

-- The gross profit (pGross) and the expenses by account (tmpPLExp) of the period; the profit and loss and the double-entry balance
-- sheet (USP_EAGetDataForBalanceSheet) reckon the net result from them.
CREATE OR REPLACE PROCEDURE ProfitLossFill(IN pCompID INT, IN pFromDate DATETIME, IN pToDate DATETIME, OUT pGross DECIMAL(18,2))
BEGIN
  CALL TradingFill(pCompID, pFromDate, pToDate);
  SELECT IFNULL((SELECT SUM(SumOfAmt) FROM tmpTradeL WHERE Type = 0), 0) - IFNULL((SELECT SUM(SumOfAmt) FROM tmpTradeR WHERE Type = 0), 0)
    INTO pGross;
  DROP TEMPORARY TABLE IF EXISTS tmpPLExp;
  CREATE TEMPORARY TABLE tmpPLExp AS
  SELECT t.AccID, IFNULL(MAX(c.CustName), '') AS CustName, SUM(-t.Amount) AS Amt
  FROM tblVoucher v JOIN tblVoucherTrans t ON t.VoucherID = v.VoucherID LEFT JOIN Customer c ON c.CustID = t.AccID
  WHERE v.CompanyID = pCompID AND v.VoucherType IN (5, 9, 10) AND t.Amount < 0 AND t.IsLastTrans = 0
    AND v.VoucherDate >= DATE(pFromDate) AND v.VoucherDate < DATE(pToDate) + INTERVAL 1 DAY
  GROUP BY t.AccID;
END //

CREATE OR REPLACE PROCEDURE USP_GetDataForProfitLoss(IN CompYearID INT, IN Fromdate DATETIME, IN ToDate DATETIME, IN CompID INT)
BEGIN
  DECLARE vGross DECIMAL(18,2);
  CALL ProfitLossFill(CompID, Fromdate, ToDate, vGross);
  SELECT 5 AS GroupID, 0 AS AccountId, 'Gross Profit' AS GrpName, vGross AS SumOfAmt, 0 AS Type FROM DUAL WHERE vGross > 0;
  SELECT x.GroupID, x.AccountId, x.GrpName, x.SumOfAmt, x.Type FROM (
    SELECT 6 AS GroupID, 0 AS AccountId, 'Gross Loss' AS GrpName, -vGross AS SumOfAmt, 0 AS Type, 1 AS Sort FROM DUAL WHERE vGross < 0
    UNION ALL SELECT 7, 0, 'Expenses', SUM(e.Amt), 0, 2 FROM tmpPLExp e HAVING COUNT(*) > 0
    UNION ALL SELECT 7, e.AccID, e.CustName, e.Amt, 1, 3 FROM tmpPLExp e) x
  ORDER BY x.Sort, x.GrpName;
END //
DELIMITER ;

-- Sales analytics (frmSalesAnalyticReport): party and item totals of sales (25) or purchases (21) dated FromDate..ToDate, the
-- largest first (ReportType 0 top) or the smallest first (1 bottom); ItemID / CustID / Category / CustType 0 mean all.
DELIMITER //
CREATE OR REPLACE PROCEDURE AnalyticRows(IN pBillType INT, IN pCompID INT, IN pFromDate DATETIME, IN pToDate DATETIME, IN pItemID BIGINT,
  IN pCustID BIGINT, IN pReportType INT, IN pCatID INT, IN pCustType INT)
BEGIN
  SELECT b.CustID, IFNULL(MAX(c.CustName), '') AS CustName, d.ItemID, IFNULL(MAX(i.ItemName), '') AS ItemName,
    COUNT(DISTINCT b.BillID) AS TotalSale, SUM(d.Gross) AS Gross, SUM(d.Box) AS Box, SUM(d.TotalQty) AS Qty,
    SUM(d.ItemAmount - d.DiscAmt) AS Amount, pBillType AS RefType, 0 AS RefID
  FROM Bill b JOIN BillDetail d ON d.BillID = b.BillID
  LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE b.CompID = pCompID AND b.IsActive = 1 AND b.BillType = pBillType
    AND (pFromDate IS NULL OR DATE(b.BillDt) >= DATE(pFromDate)) AND (pToDate IS NULL OR DATE(b.BillDt) <= DATE(pToDate))
    AND (IFNULL(pItemID, 0) = 0 OR d.ItemID = pItemID) AND (IFNULL(pCustID, 0) = 0 OR b.CustID = pCustID)
    AND (IFNULL(pCatID, 0) = 0 OR i.CatID = pCatID) AND (IFNULL(pCustType, 0) = 0 OR c.CustType = pCustType)
  GROUP BY b.CustID, d.ItemID
  ORDER BY IF(IFNULL(pReportType, 0) = 1, SUM(d.ItemAmount - d.DiscAmt), -SUM(d.ItemAmount - d.DiscAmt)), CustName, ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCustomerAndItemWiseAnalyticReport(IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN ItemID BIGINT,
  IN CustID BIGINT, IN UserID BIGINT, IN ReportType INT, IN Category INT, IN CustType INT)
BEGIN
  CALL AnalyticRows(25, CompID, FromDate, ToDate, ItemID, CustID, ReportType, Category, CustType);
END //

CREATE OR REPLACE PROCEDURE USP_GetPurchaseAnalyticReport(IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN ItemID BIGINT,
  IN CustID BIGINT, IN UserID BIGINT, IN ReportType INT, IN Category INT, IN CustType INT)
BEGIN
  CALL AnalyticRows(21, CompID, FromDate, ToDate, ItemID, CustID, ReportType, Category, CustType);
END //

-- Sales details (frmSalesDetailsReport): the sales and purchase totals, then by month, then by party in a month (Month is the
-- month of the year, 1-12, 0 all). ReportType 0 sales (25), else purchases (21). A NULL date is open.
CREATE OR REPLACE PROCEDURE SalesDetailsFill(IN pCompID INT, IN pFromDate DATETIME, IN pToDate DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpSalesDet;
  CREATE TEMPORARY TABLE tmpSalesDet AS
  SELECT b.BillID, b.BillType, b.BillDt, b.CustID, IFNULL(c.CustName, '') AS CustName,
    IFNULL((SELECT SUM(d.Gross) FROM BillDetail d WHERE d.BillID = b.BillID), 0) AS Gross,
    IFNULL((SELECT SUM(d.Box) FROM BillDetail d WHERE d.BillID = b.BillID), 0) AS Box,
    IFNULL((SELECT SUM(d.TotalQty) FROM BillDetail d WHERE d.BillID = b.BillID), 0) AS Qty, b.TotalAmount - b.Discount AS Amount
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = pCompID AND b.IsActive = 1 AND b.BillType IN (21, 25)
    AND (pFromDate IS NULL OR DATE(b.BillDt) >= DATE(pFromDate)) AND (pToDate IS NULL OR DATE(b.BillDt) <= DATE(pToDate));
END //

CREATE OR REPLACE PROCEDURE USP_GetSalesDetailsReport(IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN UserID BIGINT, IN ReportType INT)
BEGIN
  CALL SalesDetailsFill(CompID, FromDate, ToDate);
  SELECT IF(t.BillType = 25, 'Total Sales', 'Total Purchase') AS TotalSaleLbl, COUNT(*) AS TotalSale, SUM(t.Gross) AS Gross,
    SUM(t.Box) AS Box, SUM(t.Qty) AS Qty, SUM(t.Amount) AS Amount, t.BillType AS RefType, 0 AS RefID
  FROM tmpSalesDet t GROUP BY t.BillType ORDER BY t.BillType DESC;
END //

CREATE OR REPLACE PROCEDURE USP_GetMonthWiseSalesDetailsReport(IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN UserID BIGINT,
  IN ReportType INT)
BEGIN
  CALL SalesDetailsFill(CompID, FromDate, ToDate);
  SELECT DATE_FORMAT(MIN(t.BillDt), '%M-%Y') AS TotalSaleLbl, COUNT(*) AS TotalSale, SUM(t.Gross) AS Gross, SUM(t.Box) AS Box,
    SUM(t.Qty) AS Qty, SUM(t.Amount) AS Amount, MAX(t.BillType) AS RefType, 0 AS RefID
  FROM tmpSalesDet t WHERE t.BillType = IF(IFNULL(ReportType, 0) = 0, 25, 21)
  GROUP BY DATE_FORMAT(t.BillDt, '%Y%m') ORDER BY DATE_FORMAT(t.BillDt, '%Y%m');
END //

CREATE OR REPLACE PROCEDURE USP_GetCustomerWiseSalesDetailsReport(IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN UserID BIGINT,
  IN ReportType INT, IN Month INT, IN CustID BIGINT)
BEGIN
  CALL SalesDetailsFill(CompID, FromDate, ToDate);
  SELECT t.CustID, MAX(t.CustName) AS TotalSaleLbl, MAX(t.CustName) AS CustName, COUNT(*) AS TotalSale, SUM(t.Gross) AS Gross,
    SUM(t.Box) AS Box, SUM(t.Qty) AS Qty, SUM(t.Amount) AS Amount, MAX(t.BillType) AS RefType, 0 AS RefID
  FROM tmpSalesDet t WHERE t.BillType = IF(IFNULL(ReportType, 0) = 0, 25, 21) AND (IFNULL(CustID, 0) = 0 OR t.CustID = CustID)
    AND (IFNULL(Month, 0) = 0 OR MONTH(t.BillDt) = Month)
  GROUP BY t.CustID ORDER BY TotalSaleLbl;
END //

-- The bills of the drill-down register (frmSalesDetailsReport): one row per bill line.
CREATE OR REPLACE PROCEDURE USP_GetRegisterforSalesReport(IN CustID BIGINT, IN ItemName VARCHAR(200), IN ItemID VARCHAR(20), IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN BillType INT, IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN Type INT, IN UserID BIGINT,
  IN SearchType BIGINT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, IFNULL(FromDate, '1900-01-01'), IFNULL(ToDate, '9999-12-31'), CompID, BillType, 0, 0);
  SELECT * FROM tmpBillReg WHERE IFNULL(BillID, 0) = 0 OR tmpBillReg.BillID = BillID ORDER BY BillDt, BillID;
END //

-- Non-moving items (frmNonMovingItem, frmRptNonMovingItemReport): items in stock on ToDate that were not sold in the PDays days up to
-- it, with their last sale (BillDt) and purchase (PBillDt) and the days since; CatID 0 all; rate as the price-list choice.
CREATE OR REPLACE PROCEDURE USP_GetNonMovingItemReport(IN CompID INT, IN ToDate DATETIME, IN PDays INT, IN CatID INT, IN PCompID INT, IN PriceListID INT)
BEGIN
  SELECT x.*, DATEDIFF(DATE(ToDate), x.PBillDt) AS PDays, DATEDIFF(DATE(ToDate), x.BillDt) AS BDays,
    ItemListRate(x.ItemID, IFNULL(PriceListID, 0)) AS Rate, x.Qty * ItemListRate(x.ItemID, IFNULL(PriceListID, 0)) AS Amount
  FROM (
    SELECT i.ItemID, i.ItemName, MAX(IF(s.RefType = 25, s.Date, NULL)) AS BillDt, MAX(IF(s.RefType IN (21, 24, 54), s.Date, NULL)) AS PBillDt,
      i.Weight + IFNULL(SUM(s.Net), 0) AS Net, i.OpeningPack + IFNULL(SUM(s.Pack), 0) AS Pack, i.QtyN + IFNULL(SUM(s.Qty), 0) AS Qty
    FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = CompID AND s.Date < DATE(ToDate) + INTERVAL 1 DAY
    WHERE i.IsActive = 1 AND i.CompID IN (CompID, IFNULL(PCompID, 0)) AND (IFNULL(CatID, 0) = 0 OR i.CatID = CatID)
    GROUP BY i.ItemID) x
  WHERE x.Qty > 0 AND (x.BillDt IS NULL OR x.BillDt < DATE(ToDate) - INTERVAL IFNULL(PDays, 0) DAY)
  ORDER BY x.ItemName;
END //
DELIMITER ;
