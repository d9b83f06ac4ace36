-- The main forms' dashboard (frmMainPro, frmMainUltimate and their siblings; frmReminderFullScreen reads its reminders):
-- USP_GetAllDetailsForWidgets of dsAccountMaster (its other procedures are in dsAccountMaster.sql and
-- dsAccountMaster.karigarstock.sql).
DELIMITER //

-- Rate cuts: postings that turn an account's fine into money (Fine and Cash of opposite signs) in a period, with the
-- document number, the party and the rate per 1000 of fine. Left in tmpRateCut.
CREATE OR REPLACE PROCEDURE RateCutRows(IN pComp INT, IN pFrom DATETIME, IN pTo DATETIME)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpRateCut AS
  SELECT t.TransDt AS `Date`, COALESCE(b.BillNo, r.RecNo, CAST(t.RefID AS CHAR)) AS RecNo, IFNULL(c.CustName, '') AS Name,
         t.Fine, ROUND(ABS(t.Cash / t.Fine) * 1000, 2) AS Rate, t.Cash AS Amount, t.AccID AS CustID, t.RefType, t.RefID
  FROM AccountTrans t
  LEFT JOIN Customer c ON c.CustID = t.AccID
  LEFT JOIN Bill b ON t.RefType IN (21, 22, 23, 24, 25, 26, 45, 53, 54) AND b.BillID = t.RefID
  LEFT JOIN Receipt r ON t.RefType IN (5, 6) AND r.RecID = t.RefID
  WHERE t.CompanyID = pComp AND t.Fine <> 0 AND t.Cash <> 0 AND SIGN(t.Fine) <> SIGN(t.Cash)
    AND DATE(t.TransDt) BETWEEN DATE(pFrom) AND DATE(pTo);
END //

-- The dashboard's tables, in the order the main forms index them: 0 today's sales (bills 25 sale, 45 estimate, 23 branch
-- transfer) and 1 purchases (21, 24), 2 today's jamas (receipts) and 3 udhars (payments), 4 the period's rate cuts,
-- 5 the note, 6 the reminders due, 7 cash and bank (Title, Cash, Bank: opening, today in, today out, closing),
-- 8 ornaments (pieces and net), 9 all stock (gross and net), 10 the parties' total amount and 11 bank, on the same four
-- rows, 12 the age-wise dues (the party also as Name, as the dashboard grid reads it), 13 the reminders due with their RefType (frmReminderFullScreen). "Today" is ToDate's day.
CREATE OR REPLACE PROCEDURE USP_GetAllDetailsForWidgets(IN CompID INT, IN LangID TINYINT, IN UserType TINYINT, IN UserID INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN RoundOffBase DECIMAL(18,3), IN LoadString VARCHAR(20), IN CompSubTypeID INT,
  IN CompAccID BIGINT, IN ParentCompID INT)
BEGIN
  DECLARE vDay DATE DEFAULT DATE(IFNULL(ToDate, NOW()));

  SELECT b.BillID AS RecID, b.BillNo AS `No`, IFNULL(c.CustName, '') AS Name, IFNULL(SUM(d.Gross), 0) AS Gross,
         IFNULL(MAX(u.MUName), '') AS Unit, IFNULL(SUM(d.TotalQty), 0) AS Qty, IFNULL(SUM(d.Box), 0) AS Box, '' AS PkgUnit,
         b.TotalNet AS Net, b.TotalNet AS Fine, b.TotalAmount AS Amount, b.BillType AS RefType, b.CustID,
         b.BillType, b.IsRawMaterialPurchase, b.Jangad
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN BillDetail d ON d.BillID = b.BillID
    LEFT JOIN MU u ON u.MUID = d.MUID
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType IN (25, 45, 23) AND DATE(b.BillDt) = vDay
  GROUP BY b.BillID ORDER BY b.BillID;
  SELECT b.BillID AS RecID, b.BillNo AS `No`, IFNULL(c.CustName, '') AS Name, IFNULL(SUM(d.Gross), 0) AS Gross,
         IFNULL(MAX(u.MUName), '') AS Unit, IFNULL(SUM(d.TotalQty), 0) AS Qty, IFNULL(SUM(d.Box), 0) AS Box, '' AS PkgUnit,
         b.TotalNet AS Net, b.TotalNet AS Fine, b.TotalAmount AS Amount, b.BillType AS RefType, b.CustID,
         b.BillType, b.IsRawMaterialPurchase, b.Jangad AS PJangad
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID LEFT JOIN BillDetail d ON d.BillID = b.BillID
    LEFT JOIN MU u ON u.MUID = d.MUID
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.BillType IN (21, 24) AND DATE(b.BillDt) = vDay
  GROUP BY b.BillID ORDER BY b.BillID;
  SELECT r.RecID, r.RecNo AS `No`, IFNULL(c.CustName, '') AS Name, CAST(0 AS DECIMAL(18,3)) AS Fine, r.TotalAmount AS Amount,
         r.Remarks AS Particular, r.RefType, r.CustID
  FROM Receipt r LEFT JOIN Customer c ON c.CustID = r.CustID
  WHERE r.CompID = CompID AND r.IsActive = 1 AND r.PayRec = 0 AND DATE(r.RecDt) = vDay ORDER BY r.RecID;
  SELECT r.RecID, r.RecNo AS `No`, IFNULL(c.CustName, '') AS Name, CAST(0 AS DECIMAL(18,3)) AS Fine, r.TotalAmount AS Amount,
         r.Remarks AS Particular, r.RefType, r.CustID
  FROM Receipt r LEFT JOIN Customer c ON c.CustID = r.CustID
  WHERE r.CompID = CompID AND r.IsActive = 1 AND r.PayRec = 1 AND DATE(r.RecDt) = vDay ORDER BY r.RecID;

  CALL RateCutRows(CompID, IFNULL(FromDate, vDay), vDay);
  SELECT * FROM tmpRateCut ORDER BY `Date`;
  DROP TEMPORARY TABLE tmpRateCut;

  SELECT IFNULL((SELECT n.Notes FROM Note n WHERE n.CompID = CompID), '') AS Notes;

  CREATE OR REPLACE TEMPORARY TABLE tmpWRem AS
  SELECT r.RemID, r.AccID AS CustID, r.RemDt AS `Date`, IFNULL(c.CustName, '') AS Name, IFNULL(c.Mobile, '') AS Mobile,
         r.Remarks AS Reminder, r.RefType, r.RefID, r.IsDone AS IsActive
  FROM Remainder r LEFT JOIN Customer c ON c.CustID = r.AccID
  WHERE r.CompanyID = CompID AND r.IsDone = 0 AND DATE(r.RemDt) <= vDay
  ORDER BY r.RemDt, r.RemID;
  SELECT * FROM tmpWRem;

  -- Money in (> 0) and out (< 0) as the cash book counts it: the cash / bank part of vouchers and of money taken on bills,
  -- and the CashBook rows of castings and meltings.
  CREATE OR REPLACE TEMPORARY TABLE tmpWMoney AS
  SELECT DATE(t.TransDt) AS Dt, t.Cash1 AS Cash, t.Bank AS Bank
  FROM AccountTrans t
  WHERE t.CompanyID = CompID AND (t.Cash1 <> 0 OR t.Bank <> 0)
    AND (t.RefType IN (5, 6) OR t.RefType IN (21, 22, 23, 24, 25, 26, 53, 54) AND SIGN(t.Cash) = -BillAccountSign(t.RefType)
         AND t.TransID > (SELECT MIN(f.TransID) FROM AccountTrans f WHERE f.RefType = t.RefType AND f.RefID = t.RefID))
  UNION ALL
  SELECT DATE(k.TransDt), IF(k.CB, k.Amount, 0), IF(k.CB, 0, k.Amount) FROM CashBook k WHERE k.CompID = CompID;
  CREATE OR REPLACE TEMPORARY TABLE tmpWStock AS
  SELECT DATE(s.Date) AS Dt, s.Qty, s.Gross, s.Net FROM ItemStock s WHERE s.CompID = CompID;
  CREATE OR REPLACE TEMPORARY TABLE tmpWAmt AS
  SELECT DATE(t.TransDt) AS Dt, t.Cash FROM AccountTrans t WHERE t.CompanyID = CompID;
  CREATE OR REPLACE TEMPORARY TABLE tmpWRows (RowNo INT PRIMARY KEY, Title VARCHAR(20));
  INSERT INTO tmpWRows VALUES (0, 'Opening'), (1, 'Today In'), (2, 'Today Out'), (3, 'Closing');

  SELECT w.Title,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(m.Dt < vDay, m.Cash, 0) WHEN 1 THEN IF(m.Dt = vDay AND m.Cash > 0, m.Cash, 0)
                                 WHEN 2 THEN IF(m.Dt = vDay AND m.Cash < 0, -m.Cash, 0) ELSE IF(m.Dt <= vDay, m.Cash, 0) END), 0) AS Cash,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(m.Dt < vDay, m.Bank, 0) WHEN 1 THEN IF(m.Dt = vDay AND m.Bank > 0, m.Bank, 0)
                                 WHEN 2 THEN IF(m.Dt = vDay AND m.Bank < 0, -m.Bank, 0) ELSE IF(m.Dt <= vDay, m.Bank, 0) END), 0) AS Bank
  FROM tmpWRows w LEFT JOIN tmpWMoney m ON 1 = 1 GROUP BY w.RowNo, w.Title ORDER BY w.RowNo;
  SELECT w.Title,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(s.Dt < vDay, s.Qty, 0) WHEN 1 THEN IF(s.Dt = vDay AND s.Qty > 0, s.Qty, 0)
                                 WHEN 2 THEN IF(s.Dt = vDay AND s.Qty < 0, -s.Qty, 0) ELSE IF(s.Dt <= vDay, s.Qty, 0) END), 0) AS Ornaments,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(s.Dt < vDay, s.Net, 0) WHEN 1 THEN IF(s.Dt = vDay AND s.Net > 0, s.Net, 0)
                                 WHEN 2 THEN IF(s.Dt = vDay AND s.Net < 0, -s.Net, 0) ELSE IF(s.Dt <= vDay, s.Net, 0) END), 0) AS OrnamentsFine
  FROM tmpWRows w LEFT JOIN tmpWStock s ON 1 = 1 GROUP BY w.RowNo, w.Title ORDER BY w.RowNo;
  SELECT w.Title,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(s.Dt < vDay, s.Gross, 0) WHEN 1 THEN IF(s.Dt = vDay AND s.Gross > 0, s.Gross, 0)
                                 WHEN 2 THEN IF(s.Dt = vDay AND s.Gross < 0, -s.Gross, 0) ELSE IF(s.Dt <= vDay, s.Gross, 0) END), 0) AS TotalWt,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(s.Dt < vDay, s.Net, 0) WHEN 1 THEN IF(s.Dt = vDay AND s.Net > 0, s.Net, 0)
                                 WHEN 2 THEN IF(s.Dt = vDay AND s.Net < 0, -s.Net, 0) ELSE IF(s.Dt <= vDay, s.Net, 0) END), 0) AS TotalFine
  FROM tmpWRows w LEFT JOIN tmpWStock s ON 1 = 1 GROUP BY w.RowNo, w.Title ORDER BY w.RowNo;
  SELECT w.Title,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(a.Dt < vDay, a.Cash, 0) WHEN 1 THEN IF(a.Dt = vDay AND a.Cash > 0, a.Cash, 0)
                                 WHEN 2 THEN IF(a.Dt = vDay AND a.Cash < 0, -a.Cash, 0) ELSE IF(a.Dt <= vDay, a.Cash, 0) END), 0) AS Amount
  FROM tmpWRows w LEFT JOIN tmpWAmt a ON 1 = 1 GROUP BY w.RowNo, w.Title ORDER BY w.RowNo;
  SELECT w.Title,
         IFNULL(SUM(CASE w.RowNo WHEN 0 THEN IF(m.Dt < vDay, m.Bank, 0) WHEN 1 THEN IF(m.Dt = vDay AND m.Bank > 0, m.Bank, 0)
                                 WHEN 2 THEN IF(m.Dt = vDay AND m.Bank < 0, -m.Bank, 0) ELSE IF(m.Dt <= vDay, m.Bank, 0) END), 0) AS Bank
  FROM tmpWRows w LEFT JOIN tmpWMoney m ON 1 = 1 GROUP BY w.RowNo, w.Title ORDER BY w.RowNo;

  CALL AgeWiseRows(CompID, 0, '', 0, 30, 45, 60, vDay, 2);
  SELECT t.*, t.CustName AS Name FROM tmpAgeWise t ORDER BY t.CBal DESC;
  DROP TEMPORARY TABLE tmpAgeWise;

  SELECT * FROM tmpWRem;
  DROP TEMPORARY TABLE tmpWRem;
  DROP TEMPORARY TABLE tmpWMoney;
  DROP TEMPORARY TABLE tmpWStock;
  DROP TEMPORARY TABLE tmpWAmt;
  DROP TEMPORARY TABLE tmpWRows;
END //

DELIMITER ;
