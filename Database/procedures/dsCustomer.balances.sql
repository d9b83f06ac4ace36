-- Procedures of dsCustomer beside those of dsCustomer.sql and dsCustomer.reports.sql.
-- Account opening balances (frmAccOpeningStock) and the age-wise due list (frmRptAgeWiseDueList, the main forms' due widget).
DELIMITER //

-- Accounts of a group (CustType: a group or the groups under it; SubCustType: one group; 0 = any) whose name contains Name,
-- with their opening (RefType 13) of the company's latest year begun by today: Fine/Cash unsigned with FineCrDb/CashCrDb (> 0 the company's CrTerm,
-- as frmAccOpeningStock saves it), OldFine/OldCash signed.
CREATE PROCEDURE USP_GetDataForAccountStock(IN CustType BIGINT, IN SubCustType INT, IN Name VARCHAR(200), IN CompID INT,
                                            IN UserID INT)
BEGIN
  DECLARE vYear INT DEFAULT 0;
  DECLARE vStart DATE DEFAULT CURDATE();
  DECLARE vCr VARCHAR(50) DEFAULT 'Jama';
  DECLARE vDb VARCHAR(50) DEFAULT 'Udhar';
  SELECT y.CompYearID, y.FinYearStartDate INTO vYear, vStart FROM CompanyYear y
  WHERE y.CompanyID = CompID AND y.FinYearStartDate <= CURDATE() ORDER BY y.FinYearStartDate DESC LIMIT 1;
  SELECT s.CrTerm, s.DbTerm INTO vCr, vDb FROM CompanySetting s WHERE s.CompID = CompID;
  SELECT c.CustID, IFNULL(a.AcTypeName, '') AS CustTypeName, c.CustType, c.CustName, c.City, c.PinCode, c.Mobile,
         IFNULL(o.TransDt, vStart) AS TransDate, ABS(IFNULL(o.Fine, 0)) AS Fine,
         IF(IFNULL(o.Fine, 0) >= 0, vCr, vDb) AS FineCrDb, ABS(IFNULL(o.Cash, 0)) AS Cash,
         IF(IFNULL(o.Cash, 0) >= 0, vCr, vDb) AS CashCrDb, IFNULL(o.Fine, 0) AS OldFine, IFNULL(o.Cash, 0) AS OldCash
  FROM Customer c
  LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  LEFT JOIN (SELECT t.AccID, MIN(t.TransDt) AS TransDt, SUM(t.Fine) AS Fine, SUM(t.Cash) AS Cash FROM AccountTrans t
             WHERE t.RefType = 13 AND t.RefID = t.AccID AND t.CompYearID = vYear GROUP BY t.AccID) o ON o.AccID = c.CustID
  WHERE c.CompID = CompID AND c.IsActive = 1
    AND (IFNULL(CustType, 0) = 0 OR c.CustType = CustType OR a.UnderGroup = CustType)
    AND (IFNULL(SubCustType, 0) = 0 OR c.CustType = SubCustType)
    AND c.CustName LIKE CONCAT('%', IFNULL(Name, ''), '%')
  ORDER BY c.CustName;
END //

-- Fills tmpAgeWise with each account's balance (SUM(AccountTrans.Cash) up to pAsOn, < 0 the account owes) aged first in
-- first out: the credits settle the oldest debits, the rest of each debit falls in a bucket by its age in days
-- (BalL30 < pDays <= Bal30 < pDaysNew <= Bal45 < pDays60 <= Bal60).
CREATE PROCEDURE AgeWiseRows(IN pComp INT, IN pCustType INT, IN pCity VARCHAR(200), IN pCust BIGINT, IN pDays INT,
                             IN pDaysNew INT, IN pDays60 INT, IN pAsOn DATETIME, IN pType INT)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpAgeCredit AS
  SELECT t.AccID, SUM(IF(t.Cash > 0, t.Cash, 0)) AS Credit, -SUM(t.Cash) AS Bal
  FROM AccountTrans t WHERE t.CompanyID = pComp AND DATE(t.TransDt) <= DATE(pAsOn) GROUP BY t.AccID;
  CREATE OR REPLACE TEMPORARY TABLE tmpAgeDebit AS
  SELECT d.AccID, d.Age, LEAST(d.Cash, GREATEST(0, d.Cum - k.Credit)) AS Unpaid
  FROM (SELECT t.AccID, -t.Cash AS Cash, DATEDIFF(DATE(pAsOn), DATE(t.TransDt)) AS Age,
               -SUM(t.Cash) OVER (PARTITION BY t.AccID ORDER BY t.TransDt, t.TransID) AS Cum
        FROM AccountTrans t WHERE t.CompanyID = pComp AND t.Cash < 0 AND DATE(t.TransDt) <= DATE(pAsOn)) d
  JOIN tmpAgeCredit k ON k.AccID = d.AccID;
  CREATE OR REPLACE TEMPORARY TABLE tmpAgeWise AS
  SELECT c.CustID, c.CustName, c.City, c.Mobile, k.Bal AS CBal, k.Credit AS TotalJama, IF(k.Bal >= 0, 'Dr', 'Cr') AS CrDb,
         IFNULL(SUM(IF(x.Age < pDays, x.Unpaid, 0)), 0) AS BalL30,
         IFNULL(SUM(IF(x.Age >= pDays AND x.Age < pDaysNew, x.Unpaid, 0)), 0) AS Bal30,
         IFNULL(SUM(IF(x.Age >= pDaysNew AND x.Age < pDays60, x.Unpaid, 0)), 0) AS Bal45,
         IFNULL(SUM(IF(x.Age >= pDays60, x.Unpaid, 0)), 0) AS Bal60
  FROM tmpAgeCredit k
  JOIN Customer c ON c.CustID = k.AccID
  LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  LEFT JOIN tmpAgeDebit x ON x.AccID = k.AccID
  WHERE (IFNULL(pCustType, 0) = 0 OR c.CustType = pCustType OR a.UnderGroup = pCustType)
    AND (IFNULL(pCity, '') IN ('', 'ALL') OR c.City = pCity) AND (IFNULL(pCust, 0) = 0 OR c.CustID = pCust)
    AND (IF(IFNULL(pType, 2) = 2, k.Bal > 0, k.Bal <> 0))
  GROUP BY c.CustID, c.CustName, c.City, c.Mobile, k.Bal, k.Credit;
  DROP TEMPORARY TABLE tmpAgeCredit;
  DROP TEMPORARY TABLE tmpAgeDebit;
END //

-- Age-wise due list: Type 2 (outstanding) the accounts that owe, else every account with a balance; as on AsOnDate (NULL today).
CREATE PROCEDURE USP_GetAgeWiseDueList(IN CompID INT, IN CustomerTypeID INT, IN City VARCHAR(200), IN Days INT, IN DaysNew INT,
                                       IN CustID BIGINT, IN DaysNew2 INT, IN UserID BIGINT, IN AsOnDate DATETIME, IN Type INT)
BEGIN
  CALL AgeWiseRows(CompID, CustomerTypeID, City, CustID, IFNULL(Days, 30), IFNULL(DaysNew, 45), IFNULL(DaysNew2, 60),
                   IFNULL(AsOnDate, NOW()), Type);
  SELECT * FROM tmpAgeWise ORDER BY CustName;
  DROP TEMPORARY TABLE tmpAgeWise;
END //

-- frmCarryForwardAll's account list: each account's closing before ToDate (what carry forward turns into its opening).
CREATE PROCEDURE USP_GetAccountSummaryForCarryForword(IN CompID INT, IN ToDate DATETIME)
BEGIN
  SELECT c.CustID, c.CustName AS AccountName, MAX(t.TransDt) AS LastTransDate, SUM(t.Fine) AS Fine, SUM(t.Cash) AS Amount
  FROM AccountTrans t JOIN Customer c ON c.CustID = t.AccID
  WHERE t.CompanyID = CompID AND DATE(t.TransDt) < DATE(ToDate)
  GROUP BY c.CustID, c.CustName
  HAVING SUM(t.Fine) <> 0 OR SUM(t.Cash) <> 0
  ORDER BY c.CustName;
END //

-- frmUser's account list: accounts of the companies in CompID (comma list) and group (0 all), IsShow when mapped to the user.
CREATE PROCEDURE USP_GetCustomerListForUser(IN CustomerTypeID INT, IN CompID TEXT, IN UserID INT, IN AccountName VARCHAR(200),
  IN ShowCityWithAccName BOOLEAN, IN SubTypeID INT, IN IsGold INT)
BEGIN
  SELECT c.CustID, IF(ShowCityWithAccName AND c.City <> '', CONCAT(c.CustName, ' - ', c.City), c.CustName) AS CustName,
         c.CustType AS AccTypeID, (m.UserID IS NOT NULL) AS IsShow
  FROM Customer c
  LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  LEFT JOIN UserCustMap m ON m.CustID = c.CustID AND m.UserID = UserID
  WHERE c.IsActive = 1 AND FIND_IN_SET(c.CompID, REPLACE(IFNULL(CompID, ''), ' ', '')) > 0
    AND (IFNULL(CustomerTypeID, 0) = 0 OR c.CustType = CustomerTypeID OR a.UnderGroup = CustomerTypeID)
    AND (IFNULL(SubTypeID, 0) = 0 OR c.CustType = SubTypeID)
    AND c.CustName LIKE CONCAT('%', IFNULL(AccountName, ''), '%')
  ORDER BY c.CustName;
END //

DELIMITER ;
