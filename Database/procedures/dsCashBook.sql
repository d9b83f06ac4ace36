-- Procedures called by 003_FentaNiaDAL/src/dsCashBook.cs that the manufacturing BLLs (Casting, Melting) use.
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
-- the CashBook rows of castings and meltings.
DELIMITER //

CREATE OR REPLACE PROCEDURE CashBookRows(IN pCust BIGINT, IN pFrom DATETIME, IN pTo DATETIME, IN pBranches BOOLEAN, IN pComp INT, IN pCB BOOLEAN)
BEGIN
  SELECT x.Date, x.No, x.CustID, c.CustName, c.CustType, x.Amount, IF(x.Amount > 0, x.Amount, 0) AS Receipt,
    IF(x.Amount < 0, -x.Amount, 0) AS Payment, x.Narration, x.RefType, x.RefID, IFNULL(m.CompName, '') AS Branchnm
  FROM (SELECT t.TransDt AS Date, LedgerRefNo(t.RefType, t.RefID) AS No, t.AccID AS CustID, -IF(pCB, t.Cash1, t.Bank) AS Amount,
          IFNULL(t.Narration, '') AS Narration, t.RefType, t.RefID, t.CompanyID AS CompID, t.TransID AS SeqID
        FROM AccountTrans t
        WHERE (t.RefType IN (5, 6) OR t.RefType IN (21, 22, 23, 24, 25, 26, 53, 54) AND SIGN(t.Cash) = -BillAccountSign(t.RefType)
               AND t.TransID > (SELECT MIN(f.TransID) FROM AccountTrans f WHERE f.RefType = t.RefType AND f.RefID = t.RefID))
          AND IF(pCB, t.Cash1, t.Bank) <> 0
        UNION ALL
        SELECT k.TransDt, k.RecNo, k.AccID, k.Amount, '', k.RefType, k.RefID, k.CompID, 0 FROM CashBook k WHERE k.CB = pCB) x
    LEFT JOIN Customer c ON c.CustID = x.CustID LEFT JOIN Company m ON m.CompID = x.CompID
  WHERE (x.CompID = pComp OR pBranches AND m.ParentCompID = pComp) AND (IFNULL(pCust, 0) = 0 OR x.CustID = pCust)
    AND DATE(x.Date) BETWEEN DATE(pFrom) AND DATE(pTo)
  ORDER BY x.Date, x.SeqID;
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
