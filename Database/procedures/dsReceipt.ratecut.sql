-- Procedure of dsReceipt for issue 18 (frmRateCutDetail, frmRptRateCutDetail); kept apart from dsReceipt.sql, which other
-- groups extend at the same time. The rows come from RateCutRows (dsAccountMaster.admin.sql), as the dashboard's.
DELIMITER //
CREATE PROCEDURE USP_GetRateCutDetailForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  CALL RateCutRows(CompanyID, FromDate, ToDate);
  SELECT * FROM tmpRateCut ORDER BY `Date`, RecNo;
  DROP TEMPORARY TABLE tmpRateCut;
END //
DELIMITER ;
