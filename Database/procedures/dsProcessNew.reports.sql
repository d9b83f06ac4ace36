-- Manufacturing report procedures of dsProcessNew (frmRptMfgProcessWise, frmRptMfgProcessWiseForPro,
-- frmRptProcessWiseItemStockReport, frmRptMfgLotWise, frmRptItemInProcessReport, frmKarigarOnlyIssueReport,
-- frmMonthlyAccountStatementDateWiseForKarigar, frmRptKarigarStock), from the process entries (ProcessNew / ProcessDetailNew:
-- IRTypeID 0 issue, 1 return) and the karigars' stock movements (ItemStock rows with a CustID from job work, see tables/ItemStock.sql).
-- A process entry's loss is its issue less its returns and kasar. Empty filters (0, '') mean all.
DELIMITER //
CREATE OR REPLACE FUNCTION ProcessTypeName(pCompID INT, pTypeID INT) RETURNS VARCHAR(100) READS SQL DATA
  RETURN IFNULL((SELECT NULLIF(c.ProcessTypeE, '') FROM CompanyProcess c WHERE c.CompID = pCompID AND c.ProcessTypeID = pTypeID),
    IFNULL((SELECT t.ProcessNameE FROM ProcessType t WHERE t.ProcessTypeID = pTypeID), '')) //

-- tmpProc: one row per active process entry in the range with its issue / return totals.
CREATE OR REPLACE PROCEDURE ProcessSummaryFill(IN pCompID INT, IN pProcessNo VARCHAR(50), IN pKarigar VARCHAR(200), IN pLotID BIGINT,
  IN pFromDate DATETIME, IN pToDate DATETIME, IN pTypeID INT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpProc;
  CREATE TEMPORARY TABLE tmpProc AS
  SELECT p.ProcessID, p.ProcessTypeID, ProcessTypeName(p.CompID, p.ProcessTypeID) AS ProcessName, p.ProcessNo, p.ProcessDate,
    p.AccountID AS CustID, IFNULL(c.CustName, '') AS Karigar, p.RefLotID AS LotID, p.LotNo, p.RefType, p.Status,
    IFNULL(SUM(IF(d.IRTypeID = 0, d.Weight, 0)), 0) AS IssueGross, IFNULL(SUM(IF(d.IRTypeID = 1, d.Weight, 0)), 0) AS ReturnGross,
    IFNULL(SUM(IF(d.IRTypeID = 0, d.Less, 0)), 0) AS IssueLess, IFNULL(SUM(IF(d.IRTypeID = 1, d.Less, 0)), 0) AS ReturnLess,
    IFNULL(SUM(IF(d.IRTypeID = 0, d.Pcs, 0)), 0) AS IssuePcs, IFNULL(SUM(IF(d.IRTypeID = 1, d.Pcs, 0)), 0) AS ReturnPcs,
    IFNULL(SUM(IF(d.IRTypeID = 0, d.Amount, 0)), 0) AS IssueLabor, IFNULL(SUM(IF(d.IRTypeID = 1, d.Amount, 0)), 0) AS ReturnLabor,
    p.KasarWt, p.TotalAmount, p.ProcessCostAmount, IFNULL(p.ProcessLaborString, '') AS MulLabourString
  FROM ProcessNew p LEFT JOIN ProcessDetailNew d ON d.ProcessID = p.ProcessID LEFT JOIN Customer c ON c.CustID = p.AccountID
  WHERE p.CompID = pCompID AND p.IsActive = 1
    AND (pFromDate IS NULL OR DATE(p.ProcessDate) >= DATE(pFromDate)) AND (pToDate IS NULL OR DATE(p.ProcessDate) <= DATE(pToDate))
    AND (IFNULL(pProcessNo, '') = '' OR p.ProcessNo = pProcessNo) AND (IFNULL(pKarigar, '') = '' OR c.CustName LIKE CONCAT('%', pKarigar, '%'))
    AND (IFNULL(pLotID, 0) = 0 OR p.RefLotID = pLotID) AND (IFNULL(pTypeID, 0) = 0 OR p.ProcessTypeID = pTypeID)
  GROUP BY p.ProcessID;
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessWiseReport(IN ProcessNo VARCHAR(50), IN AccountName VARCHAR(200), IN LotID BIGINT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN LanguageID INT, IN CompID INT, IN UserID BIGINT, IN DateFilterOn INT)
BEGIN
  CALL ProcessSummaryFill(CompID, ProcessNo, AccountName, LotID, FromDate, ToDate, 0);
  SELECT t.ProcessID, t.ProcessTypeID, t.ProcessName, t.ProcessNo, t.ProcessDate, t.Karigar, t.IssueGross AS IssueWt, t.IssuePcs, t.ReturnGross AS ReturnWt,
    t.ReturnPcs, 0.000 AS ExRet, 0 AS ExRetPc, 0.000 AS Scrap, t.IssueGross - t.ReturnGross - t.KasarWt AS Loss, t.KasarWt AS Kasar,
    t.TotalAmount AS Labor, t.ProcessCostAmount AS Cost, t.RefType, t.LotID, t.LotNo
  FROM tmpProc t ORDER BY t.ProcessDate, t.ProcessID;
  -- The chosen lot's finished item, weight and quantity for the costing panel (none without a lot).
  SELECT l.ItemID, l.Weight AS NetWt, l.Qty FROM LotSeries l WHERE l.CompanyID = CompID AND l.LotID = IFNULL(LotID, 0);
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessWiseReportForPro(IN ProcessNo VARCHAR(50), IN AccountName VARCHAR(200), IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompID INT, IN UserID BIGINT, IN ProcessTypeID INT, IN IsGold BOOLEAN, IN LotID INT)
BEGIN
  CALL ProcessSummaryFill(CompID, ProcessNo, AccountName, LotID, FromDate, ToDate, ProcessTypeID);
  SELECT t.ProcessID, t.ProcessTypeID, t.ProcessName, t.ProcessNo, t.ProcessDate, t.Karigar, t.IssueGross, t.ReturnGross, t.IssueGross - t.ReturnGross AS DiffGross,
    t.IssueLess, t.ReturnLess, t.IssueGross - t.IssueLess AS IssueNet, t.ReturnGross - t.ReturnLess AS ReturnNet,
    (t.IssueGross - t.IssueLess) - (t.ReturnGross - t.ReturnLess) AS DiffNet, '' AS NetUnit, t.KasarWt AS KasarNet, t.IssuePcs AS IssueQty,
    t.ReturnPcs AS ReturnQty, t.IssuePcs - t.ReturnPcs AS DiffQty, 0 AS KasarQty, t.IssueLabor, t.ReturnLabor, t.IssueLabor - t.ReturnLabor AS DiffLabor,
    '' AS LaborUnit, 0.00 AS KasarAmount, t.ProcessCostAmount AS CostAmount, t.MulLabourString
  FROM tmpProc t ORDER BY t.ProcessDate, t.ProcessID;
  -- The chosen lot's finished item, weight and quantity for the costing panel (none without a lot).
  SELECT l.ItemID, l.Weight AS NetWt, l.Qty FROM LotSeries l WHERE l.CompanyID = CompID AND l.LotID = IFNULL(LotID, 0);
END //

-- Items issued to processes and not yet returned, by item (frmRptProcessWiseItemStockReport).
CREATE OR REPLACE PROCEDURE USP_GetProcessWiseItemStockReport(IN ProcessNo VARCHAR(50), IN AccountName VARCHAR(200), IN LotID BIGINT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN LanguageID INT, IN CompID INT, IN UserID BIGINT, IN DateFilterOn INT)
BEGIN
  CALL ProcessSummaryFill(CompID, ProcessNo, AccountName, LotID, FromDate, ToDate, 0);
  SELECT d.ItemID, IFNULL(MAX(i.ItemName), '') AS ItemName, MAX(t.ProcessName) AS ProcessName, MAX(t.Karigar) AS Karigar,
    SUM(IF(d.IRTypeID = 0, d.Weight, -d.Weight)) AS Weight, SUM(IF(d.IRTypeID = 0, d.Pcs, -d.Pcs)) AS Pcs
  FROM tmpProc t JOIN ProcessDetailNew d ON d.ProcessID = t.ProcessID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  GROUP BY d.ItemID, t.ProcessTypeID, t.CustID
  HAVING Weight <> 0 OR Pcs <> 0
  ORDER BY ItemName, ProcessName;
END //

-- Lots with their issued weight, loss and last process (frmRptMfgLotWise).
CREATE OR REPLACE PROCEDURE USP_GetLotWiseReport(IN LotID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME, IN LanguageID INT, IN CompID INT)
BEGIN
  CALL ProcessSummaryFill(CompID, '', '', LotID, NULL, NULL, 0);
  SELECT l.LotID, l.LotNo, l.LotDate, l.Weight + IFNULL(SUM(t.IssueGross), 0) AS IssueWt, 0.000 AS IssueTouch,
    IFNULL(SUM(t.IssueGross - t.ReturnGross - t.KasarWt), 0) AS Loss,
    IFNULL((SELECT x.ProcessName FROM tmpProc x WHERE x.LotID = l.LotID ORDER BY x.ProcessDate DESC, x.ProcessID DESC LIMIT 1), '') AS LastProcess,
    IF(l.StatusID = 0, 'Open', 'Closed') AS Status
  FROM LotSeries l LEFT JOIN tmpProc t ON t.LotID = l.LotID
  WHERE l.CompanyID = CompID AND (IFNULL(LotID, 0) = 0 OR l.LotID = LotID)
    AND (FromDate IS NULL OR DATE(l.LotDate) >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(l.LotDate) <= DATE(ToDate))
  GROUP BY l.LotID ORDER BY l.LotDate, l.LotID;
END //

-- A lot's costing is summed from its process entries when read; nothing is kept to recalculate.
CREATE OR REPLACE PROCEDURE USP_ReCalculateCosting(IN LotID BIGINT)
BEGIN
  UPDATE ProcessNew p SET p.ProcessCostAmount = p.TotalAmount WHERE p.RefLotID = LotID AND p.ProcessCostAmount = 0;
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessNewList(IN ProcessTypeID INT, IN CompID INT)
BEGIN
  SELECT p.ProcessID, p.ProcessNo, p.ProcessDate, p.AccountID, p.RefLotID AS LotID, p.LotNo, p.Status
  FROM ProcessNew p WHERE p.CompID = CompID AND p.IsActive = 1 AND (IFNULL(ProcessTypeID, 0) = 0 OR p.ProcessTypeID = ProcessTypeID)
  ORDER BY p.ProcessDate DESC, p.ProcessID DESC;
END //

-- The company's processes in use (frmRptItemInProcessReport's process list).
CREATE OR REPLACE PROCEDURE USP_GetProcessListForUlti(IN CompID INT, IN LanguageID INT, IN IsAllow BOOLEAN)
BEGIN
  SELECT c.ProcessTypeID AS ProcessID, c.ProcessTypeID, ProcessTypeName(c.CompID, c.ProcessTypeID) AS ProcessName
  FROM CompanyProcess c WHERE c.CompID = CompID AND (NOT IFNULL(IsAllow, 0) OR c.IsAllow = 1) ORDER BY c.No, c.ProcessTypeID;
END //

-- Items in process: what went into process entries (InStock, the issues), came out of them (OutStock, the returns), and is still
-- in process (Total; the screen runs In - Out per item into it).
CREATE OR REPLACE PROCEDURE USP_GetItemStockforReport(IN CompID INT, IN LanguageID INT, IN FromDate DATETIME, IN ToDate DATETIME, IN ItemID BIGINT,
  IN ProcessID BIGINT, IN CatID BIGINT)
BEGIN
  CALL ProcessSummaryFill(CompID, '', '', 0, FromDate, ToDate, ProcessID);
  SELECT d.ItemID, IFNULL(MAX(i.ItemName), '') AS ItemName, IFNULL(MAX(g.CatName), '') AS CatName,
    SUM(IF(d.IRTypeID = 0, d.Weight, 0)) AS InStock, SUM(IF(d.IRTypeID = 1, d.Weight, 0)) AS OutStock,
    SUM(IF(d.IRTypeID = 0, d.Weight, -d.Weight)) AS Total
  FROM tmpProc t JOIN ProcessDetailNew d ON d.ProcessID = t.ProcessID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE (IFNULL(ItemID, 0) = 0 OR d.ItemID = ItemID) AND (IFNULL(CatID, 0) = 0 OR i.CatID = CatID)
  GROUP BY d.ItemID ORDER BY ItemName;
END //

-- Issues to karigars (frmKarigarOnlyIssueReport): the issue lines of process entries.
CREATE OR REPLACE PROCEDURE USP_GetKarigarOnlyIssueReport(IN ProcessTypeID INT, IN KarigarID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT, IN LanguageID INT)
BEGIN
  CALL ProcessSummaryFill(CompID, '', '', 0, FromDate, ToDate, ProcessTypeID);
  SELECT t.ProcessID, t.ProcessTypeID, d.IRDate AS `Date`, t.ProcessNo, t.ProcessName AS Process, t.Karigar, IFNULL(i.ItemName, '') AS ItemName,
    d.Weight AS Gross, d.Pcs
  FROM tmpProc t JOIN ProcessDetailNew d ON d.ProcessID = t.ProcessID AND d.IRTypeID = 0 LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE IFNULL(KarigarID, 0) = 0 OR t.CustID = KarigarID
  ORDER BY d.IRDate, t.ProcessID;
END //

-- A karigar's process entries day by day (frmMonthlyAccountStatementDateWiseForKarigar): issue and return lines.
CREATE OR REPLACE PROCEDURE USP_GetMonthlyAccountStatementDateWise(IN Process VARCHAR(100), IN CustID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN LanguageID INT, IN CompID INT, IN UserID BIGINT)
BEGIN
  CALL ProcessSummaryFill(CompID, '', '', 0, FromDate, ToDate, IF(Process REGEXP '^[0-9]+$', CAST(Process AS UNSIGNED), 0));
  SELECT t.ProcessID, d.IRDate AS IssueDate, IF(d.IRTypeID = 0, 'Issue', 'Return') AS Type, t.ProcessName, t.ProcessNo,
    IFNULL(i.ItemName, '') AS ItemName, t.Karigar, d.Weight, d.Pcs AS IssuePcs, d.Amount, t.RefType
  FROM tmpProc t JOIN ProcessDetailNew d ON d.ProcessID = t.ProcessID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE (IFNULL(CustID, 0) = 0 OR t.CustID = CustID)
    AND (IFNULL(Process, '') = '' OR Process REGEXP '^[0-9]+$' OR t.ProcessName = Process)
  ORDER BY d.IRDate, t.ProcessID, d.IRTypeID;
END //

-- A karigar's stock by item (frmRptKarigarStock): what was issued to him, returned (used into the product) and still with him.
CREATE OR REPLACE PROCEDURE USP_GetKarigarStockByProcessRecipe(IN ItemID BIGINT, IN KarigarID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompID INT)
BEGIN
  CALL KarigarMovesFill(CompID, KarigarID, ItemID, FromDate, ToDate);
  SELECT m.ItemID, MAX(m.ItemName) AS ItemName, SUM(m.IssueNet) AS IssueWeight, SUM(m.ReceiptNet) AS UsedWeight, 0.000 AS ExRetWeight,
    SUM(m.IssueQty) AS IssuePc, SUM(m.ReceiptQty) AS UsedPc, 0 AS ExRetPc, SUM(m.IssueNet - m.ReceiptNet) AS RemainWeight,
    SUM(m.IssueQty - m.ReceiptQty) AS RemainPc
  FROM tmpKarMove m GROUP BY m.ItemID ORDER BY ItemName;
END //
DELIMITER ;
