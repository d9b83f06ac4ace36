-- Report settings of dsCompanySetting: what the sales details and process summary screens remember.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_IU_UpdateDateFilterForSalesDetailsReport(IN CompID INT, IN FromDateForSalesDetailsReport DATETIME,
  IN ToDateForSalesDetailsReport DATETIME)
BEGIN
  UPDATE CompanySetting s SET s.FromDateForSalesDetailsReport = FromDateForSalesDetailsReport,
    s.ToDateForSalesDetailsReport = ToDateForSalesDetailsReport WHERE s.CompID = CompID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_UpdateCompSettingForProcessSummary(IN CompID INT, IN ProcessSummaryString TEXT)
BEGIN
  UPDATE CompanySetting s SET s.ProcessSummaryString = IFNULL(ProcessSummaryString, '') WHERE s.CompID = CompID;
END //
DELIMITER ;
