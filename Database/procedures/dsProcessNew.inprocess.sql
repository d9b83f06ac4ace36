-- Procedures of FentaNia.DAL/src/dsProcessNew.cs (and dsCastingProcess.cs, same names) for the Ultimate edition's process
-- dashboard: frmRptKarigarIssueInProcess, frmRptMetalInProcess and frmMainUltimate's karigar-issue / metal-in-process grids.
-- An entry is in process while it is active, not finished (IsProcessFinish, Status 3 completed) and its returns (IRTypeID 1)
-- weigh less than its issues (IRTypeID 0).
DELIMITER //

CREATE OR REPLACE PROCEDURE ProcessInProcess(IN pCompID INT, IN pLanguageID INT, IN pTypeID INT, IN pTypeIDs VARCHAR(1000))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpInProcess;
  CREATE TEMPORARY TABLE tmpInProcess AS
  SELECT p.ProcessID, p.RefID, p.ProcessTypeID,
    COALESCE(NULLIF(CASE IFNULL(pLanguageID, 1) WHEN 2 THEN cp.ProcessTypeG WHEN 3 THEN cp.ProcessTypeH ELSE cp.ProcessTypeE END, ''),
      cp.ProcessTypeE, pt.ProcessNameE, '') AS Process,
    p.ProcessNo, p.ProcessDate AS Date, p.LotNo, p.RefLotID AS LotID, p.AccountID AS KarigarID, IFNULL(c.CustName, '') AS Karigar,
    SUM(IF(d.IRTypeID = 0, d.Weight, 0)) AS IssueGross, SUM(IF(d.IRTypeID = 0, d.Weight - d.Less, 0)) AS IssueNet,
    SUM(IF(d.IRTypeID = 0, d.Pcs, 0)) AS IssuePcs, SUM(IF(d.IRTypeID = 1, d.Weight, 0)) AS RetGross,
    SUM(IF(d.IRTypeID = 1, d.Weight - d.Less, 0)) AS RetNet, SUM(IF(d.IRTypeID = 1, d.Pcs, 0)) AS RetPcs
  FROM ProcessNew p JOIN ProcessDetailNew d ON d.ProcessID = p.ProcessID LEFT JOIN Customer c ON c.CustID = p.AccountID
    LEFT JOIN CompanyProcess cp ON cp.CompID = p.CompID AND cp.ProcessTypeID = p.ProcessTypeID
    LEFT JOIN ProcessType pt ON pt.ProcessTypeID = p.ProcessTypeID
  WHERE p.CompID = pCompID AND p.IsActive = 1 AND p.IsProcessFinish = 0 AND p.Status <> 3
    AND (IFNULL(pTypeID, 0) = 0 OR p.ProcessTypeID = pTypeID)
    AND (IFNULL(pTypeIDs, '') = '' OR FIND_IN_SET(p.ProcessTypeID, REPLACE(pTypeIDs, ' ', '')) > 0)
  GROUP BY p.ProcessID
  HAVING IssueGross > RetGross;
END //

-- What each karigar holds (CastingProcess passes UserID instead of ProcessTypeIDs): one row per entry in process (Gross issued, Weight still out, TotalRetWt back, TotalWtDiff the rest).
CREATE OR REPLACE PROCEDURE USP_GetIssueMetalByProcessNewID(IN ProcessTypeID INT, IN KarigarID BIGINT, IN CompID INT,
  IN LanguageID INT, IN ProcessTypeIDs VARCHAR(1000), IN UserID BIGINT)
BEGIN
  CALL ProcessInProcess(CompID, LanguageID, ProcessTypeID, ProcessTypeIDs);
  SELECT t.ProcessID, t.RefID, t.ProcessTypeID, t.Process, t.ProcessNo, t.Date, t.LotNo, t.LotID, t.KarigarID, t.Karigar,
    t.IssueGross AS Gross, t.IssueNet - t.RetNet AS Weight, t.IssuePcs - t.RetPcs AS Pcs, t.RetNet AS TotalRetWt,
    t.IssueNet - t.RetNet AS TotalWtDiff, t.IssueNet, t.RetGross
  FROM tmpInProcess t WHERE IFNULL(KarigarID, 0) = 0 OR t.KarigarID = KarigarID
  ORDER BY t.Karigar, t.Date, t.ProcessID;
  DROP TEMPORARY TABLE IF EXISTS tmpInProcess;
END //

-- The metal in process: each item issued to an entry still in process, with the karigar holding it (RetItemID one item).
CREATE OR REPLACE PROCEDURE USP_GetRecieptMetalByProcessNewID(IN ProcessTypeID INT, IN RetItemID BIGINT, IN CompID INT,
  IN LanguageID INT, IN ProcessTypeIDs VARCHAR(1000))
BEGIN
  CALL ProcessInProcess(CompID, LanguageID, ProcessTypeID, ProcessTypeIDs);
  SELECT t.ProcessID, t.RefID, t.ProcessTypeID, t.Process, t.ProcessNo, t.LotNo, t.LotID, d.ItemID AS ISID, d.ItemID,
    IFNULL(i.ItemName, '') AS Item, SUM(d.Weight) AS Gross, SUM(d.Weight - d.Less) AS NetWeight, SUM(d.Pcs) AS Qty, t.Date,
    t.KarigarID, t.Karigar AS KarigarName
  FROM tmpInProcess t JOIN ProcessDetailNew d ON d.ProcessID = t.ProcessID AND d.IRTypeID = 0 LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE IFNULL(RetItemID, 0) = 0 OR d.ItemID = RetItemID
  GROUP BY t.ProcessID, d.ItemID
  ORDER BY t.Process, t.Date, t.ProcessID, Item;
  DROP TEMPORARY TABLE IF EXISTS tmpInProcess;
END //

DELIMITER ;

-- frmMainUltimate's metal-in-process grid (Refresh Widgets): each item issued to an entry of the company still in process,
-- dated from Fromdate to ToDate, narrowed to one item (ItemID) and one karigar (AccountID) when given.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetMfgMetalInProcessNew(IN ItemID BIGINT, IN AccountID BIGINT, IN Fromdate DATETIME, IN ToDate DATETIME,
  IN CompID INT)
BEGIN
  CALL ProcessInProcess(CompID, 1, 0, '');
  SELECT t.ProcessID, t.RefID, t.ProcessTypeID, t.Process, t.ProcessNo, t.LotNo, t.LotID, d.ItemID AS ISID, d.ItemID,
    IFNULL(i.ItemName, '') AS Item, SUM(d.Weight) AS Gross, SUM(d.Weight - d.Less) AS NetWeight, SUM(d.Pcs) AS Qty, t.Date,
    t.KarigarID, t.Karigar AS KarigarName
  FROM tmpInProcess t JOIN ProcessDetailNew d ON d.ProcessID = t.ProcessID AND d.IRTypeID = 0 LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE (IFNULL(ItemID, 0) = 0 OR d.ItemID = ItemID) AND (IFNULL(AccountID, 0) = 0 OR t.KarigarID = AccountID)
    AND t.Date >= IFNULL(Fromdate, t.Date) AND t.Date <= IFNULL(ToDate, t.Date)
  GROUP BY t.ProcessID, d.ItemID
  ORDER BY t.Date, t.ProcessID, Item;
  DROP TEMPORARY TABLE IF EXISTS tmpInProcess;
END //

DELIMITER ;
