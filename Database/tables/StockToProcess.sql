-- Stock issued to a process (frmStockToProcess): one header per voucher, its item lines in StockToProcessDetail. Written by
-- USP_IU_StockToProcess and USP_IU_StockToProcessDetails (dsStockToProcess / dsStockToProcessDetail), which post RefType 10 rows
-- (RefID = StockToProcessID) to ItemStock (the issued item out of stock) and AccountTrans (the karigar's Gross, Qty and labour
-- Cash, negative as a karigar issue is, see tables/KarigarIR.sql); 10 keeps them apart from the karigar vouchers' RefType 9 rows,
-- whose IDs come from another table.
CREATE TABLE StockToProcess (
  StockToProcessID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockToProcessNo VARCHAR(50) NOT NULL DEFAULT '',
  StockToProcessDate DATETIME NOT NULL,
  CustID BIGINT NOT NULL,
  LotID BIGINT NOT NULL DEFAULT 0,
  ProcID INT NOT NULL DEFAULT 0,
  NetWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  Qty BIGINT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  FirstDt DATETIME NULL,
  LastDt DATETIME NULL,
  AmountPerID INT NOT NULL DEFAULT 0,
  NetPerID INT NOT NULL DEFAULT 0,
  QtyPerID INT NOT NULL DEFAULT 0,
  KarigarTypeID INT NOT NULL DEFAULT 0,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  TotalNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KasarNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  KasarQty BIGINT NOT NULL DEFAULT 0,
  KasarAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  StockToProcessLaborString LONGTEXT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy VARCHAR(100) NOT NULL DEFAULT ''
);
