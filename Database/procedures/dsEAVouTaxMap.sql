-- Procedures called by FentaNia.DAL/src/dsEAVouTaxMap.cs (frmEAVouTaxMap).
DELIMITER //

-- The company's mapping of each voucher kind (FuncTypeID) to a tax group and account; InvoiceTypeID 0 = all kinds.
CREATE OR REPLACE PROCEDURE USP_EAGetVouTaxMapListByCompanyID(IN CompanyID INT, IN InvoiceTypeID INT)
BEGIN
  SELECT m.FuncTypeID, m.FuncName, m.TaxID, m.AccountID, m.STTypeID FROM tblVouTaxMap m
  WHERE m.CompanyID = CompanyID AND (InvoiceTypeID = 0 OR m.FuncTypeID = InvoiceTypeID) ORDER BY m.FuncTypeID;
END //

CREATE OR REPLACE PROCEDURE USP_U_EAVouTaxMapByID(IN FuncName VARCHAR(100), IN TaxID BIGINT, IN AccountID BIGINT, IN FuncTypeID INT, IN STTypeID INT,
  IN CompanyID INT, IN ModifiedBy INT)
BEGIN
  INSERT INTO tblVouTaxMap (CompanyID, FuncTypeID, FuncName, TaxID, AccountID, STTypeID, ModifiedBy)
  VALUES (CompanyID, FuncTypeID, IFNULL(FuncName, ''), TaxID, AccountID, STTypeID, ModifiedBy)
  ON DUPLICATE KEY UPDATE FuncName = VALUES(FuncName), TaxID = VALUES(TaxID), AccountID = VALUES(AccountID), STTypeID = VALUES(STTypeID),
    ModifiedBy = VALUES(ModifiedBy), ModifiedDate = NOW();
END //

DELIMITER ;
