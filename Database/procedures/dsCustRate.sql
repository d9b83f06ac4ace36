-- Procedures called by FentaNia.DAL/src/dsCustRate.cs and dsCustRateNew.cs (special rates: frmUpdateSpecialRate,
-- frmUpdateSpecialRateNew, frmUpdateCustomerWiseSpecialRate).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_SaveCustRate(IN CustID BIGINT, IN ItemID BIGINT, IN Labor DECIMAL(18,3), IN Touch DECIMAL(18,3), IN Wastage DECIMAL(18,3),
  IN WastType INT, IN DiaRate DECIMAL(18,3), IN CompID INT)
BEGIN
  INSERT INTO CustRate (CustID, ItemID, Labor, Touch, Wastage, WastType, CompID)
  VALUES (CustID, ItemID, Labor, IFNULL(Touch, 0), IFNULL(Wastage, 0), IFNULL(WastType, 0), CompID)
  ON DUPLICATE KEY UPDATE Labor = VALUES(Labor), Touch = VALUES(Touch), Wastage = VALUES(Wastage), WastType = VALUES(WastType);
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCustRate(IN CustID BIGINT, IN CompID INT)
BEGIN
  DELETE r FROM CustRate r WHERE r.CustID = CustID AND r.CompID = CompID;
END //

-- Sets the rates in CustRateDetail (JSON of CustID, ItemID, Labor, Touch, Wastage, WastType, CustRatePer); a zero Labor removes one.
CREATE OR REPLACE PROCEDURE USP_UpdateCustRateALL(IN CustRateDetail LONGTEXT, IN CompanyID INT, IN UserFullName VARCHAR(200), IN LogNote TEXT)
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmpCustRate AS
  SELECT j.* FROM JSON_TABLE(IFNULL(CustRateDetail, '[]'), '$[*]' COLUMNS (CustID BIGINT PATH '$.CustID', ItemID BIGINT PATH '$.ItemID',
    Labor DECIMAL(18,3) PATH '$.Labor', Touch DECIMAL(18,3) PATH '$.Touch', Wastage DECIMAL(18,3) PATH '$.Wastage', WastType INT PATH '$.WastType',
    CustRatePer INT PATH '$.CustRatePer')) j;
  DELETE r FROM CustRate r JOIN tmpCustRate t ON t.CustID = r.CustID AND t.ItemID = r.ItemID WHERE IFNULL(t.Labor, 0) = 0;
  INSERT INTO CustRate (CustID, ItemID, Labor, Touch, Wastage, WastType, CustRatePer, CompID)
  SELECT t.CustID, t.ItemID, t.Labor, IFNULL(t.Touch, 0), IFNULL(t.Wastage, 0), IFNULL(t.WastType, 0), IFNULL(t.CustRatePer, 0), CompanyID
  FROM tmpCustRate t WHERE IFNULL(t.Labor, 0) <> 0
  ON DUPLICATE KEY UPDATE Labor = VALUES(Labor), Touch = VALUES(Touch), Wastage = VALUES(Wastage), WastType = VALUES(WastType),
    CustRatePer = VALUES(CustRatePer);
  DROP TEMPORARY TABLE tmpCustRate;
END //

DELIMITER ;
