-- Procedures called by FentaNia.DAL/src/dsCompany.cs.
DELIMITER //

-- Whether company CompID is still active (Program's deactivation timer reads column 0).
CREATE PROCEDURE USP_GetCompanyForDeactivate(IN CompID INT)
BEGIN
  SELECT c.IsActive FROM Company c WHERE c.CompID = CompID;
END //

DELIMITER ;

-- Chopda Poojan (frmRptPoojan) and the company's row.
DELIMITER //

CREATE PROCEDURE USP_IU_Poojan(IN CompID INT, IN Header1 VARCHAR(500), IN Header2 VARCHAR(500), IN Details TEXT)
BEGIN
  INSERT INTO Poojan (CompID, Header1, Header2, Details) VALUES (CompID, IFNULL(Header1, ''), IFNULL(Header2, ''), IFNULL(Details, ''))
  ON DUPLICATE KEY UPDATE Header1 = IFNULL(Header1, ''), Header2 = IFNULL(Header2, ''), Details = IFNULL(Details, '');
END //

-- The company's poojan page with its name and address; no row until one is saved.
CREATE PROCEDURE USP_GetPoojanByCompID(IN CompID INT)
BEGIN
  SELECT p.CompID, p.Header1, p.Header2, p.Details, c.CompName, c.Address, c.City, c.MobileNo
  FROM Poojan p JOIN Company c ON c.CompID = p.CompID WHERE p.CompID = CompID;
END //

DELIMITER ;

-- Company lists, features and the audit log entries the BLLs write (frmCompanySetting, frmUser, frmEACompanyYear,
-- frmMergeItemStock).
DELIMITER //

-- Active companies (SubType 0: all).
CREATE PROCEDURE USP_GetCompanyNames(IN SubType INT)
BEGIN
  SELECT c.CompID, c.CompName, c.SubType FROM Company c
  WHERE c.IsActive = 1 AND (IFNULL(SubType, 0) = 0 OR c.SubType = SubType) ORDER BY c.CompName;
END //

-- The company and its branches.
CREATE PROCEDURE USP_GetCompanyListByParentID(IN ParentCompID INT)
BEGIN
  SELECT c.CompID, c.CompName FROM Company c
  WHERE c.IsActive = 1 AND (c.CompID = ParentCompID OR c.ParentCompID = ParentCompID) ORDER BY c.CompID;
END //

-- The company's row with its settings (frmCompany fills the Company and Setting it saves back from it, so what the screen does
-- not show stays; frmUser reads SubType, CompID, ParentCompID). First the columns whose name both tables have or whose settings
-- text the objects hold in another type: GSTIN the company's GSTNo, GSTNo the settings' own.
CREATE PROCEDURE USP_GetCompanyByID(IN CompanyID INT)
BEGIN
  SELECT c.GSTNo AS GSTIN, s.GSTNo, s.Rateinline IN ('1', 'True') AS Rateinline, CAST(NULLIF(s.QRImageHeight, '') AS SIGNED) AS QRImageHeight,
         CAST(NULLIF(s.QRImageWidth, '') AS SIGNED) AS QRImageWidth, c.*, s.*
  FROM Company c LEFT JOIN CompanySetting s ON s.CompID = c.CompID WHERE c.CompID = CompanyID;
END //

-- Every feature position (1 to the highest CFID; a position no feature holds has an empty CFName) with whether the company has
-- it (its 0/1 strings: super admin, sales company, company), then the same three flags as tables 1-3, one row per position, as
-- frmCompanySetting reads them by position.
CREATE PROCEDURE USP_GetCompanyFetures(IN CompID INT, IN InLite INT, IN InLiteEasy VARCHAR(10), IN InPro VARCHAR(10),
                                       IN InProEasy VARCHAR(10), IN InUlti VARCHAR(10), IN InUltiEasy VARCHAR(10))
BEGIN
  DECLARE vAdmin, vSales, vComp TEXT;
  DECLARE vLast INT DEFAULT (SELECT MAX(CFID) FROM CompanyFeature);
  SELECT IFNULL(MAX(s.AdminCompanyFeature), ''), IFNULL(MAX(s.SalesCompanyFeature), ''), IFNULL(MAX(s.CompanyFeatures), '')
    INTO vAdmin, vSales, vComp FROM CompanySetting s WHERE s.CompID = CompID;
  SELECT q.seq AS CFID, IFNULL(f.CFName, '') AS CFName, IF(IFNULL(f.DispSeq, 0) = 0, q.seq, f.DispSeq) AS DispSeq,
         IFNULL(f.InLite, 0) AS InLite, IFNULL(f.InLiteEasy, 0) AS InLiteEasy, IFNULL(f.InPro, 0) AS InPro,
         IFNULL(f.InProEasy, 0) AS InProEasy, IFNULL(f.InUlti, 0) AS InUlti, IFNULL(f.InUltiEasy, 0) AS InUltiEasy,
         IF(IFNULL(f.Description, '') = '', IFNULL(f.CFName, ''), f.Description) AS Description,
         SUBSTRING(vAdmin, q.seq, 1) = '1' AS IsSelectForSuperAdmin, SUBSTRING(vSales, q.seq, 1) = '1' AS IsSelectForSalesCompany,
         SUBSTRING(vComp, q.seq, 1) = '1' AS IsSelectForCompanyAdmin
  FROM seq_1_to_1000 q LEFT JOIN CompanyFeature f ON f.CFID = q.seq WHERE q.seq <= vLast ORDER BY q.seq;
  SELECT SUBSTRING(vAdmin, q.seq, 1) = '1' AS IsSelectForSuperAdmin FROM seq_1_to_1000 q WHERE q.seq <= vLast ORDER BY q.seq;
  SELECT SUBSTRING(vSales, q.seq, 1) = '1' AS IsSelectForSalesCompany FROM seq_1_to_1000 q WHERE q.seq <= vLast ORDER BY q.seq;
  SELECT SUBSTRING(vComp, q.seq, 1) = '1' AS IsSelectForCompanyAdmin FROM seq_1_to_1000 q WHERE q.seq <= vLast ORDER BY q.seq;
END //

-- Paid features offered to a company: none are kept in this database.
CREATE PROCEDURE USP_GetPaidFeaturesList()
BEGIN
  SELECT CAST(0 AS SIGNED) AS PFID, CAST('' AS CHAR(100)) AS PFName, CAST(0 AS DECIMAL(18,2)) AS Amount FROM DUAL WHERE FALSE;
END //

-- An audit log entry (tblLog).
CREATE PROCEDURE USP_IU_Log(IN Operation VARCHAR(100), IN VocherNo VARCHAR(50), IN VoucherDate DATETIME, IN OldFine DECIMAL(18,3),
  IN NewFine DECIMAL(18,3), IN OldNet DECIMAL(18,3), IN NewNet DECIMAL(18,3), IN OldAmount DECIMAL(18,2), IN NewAmount DECIMAL(18,2),
  IN NewTotalQty BIGINT, IN OldTotalQty BIGINT, IN OldCustomer VARCHAR(200), IN NewCustomer VARCHAR(200), IN Note VARCHAR(500),
  IN UserName VARCHAR(100), IN CompID BIGINT)
BEGIN
  INSERT INTO tblLog (Operation, VocherNo, VoucherDate, OldCustomer, NewCustomer, OldNet, NewNet, OldQty, NewQty, OldAmount,
                      NewAmount, Note, UserName, CompID)
  VALUES (IFNULL(Operation, ''), IFNULL(VocherNo, ''), VoucherDate, IFNULL(OldCustomer, ''), IFNULL(NewCustomer, ''),
          IFNULL(OldNet, 0), IFNULL(NewNet, 0), IFNULL(OldTotalQty, 0), IFNULL(NewTotalQty, 0), IFNULL(OldAmount, 0),
          IFNULL(NewAmount, 0), LEFT(IFNULL(Note, ''), 500), IFNULL(UserName, ''), CompID);
END //

DELIMITER ;

-- The company's own row (frmCompany, Company.SaveCompany; its settings follow through USP_IU_Settings in the same
-- transaction). CompID 0 adds a company with its settings row; otherwise a value the caller leaves out (NULL; 0 for SubType,
-- SubUsers and the QR sizes) keeps the stored one. RetCompID: the company's CompID.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveCompany(IN CompID INT, IN CompName VARCHAR(200), IN Address VARCHAR(500),
  IN City VARCHAR(100), IN StateID INT, IN Pin VARCHAR(20), IN Phone VARCHAR(20), IN Mobile VARCHAR(20), IN SubType INT,
  IN SubUsers INT, IN SubStartDate DATETIME, IN SubEndDate DATETIME, IN IsActive TINYINT(1), IN HeaderLaguageID INT,
  IN HeaderTerm VARCHAR(500), IN SubscriptionType VARCHAR(50), IN Email VARCHAR(100), IN ExtraFieldForBill TINYINT(1),
  IN ExtraFieldForPurchase TINYINT(1), IN ConvertRtoF TINYINT(1), IN IsExtraInDecimal TINYINT(1), IN IsLessIsExtra TINYINT(1),
  IN ParentCompID INT, IN CompPrefix VARCHAR(20), IN LiveRateURL1 VARCHAR(300), IN LiveRateURL2 VARCHAR(300), IN AppCompID INT,
  IN CompCode VARCHAR(20), IN AMC VARCHAR(50), IN ORGID VARCHAR(50), IN GSTIN VARCHAR(20), IN GSTUserID VARCHAR(100),
  IN GSTUserPSWD VARCHAR(100), IN QRImageHeight BIGINT, IN QRImageWidth BIGINT, IN EInvoiceAPIURL VARCHAR(300),
  IN EInvoiceAuthoURL VARCHAR(300), OUT RetCompID INT)
BEGIN
  IF IFNULL(CompID, 0) = 0 THEN
    INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate)
    VALUES (IFNULL(CompName, ''), IFNULL(SubType, 1), IFNULL(SubEndDate, CURRENT_DATE), '2000-01-01', '2000-01-01');
    SET RetCompID = LAST_INSERT_ID();
    INSERT INTO CompanySetting (CompID) VALUES (RetCompID);
  ELSE
    SET RetCompID = CompID;
  END IF;
  UPDATE Company c SET c.CompName = COALESCE(CompName, c.CompName), c.Address = COALESCE(Address, c.Address),
    c.City = COALESCE(City, c.City), c.StateID = COALESCE(StateID, c.StateID), c.PinCode = COALESCE(Pin, c.PinCode),
    c.Phone = COALESCE(Phone, c.Phone), c.MobileNo = COALESCE(Mobile, c.MobileNo), c.SubType = COALESCE(NULLIF(SubType, 0), c.SubType),
    c.SubUsers = COALESCE(NULLIF(SubUsers, 0), c.SubUsers), c.SubStartDate = COALESCE(SubStartDate, c.SubStartDate),
    c.SubEndDate = COALESCE(SubEndDate, c.SubEndDate), c.IsActive = COALESCE(IsActive, c.IsActive),
    c.HeaderLaguageID = COALESCE(HeaderLaguageID, c.HeaderLaguageID), c.HeaderTerm = COALESCE(HeaderTerm, c.HeaderTerm),
    c.SubscriptionType = COALESCE(SubscriptionType, c.SubscriptionType), c.Email = COALESCE(Email, c.Email),
    c.ParentCompID = COALESCE(ParentCompID, c.ParentCompID), c.CompPrefix = COALESCE(CompPrefix, c.CompPrefix),
    c.LiveRateURL1 = COALESCE(LiveRateURL1, c.LiveRateURL1), c.LiveRateURL2 = COALESCE(LiveRateURL2, c.LiveRateURL2),
    c.AppCompID = COALESCE(AppCompID, c.AppCompID), c.CompCode = COALESCE(CompCode, c.CompCode), c.AMC = COALESCE(AMC, c.AMC),
    c.GSTNo = COALESCE(GSTIN, c.GSTNo)
  WHERE c.CompID = RetCompID;
  UPDATE CompanySetting s SET s.ExtraFieldForBill = COALESCE(ExtraFieldForBill, s.ExtraFieldForBill),
    s.ExtraFieldForPurchase = COALESCE(ExtraFieldForPurchase, s.ExtraFieldForPurchase),
    s.ConvertRtoF = COALESCE(ConvertRtoF, s.ConvertRtoF), s.IsExtraInDecimal = COALESCE(IsExtraInDecimal, s.IsExtraInDecimal),
    s.IsLessIsExtra = COALESCE(IsLessIsExtra, s.IsLessIsExtra), s.ORG_ID = COALESCE(ORGID, s.ORG_ID),
    s.GSTUserID = COALESCE(GSTUserID, s.GSTUserID), s.GSTUserPSWD = COALESCE(GSTUserPSWD, s.GSTUserPSWD),
    s.QRImageHeight = COALESCE(NULLIF(QRImageHeight, 0), s.QRImageHeight), s.QRImageWidth = COALESCE(NULLIF(QRImageWidth, 0), s.QRImageWidth),
    s.EInvoiceAPIURL = COALESCE(EInvoiceAPIURL, s.EInvoiceAPIURL), s.EInvoiceAuthoURL = COALESCE(EInvoiceAuthoURL, s.EInvoiceAuthoURL)
  WHERE s.CompID = RetCompID;
END //

DELIMITER ;
