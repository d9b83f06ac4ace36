-- Procedures called by FentaNia.DAL/src/dsPrefixMaster.cs (voucher and bill numbering: frmVoucher, frmBill, frmGSTPurchase):
-- the same rows frmEAPrefixMaster keeps, through its procedures (dsEAPrefixMaster.sql).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetPrefixByCompID(IN CompanyID INT, IN TypeID INT)
BEGIN
  CALL USP_EAGetPrefixByCompID(CompanyID, TypeID);
END //

CREATE OR REPLACE PROCEDURE USP_IU_SavePrefix(IN TypeID INT, IN Prefix VARCHAR(20), IN FNo INT, IN CompanyID INT)
BEGIN
  CALL USP_IU_EASavePrefix(TypeID, Prefix, FNo, CompanyID);
END //

DELIMITER ;
