-- Report settings of dsCompanySetting (issue 17): what the stock summary, sales details and process summary screens remember.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_IU_UpdateCompSettingForStockSummary(IN CompID INT, IN WithCategory VARCHAR(10),
  IN WithQtyPerPackTickInStockSummory BOOLEAN, IN WithPackTickInStockSummory BOOLEAN, IN WithBarcodeTickInStockSummory BOOLEAN,
  IN WithQtyUnitTickInStockSummory BOOLEAN)
BEGIN
  UPDATE CompanySetting s SET s.WithCategory = IF(WithCategory IN ('1', 'True', 'true'), 1, 0),
    s.WithQtyPerPackTickInStockSummory = IFNULL(WithQtyPerPackTickInStockSummory, 0), s.WithPackTickInStockSummory = IFNULL(WithPackTickInStockSummory, 0),
    s.WithBarcodeTickInStockSummory = IFNULL(WithBarcodeTickInStockSummory, 0), s.WithQtyUnitTickInStockSummory = IFNULL(WithQtyUnitTickInStockSummory, 0)
  WHERE s.CompID = CompID;
END //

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
