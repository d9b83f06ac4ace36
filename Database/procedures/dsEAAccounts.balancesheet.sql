-- The balance sheet of frmEARptBalanceSheets (dsEAAccounts.GetDataForBalanceSheet; the Pro and Ultimate companies' Account >
-- Balance Sheet) as on ToDate, from the books the company's Trading and Profit & Loss read (dsCustomer.reports.sql): one row
-- per line, Side 'Liabilities' or 'Assets', GroupID / GrpName / SumOfAmt / Type as there (Type 0 a group's total, 1 a line under it;
-- profit, loss and stock are a total alone).
-- Liabilities: capital accounts (group 7), creditors (accounts in credit), duties and taxes (group 14 and the tax and TCS of the
-- bills, output less input), the net profit. Assets: fixed assets (group 9), the closing stock as Trading values it, debtors
-- (accounts in debit), cash (group 8 and the cash of bills and payment / receipt vouchers, which post only to the party) and bank
-- (group 4 and their bank money), a net loss. The profit is the Profit & Loss of the company year (CompanyYearID) up to ToDate;
-- the expense, interest and depreciation vouchers' debits and the other GST purchases' debits to their purchase accounts that it
-- counts (ProfitLossFill) are not listed again as balances. Fromdate is not read: the screen passes the calendar's
-- financial year (GV.FinStartDate), which may lie after ToDate. The capital also carries what the books hold no account for (the
-- opening stock, opening balances, earlier years' profit, kasar, labour): the capital line "Opening Capital" is the difference of
-- the two sides, so both sides total alike.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_EAGetDataForBalanceSheet(IN CompanyYearID INT, IN CompanyID INT, IN Fromdate DATETIME, IN ToDate DATETIME)
BEGIN
  DECLARE vStart DATETIME DEFAULT IFNULL((SELECT y.FinYearStartDate FROM CompanyYear y WHERE y.CompYearID = CompanyYearID), DATE(Fromdate));
  DECLARE vTo DATETIME DEFAULT DATE(ToDate) + INTERVAL 1 DAY;
  DECLARE vProfit, vCash, vBank, vTax, vDiff DECIMAL(18,2);
  CALL ProfitLossFill(CompanyID, vStart, ToDate, vProfit);
  SELECT vProfit - IFNULL(SUM(e.Amt), 0) INTO vProfit FROM tmpPLExp e;

  -- Balances (> 0 credit) up to ToDate, less the expense vouchers' and other GST purchases' debits, which the profits hold.
  DROP TEMPORARY TABLE IF EXISTS tmpBSAcc;
  CREATE TEMPORARY TABLE tmpBSAcc AS
  SELECT x.AccID, IFNULL(MAX(c.CustName), '') AS CustName, IFNULL(MAX(c.CustType), 0) AS CustType, SUM(x.Amt) AS Bal
  FROM (SELECT a.AccID, a.Cash AS Amt FROM AccountTrans a WHERE a.CompanyID = CompanyID AND a.TransDt < vTo
        UNION ALL
        SELECT t.AccID, -t.Amount FROM tblVoucher v JOIN tblVoucherTrans t ON t.VoucherID = v.VoucherID
        WHERE v.CompanyID = CompanyID AND v.VoucherType IN (5, 9, 10) AND t.Amount < 0 AND t.IsLastTrans = 0 AND v.VoucherDate < vTo
        UNION ALL
        SELECT a.AccID, -a.Cash FROM tblGSTPurchase p
        JOIN AccountTrans a ON a.RefType = 85 AND a.RefID = p.PurchaseID AND a.AccID = p.PurchaseAccountID AND a.CompanyID = p.CompanyID
        WHERE p.CompanyID = CompanyID AND p.IsActive = 1 AND a.TransDt < vTo) x
  LEFT JOIN Customer c ON c.CustID = x.AccID
  GROUP BY x.AccID HAVING SUM(x.Amt) <> 0;

  -- Money of the bills (their payment rows, or the amount received / paid on them) and of the payment / receipt vouchers'
  -- lines, as they post it to the party (> 0 received): it is in the company's cash or bank.
  SELECT IFNULL(SUM(m.CashAmt), 0), IFNULL(SUM(m.BankAmt), 0) INTO vCash, vBank FROM (
    SELECT IF(p.ByID = 1, 0, IF(p.PayRecID = 0, -1, 1) * p.Amount) AS CashAmt, IF(p.ByID = 1, IF(p.PayRecID = 0, -1, 1) * p.Amount, 0) AS BankAmt
    FROM Bill b JOIN BillPayment p ON p.BillID = b.BillID
    WHERE b.CompID = CompanyID AND b.IsActive = 1 AND b.BillDt < vTo AND BillAccountSign(b.BillType) <> 0 AND b.CustID > 0
    UNION ALL
    SELECT -BillAccountSign(b.BillType) * b.RecAmt, 0 FROM Bill b
    WHERE b.CompID = CompanyID AND b.IsActive = 1 AND b.BillDt < vTo AND BillAccountSign(b.BillType) <> 0 AND b.CustID > 0
      AND NOT EXISTS (SELECT 1 FROM BillPayment p WHERE p.BillID = b.BillID)
    UNION ALL
    SELECT IF(d.PayMode = 1, 0, ReceiptSign(r.PayRec, r.IsCombinePaymentReceipt, d.PayRec) * ABS(d.RecAmt)),
      IF(d.PayMode = 1, ReceiptSign(r.PayRec, r.IsCombinePaymentReceipt, d.PayRec) * ABS(d.RecAmt), 0)
    FROM Receipt r JOIN ReceiptDetail d ON d.RecID = r.RecID
    WHERE r.CompID = CompanyID AND r.IsActive = 1 AND d.TransDt < vTo) m;
  SELECT IFNULL(SUM(-BillAccountSign(b.BillType) * (IF(b.GSTAmt <> 0, b.GSTAmt, b.TaxAmount) + b.TCSAmt)), 0) INTO vTax
  FROM Bill b WHERE b.CompID = CompanyID AND b.IsActive = 1 AND b.BillDt < vTo AND BillAccountSign(b.BillType) <> 0 AND b.CustID > 0;

  DROP TEMPORARY TABLE IF EXISTS tmpBS;
  CREATE TEMPORARY TABLE tmpBS (Side VARCHAR(20), GroupID INT, AccountId BIGINT, GrpName VARCHAR(200), SumOfAmt DECIMAL(18,2), Type INT);
  INSERT INTO tmpBS SELECT 'Liabilities', 1, a.AccID, a.CustName, a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType = 7;
  INSERT INTO tmpBS SELECT 'Liabilities', 2, a.AccID, a.CustName, a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType NOT IN (4, 7, 8, 9, 14) AND a.Bal > 0;
  INSERT INTO tmpBS SELECT 'Liabilities', 3, a.AccID, a.CustName, a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType = 14;
  INSERT INTO tmpBS SELECT 'Liabilities', 3, 0, 'Tax on Bills', vTax, 1 FROM DUAL WHERE vTax <> 0;
  INSERT INTO tmpBS SELECT 'Liabilities', 4, 0, 'Net Profit', vProfit, 1 FROM DUAL WHERE vProfit > 0;
  INSERT INTO tmpBS SELECT 'Assets', 5, a.AccID, a.CustName, -a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType = 9;
  INSERT INTO tmpBS SELECT 'Assets', 6, 0, 'Closing Stock', v, 1 FROM (SELECT StockValueOn(CompanyID, vTo) AS v) s WHERE v <> 0;
  INSERT INTO tmpBS SELECT 'Assets', 7, a.AccID, a.CustName, -a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType NOT IN (4, 7, 8, 9, 14) AND a.Bal < 0;
  INSERT INTO tmpBS SELECT 'Assets', 8, a.AccID, a.CustName, -a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType = 8;
  INSERT INTO tmpBS SELECT 'Assets', 8, 0, 'Bills and Vouchers', vCash, 1 FROM DUAL WHERE vCash <> 0;
  INSERT INTO tmpBS SELECT 'Assets', 9, a.AccID, a.CustName, -a.Bal, 1 FROM tmpBSAcc a WHERE a.CustType = 4;
  INSERT INTO tmpBS SELECT 'Assets', 9, 0, 'Bills and Vouchers', vBank, 1 FROM DUAL WHERE vBank <> 0;
  INSERT INTO tmpBS SELECT 'Assets', 10, 0, 'Net Loss', -vProfit, 1 FROM DUAL WHERE vProfit < 0;
  SELECT IFNULL(SUM(IF(Side = 'Assets', SumOfAmt, -SumOfAmt)), 0) INTO vDiff FROM tmpBS;
  INSERT INTO tmpBS SELECT 'Liabilities', 1, 0, 'Opening Capital', vDiff, 1 FROM DUAL WHERE vDiff <> 0;

  SELECT x.Side, x.GroupID, x.AccountId, x.GrpName, x.SumOfAmt, x.Type FROM (
    SELECT b.Side, b.GroupID, 0 AS AccountId, ELT(b.GroupID, 'Capital Account', 'Sundry Creditors', 'Duties & Taxes', 'Net Profit',
      'Fixed Assets', 'Closing Stock', 'Sundry Debtors', 'Cash-in-Hand', 'Bank Accounts', 'Net Loss') AS GrpName,
      SUM(b.SumOfAmt) AS SumOfAmt, 0 AS Type, '' AS SortName
    FROM tmpBS b GROUP BY b.Side, b.GroupID
    UNION ALL SELECT b.Side, b.GroupID, b.AccountId, b.GrpName, b.SumOfAmt, 1, b.GrpName FROM tmpBS b WHERE b.GroupID NOT IN (4, 6, 10)) x
  ORDER BY x.GroupID, x.Type, x.SortName;
END //
DELIMITER ;
