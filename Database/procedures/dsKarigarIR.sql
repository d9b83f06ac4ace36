-- Procedures called by FentaNia.DAL/src/dsKarigarIR.cs for karigar (job-work) issue and receipt (frmKarigarIRCombine,
-- frmNextProcessIssuePro, frmRptKarigarIR). A voucher posts RefType 9 rows: ItemStock (issue out of stock, receipt back in)
-- and AccountTrans (the karigar's Gross, Qty and labour Cash; issue negative, receipt positive, see tables/KarigarIR.sql).
DELIMITER //

-- The company's financial year (CompanyYear) a manufacturing voucher's date falls in, for its ItemStock and AccountTrans rows
-- (used by the karigar, vibrator and process-entry postings).
CREATE OR REPLACE FUNCTION CompYearOf(pCompID INT, pDt DATETIME) RETURNS INT READS SQL DATA
  RETURN IFNULL((SELECT y.CompYearID FROM CompanyYear y WHERE y.CompanyID = pCompID AND DATE(pDt) BETWEEN y.FinYearStartDate AND y.FinYearEndDate
    LIMIT 1), 0) //

-- Removes a voucher's lines, bags and postings (before it is saved again or deleted).
CREATE OR REPLACE PROCEDURE KarigarIRClear(IN pID BIGINT)
BEGIN
  DELETE FROM KarigarIRDetail WHERE KarigarIRDetail.KarigarIRID = pID;
  DELETE FROM KarigarIRBags WHERE KarigarIRBags.KarigarIRID = pID;
  DELETE FROM ItemStock WHERE ItemStock.RefType = 9 AND ItemStock.RefID = pID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 9 AND AccountTrans.RefID = pID;
END //

-- Header; the kasar (wastage allowed to the karigar) counts as received metal and pieces and as labour charged to him.
CREATE OR REPLACE PROCEDURE USP_IU_KarigarIR(IN KarigarIRID BIGINT, IN KarigarIRNo VARCHAR(50), IN KarigarIRDate DATETIME, IN CustID BIGINT,
  IN LotID BIGINT, IN ProcID INT, IN NetWt DECIMAL(18,3), IN Qty BIGINT, IN Amount DECIMAL(18,2), IN FirstDt DATETIME, IN LastDt DATETIME,
  IN AmountPerID INT, IN NetPerID INT, IN QtyPerID INT, IN KarigarTypeID INT, IN RefType INT, IN IsActive BOOLEAN, IN CompID INT,
  IN UserFullName VARCHAR(100), IN Remarks VARCHAR(500), IN TotalNet DECIMAL(18,3), IN TotalAmount DECIMAL(18,2), IN LogNote VARCHAR(500),
  IN KasarNet DECIMAL(18,3), IN KasarQty BIGINT, IN KasarAmount DECIMAL(18,2), IN ProcessCostAmount DECIMAL(18,2),
  IN KarigarIRLaborString LONGTEXT, IN LotStatusID INT, IN ProcessStatusID INT, IN DueDays INT, IN TotalNetIssue DECIMAL(18,3),
  IN TotalAmountIssue DECIMAL(18,2), IN TotalNetReturn DECIMAL(18,3), IN TotalAmountReturn DECIMAL(18,2), IN TotalQtyIssue DECIMAL(18,3),
  IN TotalQtyReturn DECIMAL(18,3), OUT RetKarigarIRID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(KarigarIRID, 0);
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    CALL KarigarIRClear(vID);
    UPDATE KarigarIR k SET k.KarigarIRNo = IFNULL(KarigarIRNo, ''), k.KarigarIRDate = KarigarIRDate, k.CustID = CustID,
      k.LotID = IFNULL(LotID, 0), k.ProcID = IFNULL(ProcID, 0), k.NetWt = IFNULL(NetWt, 0), k.Qty = IFNULL(Qty, 0),
      k.Amount = IFNULL(Amount, 0), k.FirstDt = FirstDt, k.LastDt = LastDt, k.AmountPerID = IFNULL(AmountPerID, 0),
      k.NetPerID = IFNULL(NetPerID, 0), k.QtyPerID = IFNULL(QtyPerID, 0), k.KarigarTypeID = IFNULL(KarigarTypeID, 0),
      k.Remarks = IFNULL(Remarks, ''), k.TotalNet = IFNULL(TotalNet, 0), k.TotalAmount = IFNULL(TotalAmount, 0),
      k.KasarNet = IFNULL(KasarNet, 0), k.KasarQty = IFNULL(KasarQty, 0), k.KasarAmount = IFNULL(KasarAmount, 0),
      k.ProcessCostAmount = IFNULL(ProcessCostAmount, 0), k.KarigarIRLaborString = KarigarIRLaborString,
      k.LotStatusID = IFNULL(LotStatusID, 0), k.ProcessStatusID = IFNULL(ProcessStatusID, 0), k.DueDays = IFNULL(DueDays, 0),
      k.TotalNetIssue = IFNULL(TotalNetIssue, 0), k.TotalAmountIssue = IFNULL(TotalAmountIssue, 0),
      k.TotalNetReturn = IFNULL(TotalNetReturn, 0), k.TotalAmountReturn = IFNULL(TotalAmountReturn, 0),
      k.TotalQtyIssue = IFNULL(TotalQtyIssue, 0), k.TotalQtyReturn = IFNULL(TotalQtyReturn, 0), k.IsActive = IFNULL(IsActive, 1)
    WHERE k.KarigarIRID = vID;
  ELSE
    INSERT INTO KarigarIR (KarigarIRNo, KarigarIRDate, CustID, LotID, ProcID, NetWt, Qty, Amount, FirstDt, LastDt, AmountPerID, NetPerID,
      QtyPerID, KarigarTypeID, Remarks, TotalNet, TotalAmount, KasarNet, KasarQty, KasarAmount, ProcessCostAmount, KarigarIRLaborString,
      LotStatusID, ProcessStatusID, DueDays, TotalNetIssue, TotalAmountIssue, TotalQtyIssue, TotalNetReturn, TotalAmountReturn,
      TotalQtyReturn, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(KarigarIRNo, ''), KarigarIRDate, CustID, IFNULL(LotID, 0), IFNULL(ProcID, 0), IFNULL(NetWt, 0), IFNULL(Qty, 0),
      IFNULL(Amount, 0), FirstDt, LastDt, IFNULL(AmountPerID, 0), IFNULL(NetPerID, 0), IFNULL(QtyPerID, 0), IFNULL(KarigarTypeID, 0),
      IFNULL(Remarks, ''), IFNULL(TotalNet, 0), IFNULL(TotalAmount, 0), IFNULL(KasarNet, 0), IFNULL(KasarQty, 0), IFNULL(KasarAmount, 0),
      IFNULL(ProcessCostAmount, 0), KarigarIRLaborString, IFNULL(LotStatusID, 0), IFNULL(ProcessStatusID, 0), IFNULL(DueDays, 0),
      IFNULL(TotalNetIssue, 0), IFNULL(TotalAmountIssue, 0), IFNULL(TotalQtyIssue, 0), IFNULL(TotalNetReturn, 0),
      IFNULL(TotalAmountReturn, 0), IFNULL(TotalQtyReturn, 0), IFNULL(IsActive, 1), CompID, IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
  END IF;
  IF IFNULL(LotID, 0) > 0 THEN
    UPDATE LotSeries l SET l.StatusID = IFNULL(LotStatusID, 0) WHERE l.LotID = LotID;
  END IF;
  IF IFNULL(KasarNet, 0) <> 0 OR IFNULL(KasarQty, 0) <> 0 OR IFNULL(KasarAmount, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (KarigarIRDate, CustID, 0, -IFNULL(KasarAmount, 0), -IFNULL(KasarAmount, 0), 0, IFNULL(KasarNet, 0), IFNULL(KasarQty, 0), 9, vID,
      CONCAT('KarIR Kasar: ', IFNULL(KarigarIRNo, '')), CompID, CompYearOf(CompID, KarigarIRDate));
  END IF;
  SET RetKarigarIRID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteKarigarIR(IN KarigarIRID BIGINT, IN RefType INT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME,
  IN LogNote VARCHAR(500), IN UserFullName VARCHAR(100), IN CompID INT)
BEGIN
  DELETE FROM ItemStock WHERE ItemStock.RefType = 9 AND ItemStock.RefID = KarigarIRID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 9 AND AccountTrans.RefID = KarigarIRID;
  UPDATE KarigarIR k SET k.IsActive = 0 WHERE k.KarigarIRID = KarigarIRID;
END //

-- Lines of a voucher as the screen's grids hold them (TypeID, Type, KarigarIRDate, ItemName, Unit, LaborPerID, LaborPer ...).
CREATE OR REPLACE PROCEDURE KarigarIRLines(IN pID BIGINT, IN pIssue BOOLEAN)
BEGIN
  SELECT d.SrNo, d.KarigarIRType AS TypeID, IF(d.KarigarIRType = 1, 'Issue', 'Receipt') AS `Type`, d.KarigarIRDt AS KarigarIRDate,
    d.ItemID, CASE d.ItemID WHEN -4 THEN 'ITEM ISSUE PC' WHEN -3 THEN 'TOTAL ISSUE PC' WHEN -2 THEN 'ITEM ISSUE NET'
      WHEN -1 THEN 'TOTAL ISSUE NET' WHEN 0 THEN 'MANUAL' ELSE IFNULL(i.ItemName, '') END AS ItemName,
    d.Gross, d.BagWt, d.NetWt, d.UnitID, IFNULL(u.MUName, '') AS Unit, d.Pc, d.Weight, d.Qty, d.Labor, d.LaborPer AS LaborPerID,
    IFNULL(r.MUName, '') AS LaborPer, d.Amount, d.StockValue, d.Remarks, d.BagInfo, d.MulLabourString, d.Pack, d.PackUnitID,
    d.QtyPerPack, d.QtyPerPackID, d.LotItemID, d.LotID
  FROM KarigarIRDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU u ON u.MUID = d.UnitID
    LEFT JOIN MU r ON r.MUID = d.LaborPer
  WHERE d.KarigarIRID = pID AND (d.KarigarIRType = 1) = pIssue
  ORDER BY d.SrNo;
END //

-- 0 header (with the karigar's PrintBal), 1 issue lines, 2 receipt lines, 3 bags.
CREATE OR REPLACE PROCEDURE USP_GetKarigarIRByID(IN KarigarIRID BIGINT, IN RoundOffBase DECIMAL(18,3))
BEGIN
  SELECT k.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.PrintBal, 0) AS PrintBal, IFNULL(c.Mobile, '') AS Mobile
  FROM KarigarIR k LEFT JOIN Customer c ON c.CustID = k.CustID WHERE k.KarigarIRID = KarigarIRID;
  CALL KarigarIRLines(KarigarIRID, 1);
  CALL KarigarIRLines(KarigarIRID, 0);
  SELECT b.KarigarIRID, b.SrNo, b.Bags, b.WtPerBag FROM KarigarIRBags b WHERE b.KarigarIRID = KarigarIRID ORDER BY b.SrNo;
END //

CREATE OR REPLACE PROCEDURE USP_GetKarigarIRForSearch(IN KarigarIRNo VARCHAR(50), IN Name VARCHAR(200), IN ProcessName VARCHAR(200),
  IN CompID INT, IN UserID BIGINT)
BEGIN
  SELECT k.KarigarIRID, k.KarigarIRNo, k.KarigarIRDate, k.CustID, IFNULL(c.CustName, '') AS Name, IFNULL(p.ProcName, '') AS ProcessName,
    k.TotalNet AS Net, k.TotalNet, k.Qty, k.TotalAmount AS Amount, k.Remarks
  FROM KarigarIR k LEFT JOIN Customer c ON c.CustID = k.CustID LEFT JOIN ProcMaster p ON p.ProcID = k.ProcID
  WHERE k.CompID = CompID AND k.IsActive = 1 AND (IFNULL(KarigarIRNo, '') = '' OR k.KarigarIRNo = KarigarIRNo)
    AND (IFNULL(Name, '') = '' OR c.CustName LIKE CONCAT('%', Name, '%'))
    AND (IFNULL(ProcessName, '') = '' OR p.ProcName LIKE CONCAT('%', ProcessName, '%'))
  ORDER BY k.KarigarIRDate DESC, k.KarigarIRID DESC;
END //

-- The voucher print (frmRptKarigarIR): 0 header with karigar and company, 1 lines (issue first), 2 labour rows of the lines'
-- labour JSON (KarigarIRLaborString).
CREATE OR REPLACE PROCEDURE USP_GetKarigarIRForReport(IN KarigarIRID BIGINT, IN KarigarIRNo VARCHAR(50), IN Name VARCHAR(200),
  IN ProcessName VARCHAR(200), IN CompID INT)
BEGIN
  SELECT k.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS Name, IFNULL(c.Address1, '') AS Address,
    IFNULL(c.City, '') AS City, IFNULL(c.Mobile, '') AS Mobile, IFNULL(c.PrintBal, 0) AS PrintBal, IFNULL(p.ProcName, '') AS ProcessName,
    co.CompName, co.Address AS CompAddress
  FROM KarigarIR k LEFT JOIN Customer c ON c.CustID = k.CustID LEFT JOIN ProcMaster p ON p.ProcID = k.ProcID
    LEFT JOIN Company co ON co.CompID = k.CompID
  WHERE k.KarigarIRID = KarigarIRID;
  SELECT d.SrNo, d.KarigarIRType AS TypeID, IF(d.KarigarIRType = 1, 'Issue', 'Receipt') AS `Type`, d.KarigarIRDt AS KarigarIRDate,
    d.ItemID, IFNULL(i.ItemName, '') AS ItemName, d.Gross, d.BagWt, d.NetWt, IFNULL(u.MUName, '') AS Unit, d.Pc, d.Weight, d.Qty,
    d.Labor, IFNULL(r.MUName, '') AS LaborPer, d.Amount, d.Remarks
  FROM KarigarIRDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU u ON u.MUID = d.UnitID
    LEFT JOIN MU r ON r.MUID = d.LaborPer
  WHERE d.KarigarIRID = KarigarIRID ORDER BY d.KarigarIRType <> 1, d.SrNo;
  SELECT k.KarigarIRID, j.SrNo, j.ItemID, j.ItemName, j.Qty, j.Rate, j.Amount, j.Point, j.PerID, j.Per
  FROM KarigarIR k JOIN JSON_TABLE(IF(JSON_VALID(k.KarigarIRLaborString), k.KarigarIRLaborString, '[]'), '$[*]' COLUMNS (
    SrNo INT PATH '$.SrNo', ItemID BIGINT PATH '$.ItemID', ItemName VARCHAR(200) PATH '$.ItemName', Qty DECIMAL(18,3) PATH '$.Qty',
    Rate DECIMAL(18,3) PATH '$.Rate', Amount DECIMAL(18,2) PATH '$.Amount', Point DECIMAL(18,3) PATH '$.Point', PerID INT PATH '$.PerID',
    Per VARCHAR(50) PATH '$.Per')) j
  WHERE k.KarigarIRID = KarigarIRID;
END //

-- Open process vouchers of a process type (ProcID) for issue to the next process: the receipts not yet sent on.
CREATE OR REPLACE PROCEDURE USP_GetProcessNoListByProcessTypeIDForPro(IN ProcessTypeID INT, IN CompID INT, IN Status INT)
BEGIN
  SELECT k.KarigarIRID AS ProcessID, CONCAT(k.KarigarIRNo, ' - ', IFNULL(c.CustName, '')) AS ProcessNo, k.KarigarIRNo, k.CustID,
    k.KarigarIRDate
  FROM KarigarIR k LEFT JOIN Customer c ON c.CustID = k.CustID
  WHERE k.CompID = CompID AND k.IsActive = 1 AND k.ProcID = ProcessTypeID
    AND (IFNULL(Status, 0) IN (0, 2) OR k.ProcessStatusID = Status)
    AND EXISTS (SELECT 1 FROM KarigarIRDetail d WHERE d.KarigarIRID = k.KarigarIRID AND d.KarigarIRType <> 1 AND d.ItemID > 0)
  ORDER BY k.KarigarIRID;
END //

-- The items received on a voucher, to tick and issue to the next process (frmNextProcessIssuePro's grid: the voucher-line
-- columns and IsActive, the tick, 0). The ticked rows become issue lines (TypeID 1) of the next karigar's voucher.
CREATE OR REPLACE PROCEDURE USP_GetReceiptItemsByRetProcessIDFroPro(IN ProcessID BIGINT, IN CompID INT)
BEGIN
  SELECT 0 AS IsActive, d.SrNo, 1 AS TypeID, 'Issue' AS `Type`, d.KarigarIRDt AS KarigarIRDate, d.ItemID,
    IFNULL(i.ItemName, '') AS ItemName, d.Gross, d.BagWt, d.NetWt, d.UnitID, d.Pc, d.Weight, d.Qty, d.Labor, d.LaborPer AS LaborPerID,
    IFNULL(r.MUName, '') AS LaborPer, d.Amount, d.StockValue, d.Remarks, d.BagInfo, d.Pack, d.PackUnitID, d.QtyPerPack, d.QtyPerPackID,
    d.LotID, d.KarigarIRID AS ProcessID
  FROM KarigarIRDetail d JOIN KarigarIR k ON k.KarigarIRID = d.KarigarIRID LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
    LEFT JOIN MU r ON r.MUID = d.LaborPer
  WHERE d.KarigarIRID = ProcessID AND k.CompID = CompID AND d.KarigarIRType <> 1 AND d.ItemID > 0
  ORDER BY d.SrNo;
END //

-- The main forms' karigar widget (frmMainPro, frmMainLiteV, frmMainCasting): per voucher of the karigar, what was issued and
-- received (pieces, net weight) and what is still out (less the kasar); completed vouchers (status 3) only when asked.
CREATE OR REPLACE PROCEDURE USP_GetKarigarIRForWidget(IN CustID BIGINT, IN IsIncludeCompleted BOOLEAN, IN UserID BIGINT)
BEGIN
  SELECT k.KarigarIRID, k.KarigarIRNo, k.KarigarTypeID, 9 AS RefType, IFNULL(l.LotNo, '') AS LotNo,
    MIN(IF(d.KarigarIRType = 1, d.KarigarIRDt, NULL)) AS IssueDate, SUM(IF(d.KarigarIRType = 1, d.Qty, 0)) AS IssueQty,
    SUM(IF(d.KarigarIRType = 1, d.NetWt, 0)) AS NetWt, SUM(IF(d.KarigarIRType = 1, d.NetWt, 0)) AS IssueWeight, 0 AS IssueFine,
    MAX(IF(d.KarigarIRType <> 1, d.KarigarIRDt, NULL)) AS RecDate, SUM(IF(d.KarigarIRType <> 1, d.Qty, 0)) AS RecQty,
    SUM(IF(d.KarigarIRType <> 1, d.NetWt, 0)) AS RNetWt, SUM(IF(d.KarigarIRType <> 1, d.NetWt, 0)) AS RecWeight, 0 AS RecFine,
    SUM(IF(d.KarigarIRType = 1, d.Qty, -d.Qty)) - k.KasarQty AS QtyDiff, SUM(IF(d.KarigarIRType = 1, d.NetWt, -d.NetWt)) - k.KasarNet AS DiffNet,
    SUM(IF(d.KarigarIRType = 1, d.NetWt, -d.NetWt)) - k.KasarNet AS WeightDiff
  FROM KarigarIR k JOIN KarigarIRDetail d ON d.KarigarIRID = k.KarigarIRID AND d.ItemID >= 0 LEFT JOIN LotSeries l ON l.LotID = k.LotID
  WHERE k.CustID = CustID AND k.IsActive = 1 AND (IFNULL(IsIncludeCompleted, 0) OR k.ProcessStatusID <> 3)
  GROUP BY k.KarigarIRID ORDER BY k.KarigarIRID DESC;
END //

DELIMITER ;
