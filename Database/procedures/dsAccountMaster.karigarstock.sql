-- Karigar stock procedures of dsAccountMaster (frmItemWiseKarigarStock, frmItem2WiseKarigarStock,
-- frmProcessWiseKarigarStock) and the movements they share with the karigar reports of dsKarigarIR and dsProcessNew: the
-- ItemStock rows of job work that name a karigar (CustID; not bills, openings or manual stock): Net < 0 issued to him, > 0
-- received back; what is with him = issued - received.
DELIMITER //
CREATE OR REPLACE PROCEDURE KarigarMovesFill(IN pCompID INT, IN pCustID BIGINT, IN pItemID BIGINT, IN pFromDate DATETIME, IN pToDate DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpKarMove;
  CREATE TEMPORARY TABLE tmpKarMove AS
  SELECT s.ISID, s.Date, s.RefType, s.RefID, s.CustID, IFNULL(c.CustName, '') AS KarigarName, IFNULL(c.CustType, 0) AS KarigarTypeID,
    s.ItemID, IFNULL(i.ItemName, '') AS ItemName, IF(s.Net < 0, -s.Net, 0) AS IssueNet, IF(s.Net > 0, s.Net, 0) AS ReceiptNet,
    IF(s.Net < 0 OR (s.Net = 0 AND s.Qty < 0), -s.Qty, 0) AS IssueQty, IF(s.Net > 0 OR (s.Net = 0 AND s.Qty > 0), s.Qty, 0) AS ReceiptQty,
    -s.Net AS Net, -s.Qty AS Qty, -s.Amount AS Amount, IFNULL(k.ProcID, 0) AS ProcID, IFNULL(k.Remarks, '') AS Narration
  FROM ItemStock s JOIN Customer c ON c.CustID = s.CustID
  LEFT JOIN ItemMaster i ON i.ItemID = s.ItemID
  LEFT JOIN KarigarIR k ON s.RefType = 9 AND k.KarigarIRID = s.RefID
  WHERE s.CompID = pCompID AND s.CustID > 0 AND s.RefType NOT IN (0, 13, 21, 22, 23, 24, 25, 26, 45, 53, 54)
    AND (IFNULL(pCustID, 0) = 0 OR s.CustID = pCustID) AND (IFNULL(pItemID, 0) = 0 OR s.ItemID = pItemID)
    AND (pFromDate IS NULL OR DATE(s.Date) >= DATE(pFromDate)) AND (pToDate IS NULL OR DATE(s.Date) <= DATE(pToDate));
END //

CREATE OR REPLACE PROCEDURE USP_GetItemWiseKarigarStock(IN CompID INT, IN CustID BIGINT, IN FromDate DATE, IN ToDate DATE, IN ItemID BIGINT)
BEGIN
  CALL KarigarMovesFill(CompID, CustID, ItemID, FromDate, ToDate);
  SELECT m.CustID, MAX(m.KarigarName) AS KarigarName, m.ItemID, MAX(m.ItemName) AS ItemName, SUM(m.IssueNet) AS IssueNet,
    SUM(m.ReceiptNet) AS ReceiptNet, SUM(m.IssueNet - m.ReceiptNet) AS PendingNet, SUM(m.IssueQty) AS IssueQty,
    SUM(m.ReceiptQty) AS ReceiptQty, SUM(m.IssueQty - m.ReceiptQty) AS PendingQty
  FROM tmpKarMove m GROUP BY m.CustID, m.ItemID ORDER BY KarigarName, ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_GetItemWiseKarigarStockDetails(IN CompID INT, IN CustID BIGINT, IN FromDate DATE, IN ToDate DATE, IN ItemID BIGINT)
BEGIN
  CALL KarigarMovesFill(CompID, CustID, ItemID, FromDate, ToDate);
  SELECT m.CustID, m.KarigarName, m.ItemID, m.ItemName, m.Date, m.Net, m.Qty, m.Amount, m.Narration, m.RefID, m.RefType, m.KarigarTypeID
  FROM tmpKarMove m ORDER BY m.KarigarName, m.ItemName, m.Date, m.ISID;
END //

-- What karigars hold by item for a process (KarigarIR.ProcID; 0 all); SubType the edition of the company (GV.SubType), whose
-- karigars count when none is chosen.
CREATE OR REPLACE PROCEDURE USP_GetProcessWiseKarigarStockSummary(IN ProcessID INT, IN CustID BIGINT, IN SubType INT)
BEGIN
  DECLARE vComp INT DEFAULT IFNULL((SELECT c.CompID FROM Customer c WHERE c.CustID = CustID), 0);
  DROP TEMPORARY TABLE IF EXISTS tmpKarMoveAll;
  CREATE TEMPORARY TABLE tmpKarMoveAll (ItemID BIGINT, ItemName VARCHAR(200), Net DECIMAL(18,3), Qty DECIMAL(18,3));
  IF vComp = 0 THEN
    SELECT IFNULL(MIN(IF(c.SubType = SubType, c.CompID, NULL)), MIN(c.CompID)) INTO vComp FROM Company c;
  END IF;
  CALL KarigarMovesFill(vComp, CustID, 0, NULL, NULL);
  SELECT m.ItemID, MAX(m.ItemName) AS ItemName, SUM(m.Net) AS Net, SUM(m.Qty) AS Qty
  FROM tmpKarMove m
  WHERE IFNULL(ProcessID, 0) = 0 OR m.ProcID = ProcessID
  GROUP BY m.ItemID HAVING Net <> 0 OR Qty <> 0 ORDER BY ItemName;
END //
DELIMITER ;

-- A karigar's account in T format (frmRptKarigarAcTFormat): his issues (DataType 0, FromDate..ToDate) and receipts (DataType 1,
-- ReturnFromDate..ReturnToDate, else the same range), each with its document; ProcessNo / ProcessTypeID / LotID narrow to process
-- entries (ProcessNew) or karigar vouchers (KarigarIR: its process and lot); a voucher's line gives its labour, per and amount.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_GetAccountDetailsForKarigarTFormat(IN CompID INT, IN CustID BIGINT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN IncludeOpening BOOLEAN, IN WtDecimal VARCHAR(20), IN UserID BIGINT, IN QtyUnitInAcc BOOLEAN, IN ReturnFromDate DATETIME,
  IN ReturnToDate DATETIME, IN ProcessNo VARCHAR(50), IN ProcessTypeID INT, IN LotID INT)
BEGIN
  CALL KarigarMovesFill(CompID, CustID, 0, NULL, NULL);
  SELECT m.Date AS RecDt, COALESCE(k.KarigarIRNo, p.ProcessNo, CAST(m.RefID AS CHAR)) AS RecNo, m.ItemName AS PayModeLabel,
    ABS(s.Gross) AS Gross, ABS(s.Less) AS Less, ABS(s.Net) AS Net, ABS(s.Qty) AS Qty, IFNULL(r.MUName, '') AS Per, IFNULL(d.Labor, 0) AS Labour,
    IFNULL(d.Amount, ABS(s.Amount)) AS Amount,
    m.Narration, 0.00 AS Cash, 0.00 AS Bank, 0 AS PayMode, m.RefType AS PRTypeID, m.RefID AS RecID, m.RefType,
    IF(m.IssueNet > 0 OR m.IssueQty > 0, 0, 1) AS DataType, IF(IFNULL(g.CatType, 0) = 0, 1, 0) AS IsOrnament
  FROM tmpKarMove m JOIN ItemStock s ON s.ISID = m.ISID
  LEFT JOIN KarigarIR k ON m.RefType = 9 AND k.KarigarIRID = m.RefID
  LEFT JOIN KarigarIRDetail d ON d.KarigarIRID = k.KarigarIRID AND d.SrNo = s.RefSrNo LEFT JOIN MU r ON r.MUID = d.LaborPer
  LEFT JOIN ProcessNew p ON m.RefType <> 9 AND p.ProcessID = m.RefID AND p.AccountID = m.CustID
  LEFT JOIN ItemMaster i ON i.ItemID = m.ItemID LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE (IFNULL(ProcessNo, '') = '' OR COALESCE(k.KarigarIRNo, p.ProcessNo) = ProcessNo)
    AND (IFNULL(ProcessTypeID, 0) = 0 OR p.ProcessTypeID = ProcessTypeID OR k.ProcID = ProcessTypeID)
    AND (IFNULL(LotID, 0) = 0 OR p.RefLotID = LotID OR k.LotID = LotID)
    AND IF(m.IssueNet > 0 OR m.IssueQty > 0,
           (FromDate IS NULL OR DATE(m.Date) >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(m.Date) <= DATE(ToDate)),
           (IFNULL(ReturnFromDate, FromDate) IS NULL OR DATE(m.Date) >= DATE(IFNULL(ReturnFromDate, FromDate)))
             AND (IFNULL(ReturnToDate, ToDate) IS NULL OR DATE(m.Date) <= DATE(IFNULL(ReturnToDate, ToDate))))
  ORDER BY m.Date, DataType, m.ISID;
END //

DELIMITER ;
