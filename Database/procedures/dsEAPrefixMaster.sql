-- Procedures called by FentaNia.DAL/src/dsEAPrefixMaster.cs (frmEAPrefixMaster).
DELIMITER //

-- Voucher prefixes of a company: one voucher type, or all when TypeID is 0.
CREATE OR REPLACE PROCEDURE USP_EAGetPrefixByCompID(IN CompanyID INT, IN TypeID INT)
BEGIN
  SELECT p.TypeID, p.Prefix, p.FNo FROM tblPrefixMaster p
  WHERE p.CompanyID = CompanyID AND (TypeID = 0 OR p.TypeID = TypeID) ORDER BY p.TypeID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_EASavePrefix(IN TypeID INT, IN Prefix VARCHAR(20), IN FNo INT, IN CompanyID INT)
BEGIN
  INSERT INTO tblPrefixMaster (TypeID, CompanyID, Prefix, FNo) VALUES (TypeID, CompanyID, IFNULL(Prefix, ''), FNo)
  ON DUPLICATE KEY UPDATE Prefix = VALUES(Prefix), FNo = VALUES(FNo);
END //

DELIMITER ;
