-- Procedures called by FentaNia.DAL/src/dsEAItem.cs: items of the double-entry edition (frmEAItemMaster, frmEAInvoice). An item's
-- stock is SUM over its tblEAMetalBook rows; the opening row (AccID 0, Narration "Opening Stock") carries its stock value.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveItem(IN ItemID BIGINT, IN ItemNo VARCHAR(50), IN ItemName VARCHAR(200), IN CategoryID INT,
  IN HSNCode VARCHAR(50), IN SaleTouch DECIMAL(18,3), IN LaborRs DECIMAL(18,2), IN LaborRsUnit INT, IN PurchaseTouch DECIMAL(18,3),
  IN PurchaseLaborRs DECIMAL(18,2), IN PurchaseLaborRsUnit INT, IN NetWt DECIMAL(18,3), IN Fine DECIMAL(18,3), IN TaxID INT,
  IN StockMaintenance BOOLEAN, IN IsActive BOOLEAN, IN Date DATETIME, IN CompanyID INT, IN CreatedBy INT, OUT RetItemID BIGINT)
BEGIN
  IF IFNULL(ItemID, 0) > 0 THEN
    UPDATE tblEAItemMaster i SET i.ItemNo = IFNULL(ItemNo, ''), i.ItemName = ItemName, i.CategoryID = IFNULL(CategoryID, 0), i.HSNCode = IFNULL(HSNCode, ''),
      i.SaleTouch = IFNULL(SaleTouch, 0), i.LaborRs = IFNULL(LaborRs, 0), i.LaborRsUnit = IFNULL(LaborRsUnit, 0),
      i.PurchaseTouch = IFNULL(PurchaseTouch, 0), i.PurchaseLaborRs = IFNULL(PurchaseLaborRs, 0),
      i.PurchaseLaborRsUnit = IFNULL(PurchaseLaborRsUnit, 0), i.NetWt = IFNULL(NetWt, 0), i.Fine = IFNULL(Fine, 0), i.TaxID = IFNULL(TaxID, 0),
      i.StockMaintenance = IFNULL(StockMaintenance, 1), i.IsActive = IFNULL(IsActive, 1), i.Date = Date
    WHERE i.ItemID = ItemID;
    SET RetItemID = ItemID;
  ELSE
    INSERT INTO tblEAItemMaster (ItemNo, ItemName, CategoryID, HSNCode, SaleTouch, LaborRs, LaborRsUnit, PurchaseTouch, PurchaseLaborRs, PurchaseLaborRsUnit,
      NetWt, Fine, TaxID, StockMaintenance, IsActive, Date, CompanyID, CreatedBy)
    VALUES (IFNULL(ItemNo, ''), ItemName, IFNULL(CategoryID, 0), IFNULL(HSNCode, ''), IFNULL(SaleTouch, 0), IFNULL(LaborRs, 0),
      IFNULL(LaborRsUnit, 0), IFNULL(PurchaseTouch, 0), IFNULL(PurchaseLaborRs, 0), IFNULL(PurchaseLaborRsUnit, 0), IFNULL(NetWt, 0),
      IFNULL(Fine, 0), IFNULL(TaxID, 0), IFNULL(StockMaintenance, 1), IFNULL(IsActive, 1), Date, CompanyID, IFNULL(CreatedBy, 0));
    SET RetItemID = LAST_INSERT_ID();
  END IF;
END //

-- An item with its opening stock value and its stock up to ToDate (CurrentStock, CurrentFine, CurrentStockValue).
CREATE OR REPLACE PROCEDURE USP_EAGetItemByID(IN ItemID BIGINT, IN CompYearID INT, IN ToDate DATETIME)
BEGIN
  SELECT i.*, IFNULL(c.CatName, '') AS CategoryName,
    IFNULL((SELECT SUM(o.StockValue) FROM tblEAMetalBook o WHERE o.ItemID = i.ItemID AND o.RefID = i.ItemID AND o.AccID = 0 AND o.Narration = 'Opening Stock'), 0) AS StockValue,
    IFNULL(SUM(m.GrossWt), 0) AS CurrentStock, IFNULL(SUM(m.FineWt), 0) AS CurrentFine,
    IFNULL(SUM(m.StockValue * SIGN(m.GrossWt)) / NULLIF(SUM(SIGN(m.GrossWt)), 0), 0) AS CurrentStockValue
  FROM tblEAItemMaster i LEFT JOIN Category c ON c.CatID = i.CategoryID
    LEFT JOIN tblEAMetalBook m ON m.ItemID = i.ItemID AND (ToDate IS NULL OR m.TransDt <= ToDate)
  WHERE i.ItemID = ItemID GROUP BY i.ItemID;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetItemForSearch(IN ItemName VARCHAR(200), IN ItemNo VARCHAR(50), IN CategoryName VARCHAR(200), IN Status TINYINT,
  IN CompanyID INT)
BEGIN
  SELECT i.ItemID, i.ItemNo, i.ItemName, IFNULL(c.CatName, '') AS CategoryName, i.IsActive, i.CompanyID
  FROM tblEAItemMaster i LEFT JOIN Category c ON c.CatID = i.CategoryID
  WHERE i.CompanyID = CompanyID AND (Status = 2 OR i.IsActive = Status)
    AND (IFNULL(ItemName, '') = '' OR i.ItemName LIKE CONCAT('%', ItemName, '%')) AND (IFNULL(ItemNo, '') = '' OR i.ItemNo = ItemNo)
    AND (IFNULL(CategoryName, '') = '' OR c.CatName = CategoryName)
  ORDER BY i.ItemName;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetItemNoList(IN CompanyID INT)
BEGIN
  SELECT i.ItemID, i.ItemNo FROM tblEAItemMaster i WHERE i.CompanyID = CompanyID AND i.ItemNo <> '' ORDER BY i.ItemNo;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetItemList(IN IsActive TINYINT, IN CompanyID INT)
BEGIN
  SELECT i.ItemID, i.ItemName, i.ItemNo, i.CategoryID, i.IsActive FROM tblEAItemMaster i
  WHERE i.CompanyID = CompanyID AND (IsActive = 2 OR i.IsActive = IsActive) ORDER BY i.ItemName;
END //

DELIMITER ;
