-- Report procedure of dsProfit (frmRptProfitPro): the item-wise profit of dsItemStock.reports.sql (ItemProfitRows).
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_GetProfitForReport(IN CompanyID INT, IN ItemNameID BIGINT)
BEGIN
  CALL ItemProfitRows(CompanyID, ItemNameID, 0, 0);
END //
DELIMITER ;
