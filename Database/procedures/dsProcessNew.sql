-- Procedures called by FentaNia.DAL/src/dsProcessNew.cs (and dsCastingProcess.cs).
DELIMITER //

-- The processes company CompID uses, in its order (No), with the columns of BOProperties.CompanyProcess.
CREATE PROCEDURE USP_GetCompProcessByProcessTypeID(IN CompID INT)
BEGIN
  SELECT p.CompID, p.ProcessTypeID, p.Prefix, p.ProcessTypeE, p.ProcessTypeG, p.ProcessTypeH, p.ProcessInput,
         p.Scrap1MeltingType, p.Scrap2MeltingType, p.No, p.DueDays, p.IsInternal, p.IsAllow, p.IsOrderDetailWise,
         p.IsSameIssueReceipt, p.AproxPcInReturn
  FROM CompanyProcess p
  WHERE p.CompID = CompID
  ORDER BY p.No, p.ProcessTypeID;
END //

DELIMITER ;

-- Process entries (frmProcessNew, frmAdvMelting, frmVibratorProcess, frmRptNewProcess, frmKarigarIRCombine's status lists).
-- See tables/ProcessNew.sql for the postings.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetProcessNewStatus(IN LanguageID INT)
BEGIN
  SELECT 1 AS StatusID, 'Open' AS Status UNION ALL SELECT 2, 'Running' UNION ALL SELECT 3, 'Completed';
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessStatusForPro(IN LanguageID INT)
BEGIN
  CALL USP_GetProcessNewStatus(LanguageID);
END //

CREATE OR REPLACE PROCEDURE ProcessNewClear(IN pID BIGINT)
BEGIN
  DELETE FROM ProcessDetailNew WHERE ProcessDetailNew.ProcessID = pID;
  DELETE s FROM ItemStock s JOIN ProcessNew p ON p.ProcessID = pID AND s.RefType = IF(p.RefType > 0, p.RefType, 38) WHERE s.RefID = pID;
  DELETE t FROM AccountTrans t JOIN ProcessNew p ON p.ProcessID = pID AND t.RefType = IF(p.RefType > 0, p.RefType, 38) WHERE t.RefID = pID;
END //

-- Header; a saved entry is entered again whole, so its lines and postings go first. Cash is the karigar's labour.
CREATE OR REPLACE PROCEDURE USP_IU_ProcessNew(IN ProcessID BIGINT, IN RefID BIGINT, IN ProcessNo VARCHAR(50), IN ProcessDate DATETIME,
  IN ProcessTypeID INT, IN DueDays BIGINT, IN RefLotID BIGINT, IN LotNo VARCHAR(50), IN AccountID BIGINT, IN AdLess BOOLEAN,
  IN Vadharo DECIMAL(18,3), IN Status INT, IN Remarks VARCHAR(500), IN IsReturned BOOLEAN, IN TotalIssueWt DECIMAL(18,3),
  IN TotalRetWt DECIMAL(18,3), IN TotalLoss DECIMAL(18,3), IN TotalWtDiff DECIMAL(18,3), IN WtDiffPerID INT, IN KasarWt DECIMAL(18,3),
  IN TotalAmount DECIMAL(18,2), IN AmountPer INT, IN TargetGross DECIMAL(18,3), IN CopperWeight DECIMAL(18,3), IN CompID BIGINT,
  IN CreatedBy BIGINT, IN RefType INT, IN Cash DECIMAL(18,2), IN Narration VARCHAR(500), IN KasarAccountID BIGINT, IN IsProcessFinish BOOLEAN,
  IN TotalIssuePcs BIGINT, IN TotalRetPcs BIGINT, IN UserFullName VARCHAR(100), IN TotalNet DECIMAL(18,3), IN TotalFine DECIMAL(18,3),
  IN LogNote VARCHAR(500), IN OldCustomer VARCHAR(200), IN NewCustomer VARCHAR(200), IN OldTotalNet DECIMAL(18,3),
  IN OldTotalAmount DECIMAL(18,2), IN ProcessCost DECIMAL(18,3), IN ProcessLaborString LONGTEXT, IN ProcessCostAmount DECIMAL(18,2),
  IN ProcessOrderString LONGTEXT, IN OrderMultiplierTypeID INT, IN OrderMultiplier DECIMAL(18,3), IN ProcessLessString LONGTEXT,
  IN KasarPcs BIGINT, IN TotalPcsDiff BIGINT, OUT RetProcessID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(ProcessID, 0);
  DECLARE vRef INT DEFAULT IF(IFNULL(RefType, 0) > 0, RefType, 38);
  IF IFNULL(AccountID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    CALL ProcessNewClear(vID);
    UPDATE ProcessNew p SET p.RefID = IFNULL(RefID, 0), p.ProcessNo = IFNULL(ProcessNo, ''), p.ProcessDate = ProcessDate,
      p.ProcessTypeID = IFNULL(ProcessTypeID, 0), p.DueDays = IFNULL(DueDays, 0), p.RefLotID = IFNULL(RefLotID, 0), p.LotNo = IFNULL(LotNo, ''),
      p.AccountID = AccountID, p.AdLess = IFNULL(AdLess, 0), p.Vadharo = IFNULL(Vadharo, 0), p.Status = IFNULL(Status, 0),
      p.Remarks = IFNULL(Remarks, ''), p.IsReturned = IFNULL(IsReturned, 0), p.TotalIssueWt = IFNULL(TotalIssueWt, 0),
      p.TotalRetWt = IFNULL(TotalRetWt, 0), p.TotalLoss = IFNULL(TotalLoss, 0), p.TotalWtDiff = IFNULL(TotalWtDiff, 0),
      p.WtDiffPerID = IFNULL(WtDiffPerID, 0), p.KasarWt = IFNULL(KasarWt, 0), p.TotalAmount = IFNULL(TotalAmount, 0),
      p.AmountPer = IFNULL(AmountPer, 0), p.TargetGross = IFNULL(TargetGross, 0), p.CopperWeight = IFNULL(CopperWeight, 0), p.RefType = vRef,
      p.Cash = IFNULL(Cash, 0), p.Narration = IFNULL(Narration, ''), p.KasarAccountID = IFNULL(KasarAccountID, 0),
      p.IsProcessFinish = IFNULL(IsProcessFinish, 0), p.TotalIssuePcs = IFNULL(TotalIssuePcs, 0), p.TotalRetPcs = IFNULL(TotalRetPcs, 0),
      p.TotalNet = IFNULL(TotalNet, 0), p.TotalFine = IFNULL(TotalFine, 0), p.ProcessCost = IFNULL(ProcessCost, 0),
      p.ProcessLaborString = ProcessLaborString, p.ProcessCostAmount = IFNULL(ProcessCostAmount, 0), p.ProcessOrderString = ProcessOrderString,
      p.OrderMultiplierTypeID = IFNULL(OrderMultiplierTypeID, 0), p.OrderMultiplier = IFNULL(OrderMultiplier, 0),
      p.ProcessLessString = ProcessLessString, p.KasarPcs = IFNULL(KasarPcs, 0), p.TotalPcsDiff = IFNULL(TotalPcsDiff, 0), p.IsActive = 1
    WHERE p.ProcessID = vID;
  ELSE
    INSERT INTO ProcessNew (RefID, ProcessNo, ProcessDate, ProcessTypeID, DueDays, RefLotID, LotNo, AccountID, AdLess, Vadharo, Status, Remarks,
      IsReturned, TotalIssueWt, TotalRetWt, TotalLoss, TotalWtDiff, WtDiffPerID, KasarWt, TotalAmount, AmountPer, TargetGross, CopperWeight,
      RefType, Cash, Narration, KasarAccountID, IsProcessFinish, TotalIssuePcs, TotalRetPcs, TotalNet, TotalFine, ProcessCost,
      ProcessLaborString, ProcessCostAmount, ProcessOrderString, OrderMultiplierTypeID, OrderMultiplier, ProcessLessString, KasarPcs,
      TotalPcsDiff, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(RefID, 0), IFNULL(ProcessNo, ''), ProcessDate, IFNULL(ProcessTypeID, 0), IFNULL(DueDays, 0), IFNULL(RefLotID, 0),
      IFNULL(LotNo, ''), AccountID, IFNULL(AdLess, 0), IFNULL(Vadharo, 0), IFNULL(Status, 0), IFNULL(Remarks, ''), IFNULL(IsReturned, 0),
      IFNULL(TotalIssueWt, 0), IFNULL(TotalRetWt, 0), IFNULL(TotalLoss, 0), IFNULL(TotalWtDiff, 0), IFNULL(WtDiffPerID, 0), IFNULL(KasarWt, 0),
      IFNULL(TotalAmount, 0), IFNULL(AmountPer, 0), IFNULL(TargetGross, 0), IFNULL(CopperWeight, 0), vRef, IFNULL(Cash, 0),
      IFNULL(Narration, ''), IFNULL(KasarAccountID, 0), IFNULL(IsProcessFinish, 0), IFNULL(TotalIssuePcs, 0), IFNULL(TotalRetPcs, 0),
      IFNULL(TotalNet, 0), IFNULL(TotalFine, 0), IFNULL(ProcessCost, 0), ProcessLaborString, IFNULL(ProcessCostAmount, 0),
      ProcessOrderString, IFNULL(OrderMultiplierTypeID, 0), IFNULL(OrderMultiplier, 0), ProcessLessString, IFNULL(KasarPcs, 0),
      IFNULL(TotalPcsDiff, 0), 1, CompID, IFNULL(CreatedBy, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  IF IFNULL(TotalAmount, 0) <> 0 OR IFNULL(KasarWt, 0) <> 0 OR IFNULL(KasarPcs, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (ProcessDate, AccountID, 0, IFNULL(TotalAmount, 0), IFNULL(TotalAmount, 0), 0, IFNULL(KasarWt, 0), IFNULL(KasarPcs, 0), vRef, vID,
      CONCAT('Process: ', IFNULL(ProcessNo, '')), CompID, CompYearOf(CompID, ProcessDate));
  END IF;
  IF IFNULL(RefLotID, 0) > 0 THEN
    UPDATE LotSeries l SET l.StatusID = IFNULL(Status, 0) WHERE l.LotID = RefLotID;
  END IF;
  SET RetProcessID = vID;
END //

-- Takes the parameters both callers pass (ProcessNew.DeleteProcessNew adds the voucher's log details, which it does not keep).
CREATE OR REPLACE PROCEDURE USP_DeleteProcessNew(IN ProcessID BIGINT, IN RefType INT, IN StatusID INT)
BEGIN
  DELETE s FROM ItemStock s JOIN ProcessNew p ON p.ProcessID = ProcessID AND s.RefType = p.RefType WHERE s.RefID = ProcessID;
  DELETE t FROM AccountTrans t JOIN ProcessNew p ON p.ProcessID = ProcessID AND t.RefType = p.RefType WHERE t.RefID = ProcessID;
  UPDATE ProcessNew p SET p.IsActive = 0 WHERE p.ProcessID = ProcessID;
END //

-- Lines of an entry as the screens' issue (IRTypeID 0) and return (1) grids hold them. UsedWt (the part of a return line issued
-- on since) is 0: returned goods go into the item's stock as a whole, so no later issue draws on one line.
CREATE OR REPLACE PROCEDURE ProcessNewLines(IN pID BIGINT, IN pIR INT)
BEGIN
  SELECT d.DetailSrNo AS SrNo, d.IRDate, d.ISID, d.IssueTypeID, IF(d.IssueTypeID = 0, 'Stock', '') AS IssueTypeName, d.RetTypeID,
    IF(d.IRTypeID = 1, 'Return', '') AS RetTypeName, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, IFNULL(i.ItemName, '') AS MetalFrom,
    d.Weight AS Gross, d.Less, d.LessString, d.Weight - d.Less AS Net, d.Pcs, d.APcs, d.UnitID, d.Ghat, d.GhatInML, d.Labour,
    d.LabourPerID, IFNULL(r.MUName, '') AS LabourPer, d.Amount, d.OrderDetails, d.Note, d.CPG, d.MetalTypeID, d.CatID, d.CostUnitID,
    d.StockValue, d.StockMUID, d.LotID, d.LotItemID, d.Pack, d.PkgUnitID, d.QtyPerPack, CAST(0 AS SIGNED) AS Bags,
    CAST(0 AS DECIMAL(18,3)) AS WtPerBag, d.Less AS BagWt, d.IRTypeID, IFNULL(u.MUName, '') AS Unit, IFNULL(cu.MUName, '') AS CostUnit,
    d.SrNoBarcode, d.Note AS Detail, d.RecipeSrNo, d.RecipeTypeID, d.RecipeItemID, d.RecipePc, d.RecipeWt, d.IssueRecipeOn, d.ReturnItemID,
    d.ReturnPc, d.ReturnWt, d.ReturnRecipeOn, CAST(0 AS DECIMAL(18,3)) AS UsedWt, IFNULL(pu.MUName, '') AS PkgUnit, '' AS MulLabourString
  FROM ProcessDetailNew d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU r ON r.MUID = d.LabourPerID
    LEFT JOIN MU u ON u.MUID = d.UnitID LEFT JOIN MU cu ON cu.MUID = d.CostUnitID LEFT JOIN MU pu ON pu.MUID = d.PkgUnitID
  WHERE d.ProcessID = pID AND d.IRTypeID = pIR ORDER BY d.ProcessDetailID;
END //

-- 0 header (with the karigar), 1 issue lines, 2 return lines.
CREATE OR REPLACE PROCEDURE USP_GetProcessNewByID(IN ProcessID BIGINT, IN IsSameIssueReceipt BOOLEAN)
BEGIN
  SELECT p.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS AccountName, IFNULL(c.PrintBal, 0) AS PrintBal,
    IFNULL(c.Mobile, '') AS Mobile
  FROM ProcessNew p LEFT JOIN Customer c ON c.CustID = p.AccountID WHERE p.ProcessID = ProcessID;
  CALL ProcessNewLines(ProcessID, 0);
  CALL ProcessNewLines(ProcessID, 1);
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessNewForSearch(IN ProcessNo VARCHAR(50), IN AccountName VARCHAR(200), IN ProcessTypeID INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN LanguageID INT, IN CompID INT, IN UserID BIGINT, IN LotID INT)
BEGIN
  SELECT p.ProcessID, p.ProcessNo, p.ProcessDate, IFNULL(c.CustName, '') AS Name, p.Status AS StatusID,
    ELT(p.Status, 'Open', 'Running', 'Completed') AS Status, p.TotalIssueWt, p.TotalRetWt, p.TotalAmount, p.LotNo
  FROM ProcessNew p LEFT JOIN Customer c ON c.CustID = p.AccountID
  WHERE p.CompID = CompID AND p.IsActive = 1 AND p.ProcessTypeID = ProcessTypeID AND (IFNULL(ProcessNo, '') = '' OR p.ProcessNo = ProcessNo)
    AND (IFNULL(AccountName, '') = '' OR c.CustName LIKE CONCAT('%', AccountName, '%')) AND (IFNULL(LotID, 0) = 0 OR p.RefLotID = LotID)
    AND (FromDate IS NULL OR p.ProcessDate >= DATE(FromDate)) AND (ToDate IS NULL OR p.ProcessDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY p.ProcessDate DESC, p.ProcessID DESC;
END //

-- The process slip (frmRptNewProcess): 0 header with karigar, process name and company, 1 lines (issue, then return; LessItem
-- the slip fills from OrderDetails), 2 the karigar's balance before this process (PreBal: his postings up to its date, its own
-- left out).
CREATE OR REPLACE PROCEDURE USP_GetProcessNewForReportByID(IN ProcessID INT)
BEGIN
  SELECT p.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS AccountName, IFNULL(c.Mobile, '') AS Mobile,
    IFNULL(cp.ProcessTypeE, '') AS ProcessName, co.CompName, co.Address AS CompAddress
  FROM ProcessNew p LEFT JOIN Customer c ON c.CustID = p.AccountID LEFT JOIN Company co ON co.CompID = p.CompID
    LEFT JOIN CompanyProcess cp ON cp.CompID = p.CompID AND cp.ProcessTypeID = p.ProcessTypeID
  WHERE p.ProcessID = ProcessID;
  SELECT d.IRTypeID, IF(d.IRTypeID = 0, 'Issue', 'Return') AS IRType, d.IRDate, d.ItemID, IFNULL(i.ItemName, '') AS ItemName,
    d.Weight AS Gross, d.Less, d.Weight - d.Less AS Net, d.Pcs, d.Labour, d.Amount, d.Note, d.RetTypeID, d.OrderDetails,
    d.LessString AS LessItem
  FROM ProcessDetailNew d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE d.ProcessID = ProcessID ORDER BY d.IRTypeID, d.ProcessDetailID;
  SELECT p.AccountID AS AccID, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Fine), 0) AS Fine, IFNULL(SUM(t.Qty), 0) AS Qty,
    IFNULL(SUM(t.Cash), 0) AS Cash
  FROM ProcessNew p LEFT JOIN AccountTrans t ON t.AccID = p.AccountID AND t.TransDt <= p.ProcessDate
    AND NOT (t.RefType = IF(p.RefType > 0, p.RefType, 38) AND t.RefID = p.ProcessID)
  WHERE p.ProcessID = ProcessID GROUP BY p.AccountID;
END //

-- An item's stock (opening on the item plus ItemStock) up to a date; the screens pass the item as ISID. CPG is the stock's cost
-- per gram (its amount over its weight; the purchase rate while no weight is held); DiaWt the weight of one diamond of the size;
-- ProcessID 0: stock held as an item comes from no process, so frmVibratorProcess asks for its stock value.
CREATE OR REPLACE PROCEDURE USP_GetItemStockByID(IN ISID BIGINT, IN ToDate DATETIME)
BEGIN
  SELECT i.ItemID AS ISID, i.ItemID, i.ItemName, i.CatID, i.MUID AS CostUnitID, i.StockUnitID, i.StockTypeID,
    i.Weight + IFNULL(SUM(s.Net), 0) AS Gross, i.QtyN + IFNULL(SUM(s.Qty), 0) AS Pcs, i.PurRate AS StockValue,
    IF(i.Weight + IFNULL(SUM(s.Net), 0) > 0, ROUND((i.Amount + IFNULL(SUM(s.Amount), 0)) / (i.Weight + IFNULL(SUM(s.Net), 0)), 3),
      i.PurRate) AS CPG,
    IFNULL((SELECT MAX(d.DiaWt) FROM DiamMaster d WHERE d.ItemID = i.ItemID), 0) AS DiaWt,
    '' AS LessString, CAST(0 AS DECIMAL(18,3)) AS ProcessGross, 0 AS ProcessID
  FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND (ToDate IS NULL OR DATE(s.Date) <= DATE(ToDate))
  WHERE i.ItemID = ISID GROUP BY i.ItemID;
END //

-- Stock that can be issued to a process (0: one row per item in stock, ISID = the item, MetalFrom its name), items a process
-- can return (1), both of the company's (or its parent's) items, and the diamond sizes (2, frmDiamondFitting). ISID / LotItemID
-- narrow table 0 to one item. The screens append the edited line's item to tables 0 and 2 by position: (ItemID or ISID, name,
-- Gross, Less, Pcs, ItemID, ...) to table 0 and (ItemID, name and five numbers) to table 2, so those columns lead in that order.
-- Pcs are whole pieces (the screens fill the pieces box from them and read it as a whole number); Qty repeats them under the
-- name frmDiamondFitting reads.
CREATE OR REPLACE PROCEDURE ProcessStockList(IN pCompID INT, IN pISID BIGINT, IN pItemID BIGINT)
BEGIN
  SELECT i.ItemID, i.ItemName AS MetalFrom, k.Gross, CAST(0 AS DECIMAL(18,3)) AS Less, CAST(k.Pcs AS SIGNED) AS Pcs, i.ItemID AS ISID,
    CAST(0 AS DECIMAL(18,3)) AS CPG, i.ItemName, i.CatID, i.MUID AS CostUnitID, i.StockUnitID,
    0 AS IssueTypeID, 'Stock' AS IssueTypeName, i.PurRate AS StockValue, CAST(k.Pcs AS SIGNED) AS Qty
  FROM ItemMaster i JOIN (SELECT m.ItemID, m.Weight + IFNULL(SUM(s.Net), 0) AS Gross, m.QtyN + IFNULL(SUM(s.Qty), 0) AS Pcs
      FROM ItemMaster m LEFT JOIN ItemStock s ON s.ItemID = m.ItemID AND s.CompID = pCompID GROUP BY m.ItemID) k ON k.ItemID = i.ItemID
  WHERE i.IsActive = 1 AND (k.Gross > 0 OR k.Pcs > 0) AND (IFNULL(pISID, 0) = 0 OR i.ItemID = pISID)
    AND (IFNULL(pItemID, 0) = 0 OR i.ItemID = pItemID)
    AND (i.CompID = pCompID OR i.CompID = (SELECT ParentCompID FROM Company WHERE CompID = pCompID))
  ORDER BY i.ItemName;
  SELECT i.ItemID, i.ItemName, i.CatID, i.StockUnitID, i.ItemName AS MetalFrom, g.CatType
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE i.IsActive = 1 AND (i.CompID = pCompID OR i.CompID = (SELECT ParentCompID FROM Company WHERE CompID = pCompID)) ORDER BY i.ItemName;
  SELECT d.ItemID, d.Name AS MetalFrom, d.DiaWt, d.DiaGrossWt, i.Weight + IFNULL(SUM(s.Net), 0) AS Gross,
    i.QtyN + IFNULL(SUM(s.Qty), 0) AS Pcs, d.DiamID
  FROM DiamMaster d JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN ItemStock s ON s.ItemID = d.ItemID AND s.CompID = pCompID
  WHERE d.IsActive = 1 AND d.CompID = pCompID GROUP BY d.DiamID ORDER BY d.Name;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemStockListForProcess(IN CompID INT, IN ISID BIGINT, IN ProcessTypeID INT, IN LotItemID BIGINT)
BEGIN
  CALL ProcessStockList(CompID, ISID, LotItemID);
END //

-- frmProcessNew: stock that can be issued (0, as above) and the recipe of the item being made (LotItemID, 1): each ingredient
-- with the pieces and weight used per the recipe's basis (UnitID) and its stock conversion.
CREATE OR REPLACE PROCEDURE USP_GetItemStockListForProcessNEW(IN CompID INT, IN ISID BIGINT, IN ProcessTypeID INT, IN LotItemID BIGINT,
  IN ItemID BIGINT, IN LotWeight DECIMAL(18,3), IN LotQty BIGINT)
BEGIN
  SELECT i.ItemID AS ISID, i.ItemID, i.ItemName AS MetalFrom, i.ItemName, i.CatID, i.MUID AS CostUnitID, i.MUID AS StockUnitID,
    0 AS IssueTypeID, 'Stock' AS IssueTypeName, CAST(0 AS DECIMAL(18,3)) AS CPG, i.PurRate AS StockValue,
    i.Weight + IFNULL(SUM(s.Net), 0) AS Gross, i.QtyN + IFNULL(SUM(s.Qty), 0) AS Pcs
  FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID AND s.CompID = CompID
  WHERE i.IsActive = 1 AND (IFNULL(ISID, 0) = 0 OR i.ItemID = ISID) AND (IFNULL(ItemID, 0) = 0 OR i.ItemID = ItemID)
  GROUP BY i.ItemID HAVING Gross > 0 OR Pcs > 0 ORDER BY i.ItemName;
  SELECT d.ItemID, IFNULL(i.ItemName, '') AS ItemName, r.UnitID, d.Pc AS UsedQty, d.Weight AS UsedWeight, d.Remark, d.QtyStockC,
    d.WeightStockC, d.WtPerQtyID, d.WtPerQty
  FROM ProcessRecipe r JOIN ProcessRecipeDetail d ON d.PRID = r.PRID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE r.ItemID = LotItemID AND r.CompID = CompID AND r.IsActive = 1 ORDER BY d.PRDetailID;
END //

-- Stock an entry being changed can issue: what is in stock plus what the entry itself took out (table 0), and the items (1).
CREATE OR REPLACE PROCEDURE USP_GetItemStockListForEditProcessNew(IN ProcessID BIGINT, IN ISID BIGINT)
BEGIN
  SELECT i.ItemID AS ISID, i.ItemID, i.ItemName AS MetalFrom, i.ItemName, i.CatID, i.MUID AS CostUnitID, i.MUID AS StockUnitID,
    0 AS IssueTypeID, 'Stock' AS IssueTypeName, CAST(0 AS DECIMAL(18,3)) AS CPG, i.PurRate AS StockValue,
    i.Weight + IFNULL(SUM(s.Net), 0) AS Gross, i.QtyN + IFNULL(SUM(s.Qty), 0) AS Pcs, CAST(i.QtyN + IFNULL(SUM(s.Qty), 0) AS SIGNED) AS Qty
  FROM ItemMaster i LEFT JOIN ItemStock s ON s.ItemID = i.ItemID
    AND NOT (s.RefID = ProcessID AND s.RefType = (SELECT p.RefType FROM ProcessNew p WHERE p.ProcessID = ProcessID))
  WHERE i.IsActive = 1 AND (IFNULL(ISID, 0) = 0 OR i.ItemID = ISID)
  GROUP BY i.ItemID HAVING Gross > 0 OR Pcs > 0 ORDER BY i.ItemName;
  SELECT i.ItemID, i.ItemName, i.CatID, i.MUID AS StockUnitID FROM ItemMaster i WHERE i.IsActive = 1 ORDER BY i.ItemName;
END //

DELIMITER ;
