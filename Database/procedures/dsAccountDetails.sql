-- Procedures called by FentaNia.DAL/src/dsAccountDetails.cs for the double-entry account screens (frmAccountDetail and its
-- reports frmEACRptAccDetails, frmEACRptAccSummary, frmEACRptAccountStatus). An account is a contact (ACCOUNTID = CustID); its
-- balance is SUM(AccountTrans.Cash) as everywhere, shown as the double-entry screens read it: Amount / CrAmount > 0 credit (we owe),
-- < 0 / DbAmount debit (the account owes us).
DELIMITER //

-- Each account's balance up to ToDate (group, account, city and contact-person filters).
CREATE OR REPLACE PROCEDURE USP_GetAccountListForTrans(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID BIGINT, IN CompanyID INT,
  IN GroupID INT, IN CompanyYearID INT, IN UserID BIGINT, IN City VARCHAR(200), IN ContactPerson VARCHAR(200))
BEGIN
  SELECT c.CustID AS ACCOUNTID, c.CustName AS ACCOUNTNAME, c.CustType AS CUSTCATID, SUM(t.Cash) AS Amount, MAX(t.TransDt) AS LastTransDate,
    c.CustType AS GroupID, c.City
  FROM AccountTrans t JOIN Customer c ON c.CustID = t.AccID LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  WHERE t.CompanyID = CompanyID AND (ToDate IS NULL OR t.TransDt <= ToDate) AND (IFNULL(AccountID, 0) = 0 OR c.CustID = AccountID)
    AND (IFNULL(GroupID, 0) = 0 OR c.CustType = GroupID OR a.UnderGroup = GroupID OR a.AcTypeIDEasy = GroupID)
    AND (IFNULL(City, '') IN ('', 'ALL') OR c.City = City) AND (IFNULL(ContactPerson, '') IN ('', 'ALL') OR c.ContPer = ContactPerson)
  GROUP BY c.CustID, c.CustName, c.CustType, c.City
  ORDER BY c.CustName;
END //

-- One account's postings of the period, each on its credit or debit side.
CREATE OR REPLACE PROCEDURE USP_GetAccountDetailByAccID(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID BIGINT, IN CompanyID INT,
  IN CompanyYearID INT, IN UserID BIGINT)
BEGIN
  SELECT t.AccID AS ACCOUNTID, t.RefType, t.RefID, t.RefType AS VouType, t.RefID AS VouID, LedgerRefNo(t.RefType, t.RefID) AS VouNo,
    t.TransDt AS VouDate, DATE_FORMAT(t.TransDt, '%d/%m/%Y') AS ForTheMonth, IF(t.Cash > 0, t.Cash, 0) AS CrAmount,
    IF(t.Cash < 0, -t.Cash, 0) AS DbAmount, IFNULL(t.Narration, '') AS Narration
  FROM AccountTrans t
  WHERE t.AccID = AccountID AND t.CompanyID = CompanyID AND (FromDate IS NULL OR t.TransDt >= DATE(FromDate))
    AND (ToDate IS NULL OR DATE(t.TransDt) <= DATE(ToDate)) AND t.Cash <> 0
  ORDER BY t.TransDt, t.TransID;
END //

-- The account's ledger for the reports: the opening before FromDate, then each posting with the running balance (> 0 credit), as
-- frmEACRptAccDetails reads it (Amount signed, TransType the side).
CREATE OR REPLACE PROCEDURE USP_EAGetAccountDetailsForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID INT, IN CompanyID INT,
  IN CompanyYearID INT)
BEGIN
  CALL LedgerRows(AccountID, CompanyID, FromDate, ToDate, TRUE);
  SELECT l.TransDt AS TransDt, LedgerRefNo(l.RefType, l.RefID) AS No, l.RefType, l.RefID, c.CustName AS AccountName,
    l.AccID, IF(l.Cash > 0, l.Cash, 0) AS CreditAmount, IF(l.Cash < 0, -l.Cash, 0) AS DebitAmount, l.Cash AS Amount,
    IF(l.Side < 0, 'Cr', 'Db') AS TransType, l.Narration, SUM(l.Cash) OVER (ORDER BY l.SeqNo) AS Balance
  FROM tmpLedger l LEFT JOIN Customer c ON c.CustID = l.AccID ORDER BY l.SeqNo;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetAccountSummaryForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN AccountID INT, IN CompanyID INT,
  IN CompanyYearID INT, IN UserID BIGINT, IN IncludeOpning BOOLEAN)
BEGIN
  CALL LedgerRows(AccountID, CompanyID, FromDate, ToDate, IFNULL(IncludeOpning, 1));
  SELECT l.TransDt AS VouDate, LedgerRefNo(l.RefType, l.RefID) AS VouNo, l.RefType AS VouType, l.RefID AS VouID, c.CustName AS ACCOUNTNAME,
    l.AccID AS ACCOUNTID, IF(l.Cash > 0, l.Cash, 0) AS CrAmount, IF(l.Cash < 0, -l.Cash, 0) AS DbAmount, l.Narration,
    SUM(l.Cash) OVER (ORDER BY l.SeqNo) AS Balance
  FROM tmpLedger l LEFT JOIN Customer c ON c.CustID = l.AccID ORDER BY l.SeqNo;
END //

CREATE OR REPLACE PROCEDURE USP_GetContactPersonList(IN CompanyID INT)
BEGIN
  SELECT DISTINCT c.ContPer AS ContactPerson FROM Customer c WHERE c.CompID = CompanyID AND IFNULL(c.ContPer, '') <> '' ORDER BY c.ContPer;
END //

DELIMITER ;
