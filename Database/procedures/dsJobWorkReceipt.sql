-- Procedures of FentaNia.DAL/src/dsJobWorkReceipt.cs that frmDiamondFitting uses.
DELIMITER //

-- Measurement units: 0 the piece units, 1 every unit (frmDiamondFitting's line unit).
CREATE OR REPLACE PROCEDURE USP_GetMeasurementUnit()
BEGIN
  SELECT u.MUID, u.MUName FROM MU u WHERE u.MUType = 1 ORDER BY u.MUID;
  SELECT u.MUID, u.MUName, u.MUType FROM MU u ORDER BY u.MUID;
END //

DELIMITER ;
