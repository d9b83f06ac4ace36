-- Procedures called by 003_FentaNiaDAL/src/dsPrefixMaster.cs (voucher and bill numbering: frmVoucher, frmBill, frmGSTPurchase).
DELIMITER //

-- The prefix and first number of one voucher type of a company (the same rows frmEAPrefixMaster keeps).
CREATE OR REPLACE PROCEDURE USP_GetPrefixByCompID(IN CompanyID INT, IN TypeID INT)
BEGIN
  SELECT p.TypeID, p.Prefix, p.FNo FROM tblPrefixMaster p
  WHERE p.CompanyID = CompanyID AND (TypeID = 0 OR p.TypeID = TypeID) ORDER BY p.TypeID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_SavePrefix(IN TypeID INT, IN Prefix VARCHAR(20), IN FNo INT, IN CompanyID INT)
BEGIN
  INSERT INTO tblPrefixMaster (TypeID, CompanyID, Prefix, FNo) VALUES (TypeID, CompanyID, IFNULL(Prefix, ''), FNo)
  ON DUPLICATE KEY UPDATE Prefix = VALUES(Prefix), FNo = VALUES(FNo);
END //

DELIMITER ;
