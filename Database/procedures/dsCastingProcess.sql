-- Procedures called by FentaNia.DAL/src/dsCastingProcess.cs and dsCastingProcessDetails.cs for the casting process entry
-- (frmCastingProcess) and its slip (frmRptCastingProcess). A casting process is a ProcessNew entry (saved and posted by
-- USP_IU_ProcessNew / USP_IU_ProcessDetailNew, dsProcessNew.sql) with its extra values in CastingProcessNew /
-- CastingProcessDetailNew. Names dsCastingProcess shares with dsProcessNew are in dsProcessNew*.sql.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_CastingProcess(IN ProcessID BIGINT, IN RefID BIGINT, IN ProcessNo VARCHAR(50), IN ProcessDate DATETIME,
  IN ProcessTypeID INT, IN DueDays BIGINT, IN RefLotID BIGINT, IN LotNo VARCHAR(50), IN AccountID BIGINT, IN AdLess BOOLEAN,
  IN Vadharo DECIMAL(18,3), IN Status INT, IN Remarks VARCHAR(500), IN IsReturned BOOLEAN, IN TotalIssueWt DECIMAL(18,3),
  IN TotalRetWt DECIMAL(18,3), IN TotalLoss DECIMAL(18,3), IN TotalWtDiff DECIMAL(18,3), IN WtDiffPerID INT, IN KasarWt DECIMAL(18,3),
  IN TotalAmount DECIMAL(18,2), IN AmountPer INT, IN TargetGross DECIMAL(18,3), IN CopperWeight DECIMAL(18,3), IN CompID BIGINT,
  IN CreatedBy BIGINT, IN RefType INT, IN Cash DECIMAL(18,2), IN Narration VARCHAR(500), IN KasarAccountID BIGINT, IN IsProcessFinish BOOLEAN,
  IN UserFullName VARCHAR(100), IN TotalNet DECIMAL(18,3), IN TotalFine DECIMAL(18,3), IN LogNote VARCHAR(500), IN ProcessCost DECIMAL(18,3),
  IN RejectionPc DECIMAL(18,3), IN RejectionRate DECIMAL(18,2), IN RejectionAmount DECIMAL(18,2), IN GaynanoRate DECIMAL(18,2),
  IN ProcessCostAmount DECIMAL(18,2), OUT RetProcessID BIGINT)
BEGIN
  DECLARE vID BIGINT;
  CALL USP_IU_ProcessNew(ProcessID, RefID, ProcessNo, ProcessDate, ProcessTypeID, DueDays, RefLotID, LotNo, AccountID, AdLess, Vadharo,
    Status, Remarks, IsReturned, TotalIssueWt, TotalRetWt, TotalLoss, TotalWtDiff, WtDiffPerID, KasarWt, TotalAmount, AmountPer,
    TargetGross, CopperWeight, CompID, CreatedBy, RefType, Cash, Narration, KasarAccountID, IsProcessFinish, 0, 0, UserFullName, TotalNet,
    TotalFine, LogNote, NULL, NULL, NULL, NULL, ProcessCost, NULL, ProcessCostAmount, NULL, 0, 0, NULL, 0, 0, vID);
  DELETE x FROM CastingProcessDetailNew x LEFT JOIN ProcessDetailNew d ON d.ProcessDetailID = x.ProcessDetailID WHERE d.ProcessDetailID IS NULL;
  REPLACE INTO CastingProcessNew (ProcessID, RejectionPc, RejectionRate, RejectionAmount, GaynanoRate)
  VALUES (vID, IFNULL(RejectionPc, 0), IFNULL(RejectionRate, 0), IFNULL(RejectionAmount, 0), IFNULL(GaynanoRate, 0));
  SET RetProcessID = vID;
END //

-- A line, posted under its entry's RefType so that changing or deleting the entry takes its postings back.
CREATE OR REPLACE PROCEDURE USP_IU_CastingProcessDetail(IN ProcessID BIGINT, IN IssueTypeID INT, IN IRTypeID INT, IN IRDate DATETIME,
  IN ISID BIGINT, IN ItemID BIGINT, IN RetTypeID INT, IN Weight DECIMAL(18,3), IN Less DECIMAL(18,3), IN MinRate DECIMAL(18,2),
  IN MinAmount DECIMAL(18,2), IN LessString VARCHAR(2000), IN Pcs BIGINT, IN GhatInML DECIMAL(18,3), IN UnitID INT, IN Ghat DECIMAL(18,3),
  IN Labour DECIMAL(18,3), IN LabourPerID INT, IN Amount DECIMAL(18,2), IN OrderDetails VARCHAR(2000), IN Note VARCHAR(500),
  IN CPG DECIMAL(18,3), IN MetalTypeID BIGINT, IN CatID INT, IN CostUnitID INT, IN ProcessNo VARCHAR(50), IN ProcessDate DATETIME,
  IN RefType INT, IN CompID INT, IN AccID BIGINT, IN StatusID INT, IN ProcessTypeID INT, IN StockValue DECIMAL(18,3), IN StockMUID INT,
  IN LotID BIGINT, IN LotItemID BIGINT)
BEGIN
  DECLARE vRef INT DEFAULT (SELECT p.RefType FROM ProcessNew p WHERE p.ProcessID = ProcessID);
  CALL USP_IU_ProcessDetailNew(ProcessID, IssueTypeID, IRTypeID, IRDate, ISID, ItemID, RetTypeID, Weight, Less, LessString, Pcs, 0,
    GhatInML, UnitID, Ghat, Labour, LabourPerID, Amount, OrderDetails, Note, CPG, MetalTypeID, CatID, CostUnitID, ProcessNo, ProcessDate,
    IFNULL(vRef, RefType), CompID, AccID, StatusID, ProcessTypeID, StockValue, StockMUID, 0, LotID, LotItemID, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, NULL);
  INSERT INTO CastingProcessDetailNew (ProcessDetailID, MinRate, MinAmount)
  SELECT MAX(d.ProcessDetailID), IFNULL(MinRate, 0), IFNULL(MinAmount, 0) FROM ProcessDetailNew d WHERE d.ProcessID = ProcessID;
END //

-- Lines as the screen's issue (IRTypeID 0) and return (1) grids hold them; UsedWt is 0 as in ProcessNewLines (dsProcessNew.sql).
CREATE OR REPLACE PROCEDURE CastingProcessLines(IN pID BIGINT, IN pIR INT)
BEGIN
  SELECT d.ProcessDetailID, d.IRDate, d.ISID, d.IssueTypeID, IF(d.IssueTypeID = 0, 'Stock', '') AS IssueTypeName, d.RetTypeID,
    IF(d.IRTypeID = 1, 'Return', '') AS RetTypeName, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, IFNULL(i.ItemName, '') AS MetalFrom,
    d.Weight AS Gross, d.Weight, d.Less, d.LessString, d.Weight - d.Less AS Net, d.Pcs, d.Pcs AS Pc, d.UnitID, IFNULL(u.MUName, '') AS Unit,
    d.Ghat, d.GhatInML, d.Labour, d.LabourPerID, IFNULL(r.MUName, '') AS LabourPer, d.Amount, d.OrderDetails, d.Note, d.Note AS Detail,
    d.CPG, d.MetalTypeID, d.CatID, d.CostUnitID, d.StockValue, d.StockMUID, IFNULL(x.MinRate, 0) AS MinRate,
    IFNULL(x.MinAmount, 0) AS MinAmount, CAST(0 AS SIGNED) AS Bags, CAST(0 AS DECIMAL(18,3)) AS WtPerBag, d.Less AS BagWt,
    CAST(0 AS DECIMAL(18,3)) AS UsedWt
  FROM ProcessDetailNew d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU r ON r.MUID = d.LabourPerID
    LEFT JOIN MU u ON u.MUID = d.UnitID LEFT JOIN CastingProcessDetailNew x ON x.ProcessDetailID = d.ProcessDetailID
  WHERE d.ProcessID = pID AND d.IRTypeID = pIR ORDER BY d.ProcessDetailID;
END //

-- 0 header (with the karigar and the casting values; GalanaRate is the melting rate), 1 issue lines, 2 return lines.
CREATE OR REPLACE PROCEDURE USP_GetCastingProcessNewByID(IN ProcessID BIGINT, IN IsSameIssueReceipt BIGINT)
BEGIN
  SELECT p.*, IFNULL(x.RejectionPc, 0) AS RejectionPc, IFNULL(x.RejectionRate, 0) AS RejectionRate,
    IFNULL(x.RejectionAmount, 0) AS RejectionAmount, IFNULL(x.GaynanoRate, 0) AS GaynanoRate, IFNULL(x.GaynanoRate, 0) AS GalanaRate,
    IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS AccountName, IFNULL(c.Mobile, '') AS Mobile
  FROM ProcessNew p LEFT JOIN CastingProcessNew x ON x.ProcessID = p.ProcessID LEFT JOIN Customer c ON c.CustID = p.AccountID
  WHERE p.ProcessID = ProcessID;
  CALL CastingProcessLines(ProcessID, 0);
  CALL CastingProcessLines(ProcessID, 1);
END //

CREATE OR REPLACE PROCEDURE USP_GetCastingProcessNewForSearch(IN ProcessNo VARCHAR(50), IN AccountName VARCHAR(200), IN ProcessTypeID INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN LanguageID INT, IN CompID INT, IN UserID BIGINT)
BEGIN
  CALL USP_GetProcessNewForSearch(ProcessNo, AccountName, ProcessTypeID, FromDate, ToDate, LanguageID, CompID, UserID, 0);
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCastingProcessNew(IN ProcessID BIGINT, IN RefType INT, IN StatusID INT, IN VoucherNo VARCHAR(50),
  IN VoucherDt DATETIME, IN LogNote VARCHAR(500), IN UserFullName VARCHAR(100), IN CompID INT)
BEGIN
  CALL USP_DeleteProcessNew(ProcessID, RefType, StatusID);
END //

-- The casting slip: 0 the entry with its karigar and company, 1 its lines, 2 the karigar's metal (Gross) and pieces (Qty) before
-- the entry, 3 after it.
CREATE OR REPLACE PROCEDURE USP_GetCastingOrderForReportByID(IN ProcessID INT)
BEGIN
  DECLARE vAcc BIGINT;
  DECLARE vDt DATETIME;
  DECLARE vRef INT;
  SELECT p.AccountID, p.ProcessDate, p.RefType INTO vAcc, vDt, vRef FROM ProcessNew p WHERE p.ProcessID = ProcessID;
  SELECT p.*, IFNULL(x.RejectionPc, 0) AS RejectionPc, IFNULL(x.RejectionRate, 0) AS RejectionRate,
    IFNULL(x.RejectionAmount, 0) AS RejectionAmount, IFNULL(x.GaynanoRate, 0) AS GalanaRate, IFNULL(c.CustName, '') AS CustName,
    IFNULL(c.Mobile, '') AS Mobile, IFNULL(cp.ProcessTypeE, '') AS ProcessName, co.CompName
  FROM ProcessNew p LEFT JOIN CastingProcessNew x ON x.ProcessID = p.ProcessID LEFT JOIN Customer c ON c.CustID = p.AccountID
    LEFT JOIN Company co ON co.CompID = p.CompID LEFT JOIN CompanyProcess cp ON cp.CompID = p.CompID AND cp.ProcessTypeID = p.ProcessTypeID
  WHERE p.ProcessID = ProcessID;
  SELECT d.IRTypeID, IF(d.IRTypeID = 0, 'Issue', 'Return') AS IRType, d.IRDate, d.ItemID, IFNULL(i.ItemName, '') AS ItemName,
    d.Weight AS Gross, d.Less, d.Weight - d.Less AS Net, d.Pcs, d.Labour, d.Amount, d.Note, IFNULL(x.MinRate, 0) AS MinRate,
    IFNULL(x.MinAmount, 0) AS MinAmount, d.RetTypeID, d.OrderDetails, '' AS LessItem
  FROM ProcessDetailNew d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN CastingProcessDetailNew x ON x.ProcessDetailID = d.ProcessDetailID
  WHERE d.ProcessID = ProcessID ORDER BY d.IRTypeID, d.ProcessDetailID;
  SELECT vAcc AS AccountID, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Qty), 0) AS Qty, IFNULL(SUM(t.Cash), 0) AS Cash
  FROM AccountTrans t WHERE t.AccID = vAcc AND t.TransDt <= vDt AND NOT (t.RefType = vRef AND t.RefID = ProcessID);
  SELECT vAcc AS AccountID, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Qty), 0) AS Qty, IFNULL(SUM(t.Cash), 0) AS Cash
  FROM AccountTrans t WHERE t.AccID = vAcc AND (t.TransDt <= vDt OR (t.RefType = vRef AND t.RefID = ProcessID));
END //

DELIMITER ;
