-- Bags of a stock-to-process voucher (see tables/StockToProcess.sql): written by USP_IU_StockToProcessBags; cleared when the
-- header is saved again (USP_IU_StockToProcess).
CREATE TABLE StockToProcessBags (
  StockToProcessBagID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockToProcessID BIGINT NOT NULL,
  SrNo INT NOT NULL DEFAULT 0,
  Bags INT NOT NULL DEFAULT 0,
  WtPerBag DECIMAL(18,3) NOT NULL DEFAULT 0,
  KEY (StockToProcessID)
);
