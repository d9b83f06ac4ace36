-- Stock movements of items: one row per item line of a transaction, signed (+ in, - out). An item's stock is its opening on
-- ItemMaster plus SUM of its rows here. Written by USP_SaveBillWithDetails (dsBill: RefType = BillType, RefID = BillID,
-- RefSrNo = the bill line's SrNo; purchase 21, sales return 26, branch purchase 24/54 in; sale 25, purchase return 22,
-- branch transfer 23/53 out; estimates 45 move no stock) and removed again by USP_DeleteBill; also by USP_IU_SaveItemStock
-- (dsItemStock, the manufacturing BLLs: one signed row, RefType 0).
-- Also RefType 10 (USP_IU_StockToProcessDetails: stock issued to a process) and 13 (USP_IU_SaveItemStock called with Per by
-- OpeningBalance: an item's opening by location, replaced through USP_DeleteItemByID).
CREATE TABLE ItemStock (
  ISID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ItemID BIGINT NOT NULL,
  Date DATETIME NOT NULL,
  RefType INT NOT NULL,
  RefID BIGINT NOT NULL DEFAULT 0,
  RefSrNo INT NOT NULL DEFAULT 0,
  CustID BIGINT NOT NULL DEFAULT 0,
  Pack DECIMAL(18,3) NOT NULL DEFAULT 0,
  PackUnitID INT NOT NULL DEFAULT 0,
  QtyPerPack DECIMAL(18,3) NOT NULL DEFAULT 0,
  Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  QtyUnitID INT NOT NULL DEFAULT 0,
  Gross DECIMAL(18,3) NOT NULL DEFAULT 0,
  Less DECIMAL(18,3) NOT NULL DEFAULT 0,
  Net DECIMAL(18,3) NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  LocationID BIGINT NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  CompYearID INT NOT NULL DEFAULT 0,
  KEY (ItemID),
  KEY (RefType, RefID)
);
