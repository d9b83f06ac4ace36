-- The stock summary's remembered ticks on CompanySetting (issue 17), written by USP_IU_UpdateCompSettingForStockSummary
-- (dsCompanySetting.reports17.sql, frmRptStockSummaryNew); CompanySetting.sql is another group's file, so they are added here.
ALTER TABLE CompanySetting
  ADD COLUMN IF NOT EXISTS WithCategory TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS WithQtyPerPackTickInStockSummory TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS WithPackTickInStockSummory TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS WithBarcodeTickInStockSummory TINYINT(1) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS WithQtyUnitTickInStockSummory TINYINT(1) NOT NULL DEFAULT 0;
