-- Procedures called by FentaNia.DAL/src/dsStockToProcessBags.cs: a stock-to-process voucher's bags.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_StockToProcessBags(IN StockToProcessID BIGINT, IN SrNo INT, IN Bags INT, IN WtPerBag DECIMAL(18,3))
BEGIN
  INSERT INTO StockToProcessBags (StockToProcessID, SrNo, Bags, WtPerBag)
  VALUES (StockToProcessID, IFNULL(SrNo, 0), IFNULL(Bags, 0), IFNULL(WtPerBag, 0));
END //

DELIMITER ;
