-- Report procedures of dsBill (frmRptSalesRegisterItemWise, frmRptSalesDetails, frmRptKasar): sales / purchase
-- registers from the bill lines (Bill / BillDetail, tables/Bill.sql). BillType is the bill kind the screen shows (25 sale when 0);
-- an ItemID / CustID / CatID of 0 means all. WithLabor 1 adds the lines' labour to their amount.
DELIMITER //
CREATE OR REPLACE PROCEDURE BillRegisterFill(IN pItemID BIGINT, IN pCustID BIGINT, IN pFromDate DATETIME, IN pToDate DATETIME,
  IN pCompID INT, IN pBillType INT, IN pCatID BIGINT, IN pWithLabor INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpBillReg;
  CREATE TEMPORARY TABLE tmpBillReg AS
  SELECT b.BillID, b.BillID AS RefID, b.BillType AS RefType, b.BillType AS PRTypeID, b.BillDt, b.BillDt AS `Date`, b.BillNo, b.CustID,
    IFNULL(c.CustName, '') AS CustName, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, IFNULL(i.CatID, 0) AS CatID,
    IFNULL(g.CatName, '') AS CatName, IFNULL(g.CatName, '') AS Category, d.Gross, d.Less, d.Weight, d.Box, d.TotalQty AS Qty, d.MUID,
    IFNULL(u.MUName, '') AS Unit, d.Labor, d.PerID, IFNULL(p.MUName, '') AS Per,
    CAST(d.ItemAmount - d.DiscAmt + IF(IFNULL(pWithLabor, 0) = 1, d.ItemLabor, 0) AS DECIMAL(18,2)) AS Amount, d.TaxAmt,
    d.Remark AS Narration, DATE_FORMAT(b.BillDt, '%Y-%m') AS MonthKey, DATE_FORMAT(b.BillDt, '%b-%Y') AS `Month`
  FROM Bill b JOIN BillDetail d ON d.BillID = b.BillID
  LEFT JOIN Customer c ON c.CustID = b.CustID
  LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  LEFT JOIN Category g ON g.CatID = i.CatID
  LEFT JOIN MU u ON u.MUID = d.MUID
  LEFT JOIN MU p ON p.MUID = d.PerID
  WHERE b.CompID = pCompID AND b.IsActive = 1 AND b.BillType = IF(IFNULL(pBillType, 0) = 0, 25, pBillType)
    AND DATE(b.BillDt) BETWEEN DATE(pFromDate) AND DATE(pToDate)
    AND (IFNULL(pItemID, 0) = 0 OR d.ItemID = pItemID) AND (IFNULL(pCustID, 0) = 0 OR b.CustID = pCustID)
    AND (IFNULL(pCatID, 0) = 0 OR i.CatID = pCatID);
END //

-- Bill by bill, line by line.
CREATE OR REPLACE PROCEDURE USP_GetSalesRegisterForCustomer(IN ItemID VARCHAR(20), IN CustID VARCHAR(20), IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN BillType INT, IN WithLabor INT, IN CatID BIGINT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, BillType, CatID, WithLabor);
  SELECT * FROM tmpBillReg ORDER BY BillDt, BillID, ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetSalesRegisterForItem(IN ItemID VARCHAR(20), IN CustID VARCHAR(20), IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, 25, 0, 0);
  SELECT * FROM tmpBillReg ORDER BY ItemName, BillDt, BillID;
END //

-- Party and item totals.
CREATE OR REPLACE PROCEDURE USP_GetPartyWiseIssueSummary(IN ItemID VARCHAR(20), IN CustID VARCHAR(20), IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN BillType INT, IN WithLabor INT, IN CatID BIGINT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, BillType, CatID, WithLabor);
  SELECT r.CustID, MAX(r.CustName) AS CustName, r.ItemID, MAX(r.ItemName) AS ItemName, MAX(r.CatName) AS CatName, SUM(r.Gross) AS Gross,
    SUM(r.Weight) AS Weight, SUM(r.Box) AS Box, SUM(r.Qty) AS Qty, SUM(r.Labor) AS Labor, SUM(r.Amount) AS Amount
  FROM tmpBillReg r GROUP BY r.CustID, r.ItemID ORDER BY r.CustName, r.ItemName;
END //

-- Item totals, then party within item.
CREATE OR REPLACE PROCEDURE USP_GetPartyWiseIssueSummaryForItem(IN ItemID VARCHAR(20), IN CustID VARCHAR(20), IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN BillType INT, IN WithLabor INT, IN CatID BIGINT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, BillType, CatID, WithLabor);
  SELECT r.ItemID, MAX(r.ItemName) AS ItemName, MAX(r.CatName) AS CatName, 0 AS CustID, '' AS CustName, SUM(r.Gross) AS Gross,
    SUM(r.Weight) AS Weight, SUM(r.Box) AS Box, SUM(r.Qty) AS Qty, SUM(r.Labor) AS Labor, SUM(r.Amount) AS Amount
  FROM tmpBillReg r GROUP BY r.ItemID ORDER BY r.ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetPartyWiseIssueSummaryForItemPurchase(IN ItemID VARCHAR(20), IN CustID VARCHAR(20), IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN CatID BIGINT, IN BillType INT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, IF(IFNULL(BillType, 0) = 0, 21, BillType), CatID, 0);
  SELECT r.ItemID, MAX(r.ItemName) AS ItemName, MAX(r.CatName) AS CatName, 0 AS CustID, '' AS CustName, SUM(r.Gross) AS Gross,
    SUM(r.Weight) AS Weight, SUM(r.Box) AS Box, SUM(r.Qty) AS Qty, SUM(r.Labor) AS Labor, SUM(r.Amount) AS Amount
  FROM tmpBillReg r GROUP BY r.ItemID ORDER BY r.ItemName;
END //

-- Party, category and month totals.
CREATE OR REPLACE PROCEDURE USP_GetPartyWiseGroupWiseMonthWise(IN ItemID VARCHAR(20), IN CustID VARCHAR(20), IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN BillType INT, IN WithLabor INT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, BillType, 0, WithLabor);
  SELECT r.CustID, MAX(r.CustName) AS CustName, r.CatID, MAX(r.CatName) AS CatName, MAX(r.CatName) AS ItemName, MAX(r.`Month`) AS `Month`,
    MIN(r.BillDt) AS BillDt, SUM(r.Gross) AS Gross, SUM(r.Weight) AS Weight, SUM(r.Box) AS Box, SUM(r.Qty) AS Qty, SUM(r.Labor) AS Labor,
    SUM(r.Amount) AS Amount
  FROM tmpBillReg r GROUP BY r.CustID, r.CatID, r.MonthKey ORDER BY r.CustName, r.CatName, r.MonthKey;
END //

CREATE OR REPLACE PROCEDURE USP_GetSalesRegisterForPartyGroupByCustomer(IN ItemID BIGINT, IN CustID BIGINT, IN CatID BIGINT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN RoundOffBase DECIMAL(18,3), IN UserID BIGINT, IN BillType INT, IN WithLabor INT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, BillType, CatID, WithLabor);
  SELECT r.CustID, MAX(r.CustName) AS CustName, '' AS ItemName, SUM(r.Gross) AS Gross, SUM(r.Weight) AS Weight, SUM(r.Box) AS Box, SUM(r.Qty) AS Qty,
    SUM(r.Labor) AS Labor, SUM(r.Amount) AS Amount
  FROM tmpBillReg r GROUP BY r.CustID ORDER BY r.CustName;
END //

-- The register grid of frmRptSalesRegisterItemWise: the lines of a party / item (by ID, or by the typed item name).
CREATE OR REPLACE PROCEDURE USP_GetRegisterforPartyWiseSaleOrPurchase(IN CustID BIGINT, IN ItemName VARCHAR(200), IN ItemID VARCHAR(20),
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT, IN BillType INT, IN BillID BIGINT, IN RoundOffBase DECIMAL(18,3), IN Type INT,
  IN UserID BIGINT, IN SearchType BIGINT, IN Category INT)
BEGIN
  CALL BillRegisterFill(ItemID, CustID, FromDate, ToDate, CompID, BillType, Category, 0);
  SELECT * FROM tmpBillReg
  WHERE (IFNULL(BillID, 0) = 0 OR tmpBillReg.BillID = BillID)
    AND (IFNULL(ItemID, '0') NOT IN ('', '0') OR IFNULL(ItemName, '') = '' OR tmpBillReg.ItemName = ItemName
         OR tmpBillReg.CustName = ItemName)
  ORDER BY BillDt, BillID;
END //

-- Kasar (settlement discount) given on bills: a bill's KasarAmount, by party; CustID (the screen's account group) 0 means all.
CREATE OR REPLACE PROCEDURE USP_GetKasarForReport(IN CustID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT, IN IsCombinePayRec BOOLEAN)
BEGIN
  SELECT b.BillID, b.BillNo, b.BillDt, b.BillType, b.CustID, IFNULL(c.CustName, '') AS CustName, IFNULL(c.City, '') AS City,
    b.TotalAmount, IF(b.BillType IN (21, 26), -1, 1) * b.KasarAmount AS KasarAmount, IF(b.BillType IN (21, 26), -1, 1) * b.KasarAmount AS Amount
  FROM Bill b LEFT JOIN Customer c ON c.CustID = b.CustID
  WHERE b.CompID = CompID AND b.IsActive = 1 AND b.KasarAmount <> 0
    AND (FromDate IS NULL OR DATE(b.BillDt) >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(b.BillDt) <= DATE(ToDate))
    AND (IFNULL(CustID, 0) = 0 OR c.CustType = CustID)
  ORDER BY c.CustName, b.BillDt, b.BillID;
END //
DELIMITER ;
