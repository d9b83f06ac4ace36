-- Sales (OrderType 1) and purchase (OrderType 2) orders of frmOrder; IsCreatePO marks a purchase order made from the purchase
-- order plan (frmPurchaseOrderAnalysis). The table name is the one frmOrder's numbering names. Written by USP_IU_Order
-- (dsOrder.sql) with its lines in tblOrderDetail; removed by USP_DeleteOrder.
CREATE TABLE tblOrder (
  OrderID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OrderNo VARCHAR(50) NOT NULL DEFAULT '',
  OrderDate DATETIME NOT NULL,
  OrderType INT NOT NULL,
  GroupID INT NOT NULL DEFAULT 0,
  CustID BIGINT NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  Remarks VARCHAR(1000) NOT NULL DEFAULT '',
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  PackTotal DECIMAL(18,4) NOT NULL DEFAULT 0,
  QtyTotal DECIMAL(18,3) NOT NULL DEFAULT 0,
  AmountTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  AdvanceAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  IsForceClose TINYINT(1) NOT NULL DEFAULT 0,
  IsCreatePO INT NOT NULL DEFAULT 0,
  IsReadOnly INT NOT NULL DEFAULT 0,
  KEY (CompID, OrderType),
  KEY (CustID)
);
