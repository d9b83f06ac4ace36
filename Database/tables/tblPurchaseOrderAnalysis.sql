-- The purchase order plan of frmPurchaseOrderAnalysis: per item and supplier, the quantities worked out from the chosen sales
-- orders (SalesOrderIDs) and the purchase order (PurchaseOrderID, a tblOrder of OrderType 2) made for it.
-- Written by USP_IU_SavePurchaseOrderAnalysis (dsPurchaseOrderAnalysis.sql); removed with its purchase order by USP_DeleteOrder.
CREATE TABLE tblPurchaseOrderAnalysis (
  PurchaseOrderAnalysisID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseOrderID BIGINT NOT NULL DEFAULT 0,
  SalesOrderIDs VARCHAR(4000) NOT NULL DEFAULT '',
  ItemID BIGINT NOT NULL,
  CurrentOrder BIGINT NOT NULL DEFAULT 0,
  PendingOrder BIGINT NOT NULL DEFAULT 0,
  TotalOrder BIGINT NOT NULL DEFAULT 0,
  CurrentStock BIGINT NOT NULL DEFAULT 0,
  PendingPurchaseOrder BIGINT NOT NULL DEFAULT 0,
  QtyToOrder BIGINT NOT NULL DEFAULT 0,
  ExtraQtyToOrder BIGINT NOT NULL DEFAULT 0,
  SupplierID BIGINT NOT NULL DEFAULT 0,
  DueDays BIGINT NOT NULL DEFAULT 0,
  DueDate DATETIME NULL,
  Remark VARCHAR(1000) NOT NULL DEFAULT '',
  KEY (PurchaseOrderID),
  KEY (ItemID)
);
