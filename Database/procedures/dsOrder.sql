-- Procedures called by FentaNia.DAL/src/dsOrder.cs for sales (OrderType 1) and purchase (OrderType 2) orders (frmOrder,
-- frmRptOrder) and the planning of sales orders into purchase orders (frmPurchaseOrderAnalysis, frmCostingPurchaseOrderAnalysis).
-- An order's lines travel as the JSON of frmOrder's OrderDetail list. A line's open quantity is Qty less delivered and
-- cancelled (DQty, CQty); an item's stock is ItemMaster.Qty plus its ItemStock rows (as the bills write them).
DELIMITER //

-- A flag as the screens read it: a BOOLEAN result reaches them as bool (e.g. Convert.ToBoolean(x.ToString()), check-box columns).
CREATE OR REPLACE FUNCTION AsBool(v INT) RETURNS BOOLEAN DETERMINISTIC
  RETURN IFNULL(v, 0) <> 0 //

CREATE OR REPLACE FUNCTION OrderJsonDate(p VARCHAR(40)) RETURNS DATETIME DETERMINISTIC
  RETURN IF(IFNULL(p, '') = '', NULL, STR_TO_DATE(LEFT(p, 19), '%Y-%m-%dT%H:%i:%s')) //

-- Open quantity of an item on active, not force-closed orders of a type (lines not yet planned into a purchase order when
-- pOnlyUnplanned), leaving out the orders listed in pSkipIDs.
CREATE OR REPLACE FUNCTION OrderOpenQty(pItemID BIGINT, pOrderType INT, pCompID INT, pSkipIDs TEXT, pOnlyUnplanned BOOLEAN) RETURNS DECIMAL(18,3)
  READS SQL DATA
  RETURN (SELECT IFNULL(SUM(GREATEST(d.Qty - d.DQty - d.CQty, 0)), 0) FROM tblOrderDetail d JOIN tblOrder o ON o.OrderID = d.OrderID
          WHERE d.ItemID = pItemID AND o.OrderType = pOrderType AND o.CompID = pCompID AND o.IsActive = 1 AND o.IsForceClose = 0
            AND d.IsForceClose = 0 AND NOT (pOnlyUnplanned AND d.IsPO) AND FIND_IN_SET(o.OrderID, IFNULL(pSkipIDs, '')) = 0) //

CREATE OR REPLACE PROCEDURE USP_IU_Order(IN OrderID BIGINT, IN OrderNo VARCHAR(50), IN OrderDate DATETIME, IN GroupID INT, IN CustID BIGINT,
  IN CompID INT, IN Remarks VARCHAR(1000), IN IsActive BOOLEAN, IN PackTotal DECIMAL(18,4), IN QtyTotal DECIMAL(18,3),
  IN AmountTotal DECIMAL(18,2), IN AdvanceAmount DECIMAL(18,2), IN IsForceClose BOOLEAN, IN OrderDetail LONGTEXT, IN OrderType INT,
  IN IsCreatePO INT, IN IsReadOnly INT, OUT RetOrderID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(OrderID, 0);
  -- The screens never set Order.IsActive (it arrives false): a saved order is active until it is deleted.
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select the party of the order.';
  END IF;
  IF JSON_LENGTH(IFNULL(OrderDetail, '[]')) = 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter at least one detail to save.';
  END IF;
  IF vID > 0 THEN
    UPDATE tblOrder o SET o.OrderNo = IFNULL(OrderNo, ''), o.OrderDate = OrderDate, o.GroupID = IFNULL(GroupID, 0), o.CustID = CustID,
      o.Remarks = IFNULL(Remarks, ''), o.IsActive = 1, o.PackTotal = IFNULL(PackTotal, 0), o.QtyTotal = IFNULL(QtyTotal, 0),
      o.AmountTotal = IFNULL(AmountTotal, 0), o.AdvanceAmount = IFNULL(AdvanceAmount, 0), o.IsForceClose = IFNULL(IsForceClose, 0),
      o.OrderType = OrderType, o.IsCreatePO = IFNULL(IsCreatePO, 0), o.IsReadOnly = IFNULL(IsReadOnly, 0)
    WHERE o.OrderID = vID;
    DELETE FROM tblOrderDetail WHERE tblOrderDetail.OrderID = vID;
  ELSE
    INSERT INTO tblOrder (OrderNo, OrderDate, OrderType, GroupID, CustID, CompID, Remarks, IsActive, PackTotal, QtyTotal, AmountTotal,
      AdvanceAmount, IsForceClose, IsCreatePO, IsReadOnly)
    VALUES (IFNULL(OrderNo, ''), OrderDate, OrderType, IFNULL(GroupID, 0), CustID, CompID, IFNULL(Remarks, ''), 1,
      IFNULL(PackTotal, 0), IFNULL(QtyTotal, 0), IFNULL(AmountTotal, 0), IFNULL(AdvanceAmount, 0), IFNULL(IsForceClose, 0),
      IFNULL(IsCreatePO, 0), IFNULL(IsReadOnly, 0));
    SET vID = LAST_INSERT_ID();
  END IF;
  INSERT INTO tblOrderDetail (OrderID, OrderSrNo, ItemID, Category, Barcode, Gross, Less, Net, Pack, PkgUnitID, QtyPerPack, QtyPerPackUnitID,
    Qty, Rate, RatePer, Amount, DDate, ImagePath, Narration, IsForceClose, IsPO, DPack, DPackP, CPack, CPackP, PPack, PPackP, DQty, DQtyP,
    CQty, CQtyP, PQty, PQtyP, AutoSrNo, Length, Width, Thickness, PNet, DNet, CNet, Status)
  SELECT vID, j.OrderSrNo, j.ItemID, IFNULL(j.Category, ''), IFNULL(j.Barcode, ''), IFNULL(j.Gross, 0), IFNULL(j.Less, 0), IFNULL(j.Net, 0),
    IFNULL(j.Pack, 0), IFNULL(j.PkgUnitID, 0), IFNULL(j.QtyPerPack, 0), IFNULL(j.QtyPerPackUnitID, 0), IFNULL(j.Qty, 0), IFNULL(j.Rate, 0),
    IFNULL(j.RatePer, 0), IFNULL(j.Amount, 0), OrderJsonDate(j.DDate), IFNULL(j.ImagePath, ''), IFNULL(j.Narration, ''),
    IFNULL(j.IsForceClose, 0), IFNULL(j.IsPO, 0), IFNULL(j.DPack, 0), IFNULL(j.DPackP, 0), IFNULL(j.CPack, 0), IFNULL(j.CPackP, 0),
    IFNULL(j.PPack, 0), IFNULL(j.PPackP, 0), IFNULL(j.DQty, 0), IFNULL(j.DQtyP, 0), IFNULL(j.CQty, 0), IFNULL(j.CQtyP, 0), IFNULL(j.PQty, 0),
    IFNULL(j.PQtyP, 0), IFNULL(j.AutoSrNo, 0), IFNULL(j.Length, 0), IFNULL(j.Width, 0), IFNULL(j.Thickness, 0), IFNULL(j.PNet, 0),
    IFNULL(j.DNet, 0), IFNULL(j.CNet, 0), IFNULL(j.Status, '')
  FROM JSON_TABLE(OrderDetail, '$[*]' COLUMNS (
    OrderSrNo INT PATH '$.OrderSrNo', ItemID BIGINT PATH '$.ItemID', Category VARCHAR(200) PATH '$.Category', Barcode VARCHAR(100) PATH '$.Barcode',
    Gross DECIMAL(18,3) PATH '$.Gross', Less DECIMAL(18,3) PATH '$.Less', Net DECIMAL(18,3) PATH '$.Net', Pack DECIMAL(18,4) PATH '$.Pack',
    PkgUnitID INT PATH '$.PkgUnitID', QtyPerPack BIGINT PATH '$.QtyPerPack', QtyPerPackUnitID INT PATH '$.QtyPerPackUnitID',
    Qty DECIMAL(18,3) PATH '$.Qty', Rate DECIMAL(18,2) PATH '$.Rate', RatePer INT PATH '$.RatePer', Amount DECIMAL(18,2) PATH '$.Amount',
    DDate VARCHAR(40) PATH '$.DDate', ImagePath VARCHAR(500) PATH '$.ImagePath', Narration VARCHAR(1000) PATH '$.Narration',
    IsForceClose BOOLEAN PATH '$.IsForceClose', IsPO BOOLEAN PATH '$.IsPO', DPack DECIMAL(18,4) PATH '$.DPack', DPackP DECIMAL(18,2) PATH '$.DPackP',
    CPack DECIMAL(18,4) PATH '$.CPack', CPackP DECIMAL(18,2) PATH '$.CPackP', PPack DECIMAL(18,4) PATH '$.PPack', PPackP DECIMAL(18,2) PATH '$.PPackP',
    DQty DECIMAL(18,3) PATH '$.DQty', DQtyP DECIMAL(18,2) PATH '$.DQtyP', CQty DECIMAL(18,3) PATH '$.CQty', CQtyP DECIMAL(18,2) PATH '$.CQtyP',
    PQty DECIMAL(18,3) PATH '$.PQty', PQtyP DECIMAL(18,2) PATH '$.PQtyP', AutoSrNo INT PATH '$.AutoSrNo', Length DECIMAL(18,3) PATH '$.Length',
    Width DECIMAL(18,3) PATH '$.Width', Thickness DECIMAL(18,3) PATH '$.Thickness', PNet DECIMAL(18,3) PATH '$.PNet',
    DNet DECIMAL(18,3) PATH '$.DNet', CNet DECIMAL(18,3) PATH '$.CNet', Status VARCHAR(50) PATH '$.Status')) j;
  SET RetOrderID = vID;
END //

-- Table 0 the header, table 1 the lines as frmOrder's grid shows them.
CREATE OR REPLACE PROCEDURE USP_GetOrderByIDNew(IN OrderID BIGINT)
BEGIN
  SELECT o.OrderID, o.OrderNo, o.OrderDate, o.OrderType, o.GroupID, o.CustID, c.CustName, o.Remarks, o.IsActive, o.PackTotal, o.QtyTotal,
    o.AmountTotal, o.AdvanceAmount, o.IsForceClose, o.IsCreatePO, AsBool(o.IsReadOnly) AS IsReadOnly
  FROM tblOrder o LEFT JOIN Customer c ON c.CustID = o.CustID WHERE o.OrderID = OrderID;
  SELECT d.OrderSrNo AS SrNo, d.OrderSrNo, d.ItemID, i.ItemName, d.Barcode, d.Category, d.Gross, d.Less, d.Net, d.Pack, d.PkgUnitID,
    pu.MUName AS PkgUnit, d.QtyPerPack, d.QtyPerPackUnitID, qu.MUName AS QtyPerPackUnit, d.Qty, d.Rate, d.RatePer AS RatePerID,
    r.RateUnit AS RatePer, d.Amount, d.DDate, d.ImagePath, d.Narration, d.IsForceClose, d.IsPO, d.DPack, d.DPackP, d.CPack, d.CPackP,
    d.PPack, d.PPackP, d.DQty, d.DQtyP, d.CQty, d.CQtyP, d.PQty, d.PQtyP, d.AutoSrNo, d.Length, d.Width, d.Thickness, d.PNet, d.DNet, d.CNet,
    d.Status
  FROM tblOrderDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU pu ON pu.MUID = d.PkgUnitID
    LEFT JOIN MU qu ON qu.MUID = d.QtyPerPackUnitID LEFT JOIN RateUnit r ON r.RateUnitID = d.RatePer
  WHERE d.OrderID = OrderID ORDER BY d.OrderSrNo, d.OrderDetailID;
END //

-- Print of one order: table 0 the header with the party's address, table 1 the lines.
CREATE OR REPLACE PROCEDURE USP_GetOrderByIDForReport(IN OrderID BIGINT)
BEGIN
  SELECT o.OrderID, o.OrderNo, o.OrderDate, o.OrderType, IF(o.OrderType = 2, 'Purchase Order', 'Sales Order') AS OrderTypeName, o.CustID,
    c.CustName, c.Address1, c.Address2, c.Address3, c.City, c.Mobile, c.GSTIN, o.Remarks, o.PackTotal, o.QtyTotal, o.AmountTotal,
    o.AdvanceAmount, o.AmountTotal - o.AdvanceAmount AS BalanceAmount, o.IsForceClose, cm.CompName AS CompanyName
  FROM tblOrder o LEFT JOIN Customer c ON c.CustID = o.CustID LEFT JOIN Company cm ON cm.CompID = o.CompID
  WHERE o.OrderID = OrderID;
  SELECT d.OrderSrNo AS SrNo, d.ItemID, i.ItemName, d.Barcode, d.Category, d.Gross, d.Less, d.Net, d.Pack, pu.MUName AS PkgUnit, d.QtyPerPack,
    qu.MUName AS QtyPerPackUnit, d.Qty, d.Rate, r.RateUnit AS RatePer, d.Amount, d.DDate, d.ImagePath, d.Narration, d.Status,
    GREATEST(d.Qty - d.DQty - d.CQty, 0) AS PendingQty
  FROM tblOrderDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU pu ON pu.MUID = d.PkgUnitID
    LEFT JOIN MU qu ON qu.MUID = d.QtyPerPackUnitID LEFT JOIN RateUnit r ON r.RateUnitID = d.RatePer
  WHERE d.OrderID = OrderID ORDER BY d.OrderSrNo, d.OrderDetailID;
END //

-- Search grid of one order type: party name containing Name, dated Date when one is given. IsDelete: no delivery made on it
-- and it is not a purchase order plan's source.
CREATE OR REPLACE PROCEDURE USP_GetOrderForSearch(IN Name VARCHAR(200), IN CompID INT, IN OrderType INT, IN Date DATETIME)
BEGIN
  SELECT o.OrderID, o.OrderNo, o.OrderDate, o.CustID, c.CustName AS Name, c.CustName, o.PackTotal AS TotalPack, o.QtyTotal AS TotalQty,
    o.AmountTotal AS TotalAmount, o.AdvanceAmount, o.Remarks, o.IsForceClose, AsBool(o.IsReadOnly) AS IsReadOnly,
    AsBool(NOT EXISTS (SELECT 1 FROM tblOrderDetail d WHERE d.OrderID = o.OrderID AND (d.DQty <> 0 OR d.DPack <> 0 OR d.IsPO = 1))) AS IsDelete
  FROM tblOrder o LEFT JOIN Customer c ON c.CustID = o.CustID
  WHERE o.CompID = CompID AND o.OrderType = OrderType AND o.IsActive = 1
    AND IFNULL(c.CustName, '') LIKE CONCAT('%', IFNULL(Name, ''), '%') AND (Date IS NULL OR DATE(o.OrderDate) = DATE(Date))
  ORDER BY o.OrderDate DESC, o.OrderID DESC;
END //

-- Removes an order with its lines; a purchase order made from the plan takes its plan rows with it.
CREATE OR REPLACE PROCEDURE USP_DeleteOrder(IN OrderID BIGINT, IN LogNote VARCHAR(500), IN OldCustomer VARCHAR(200), IN UserFullName VARCHAR(100),
  IN CompID INT, IN OldNet DECIMAL(18,3), IN OldQty BIGINT)
BEGIN
  DELETE FROM tblPurchaseOrderAnalysis WHERE tblPurchaseOrderAnalysis.PurchaseOrderID = OrderID;
  DELETE FROM tblOrderDetail WHERE tblOrderDetail.OrderID = OrderID;
  DELETE FROM tblOrder WHERE tblOrder.OrderID = OrderID AND tblOrder.CompID = CompID;
END //

-- Sales orders dated FromDate..ToDate with lines not yet planned into a purchase order.
CREATE OR REPLACE PROCEDURE USP_GetSalesOrderListForPurchaseOrderAnalysis(IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT)
BEGIN
  SELECT AsBool(0) AS IsSelect, o.OrderID, o.OrderNo, o.OrderDate, c.CustName AS Customer
  FROM tblOrder o LEFT JOIN Customer c ON c.CustID = o.CustID
  WHERE o.CompID = CompID AND o.OrderType = 1 AND o.IsActive = 1 AND o.IsForceClose = 0
    AND DATE(o.OrderDate) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND EXISTS (SELECT 1 FROM tblOrderDetail d WHERE d.OrderID = o.OrderID AND d.IsPO = 0 AND d.IsForceClose = 0)
  ORDER BY o.OrderDate, o.OrderID;
END //

-- The plan of the chosen sales orders, one row per item: CurrentOrder their open quantity, PendingOrder that of the other
-- unplanned sales orders, CurrentStock, PendingPurchaseOrder the open purchase orders; QtyToOrder what is still to buy
-- (TotalOrder + the item's minimum stock - stock - open purchase orders, not below 0). Supplier 0 until one is chosen.
CREATE OR REPLACE PROCEDURE USP_GetOrderDetailsForPurchaseOrderAnalysis(IN OrderIDs VARCHAR(4000), IN FromDate DATETIME)
BEGIN
  SELECT 1 AS IsSelect, x.ItemID, i.ItemName, x.PkgUnitID, mu.MUName, x.OrderNo, x.OrderDate, x.DueDate, x.DueDate AS PODueDate,
    CAST(x.CurrentOrder AS SIGNED) AS CurrentOrder, CAST(x.PendingOrder AS SIGNED) AS PendingOrder,
    CAST(x.CurrentOrder + x.PendingOrder AS SIGNED) AS TotalOrder, CAST(x.CurrentStock AS SIGNED) AS CurrentStock,
    CAST(x.PendingPO AS SIGNED) AS PendingPurchaseOrder, CAST(i.MinimumStock AS SIGNED) AS MinReq,
    CAST(GREATEST(x.CurrentOrder + x.PendingOrder + i.MinimumStock - x.CurrentStock - x.PendingPO, 0) AS SIGNED) AS QtyToOrderWithoutExtraQtyToOrder,
    CAST(0 AS SIGNED) AS ExtraQtyToOrder,
    CAST(GREATEST(x.CurrentOrder + x.PendingOrder + i.MinimumStock - x.CurrentStock - x.PendingPO, 0) AS SIGNED) AS QtyToOrder,
    CAST(0 AS SIGNED) AS Supplier, '-' AS SuppilerName, '' AS Remark, CAST(IFNULL(DATEDIFF(x.DueDate, CURDATE()), 0) AS SIGNED) AS DueDays,
    CAST(0 AS SIGNED) AS PurchaseOrderID
  FROM (SELECT d.ItemID, MAX(d.PkgUnitID) AS PkgUnitID, GROUP_CONCAT(DISTINCT o.OrderNo ORDER BY o.OrderID) AS OrderNo, MIN(o.OrderDate) AS OrderDate,
          MIN(d.DDate) AS DueDate, SUM(GREATEST(d.Qty - d.DQty - d.CQty, 0)) AS CurrentOrder,
          OrderOpenQty(d.ItemID, 1, MAX(o.CompID), OrderIDs, 1) AS PendingOrder, OrderOpenQty(d.ItemID, 2, MAX(o.CompID), '', 0) AS PendingPO,
          (SELECT IFNULL(MAX(im.Qty), 0) FROM ItemMaster im WHERE im.ItemID = d.ItemID)
            + (SELECT IFNULL(SUM(s.Qty), 0) FROM ItemStock s WHERE s.ItemID = d.ItemID) AS CurrentStock
        FROM tblOrderDetail d JOIN tblOrder o ON o.OrderID = d.OrderID
        WHERE FIND_IN_SET(o.OrderID, OrderIDs) > 0 AND d.IsPO = 0 AND d.IsForceClose = 0
        GROUP BY d.ItemID) x
    JOIN ItemMaster i ON i.ItemID = x.ItemID LEFT JOIN MU mu ON mu.MUID = x.PkgUnitID
  ORDER BY i.ItemName;
END //

-- Sales orders dated FromDate..ToDate (of one party, 0 all) for the costing analysis.
CREATE OR REPLACE PROCEDURE USP_GetSalesOrderListForCostingPurchaseOrderAnalysis(IN FromDate DATETIME, IN ToDate DATETIME, IN CompID INT, IN CustID BIGINT)
BEGIN
  SELECT AsBool(0) AS IsSelect, o.OrderID, o.OrderNo, o.OrderDate, c.CustName AS Customer, o.CustID
  FROM tblOrder o LEFT JOIN Customer c ON c.CustID = o.CustID
  WHERE o.CompID = CompID AND o.OrderType = 1 AND o.IsActive = 1 AND o.IsForceClose = 0 AND (IFNULL(CustID, 0) = 0 OR o.CustID = CustID)
    AND DATE(o.OrderDate) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY o.OrderDate, o.OrderID;
END //

-- The items of the chosen orders with their open quantity and weight, and whether the item has a pre-costing (frmPreCostingMaster).
CREATE OR REPLACE PROCEDURE USP_GetItemListOfPurchaseOrderForCostingPurchaseOrderAnalysis(IN OrderIDs VARCHAR(4000))
BEGIN
  SELECT AsBool(1) AS IsCheck, d.ItemID, i.ItemName, SUM(GREATEST(d.Qty - d.DQty - d.CQty, 0)) AS Qty, SUM(d.Gross) AS Gross,
    MAX(mu.MUName) AS MUName, AsBool(EXISTS (SELECT 1 FROM PreCosting p WHERE p.ItemID = d.ItemID AND p.IsActive = 1)) AS IsPreCosting
  FROM tblOrderDetail d JOIN tblOrder o ON o.OrderID = d.OrderID JOIN ItemMaster i ON i.ItemID = d.ItemID
    LEFT JOIN MU mu ON mu.MUID = d.PkgUnitID
  WHERE FIND_IN_SET(o.OrderID, OrderIDs) > 0 AND d.IsForceClose = 0
  GROUP BY d.ItemID, i.ItemName ORDER BY i.ItemName;
END //

-- The costing analysis: the components the chosen items need (JSON of CostingPurchaseOrder: ItemID, RQty, RWeight, MUName),
-- one row per component as USP_GetOrderDetailsForPurchaseOrderAnalysis gives them, CurrentOrder being the quantity required.
CREATE OR REPLACE PROCEDURE USP_GetOrderDetailsForCostingPurchaseOrderAnalysis(IN JSON LONGTEXT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT 1 AS IsSelect, x.ItemID, i.ItemName, i.PurPackUnitID AS PkgUnitID, x.MUName, '' AS OrderNo, DATE(FromDate) AS OrderDate,
    DATE(ToDate) AS DueDate, DATE(ToDate) AS PODueDate, CAST(x.RQty AS SIGNED) AS CurrentOrder, CAST(0 AS SIGNED) AS PendingOrder,
    CAST(x.RQty AS SIGNED) AS TotalOrder, CAST(x.CurrentStock AS SIGNED) AS CurrentStock, CAST(x.PendingPO AS SIGNED) AS PendingPurchaseOrder,
    CAST(i.MinimumStock AS SIGNED) AS MinReq,
    CAST(GREATEST(x.RQty + i.MinimumStock - x.CurrentStock - x.PendingPO, 0) AS SIGNED) AS QtyToOrderWithoutExtraQtyToOrder,
    CAST(0 AS SIGNED) AS ExtraQtyToOrder, CAST(GREATEST(x.RQty + i.MinimumStock - x.CurrentStock - x.PendingPO, 0) AS SIGNED) AS QtyToOrder,
    CAST(0 AS SIGNED) AS Supplier, '-' AS SuppilerName, '' AS Remark, CAST(DATEDIFF(DATE(ToDate), CURDATE()) AS SIGNED) AS DueDays,
    CAST(0 AS SIGNED) AS PurchaseOrderID, x.RWeight
  FROM (SELECT j.ItemID, SUM(j.RQty) AS RQty, SUM(j.RWeight) AS RWeight, MAX(j.MUName) AS MUName,
          OrderOpenQty(j.ItemID, 2, MAX(im.CompID), '', 0) AS PendingPO,
          MAX(im.Qty) + (SELECT IFNULL(SUM(s.Qty), 0) FROM ItemStock s WHERE s.ItemID = j.ItemID) AS CurrentStock
        FROM JSON_TABLE(JSON, '$[*]' COLUMNS (ItemID BIGINT PATH '$.ItemID', RQty DECIMAL(18,3) PATH '$.RQty',
               RWeight DECIMAL(18,3) PATH '$.RWeight', MUName VARCHAR(50) PATH '$.MUName')) j
          JOIN ItemMaster im ON im.ItemID = j.ItemID
        GROUP BY j.ItemID) x
    JOIN ItemMaster i ON i.ItemID = x.ItemID
  ORDER BY i.ItemName;
END //

-- A party's orders with open lines, for a bill to be made against: sales orders for sale-side bills, purchase orders for
-- purchase-side ones (purchase 21, purchase return 22, branch purchase 24 / 54), dated FromDate..ToDate when given.
CREATE OR REPLACE PROCEDURE USP_GetPendingOrderNoList(IN CustID BIGINT, IN BillID BIGINT, IN BillType INT, IN FromDate DATETIME, IN ToDate DATETIME)
BEGIN
  SELECT o.OrderID, o.OrderNo, o.OrderDate FROM tblOrder o
  WHERE o.CustID = CustID AND o.IsActive = 1 AND o.IsForceClose = 0 AND o.OrderType = IF(BillType IN (21, 22, 24, 54), 2, 1)
    AND (FromDate IS NULL OR DATE(o.OrderDate) >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(o.OrderDate) <= DATE(ToDate))
    AND EXISTS (SELECT 1 FROM tblOrderDetail d WHERE d.OrderID = o.OrderID AND d.IsForceClose = 0 AND d.Qty - d.DQty - d.CQty > 0)
  ORDER BY o.OrderDate, o.OrderID;
END //

DELIMITER ;
