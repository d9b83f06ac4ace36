-- Report-side procedures called by FentaNia.DAL/src/dsCompanySetting.cs: the column choice of frmAccount (AccountString) and the
-- stock summary ticks, kept as the flags of CompanyFeatures the login reads (1-based positions 98, 212, 233, 234, 235).
DELIMITER //

CREATE OR REPLACE FUNCTION SetFeatureFlag(pFlags TEXT, pPos INT, pOn BOOLEAN) RETURNS TEXT DETERMINISTIC
  RETURN CONCAT(LEFT(RPAD(IFNULL(pFlags, ''), GREATEST(pPos, CHAR_LENGTH(IFNULL(pFlags, '')), (SELECT MAX(CFID) FROM CompanyFeature)), '0'), pPos - 1), IF(pOn, '1', '0'),
    SUBSTRING(RPAD(IFNULL(pFlags, ''), GREATEST(pPos, CHAR_LENGTH(IFNULL(pFlags, '')), (SELECT MAX(CFID) FROM CompanyFeature)), '0'), pPos + 1)) //

CREATE OR REPLACE PROCEDURE USP_IU_UpdateCompSettingForAccount(IN CompID INT, IN AccountString TEXT)
BEGIN
  UPDATE CompanySetting s SET s.AccountString = IFNULL(AccountString, '') WHERE s.CompID = CompID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_UpdateCompSettingForStockSummary(IN CompID INT, IN WithCategory VARCHAR(10),
  IN WithQtyPerPackTickInStockSummory BOOLEAN, IN WithPackTickInStockSummory BOOLEAN, IN WithBarcodeTickInStockSummory BOOLEAN,
  IN WithQtyUnitTickInStockSummory BOOLEAN)
BEGIN
  UPDATE CompanySetting s SET s.CompanyFeatures =
    SetFeatureFlag(SetFeatureFlag(SetFeatureFlag(SetFeatureFlag(SetFeatureFlag(s.CompanyFeatures,
      98, WithCategory IN ('1', 'True', 'true')), 212, WithQtyPerPackTickInStockSummory), 233, WithPackTickInStockSummory),
      234, WithBarcodeTickInStockSummory), 235, WithQtyUnitTickInStockSummory)
  WHERE s.CompID = CompID;
END //

DELIMITER ;
