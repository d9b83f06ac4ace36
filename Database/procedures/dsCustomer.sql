-- Procedures called by FentaNia.DAL/src/dsCustomer.cs: the contact master (frmCustomer2) and the lists other screens load.
DELIMITER //

-- Saves a contact; a new one also gets its branch mappings from BranchMapList (JSON of ParentCompID, BranchCompID,
-- BranchAccountID). RetCustID is its ID.
CREATE OR REPLACE PROCEDURE USP_IU_Customer(IN CustID BIGINT, IN Code VARCHAR(200), IN CustName VARCHAR(200), IN ContPer VARCHAR(200), IN Address1 VARCHAR(200), IN Address2 VARCHAR(200), IN Address3 VARCHAR(200), IN City VARCHAR(200), IN PinCode VARCHAR(200), IN Phone VARCHAR(200), IN Mobile VARCHAR(200), IN SrMargin DECIMAL(18,3), IN CustType INT, IN PrintBal BOOLEAN, IN ParcelExp DECIMAL(18,3), IN DiaRate DECIMAL(18,3), IN CreditLimit DECIMAL(18,3), IN CreditDays INT, IN IsAutoAdd BOOLEAN, IN IsActive BOOLEAN, IN PriceListID BIGINT, IN CustDisc DECIMAL(18,3), IN CompID INT, IN Remarks VARCHAR(200), IN UserFullName VARCHAR(200), IN LogNote VARCHAR(200), IN OldCustomer VARCHAR(200), IN OpeningNewAmount DECIMAL(18,3), IN OpeningOldAmount DECIMAL(18,3), IN UnderGroupID INT, IN TranspoterID INT, IN TransUnitID INT, IN PaymodeID INT, IN AddToBill INT, IN AccountNickName VARCHAR(200), IN StateID BIGINT, IN CompanyYearID BIGINT, IN Email VARCHAR(200), IN GSTIN VARCHAR(200), IN PANNo VARCHAR(200), IN TDSID BIGINT, IN TDSAccID BIGINT, IN TDSPer DECIMAL(18,3), IN ROI DECIMAL(18,3), IN ROIPer VARCHAR(200), IN SalesmanID BIGINT, IN CalcBase SMALLINT, IN Commper DECIMAL(18,3), IN AfterSalesAmount DECIMAL(18,3), IN Extra1 VARCHAR(200), IN Extra2 VARCHAR(200), IN Extra3 VARCHAR(200), IN Extra4 VARCHAR(200), IN Extra5 VARCHAR(200), IN Extra6 VARCHAR(200), IN Extra7 VARCHAR(200), IN BranchMapList LONGTEXT, OUT RetCustID BIGINT)
BEGIN
  IF CustID = 0 THEN
    INSERT INTO Customer (Code, CustName, ContPer, Address1, Address2, Address3, City, PinCode, Phone, Mobile, SrMargin, CustType, PrintBal, ParcelExp, DiaRate, CreditLimit, CreditDays, IsAutoAdd, IsActive, PriceListID, CustDisc, CompID, Remarks, UnderGroupID, TranspoterID, TransUnitID, PaymodeID, AddToBill, AccountNickName, StateID, Email, GSTIN, PANNo, TDSID, TDSAccID, TDSPer, ROI, ROIPer, SalesmanID, CalcBase, CommPer, AfterSalesAmount, Extra1, Extra2, Extra3, Extra4, Extra5, Extra6, Extra7)
    VALUES (IFNULL(Code, ''), IFNULL(CustName, ''), IFNULL(ContPer, ''), IFNULL(Address1, ''), IFNULL(Address2, ''), IFNULL(Address3, ''),
      IFNULL(City, ''), IFNULL(PinCode, ''), IFNULL(Phone, ''), IFNULL(Mobile, ''), IFNULL(SrMargin, 0), IFNULL(CustType, 0),
      IFNULL(PrintBal, 0), IFNULL(ParcelExp, 0), IFNULL(DiaRate, 0), IFNULL(CreditLimit, 0), IFNULL(CreditDays, 0), IFNULL(IsAutoAdd, 0),
      IFNULL(IsActive, 0), IFNULL(PriceListID, 0), IFNULL(CustDisc, 0), IFNULL(CompID, 0), IFNULL(Remarks, ''), IFNULL(UnderGroupID, 0),
      IFNULL(TranspoterID, 0), IFNULL(TransUnitID, 0), IFNULL(PaymodeID, 0), IFNULL(AddToBill, 0), IFNULL(AccountNickName, ''),
      IFNULL(StateID, 0), IFNULL(Email, ''), IFNULL(GSTIN, ''), IFNULL(PANNo, ''), IFNULL(TDSID, 0), IFNULL(TDSAccID, 0),
      IFNULL(TDSPer, 0), IFNULL(ROI, 0), IFNULL(ROIPer, ''), IFNULL(SalesmanID, 0), IFNULL(CalcBase, 0), IFNULL(Commper, 0),
      IFNULL(AfterSalesAmount, 0), IFNULL(Extra1, ''), IFNULL(Extra2, ''), IFNULL(Extra3, ''), IFNULL(Extra4, ''), IFNULL(Extra5, ''),
      IFNULL(Extra6, ''), IFNULL(Extra7, ''));
    SET RetCustID = LAST_INSERT_ID();
    INSERT INTO CustomerBranchMap (ParentCompID, ParentAccID, BranchCompID, BranchAccID)
    SELECT j.ParentCompID, RetCustID, j.BranchCompID, j.BranchAccountID
    FROM JSON_TABLE(IFNULL(BranchMapList, '[]'), '$[*]' COLUMNS (ParentCompID INT PATH '$.ParentCompID', BranchCompID BIGINT PATH '$.BranchCompID',
      BranchAccountID BIGINT PATH '$.BranchAccountID')) j;
  ELSE
    UPDATE Customer x SET x.Code = IFNULL(Code, x.Code), x.CustName = IFNULL(CustName, x.CustName), x.ContPer = IFNULL(ContPer, x.ContPer),
      x.Address1 = IFNULL(Address1, x.Address1), x.Address2 = IFNULL(Address2, x.Address2), x.Address3 = IFNULL(Address3, x.Address3),
      x.City = IFNULL(City, x.City), x.PinCode = IFNULL(PinCode, x.PinCode), x.Phone = IFNULL(Phone, x.Phone),
      x.Mobile = IFNULL(Mobile, x.Mobile), x.SrMargin = IFNULL(SrMargin, x.SrMargin), x.CustType = IFNULL(CustType, x.CustType),
      x.PrintBal = IFNULL(PrintBal, x.PrintBal), x.ParcelExp = IFNULL(ParcelExp, x.ParcelExp), x.DiaRate = IFNULL(DiaRate, x.DiaRate),
      x.CreditLimit = IFNULL(CreditLimit, x.CreditLimit), x.CreditDays = IFNULL(CreditDays, x.CreditDays),
      x.IsAutoAdd = IFNULL(IsAutoAdd, x.IsAutoAdd), x.IsActive = IFNULL(IsActive, x.IsActive),
      x.PriceListID = IFNULL(PriceListID, x.PriceListID), x.CustDisc = IFNULL(CustDisc, x.CustDisc), x.CompID = IFNULL(CompID, x.CompID),
      x.Remarks = IFNULL(Remarks, x.Remarks), x.UnderGroupID = IFNULL(UnderGroupID, x.UnderGroupID),
      x.TranspoterID = IFNULL(TranspoterID, x.TranspoterID), x.TransUnitID = IFNULL(TransUnitID, x.TransUnitID),
      x.PaymodeID = IFNULL(PaymodeID, x.PaymodeID), x.AddToBill = IFNULL(AddToBill, x.AddToBill),
      x.AccountNickName = IFNULL(AccountNickName, x.AccountNickName), x.StateID = IFNULL(StateID, x.StateID),
      x.Email = IFNULL(Email, x.Email), x.GSTIN = IFNULL(GSTIN, x.GSTIN), x.PANNo = IFNULL(PANNo, x.PANNo),
      x.TDSID = IFNULL(TDSID, x.TDSID), x.TDSAccID = IFNULL(TDSAccID, x.TDSAccID), x.TDSPer = IFNULL(TDSPer, x.TDSPer),
      x.ROI = IFNULL(ROI, x.ROI), x.ROIPer = IFNULL(ROIPer, x.ROIPer), x.SalesmanID = IFNULL(SalesmanID, x.SalesmanID),
      x.CalcBase = IFNULL(CalcBase, x.CalcBase), x.CommPer = IFNULL(Commper, x.CommPer),
      x.AfterSalesAmount = IFNULL(AfterSalesAmount, x.AfterSalesAmount), x.Extra1 = IFNULL(Extra1, x.Extra1),
      x.Extra2 = IFNULL(Extra2, x.Extra2), x.Extra3 = IFNULL(Extra3, x.Extra3), x.Extra4 = IFNULL(Extra4, x.Extra4),
      x.Extra5 = IFNULL(Extra5, x.Extra5), x.Extra6 = IFNULL(Extra6, x.Extra6), x.Extra7 = IFNULL(Extra7, x.Extra7)
    WHERE x.CustID = CustID;
    SET RetCustID = CustID;
  END IF;
END //

-- The contact (table 0, with its opening balance of the year), its special rates, branch mappings, users and processes.
CREATE OR REPLACE PROCEDURE USP_GetCustomerByID(IN CustID BIGINT, IN CompID INT, IN ParentCompID INT, IN CompYearID INT)
BEGIN
  SELECT c.*, c.CustType AS AcTypeID, IFNULL(a.UnderGroup, 0) AS UnderGroup, c.Remarks AS ContactRemarks, c.TransUnitID AS ParcelRatePer,
    IFNULL(t.TransDt, NOW()) AS TransDate, IFNULL(t.Cash, 0) AS Balance, IFNULL(t.Cash1, 0) AS Cash, IFNULL(t.Bank, 0) AS Bank, IFNULL(t.Fine, 0) AS Fine
  FROM Customer c LEFT JOIN AcType a ON a.AcTypeID = c.CustType
    LEFT JOIN AccountTrans t ON t.AccID = c.CustID AND t.RefType = 13 AND t.RefID = c.CustID AND t.CompYearID = CompYearID
  WHERE c.CustID = CustID;
  SELECT r.CustID, r.ItemID, r.Labor FROM CustRate r WHERE r.CustID = CustID;
  SELECT m.BranchCompID, IFNULL(b.CompName, '') AS BranchName, m.BranchAccID AS BranchAccountID, IFNULL(bc.CustName, '') AS CustName
  FROM CustomerBranchMap m LEFT JOIN Company b ON b.CompID = m.BranchCompID LEFT JOIN Customer bc ON bc.CustID = m.BranchAccID
  WHERE m.ParentAccID = CustID;
  SELECT u.UserID FROM UserCustMap u WHERE u.CustID = CustID;
  SELECT p.ProcessID AS ProcID FROM ProcessCustMap p WHERE p.CustID = CustID;
END //

-- Search grid of the contact master: by name, group (CustType or a group under it; 0 = any), city and status
-- (1 active, 0 inactive, 2 all), with the year's opening amount, cash and bank. Accounts mapped to users show only to them.
CREATE OR REPLACE PROCEDURE USP_GetCustomerForSearch(IN CustomerName VARCHAR(200), IN CustType INT, IN Status INT, IN CompID INT, IN ParentCompID INT,
  IN UserID INT, IN WithMfg INT, IN IsBranch INT, IN City VARCHAR(200), IN CompYearID INT)
BEGIN
  SELECT c.IsActive, c.CustID, c.CustName, c.Code, IFNULL(a.AcTypeName, '') AS Type, c.CustType, c.Mobile, c.City, c.CompID,
    IFNULL(t.Cash, 0) AS Amount, IFNULL(t.Cash1, 0) AS Cash, IFNULL(t.Bank, 0) AS Bank
  FROM Customer c LEFT JOIN AcType a ON a.AcTypeID = c.CustType
    LEFT JOIN AccountTrans t ON t.AccID = c.CustID AND t.RefType = 13 AND t.RefID = c.CustID AND t.CompYearID = CompYearID
  WHERE c.CompID = CompID AND c.CustName LIKE CONCAT('%', IFNULL(CustomerName, ''), '%')
    AND (CustType = 0 OR c.CustType = CustType OR a.UnderGroup = CustType)
    AND (IFNULL(City, '') = '' OR c.City = City) AND (Status = 2 OR c.IsActive = Status)
    AND (WithMfg = 1 OR c.CustType <> 44) AND (IsBranch = 1 OR c.CustType <> 42)
    AND (NOT EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID)
         OR EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID AND m.UserID = UserID))
  ORDER BY c.CustName;
END //

-- The main forms' account search panel: active accounts whose name, contact person, mobile and city hold the texts given
-- ('' = any), hidden as in USP_GetCustomerForSearch; AccountID is the account the panel selects in its combo (CustID).
CREATE OR REPLACE PROCEDURE USP_GetCustomerForSearchForMain(IN CustomerName VARCHAR(200), IN Contact VARCHAR(200), IN Mobile VARCHAR(200),
  IN City VARCHAR(200), IN CompID INT, IN UserID INT, IN WithMfg INT, IN IsBranch INT)
BEGIN
  SELECT c.CustID AS AccountID, c.CustName AS Name, c.ContPer AS Contact, c.City, c.Mobile
  FROM Customer c
  WHERE c.CompID = CompID AND c.IsActive = 1 AND c.CustName LIKE CONCAT('%', IFNULL(CustomerName, ''), '%')
    AND IFNULL(c.ContPer, '') LIKE CONCAT('%', IFNULL(Contact, ''), '%') AND IFNULL(c.Mobile, '') LIKE CONCAT('%', IFNULL(Mobile, ''), '%')
    AND IFNULL(c.City, '') LIKE CONCAT('%', IFNULL(City, ''), '%')
    AND (WithMfg = 1 OR c.CustType <> 44) AND (IsBranch = 1 OR c.CustType <> 42)
    AND (NOT EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID)
         OR EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID AND m.UserID = UserID))
  ORDER BY c.CustName;
END //

-- Account groups: one (AccTypeID) with the groups under it, or all (0); karigar (44) only with manufacturing, branch (42)
-- only with branches.
CREATE OR REPLACE PROCEDURE USP_GetCustomerTypeByTypeID(IN AccTypeID INT, IN WithMfg BOOLEAN, IN IsBranch BOOLEAN)
BEGIN
  SELECT a.AcTypeID, a.AcTypeName AS AcTypeNm, a.AcTypeNickName, a.UnderGroup, a.AcTypeIDEasy, a.IsSystem, a.CompID FROM AcType a
  WHERE a.IsActive = 1 AND (AccTypeID = 0 OR a.AcTypeID = AccTypeID OR a.UnderGroup = AccTypeID)
    AND (WithMfg OR a.AcTypeID <> 44) AND (IsBranch OR a.AcTypeID <> 42)
  ORDER BY a.AcTypeName;
END //

-- Active accounts of a group (0 = all) for combos; CustName carries the city when ShowCityWithAccName.
CREATE OR REPLACE PROCEDURE USP_GetCustomerList(IN CustomerTypeID INT, IN CompID INT, IN UserID INT, IN AccountName VARCHAR(200),
  IN ShowCityWithAccName BOOLEAN, IN SubTypeID INT)
BEGIN
  SELECT c.CustID, IF(ShowCityWithAccName AND IFNULL(c.City, '') <> '', CONCAT(c.CustName, ' - ', c.City), c.CustName) AS CustName,
    c.CustType AS AccTypeID, c.City, c.Mobile, c.CompID
  FROM Customer c LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  WHERE c.CompID = CompID AND c.IsActive = 1 AND (CustomerTypeID = 0 OR c.CustType = CustomerTypeID OR a.UnderGroup = CustomerTypeID)
    AND c.CustName LIKE CONCAT('%', IFNULL(AccountName, ''), '%')
  ORDER BY c.CustName;
END //

-- The lists the program keeps in memory (GV.dsInitial): 0 accounts, 1 items, 2 account groups, 3 units, 4 processes,
-- 5 branches, 6 the company's account groups, 7 taxes (a row per tax account), 8 rate units, 9 categories.
CREATE OR REPLACE PROCEDURE USP_GetAllCustNameList(IN CustType INT, IN CompID INT, IN ParentCompID INT, IN UserID INT, IN UserType INT,
  IN CompSubTypeID INT, IN RefreshTable VARCHAR(20))
BEGIN
  DECLARE ItemCompID INT DEFAULT IF(ParentCompID > 0, ParentCompID, CompID);
  SELECT c.CustID, c.CustName, IF(IFNULL(c.City, '') <> '', CONCAT(c.CustName, ' - ', c.City), c.CustName) AS CustNameWithCity,
    IFNULL(c.City, '') AS CityName, c.CustType AS AccTypeID, c.CustType AS CustTypeID, IF(IFNULL(a.UnderGroup, 0) > 0, a.UnderGroup, c.CustType) AS UnderGroupID,
    IFNULL(a.AcTypeIDEasy, 0) AS GroupID, IFNULL(p.ProcessID, 0) AS ProcessID, c.CompID, c.CompID AS CompanyID, c.Mobile, c.CreditLimit,
    c.IsActive, c.CustID AS AccountID, c.CustName AS AccountName, 1 AS IsShow
  FROM Customer c LEFT JOIN AcType a ON a.AcTypeID = c.CustType LEFT JOIN ProcessCustMap p ON p.CustID = c.CustID
  WHERE (c.CompID = CompID OR c.CompID = 0) AND c.IsActive = 1
    AND (UserType = 2 OR NOT EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID)
         OR EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID AND m.UserID = UserID))
  ORDER BY c.CustName;
  SELECT i.*, IFNULL(g.CatType, 0) AS CatType, IFNULL(g.CatName, '') AS CatName, i.WithLess AS WithLessIM, i.WithQtyOnly AS WithQtyOnlyIM,
    i.WithWeight AS WithWeightIM, IFNULL(g.WithLWT, 0) AS WithLWT
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE i.CompID = ItemCompID OR i.IsSystem = 1 ORDER BY i.ItemName;
  SELECT a.AcTypeID, a.AcTypeName AS AcTypeNm, a.AcTypeNickName, a.UnderGroup, a.AcTypeIDEasy, a.IsSystem, a.CompID FROM AcType a
  WHERE a.IsActive = 1 AND (a.CompID = 0 OR a.CompID = CompID) ORDER BY a.AcTypeName;
  SELECT u.MUID, u.MUName, u.MUType FROM MU u ORDER BY u.MUID;
  SELECT p.ProcID, p.ProcName, p.IsActive FROM ProcMaster p WHERE p.CompID = CompID ORDER BY p.ProcName;
  SELECT b.CompID, b.CompName FROM Company b WHERE b.ParentCompID = CompID AND b.IsActive = 1 ORDER BY b.CompName;
  SELECT a.AcTypeID AS GroupID, a.AcTypeName AS GroupName FROM AcType a WHERE a.IsActive = 1 AND (a.CompID = 0 OR a.CompID = CompID) ORDER BY a.AcTypeName;
  SELECT t.TaxID, t.TaxName, t.EffectiveTax, IFNULL(d.AccountID, 0) AS AccountID, IFNULL(d.RCMAccountID, 0) AS RCMAccountID, IFNULL(d.Amount, 0) AS Amount
  FROM tblEATax t LEFT JOIN tblEATaxDetails d ON d.TaxID = t.TaxID WHERE t.CompanyID = CompID AND t.IsActive = 1 ORDER BY t.TaxName;
  SELECT r.RateUnitID, r.RateUnit FROM RateUnit r ORDER BY r.RateUnitID;
  SELECT g.* FROM Category g WHERE g.CompID = ItemCompID OR g.CompID = 0 ORDER BY g.CatName;
END //

CREATE OR REPLACE PROCEDURE USP_GetState(IN Status VARCHAR(10))
BEGIN
  SELECT s.StateID, s.StateName, s.StateCode FROM State s ORDER BY s.StateName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCityList(IN CompanyID INT)
BEGIN
  SELECT DISTINCT c.City FROM Customer c WHERE c.CompID = CompanyID AND IFNULL(c.City, '') <> '' ORDER BY c.City;
END //

CREATE OR REPLACE PROCEDURE USP_GetCityListForAccount(IN CompID INT)
BEGIN
  SELECT DISTINCT c.City, c.City AS CityName FROM Customer c WHERE c.CompID = CompID AND IFNULL(c.City, '') <> '' ORDER BY c.City;
END //

CREATE OR REPLACE PROCEDURE USP_GetAllCities(IN CompID INT)
BEGIN
  SELECT DISTINCT c.City, c.City AS CityName FROM Customer c WHERE c.CompID = CompID AND IFNULL(c.City, '') <> '' ORDER BY c.City;
END //

-- TDS sections with their rate and posting account (CustName).
CREATE OR REPLACE PROCEDURE USP_GetTDSTypeList()
BEGIN
  SELECT t.TDSID, t.TDSName, t.TDSPer, t.TDSAccID, IFNULL(c.CustName, '') AS CustName FROM TDSType t LEFT JOIN Customer c ON c.CustID = t.TDSAccID
  WHERE t.IsActive = 1 ORDER BY t.TDSName;
END //

-- Branch mapping panel: 0 the company, 1 its accounts (for the branch picked), 2 its branches, 3 AccountID's mappings.
CREATE OR REPLACE PROCEDURE USP_GetBranchContactMapping(IN CompID BIGINT, IN AccountID BIGINT)
BEGIN
  SELECT b.CompID, b.CompName FROM Company b WHERE b.CompID = CompID;
  SELECT c.CustID, c.CustName FROM Customer c WHERE c.CompID = CompID AND c.IsActive = 1 ORDER BY c.CustName;
  SELECT b.CompID, b.CompName FROM Company b WHERE b.ParentCompID = CompID AND b.IsActive = 1 ORDER BY b.CompName;
  SELECT m.BranchCompID, IFNULL(b.CompName, '') AS BranchName, m.BranchAccID AS BranchAccountID, IFNULL(c.CustName, '') AS CustName
  FROM CustomerBranchMap m LEFT JOIN Company b ON b.CompID = m.BranchCompID LEFT JOIN Customer c ON c.CustID = m.BranchAccID
  WHERE m.ParentAccID = AccountID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteMappingCustomer(IN BranchID BIGINT, IN ParentCompID BIGINT, IN BranchAccID BIGINT)
BEGIN
  DELETE m FROM CustomerBranchMap m WHERE m.BranchCompID = BranchID AND m.ParentCompID = ParentCompID AND m.BranchAccID = BranchAccID;
END //

-- Adds branch mappings (JSON as USP_IU_Customer takes it) to an existing account.
CREATE OR REPLACE PROCEDURE USP_SaveOnlyMappingCustomer(IN BranchMapList LONGTEXT, IN ParentCompID BIGINT, IN ParentCustID BIGINT)
BEGIN
  INSERT INTO CustomerBranchMap (ParentCompID, ParentAccID, BranchCompID, BranchAccID)
  SELECT ParentCompID, ParentCustID, j.BranchCompID, j.BranchAccountID
  FROM JSON_TABLE(IFNULL(BranchMapList, '[]'), '$[*]' COLUMNS (BranchCompID BIGINT PATH '$.BranchCompID', BranchAccountID BIGINT PATH '$.BranchAccountID')) j
  WHERE NOT EXISTS (SELECT 1 FROM CustomerBranchMap m WHERE m.ParentAccID = ParentCustID AND m.BranchAccID = j.BranchAccountID);
END //

-- Address labels / list: one account (CustID), or by name and kind (CustType as the callers pass it: 0 all, 1 customers (account
-- type 34), 2 suppliers (33), 3 karigars (3); or a group under them).
CREATE OR REPLACE PROCEDURE USP_GetAddressForReport(IN CustID BIGINT, IN CustomerName VARCHAR(200), IN CustType INT, IN CompID INT)
BEGIN
  SELECT c.CustID, c.CustName, c.ContPer, c.Address1, c.Address2, c.Address3, c.City, c.PinCode, c.Phone, c.Mobile, c.Email, c.GSTIN,
    IFNULL(s.StateName, '') AS StateName, IFNULL(a.AcTypeName, '') AS AcTypeName
  FROM Customer c LEFT JOIN State s ON s.StateID = c.StateID LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  WHERE c.CompID = CompID AND c.IsActive = 1 AND (CustID = 0 OR c.CustID = CustID)
    AND c.CustName LIKE CONCAT('%', IFNULL(CustomerName, ''), '%') AND (CustType = 0 OR ELT(CustType, 34, 33, 3) IN (c.CustType, a.UnderGroup))
  ORDER BY c.CustName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCompanyIDByAccID(IN AccID BIGINT)
BEGIN
  SELECT c.CompID AS CompanyID FROM Customer c WHERE c.CustID = AccID;
END //


-- Gives the accounts AccIDs (comma list) the price list.
CREATE OR REPLACE PROCEDURE USP_SetPriceListToAccIDs(IN CompID INT, IN PriceListID INT, IN AccIDs TEXT)
BEGIN
  UPDATE Customer c SET c.PriceListID = PriceListID WHERE c.CompID = CompID AND FIND_IN_SET(c.CustID, AccIDs);
END //

-- Copies a price list with its rates to another company (under the same name).
CREATE OR REPLACE PROCEDURE USP_CopyPriceListToOtherCompany(IN FromCompID INT, IN ToCompID INT, IN PriceListID INT)
BEGIN
  DECLARE NewID BIGINT;
  INSERT INTO tblPriceList (PriceListName, IsActive, CreatedBy, CompanyID)
  SELECT p.PriceListName, p.IsActive, p.CreatedBy, ToCompID FROM tblPriceList p WHERE p.PriceListID = PriceListID AND p.CompanyID = FromCompID;
  IF ROW_COUNT() > 0 THEN
    SET NewID = LAST_INSERT_ID();
    INSERT INTO tblPriceListDetails (PriceListID, ItemID, Touch, Wastage, WasType, Labor, MUID)
    SELECT NewID, d.ItemID, d.Touch, d.Wastage, d.WasType, d.Labor, d.MUID FROM tblPriceListDetails d WHERE d.PriceListID = PriceListID;
  END IF;
END //

DELIMITER ;
DELIMITER //

-- frmUpdateSpecialRate: Type 0 lists the items with contact CustID's special rate (CRate), any other Type lists the contacts
-- with their rate for item ItemID, as does frmUpdateSpecialRateNew (no Type; CustID 0 = every contact). NewRate starts as the
-- current rate; CustTypeID is the row's category / account group.
CREATE OR REPLACE PROCEDURE USP_GetCustRateForUpdateSpecialRate(IN ItemID BIGINT, IN CompID BIGINT, IN CustID BIGINT, IN Type INT, IN SubType INT,
  IN IsWithMfg BOOLEAN)
BEGIN
  IF IFNULL(Type, 1) = 0 AND IFNULL(CustID, 0) = 0 THEN
    -- frmRptUpdateSpecialRate: the special rates set, of item ItemID (0 = every item).
    SELECT r.ItemID, r.CustID, c.CustName, i.ItemName, i.CatID AS CustTypeID, i.Barcode, r.Labor AS CRate, r.Labor AS NewRate,
      IFNULL(r.CustRatePer, 0) AS Per, c.IsActive
    FROM CustRate r JOIN Customer c ON c.CustID = r.CustID JOIN ItemMaster i ON i.ItemID = r.ItemID
    WHERE c.CompID = CompID AND (IFNULL(ItemID, 0) = 0 OR r.ItemID = ItemID)
    ORDER BY i.ItemName, c.CustName;
  ELSEIF IFNULL(Type, 1) = 0 THEN
    SELECT i.ItemID AS ItemID, CustID AS CustID, i.ItemName AS CustName, i.ItemName, i.CatID AS CustTypeID, i.Barcode,
      IFNULL(r.Labor, 0) AS CRate, IFNULL(r.Labor, 0) AS NewRate, IFNULL(r.CustRatePer, 0) AS Per, i.IsActive
    FROM ItemMaster i LEFT JOIN CustRate r ON r.ItemID = i.ItemID AND r.CustID = CustID
    WHERE i.CompID IN (CompID, (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND i.IsActive = 1
    ORDER BY i.ItemName;
  ELSE
    SELECT c.CustID, ItemID AS ItemID, c.CustName, c.CustType AS CustTypeID, '' AS Barcode, IFNULL(i.ItemName, '') AS ItemName,
      IFNULL(b.CompName, '') AS CompName, IFNULL(r.Labor, 0) AS CRate, IFNULL(r.Labor, 0) AS NewRate, IFNULL(r.CustRatePer, 0) AS Per,
      IFNULL(r.CustRatePer, 0) AS CRatePer, IFNULL(r.CustRatePer, 0) AS NewRatePer, c.IsActive
    FROM Customer c LEFT JOIN CustRate r ON r.CustID = c.CustID AND r.ItemID = ItemID LEFT JOIN ItemMaster i ON i.ItemID = ItemID
      LEFT JOIN Company b ON b.CompID = c.CompID
    WHERE c.CompID = CompID AND c.IsActive = 1 AND (Type IS NOT NULL OR IFNULL(CustID, 0) = 0 OR c.CustID = CustID)
    ORDER BY c.CustName;
  END IF;
END //

DELIMITER ;

-- Account reports (frmAccount, frmAccountKarigar, frmDueList, frmRptAccountSummary): every balance is SUM over AccountTrans
-- (> 0: the party owes us), the same sum the ledger (dsAccountMaster.sql, LedgerRows) runs, so they agree.
DELIMITER //

-- tmpBal: each account's balance up to ToDate (NULL: all), > 0 the party owes us, with the dates the criteria look at.
CREATE OR REPLACE PROCEDURE AccountBalances(IN pComp INT, IN pTo DATETIME)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpBal;
  CREATE TEMPORARY TABLE tmpBal (CustID BIGINT PRIMARY KEY, Cash DECIMAL(18,2), Cash1 DECIMAL(18,2), Bank DECIMAL(18,2),
    Fine DECIMAL(18,3), LastTransDate DATETIME, LastRecDate DATETIME, LastPayDate DATETIME, OpenDate DATETIME)
  SELECT t.AccID AS CustID, -SUM(t.Cash) AS Cash, -SUM(t.Cash1) AS Cash1, -SUM(t.Bank) AS Bank, -SUM(t.Fine) AS Fine,
    MAX(IF(t.RefType <> 13, t.TransDt, NULL)) AS LastTransDate, MAX(IF(t.Cash > 0 AND t.RefType <> 13, t.TransDt, NULL)) AS LastRecDate,
    MAX(IF(t.Cash < 0 AND t.RefType <> 13, t.TransDt, NULL)) AS LastPayDate, MAX(IF(t.RefType = 13, t.TransDt, NULL)) AS OpenDate
  FROM AccountTrans t
  WHERE t.CompanyID = pComp AND t.AccID > 0 AND (pTo IS NULL OR DATE(t.TransDt) <= DATE(pTo))
  GROUP BY t.AccID;
END //

-- Whether a party passes the summary's filters (Criteria: the position in the screens' criteria list).
CREATE OR REPLACE FUNCTION AccountSummaryPass(pCriteria INT, pDays INT, pCash DECIMAL(18,2), pCreditLimit DECIMAL(18,3),
  pLastTrans DATETIME, pOpen DATETIME, pLastRec DATETIME, pLastPay DATETIME) RETURNS BOOLEAN DETERMINISTIC
  RETURN CASE IFNULL(pCriteria, 0)
    WHEN 1 THEN IFNULL(pLastTrans, '1900-01-01') < CURDATE() - INTERVAL IFNULL(pDays, 0) DAY
    WHEN 2 THEN IFNULL(pOpen, '1900-01-01') < CURDATE() - INTERVAL IFNULL(pDays, 0) DAY
    WHEN 3 THEN IFNULL(pLastRec, '1900-01-01') < CURDATE() - INTERVAL IFNULL(pDays, 0) DAY
    WHEN 4 THEN IFNULL(pLastPay, '1900-01-01') < CURDATE() - INTERVAL IFNULL(pDays, 0) DAY
    WHEN 5 THEN FALSE
    WHEN 6 THEN ABS(pCash) > IFNULL(pDays, 0)
    WHEN 7 THEN pCash > pCreditLimit
    ELSE TRUE END //

-- The account group a summary's CustTypeID stands for: the main forms' Account Summary menus pass the kind of account (1 Customer,
-- 2 Supplier; their Karigar 3 and Bullion 4 are the groups of those numbers), the other screens the group itself.
CREATE OR REPLACE FUNCTION AccountSummaryType(pType INT) RETURNS INT DETERMINISTIC
  RETURN CASE pType WHEN 1 THEN 34 WHEN 2 THEN 33 ELSE pType END //

-- Account summary / due list: one row per account with a balance up to ToDate (Pay...: the party owes us, Rec...: we owe it;
-- LastWhatsappDate 1900-01-01 for a party never sent a reminder, as frmDueList reads it as a date).
CREATE OR REPLACE PROCEDURE USP_GetRptAccountSummary(IN CompID INT, IN CustTypeID INT, IN SubTypeID INT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN AccountName VARCHAR(200), IN City VARCHAR(2000), IN Days INT, IN Criteria INT, IN UserID BIGINT,
  IN QtyUnitInAcc BOOLEAN, IN CustTypeIDs VARCHAR(4000), IN CreditLimitFine DECIMAL(18,3))
BEGIN
  SET CustTypeID = AccountSummaryType(CustTypeID);
  CALL AccountBalances(CompID, ToDate);
  SELECT c.CustID, c.CustName, c.City, c.Mobile, c.Phone, c.CustType AS AcTypeID, IFNULL(a.AcTypeName, '') AS AcTypeNm,
    b.OpenDate AS VerifiedDate, b.LastTransDate, IF(b.Fine > 0, b.Fine, 0) AS PayNet, IF(b.Fine < 0, -b.Fine, 0) AS RecNet,
    CAST(0 AS DECIMAL(18,3)) AS PayQty, CAST(0 AS DECIMAL(18,3)) AS RecQty, IF(b.Cash > 0, b.Cash, 0) AS PayCash,
    IF(b.Cash < 0, -b.Cash, 0) AS RecCash, b.Cash AS Balance, b.Fine AS FineBalance, c.CreditLimit,
    IFNULL(c.LastWhatsappDate, CAST('1900-01-01' AS DATETIME)) AS LastWhatsappDate, 0 AS IsActive, 0 AS IsChk
  FROM tmpBal b JOIN Customer c ON c.CustID = b.CustID LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  WHERE (b.Cash <> 0 OR b.Fine <> 0) AND c.IsActive = 1
    AND (IFNULL(CustTypeID, 0) = 0 OR c.CustType = CustTypeID OR a.UnderGroup = CustTypeID)
    AND (IFNULL(SubTypeID, 0) = 0 OR c.CustType = SubTypeID)
    AND (IFNULL(AccountName, '') IN ('', 'ALL') OR c.CustName LIKE CONCAT('%', AccountName, '%'))
    AND (IFNULL(City, '') IN ('', 'ALL') OR c.City = City OR FIND_IN_SET(c.City, City))
    AND (IFNULL(CustTypeIDs, '') = '' OR FIND_IN_SET(c.CustID, CustTypeIDs))
    AND (IFNULL(CreditLimitFine, 0) = 0 OR b.Fine > CreditLimitFine)
    AND AccountSummaryPass(Criteria, Days, b.Cash, c.CreditLimit, b.LastTransDate, b.OpenDate, b.LastRecDate, b.LastPayDate)
  ORDER BY c.CustName;
END //

-- The same over the company and its branches, one row per account (Branchnm: the company it belongs to, Type: its group), its
-- balance in each company as frmRptAccountSummaryForBranch's columns give them (B0: the company itself, B1-B10 its branches in
-- the order they were made) and in all (TotalFine, TotalCash).
CREATE OR REPLACE PROCEDURE USP_GetRptAccountSummaryForBranch(IN CompID INT, IN CustTypeID INT, IN SubTypeID INT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN AccountName VARCHAR(200), IN City VARCHAR(2000), IN Days INT, IN Criteria INT, IN UserID BIGINT)
BEGIN
  SET CustTypeID = AccountSummaryType(CustTypeID);
  SELECT c.CustID, c.CustName, c.City, c.Mobile, c.Phone, c.CustType AS AcTypeID, c.CustType AS AcType, IFNULL(a.AcTypeName, '') AS Type,
    cm.CompName AS BranchName, cm.CompName AS Branchnm, MAX(IF(t.RefType = 13, t.TransDt, NULL)) AS VerifiedDate,
    MAX(t.TransDt) AS LastTransDate, IF(SUM(t.Fine) < 0, -SUM(t.Fine), 0) AS PayNet, IF(SUM(t.Fine) > 0, SUM(t.Fine), 0) AS RecNet,
    IF(SUM(t.Cash) < 0, -SUM(t.Cash), 0) AS PayCash, IF(SUM(t.Cash) > 0, SUM(t.Cash), 0) AS RecCash, -SUM(t.Cash) AS Balance,
    -SUM(IF(m.No = 0, t.Fine, 0)) AS B0F, -SUM(IF(m.No = 0, t.Cash, 0)) AS B0A, -SUM(IF(m.No = 1, t.Fine, 0)) AS B1F, -SUM(IF(m.No = 1, t.Cash, 0)) AS B1A,
    -SUM(IF(m.No = 2, t.Fine, 0)) AS B2F, -SUM(IF(m.No = 2, t.Cash, 0)) AS B2A, -SUM(IF(m.No = 3, t.Fine, 0)) AS B3F, -SUM(IF(m.No = 3, t.Cash, 0)) AS B3A,
    -SUM(IF(m.No = 4, t.Fine, 0)) AS B4F, -SUM(IF(m.No = 4, t.Cash, 0)) AS B4A, -SUM(IF(m.No = 5, t.Fine, 0)) AS B5F, -SUM(IF(m.No = 5, t.Cash, 0)) AS B5A,
    -SUM(IF(m.No = 6, t.Fine, 0)) AS B6F, -SUM(IF(m.No = 6, t.Cash, 0)) AS B6A, -SUM(IF(m.No = 7, t.Fine, 0)) AS B7F, -SUM(IF(m.No = 7, t.Cash, 0)) AS B7A,
    -SUM(IF(m.No = 8, t.Fine, 0)) AS B8F, -SUM(IF(m.No = 8, t.Cash, 0)) AS B8A, -SUM(IF(m.No = 9, t.Fine, 0)) AS B9F, -SUM(IF(m.No = 9, t.Cash, 0)) AS B9A,
    -SUM(IF(m.No = 10, t.Fine, 0)) AS B10F, -SUM(IF(m.No = 10, t.Cash, 0)) AS B10A,
    -SUM(t.Fine) AS TotalFine, -SUM(t.Cash) AS TotalCash, 0 AS IsActive, 0 AS IsChk
  FROM AccountTrans t JOIN Customer c ON c.CustID = t.AccID JOIN Company cm ON cm.CompID = c.CompID
    JOIN (SELECT x.CompID, ROW_NUMBER() OVER (ORDER BY x.CompID <> CompID, x.CompID) - 1 AS No FROM Company x
          WHERE x.CompID = CompID OR x.ParentCompID = CompID) m ON m.CompID = t.CompanyID
    LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  WHERE (ToDate IS NULL OR DATE(t.TransDt) <= DATE(ToDate))
    AND (IFNULL(CustTypeID, 0) = 0 OR c.CustType = CustTypeID OR a.UnderGroup = CustTypeID)
    AND (IFNULL(SubTypeID, 0) = 0 OR c.CustType = SubTypeID)
    AND (IFNULL(AccountName, '') IN ('', 'ALL') OR c.CustName LIKE CONCAT('%', AccountName, '%'))
    AND (IFNULL(City, '') IN ('', 'ALL') OR c.City = City OR FIND_IN_SET(c.City, City))
  GROUP BY c.CustID, c.CustName, c.City, c.Mobile, c.Phone, c.CustType, a.AcTypeName, cm.CompName
  HAVING SUM(t.Cash) <> 0 OR SUM(t.Fine) <> 0
  ORDER BY cm.CompName, c.CustName;
END //

-- frmAccount's account list of a group with each balance split into udhar / jama (Cash = jama - udhar, as the screen totals it);
-- without pZero only the accounts with a balance.
CREATE OR REPLACE PROCEDURE AccountListRows(IN CustomerTypeID INT, IN CompID INT, IN AccountName VARCHAR(200), IN ShowCityWithAccName BOOLEAN,
  IN pZero BOOLEAN)
BEGIN
  CALL AccountBalances(CompID, NULL);
  SELECT c.CustID, IF(ShowCityWithAccName AND IFNULL(c.City, '') <> '', CONCAT(c.CustName, ' - ', c.City), c.CustName) AS CustName,
    c.CustType AS AccTypeID, IFNULL(a.AcTypeName, '') AS AccTypeName, IFNULL(g.AcTypeName, IFNULL(a.AcTypeName, '')) AS GroupName,
    -IFNULL(b.Fine, 0) AS Net, IF(b.Fine > 0, b.Fine, 0) AS NetUdhar, IF(b.Fine < 0, -b.Fine, 0) AS NetJama,
    CAST(0 AS DECIMAL(18,3)) AS Qty, CAST(0 AS DECIMAL(18,3)) AS QtyUdhar, CAST(0 AS DECIMAL(18,3)) AS QtyJama,
    -IFNULL(b.Cash1, 0) AS Cash1, IF(b.Cash1 > 0, b.Cash1, 0) AS Cash1Udhar, IF(b.Cash1 < 0, -b.Cash1, 0) AS Cash1Jama,
    -IFNULL(b.Bank, 0) AS Bank, IF(b.Bank > 0, b.Bank, 0) AS BankUdhar, IF(b.Bank < 0, -b.Bank, 0) AS BankJama,
    -IFNULL(b.Cash, 0) AS Cash, IF(b.Cash > 0, b.Cash, 0) AS CashUdhar, IF(b.Cash < 0, -b.Cash, 0) AS CashJama, 1 AS IsShow,
    c.ContPer, c.Mobile, c.Phone, CONCAT_WS(' ', c.Address1, c.Address2, c.Address3) AS Address, c.City, c.Remarks AS Remark,
    c.CreditDays, c.CreditLimit
  FROM Customer c LEFT JOIN tmpBal b ON b.CustID = c.CustID LEFT JOIN AcType a ON a.AcTypeID = c.CustType
    LEFT JOIN AcType g ON g.AcTypeID = a.UnderGroup
  WHERE c.CompID = CompID AND c.IsActive = 1 AND (IFNULL(CustomerTypeID, 0) = 0 OR c.CustType = CustomerTypeID OR a.UnderGroup = CustomerTypeID)
    AND c.CustName LIKE CONCAT('%', IFNULL(AccountName, ''), '%') AND (pZero OR IFNULL(b.Cash, 0) <> 0 OR IFNULL(b.Fine, 0) <> 0)
  ORDER BY c.CustName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCustomerListBySubCustType(IN CustomerTypeID INT, IN CompID INT, IN UserID INT, IN AccountName VARCHAR(200),
  IN ShowCityWithAccName BOOLEAN)
BEGIN
  CALL AccountListRows(CustomerTypeID, CompID, AccountName, ShowCityWithAccName, TRUE);
END //

-- frmAccountKarigar's list: the same, leaving out accounts without a balance unless IncludingZero.
CREATE OR REPLACE PROCEDURE USP_GetKarigarList(IN CustomerTypeID INT, IN CompID INT, IN UserID INT, IN AccountName VARCHAR(200),
  IN ShowCityWithAccName BOOLEAN, IN SubTypeID INT, IN QtyUnitInAcc BOOLEAN, IN ParentCompID INT, IN IncludingZero BOOLEAN)
BEGIN
  CALL AccountListRows(IF(IFNULL(SubTypeID, 0) > 0, SubTypeID, CustomerTypeID), CompID, AccountName, ShowCityWithAccName,
    IFNULL(IncludingZero, 0));
END //

-- Compact statement: per account, the opening before FromDate, each document of the period (udhar / jama) and the closing
-- (dsAccountMaster passes the account as AccID).
CREATE OR REPLACE PROCEDURE USP_GetAccountDetailsCompact(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN WtDecimal VARCHAR(20), IN IncludeOpening BOOLEAN, IN AccountName VARCHAR(200), IN City VARCHAR(2000), IN Days INT, IN Criteria INT,
  IN UserID BIGINT, IN CustTypeIDs VARCHAR(4000), IN AccID BIGINT)
BEGIN
  SET CustID = IFNULL(CustID, AccID);
  SELECT t.AccID AS CustID, c.CustName, c.City, MIN(t.TransDt) AS RecDt, t.RefType, t.RefID AS RecID, LedgerRefNo(t.RefType, t.RefID) AS RecNo,
    IF(SUM(t.Cash) < 0, -SUM(t.Cash), 0) AS Udhar, IF(SUM(t.Cash) > 0, SUM(t.Cash), 0) AS Jama, -SUM(t.Fine) AS Fine,
    (SELECT -IFNULL(SUM(o.Cash), 0) FROM AccountTrans o WHERE o.AccID = t.AccID AND FromDate IS NOT NULL AND o.TransDt < DATE(FromDate)) AS Opening,
    (SELECT -IFNULL(SUM(o.Cash), 0) FROM AccountTrans o WHERE o.AccID = t.AccID AND (ToDate IS NULL OR DATE(o.TransDt) <= DATE(ToDate))) AS Closing
  FROM AccountTrans t JOIN Customer c ON c.CustID = t.AccID
  WHERE t.CompanyID = CompID AND (IFNULL(CustID, 0) = 0 OR t.AccID = CustID)
    AND (IFNULL(CustTypeIDs, '') = '' OR FIND_IN_SET(t.AccID, CustTypeIDs))
    AND (IFNULL(AccountName, '') IN ('', 'ALL') OR c.CustName LIKE CONCAT('%', AccountName, '%'))
    AND (IFNULL(City, '') IN ('', 'ALL') OR c.City = City OR FIND_IN_SET(c.City, City))
    AND (FromDate IS NULL OR t.TransDt >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(t.TransDt) <= DATE(ToDate))
  GROUP BY t.AccID, c.CustName, c.City, t.RefType, t.RefID
  HAVING SUM(t.Cash) <> 0 OR SUM(t.Fine) <> 0
  ORDER BY c.CustName, MIN(t.TransDt), MIN(t.TransID);
END //

-- Compact statement without the documents: per account, opening, udhar and jama of the period, closing.
CREATE OR REPLACE PROCEDURE USP_GetAccountDetailsCompactWithoutDetails(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME,
  IN ToDate DATETIME, IN WtDecimal VARCHAR(20), IN IncludeOpening BOOLEAN, IN AccountName VARCHAR(200), IN City VARCHAR(2000), IN Days INT,
  IN Criteria INT, IN UserID BIGINT, IN CustTypeIDs VARCHAR(4000))
BEGIN
  SELECT c.CustID, c.CustName, c.City,
    -SUM(IF(FromDate IS NOT NULL AND t.TransDt < DATE(FromDate), t.Cash, 0)) AS Opening,
    SUM(IF((FromDate IS NULL OR t.TransDt >= DATE(FromDate)) AND t.Cash < 0, -t.Cash, 0)) AS Udhar,
    SUM(IF((FromDate IS NULL OR t.TransDt >= DATE(FromDate)) AND t.Cash > 0, t.Cash, 0)) AS Jama,
    -SUM(t.Cash) AS Closing, -SUM(t.Fine) AS Fine
  FROM AccountTrans t JOIN Customer c ON c.CustID = t.AccID
  WHERE t.CompanyID = CompID AND (IFNULL(CustID, 0) = 0 OR t.AccID = CustID) AND (ToDate IS NULL OR DATE(t.TransDt) <= DATE(ToDate))
    AND (IFNULL(CustTypeIDs, '') = '' OR FIND_IN_SET(t.AccID, CustTypeIDs))
    AND (IFNULL(AccountName, '') IN ('', 'ALL') OR c.CustName LIKE CONCAT('%', AccountName, '%'))
    AND (IFNULL(City, '') IN ('', 'ALL') OR c.City = City OR FIND_IN_SET(c.City, City))
  GROUP BY c.CustID, c.CustName, c.City
  HAVING SUM(t.Cash) <> 0 OR SUM(t.Fine) <> 0
  ORDER BY c.CustName;
END //

CREATE OR REPLACE PROCEDURE USP_GetAccountDetailsCompactForKarigar(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN WtDecimal VARCHAR(20), IN IncludeOpening BOOLEAN, IN AccountName VARCHAR(200), IN City VARCHAR(2000), IN Days INT, IN Criteria INT,
  IN UserID BIGINT, IN QtyUnitInAcc BOOLEAN)
BEGIN
  CALL USP_GetAccountDetailsCompact(CustID, CompID, FromDate, ToDate, WtDecimal, IncludeOpening, AccountName, City, Days, Criteria, UserID, '', 0);
END //

-- Carried-forward statement: each account's balance brought into the period (before FromDate) and its closing.
CREATE OR REPLACE PROCEDURE USP_GetCarryForwordAccount(IN CustID BIGINT, IN CompID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN WtDecimal VARCHAR(20), IN IncludeOpening BOOLEAN, IN AccountName VARCHAR(200), IN City VARCHAR(2000), IN Days INT, IN Criteria INT,
  IN UserID BIGINT)
BEGIN
  CALL USP_GetAccountDetailsCompactWithoutDetails(CustID, CompID, FromDate, ToDate, WtDecimal, IncludeOpening, AccountName, City, Days,
    Criteria, UserID, '');
END //

-- The sub-groups of an account group (frmDueList, frmRptAccountSummary sub-type lists).
CREATE OR REPLACE PROCEDURE USP_GetAccGroupWithUnderGroup(IN UnderGroup INT, IN CompID INT)
BEGIN
  SELECT a.AcTypeID, a.AcTypeName AS AcTypeNm, a.UnderGroup FROM AcType a
  WHERE a.IsActive = 1 AND (a.CompID = CompID OR a.CompID = 0) AND (IFNULL(UnderGroup, 0) = 0 OR a.UnderGroup = UnderGroup OR a.AcTypeID = UnderGroup)
  ORDER BY a.AcTypeName;
END //

-- When the due-list reminders last went out on WhatsApp (company) and to each party.
CREATE OR REPLACE PROCEDURE USP_GetLastWhatsappTime(IN CompID INT)
BEGIN
  SELECT IFNULL(MAX(c.LastWhatsappDate), '1900-01-01') AS LastWhatsappTime FROM Customer c WHERE c.CompID = CompID;
END //

CREATE OR REPLACE PROCEDURE USP_UpdateLastWhatsappTime(IN LastWhatsappTime DATETIME, IN CompID BIGINT)
BEGIN
  UPDATE Customer c SET c.LastWhatsappDate = LastWhatsappTime WHERE c.CompID = CompID AND c.LastWhatsappDate IS NULL;
END //

-- WhatsappDateString: the parties just sent a reminder as frmDueList serializes them, a JSON list of customers, each with its
-- CustID and LastWhatsappDate.
CREATE OR REPLACE PROCEDURE USP_UpdateLastWhatsappDate(IN WhatsappDateString LONGTEXT)
BEGIN
  UPDATE Customer c JOIN JSON_TABLE(WhatsappDateString, '$[*]' COLUMNS (CustID BIGINT PATH '$.CustID',
      LastWhatsappDate VARCHAR(40) PATH '$.LastWhatsappDate')) j ON j.CustID = c.CustID
  SET c.LastWhatsappDate = STR_TO_DATE(LEFT(j.LastWhatsappDate, 19), '%Y-%m-%dT%H:%i:%s');
END //

-- frmAccount's (General Account) list: the same rows as frmAccountKarigar's, from the same parameters.
CREATE OR REPLACE PROCEDURE USP_GetKarigarListForAccount(IN CustomerTypeID INT, IN CompID INT, IN UserID INT, IN AccountName VARCHAR(200),
  IN ShowCityWithAccName BOOLEAN, IN SubTypeID INT, IN QtyUnitInAcc BOOLEAN, IN ParentCompID INT, IN IncludingZero BOOLEAN)
BEGIN
  CALL AccountListRows(IF(IFNULL(SubTypeID, 0) > 0, SubTypeID, CustomerTypeID), CompID, AccountName, ShowCityWithAccName,
    IFNULL(IncludingZero, 0));
END //

DELIMITER ;
