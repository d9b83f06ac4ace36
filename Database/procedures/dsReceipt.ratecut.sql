-- Procedure of dsReceipt for frmRateCutDetail and frmRptRateCutDetail, beside those of dsReceipt.sql.
-- The rows come from RateCutRows (dsAccountMaster.dashboard.sql), as the dashboard's.
DELIMITER //
CREATE PROCEDURE USP_GetRateCutDetailForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  CALL RateCutRows(CompanyID, FromDate, ToDate);
  SELECT * FROM tmpRateCut ORDER BY `Date`, RecNo;
  DROP TEMPORARY TABLE tmpRateCut;
END //
DELIMITER ;
