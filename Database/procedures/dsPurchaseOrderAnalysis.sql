-- Procedure called by FentaNia.DAL/src/dsPurchaseOrderAnalysis.cs (frmPurchaseOrderAnalysis through PurchaseOrderAnalysis.SaveRecord):
-- saves the purchase order plan, the JSON of the PurchaseOrderAnalysis rows whose purchase orders frmOrder has just made, and marks
-- the planned items' lines of the chosen sales orders (OrderIDs) as planned (IsPO), so they leave the pending lists.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SavePurchaseOrderAnalysis(IN PurchaseOrderDetail LONGTEXT, IN OrderIDs VARCHAR(4000))
BEGIN
  IF JSON_LENGTH(IFNULL(PurchaseOrderDetail, '[]')) = 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No purchase order was made for the plan.';
  END IF;
  INSERT INTO tblPurchaseOrderAnalysis (PurchaseOrderID, SalesOrderIDs, ItemID, CurrentOrder, PendingOrder, TotalOrder, CurrentStock,
    PendingPurchaseOrder, QtyToOrder, ExtraQtyToOrder, SupplierID, DueDays, DueDate, Remark)
  SELECT IFNULL(j.PurchaseOrderID, 0), IFNULL(OrderIDs, ''), j.ItemID, IFNULL(j.CurrentOrder, 0), IFNULL(j.PendingOrder, 0), IFNULL(j.TotalOrder, 0),
    IFNULL(j.CurrentStock, 0), IFNULL(j.PendingPurchaseOrder, 0), IFNULL(j.QtyToOrder, 0), IFNULL(j.ExtraQtyToOrder, 0), IFNULL(j.SupplierID, 0),
    IFNULL(j.DueDays, 0), OrderJsonDate(j.DueDate), IFNULL(j.Remark, '')
  FROM JSON_TABLE(PurchaseOrderDetail, '$[*]' COLUMNS (PurchaseOrderID BIGINT PATH '$.PurchaseOrderID', ItemID BIGINT PATH '$.ItemID',
    CurrentOrder BIGINT PATH '$.CurrentOrder', PendingOrder BIGINT PATH '$.PendingOrder', TotalOrder BIGINT PATH '$.TotalOrder',
    CurrentStock BIGINT PATH '$.CurrentStock', PendingPurchaseOrder BIGINT PATH '$.PendingPurchaseOrder', QtyToOrder BIGINT PATH '$.QtyToOrder',
    ExtraQtyToOrder BIGINT PATH '$.ExtraQtyToOrder', SupplierID BIGINT PATH '$.SupplierID', DueDays BIGINT PATH '$.DueDays',
    DueDate VARCHAR(40) PATH '$.DueDate', Remark VARCHAR(1000) PATH '$.Remark')) j;
  UPDATE tblOrderDetail d JOIN tblOrder o ON o.OrderID = d.OrderID
  SET d.IsPO = 1
  WHERE FIND_IN_SET(o.OrderID, IFNULL(OrderIDs, '')) > 0 AND o.OrderType = 1
    AND d.ItemID IN (SELECT j.ItemID FROM JSON_TABLE(PurchaseOrderDetail, '$[*]' COLUMNS (ItemID BIGINT PATH '$.ItemID')) j);
END //

DELIMITER ;
