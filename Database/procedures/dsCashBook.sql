-- Procedures called by FentaNia.DAL/src/dsCashBook.cs that the manufacturing BLLs (Casting, Melting) use.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveCashBook(IN TransDt DATETIME, IN Amount DECIMAL(18,2), IN RefID BIGINT, IN RefType SMALLINT,
  IN RecNo VARCHAR(500), IN CompID INT, IN AccID BIGINT, IN CB BOOLEAN)
BEGIN
  INSERT INTO CashBook (TransDt, Amount, RefID, RefType, RecNo, AccID, CB, CompID)
  VALUES (TransDt, IFNULL(Amount, 0), IFNULL(RefID, 0), IFNULL(RefType, 0), IFNULL(RecNo, ''), IFNULL(AccID, 0), IFNULL(CB, 1), CompID);
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCashBook(IN RefID BIGINT, IN RefType SMALLINT)
BEGIN
  DELETE c FROM CashBook c WHERE c.RefID = RefID AND c.RefType = RefType;
END //

DELIMITER ;

-- Cash book (CB 1) / bank book (CB 0) of frmRptCashBook: money received (Amount > 0) and paid (< 0) in the period: the cash or bank
-- part of the payment / receipt vouchers and of the money taken on bills (AccountTrans rows against the bill's own direction), and
-- the CashBook rows of castings and meltings; the balance brought in before FromDate comes first.
DELIMITER //

CREATE OR REPLACE PROCEDURE CashBookRows(IN pCust BIGINT, IN pFrom DATETIME, IN pTo DATETIME, IN pBranches BOOLEAN, IN pComp INT, IN pCB BOOLEAN)
BEGIN
  DECLARE vOpen DECIMAL(18,2);
  DROP TEMPORARY TABLE IF EXISTS tmpCash;
  CREATE TEMPORARY TABLE tmpCash
  SELECT x.* FROM
       (SELECT t.TransDt AS Date, LedgerRefNo(t.RefType, t.RefID) AS No, t.AccID AS CustID, IF(pCB, t.Cash1, t.Bank) AS Amount,
          IFNULL(t.Narration, '') AS Narration, t.RefType, t.RefID, t.CompanyID AS CompID, t.TransID AS SeqID
        FROM AccountTrans t
        WHERE (t.RefType IN (5, 6) OR t.RefType IN (21, 22, 23, 24, 25, 26, 53, 54) AND SIGN(t.Cash) = -BillAccountSign(t.RefType)
               AND t.TransID > (SELECT MIN(f.TransID) FROM AccountTrans f WHERE f.RefType = t.RefType AND f.RefID = t.RefID))
          AND IF(pCB, t.Cash1, t.Bank) <> 0
        UNION ALL
        SELECT k.TransDt, k.RecNo, k.AccID, k.Amount, '', k.RefType, k.RefID, k.CompID, 0 FROM CashBook k WHERE k.CB = pCB) x
    LEFT JOIN Company m ON m.CompID = x.CompID
  WHERE (x.CompID = pComp OR pBranches AND m.ParentCompID = pComp) AND (IFNULL(pCust, 0) = 0 OR x.CustID = pCust)
    AND DATE(x.Date) <= DATE(pTo);
  SELECT IFNULL(SUM(k.Amount), 0) INTO vOpen FROM tmpCash k WHERE k.Date < DATE(pFrom);
  -- The money brought into the period first (RefType 13), then each movement with the running balance.
  SELECT y.Date, y.No, y.CustID, c.CustName, c.CustType, y.Amount, IF(y.Amount > 0, y.Amount, 0) AS Receipt,
    IF(y.Amount < 0, -y.Amount, 0) AS Payment, SUM(y.Amount) OVER (ORDER BY y.Ord, y.Date, y.SeqID) AS Balance, y.Narration, y.RefType,
    y.RefID, IFNULL(m.CompName, '') AS Branchnm
  FROM (SELECT DATE(pFrom) AS Date, 'Opening' AS No, 0 AS CustID, vOpen AS Amount, 'Opening' AS Narration, 13 AS RefType, 0 AS RefID,
          pComp AS CompID, 0 AS SeqID, 0 AS Ord FROM DUAL WHERE vOpen <> 0
        UNION ALL
        SELECT k.Date, k.No, k.CustID, k.Amount, k.Narration, k.RefType, k.RefID, k.CompID, k.SeqID, 1 FROM tmpCash k WHERE k.Date >= DATE(pFrom)) y
    LEFT JOIN Customer c ON c.CustID = y.CustID LEFT JOIN Company m ON m.CompID = y.CompID
  ORDER BY y.Ord, y.Date, y.SeqID;
END //

CREATE OR REPLACE PROCEDURE USP_GetCashBookforReport(IN CustID BIGINT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT, IN UserID BIGINT,
  IN CB BOOLEAN)
BEGIN
  CALL CashBookRows(CustID, FromDate, Todate, FALSE, CompID, IFNULL(CB, 1));
END //

CREATE OR REPLACE PROCEDURE USP_GetCashBookReportForBranch(IN CustID BIGINT, IN FromDate DATETIME, IN Todate DATETIME, IN CompID INT,
  IN UserID BIGINT, IN CB BOOLEAN)
BEGIN
  CALL CashBookRows(CustID, FromDate, Todate, TRUE, CompID, IFNULL(CB, 1));
END //

DELIMITER ;
