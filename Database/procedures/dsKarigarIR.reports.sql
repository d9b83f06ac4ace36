-- Karigar issue and pending-receipt reports of dsKarigarIR (frmRptKarigarIssue, frmRptKarigarReceipt), from the
-- karigar movements of dsAccountMaster.karigarstock.sql (KarigarMovesFill).
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_GetKarigarIssueSummary(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  CALL KarigarMovesFill(CompID, CustID, 0, FromDate, ToDate);
  SELECT m.CustID, MAX(m.KarigarName) AS KarigarName, MAX(m.KarigarName) AS CustName, m.ItemID, MAX(m.ItemName) AS ItemName,
    SUM(m.IssueNet) AS IssueNet, SUM(m.IssueQty) AS IssueQty, SUM(m.ReceiptNet) AS ReceiptNet, SUM(m.ReceiptQty) AS ReceiptQty,
    SUM(m.IssueNet - m.ReceiptNet) AS PendingNet, SUM(m.IssueQty - m.ReceiptQty) AS PendingQty
  FROM tmpKarMove m GROUP BY m.CustID, m.ItemID ORDER BY KarigarName, ItemName;
END //

-- What each karigar of a group (CustTypeID, 0 all) still holds, by item.
CREATE OR REPLACE PROCEDURE USP_GetKarigarReceiptReport(IN CustTypeID INT, IN CompID INT)
BEGIN
  CALL KarigarMovesFill(CompID, 0, 0, NULL, NULL);
  SELECT m.CustID, MAX(m.KarigarName) AS KarigarName, MAX(m.KarigarName) AS CustName, m.ItemID, MAX(m.ItemName) AS ItemName,
    SUM(m.IssueNet - m.ReceiptNet) AS PendingNet, SUM(m.IssueQty - m.ReceiptQty) AS PendingQty
  FROM tmpKarMove m WHERE IFNULL(CustTypeID, 0) = 0 OR m.KarigarTypeID = CustTypeID
  GROUP BY m.CustID, m.ItemID HAVING PendingNet <> 0 OR PendingQty <> 0 ORDER BY KarigarName, ItemName;
END //
DELIMITER ;
