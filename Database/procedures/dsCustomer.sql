-- Procedures called by 003_FentaNiaDAL/src/dsCustomer.cs: the contact master (frmCustomer2) and the lists other screens load.
DELIMITER //

-- Saves a contact; a new one also gets its branch mappings from BranchMapList (JSON of ParentCompID, BranchCompID,
-- BranchAccountID). RetCustID is its ID.
CREATE OR REPLACE PROCEDURE USP_IU_Customer(IN CustID BIGINT, IN Code VARCHAR(200), IN CustName VARCHAR(200), IN ContPer VARCHAR(200), IN Address1 VARCHAR(200), IN Address2 VARCHAR(200), IN Address3 VARCHAR(200), IN City VARCHAR(200), IN PinCode VARCHAR(200), IN Phone VARCHAR(200), IN Mobile VARCHAR(200), IN SrMargin DECIMAL(18,3), IN CustType INT, IN PrintBal BOOLEAN, IN ParcelExp DECIMAL(18,3), IN DiaRate DECIMAL(18,3), IN CreditLimit DECIMAL(18,3), IN CreditDays INT, IN IsAutoAdd BOOLEAN, IN IsActive BOOLEAN, IN PriceListID BIGINT, IN CustDisc DECIMAL(18,3), IN CompID INT, IN Remarks VARCHAR(200), IN UserFullName VARCHAR(200), IN LogNote VARCHAR(200), IN OldCustomer VARCHAR(200), IN OpeningNewAmount DECIMAL(18,3), IN OpeningOldAmount DECIMAL(18,3), IN UnderGroupID INT, IN TranspoterID INT, IN TransUnitID INT, IN PaymodeID INT, IN AddToBill INT, IN AccountNickName VARCHAR(200), IN StateID BIGINT, IN CompanyYearID BIGINT, IN Email VARCHAR(200), IN GSTIN VARCHAR(200), IN PANNo VARCHAR(200), IN TDSID BIGINT, IN TDSAccID BIGINT, IN TDSPer DECIMAL(18,3), IN ROI DECIMAL(18,3), IN ROIPer VARCHAR(200), IN SalesmanID BIGINT, IN CalcBase SMALLINT, IN Commper DECIMAL(18,3), IN AfterSalesAmount DECIMAL(18,3), IN Extra1 VARCHAR(200), IN Extra2 VARCHAR(200), IN Extra3 VARCHAR(200), IN Extra4 VARCHAR(200), IN Extra5 VARCHAR(200), IN Extra6 VARCHAR(200), IN Extra7 VARCHAR(200), IN BranchMapList LONGTEXT, OUT RetCustID BIGINT)
BEGIN
  IF CustID = 0 THEN
    INSERT INTO Customer (Code, CustName, ContPer, Address1, Address2, Address3, City, PinCode, Phone, Mobile, SrMargin, CustType, PrintBal, ParcelExp, DiaRate, CreditLimit, CreditDays, IsAutoAdd, IsActive, PriceListID, CustDisc, CompID, Remarks, UnderGroupID, TranspoterID, TransUnitID, PaymodeID, AddToBill, AccountNickName, StateID, Email, GSTIN, PANNo, TDSID, TDSAccID, TDSPer, ROI, ROIPer, SalesmanID, CalcBase, CommPer, AfterSalesAmount, Extra1, Extra2, Extra3, Extra4, Extra5, Extra6, Extra7)
    VALUES (Code, CustName, ContPer, Address1, Address2, Address3, City, PinCode, Phone, Mobile, SrMargin, CustType, PrintBal, ParcelExp, DiaRate, CreditLimit, CreditDays, IsAutoAdd, IsActive, PriceListID, CustDisc, CompID, Remarks, UnderGroupID, TranspoterID, TransUnitID, PaymodeID, AddToBill, AccountNickName, StateID, Email, GSTIN, PANNo, TDSID, TDSAccID, TDSPer, ROI, ROIPer, SalesmanID, CalcBase, Commper, AfterSalesAmount, Extra1, Extra2, Extra3, Extra4, Extra5, Extra6, Extra7);
    SET RetCustID = LAST_INSERT_ID();
    INSERT INTO CustomerBranchMap (ParentCompID, ParentAccID, BranchCompID, BranchAccID)
    SELECT j.ParentCompID, RetCustID, j.BranchCompID, j.BranchAccountID
    FROM JSON_TABLE(IFNULL(BranchMapList, '[]'), '$[*]' COLUMNS (ParentCompID INT PATH '$.ParentCompID', BranchCompID BIGINT PATH '$.BranchCompID',
      BranchAccountID BIGINT PATH '$.BranchAccountID')) j;
  ELSE
    UPDATE Customer x SET x.Code = Code, x.CustName = CustName, x.ContPer = ContPer, x.Address1 = Address1, x.Address2 = Address2, x.Address3 = Address3, x.City = City, x.PinCode = PinCode, x.Phone = Phone, x.Mobile = Mobile, x.SrMargin = SrMargin, x.CustType = CustType, x.PrintBal = PrintBal, x.ParcelExp = ParcelExp, x.DiaRate = DiaRate, x.CreditLimit = CreditLimit, x.CreditDays = CreditDays, x.IsAutoAdd = IsAutoAdd, x.IsActive = IsActive, x.PriceListID = PriceListID, x.CustDisc = CustDisc, x.CompID = CompID, x.Remarks = Remarks, x.UnderGroupID = UnderGroupID, x.TranspoterID = TranspoterID, x.TransUnitID = TransUnitID, x.PaymodeID = PaymodeID, x.AddToBill = AddToBill, x.AccountNickName = AccountNickName, x.StateID = StateID, x.Email = Email, x.GSTIN = GSTIN, x.PANNo = PANNo, x.TDSID = TDSID, x.TDSAccID = TDSAccID, x.TDSPer = TDSPer, x.ROI = ROI, x.ROIPer = ROIPer, x.SalesmanID = SalesmanID, x.CalcBase = CalcBase, x.CommPer = Commper, x.AfterSalesAmount = AfterSalesAmount, x.Extra1 = Extra1, x.Extra2 = Extra2, x.Extra3 = Extra3, x.Extra4 = Extra4, x.Extra5 = Extra5, x.Extra6 = Extra6, x.Extra7 = Extra7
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
-- 5 branches, 6 the company's account groups, 7 taxes, 8 rate units, 9 categories.
CREATE OR REPLACE PROCEDURE USP_GetAllCustNameList(IN CustType INT, IN CompID INT, IN ParentCompID INT, IN UserID INT, IN UserType INT,
  IN CompSubTypeID INT, IN RefreshTable VARCHAR(20))
BEGIN
  DECLARE ItemCompID INT DEFAULT IF(ParentCompID > 0, ParentCompID, CompID);
  SELECT c.CustID, c.CustName, IF(IFNULL(c.City, '') <> '', CONCAT(c.CustName, ' - ', c.City), c.CustName) AS CustNameWithCity,
    IFNULL(c.City, '') AS CityName, c.CustType AS AccTypeID, c.CustType AS CustTypeID, IFNULL(a.UnderGroup, 0) AS UnderGroupID,
    IFNULL(a.AcTypeIDEasy, 0) AS GroupID, IFNULL(p.ProcessID, 0) AS ProcessID, c.CompID, c.CompID AS CompanyID, c.Mobile, c.CreditLimit,
    c.IsActive, c.CustID AS AccountID, c.CustName AS AccountName
  FROM Customer c LEFT JOIN AcType a ON a.AcTypeID = c.CustType LEFT JOIN ProcessCustMap p ON p.CustID = c.CustID
  WHERE (c.CompID = CompID OR c.CompID = 0) AND c.IsActive = 1
    AND (UserType = 2 OR NOT EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID)
         OR EXISTS (SELECT 1 FROM UserCustMap m WHERE m.CustID = c.CustID AND m.UserID = UserID))
  ORDER BY c.CustName;
  SELECT i.*, IFNULL(g.CatType, 0) AS CatType, IFNULL(g.CatName, '') AS CatName, i.WithLess AS WithLessIM, i.WithQtyOnly AS WithQtyOnlyIM,
    i.WithWeight AS WithWeightIM
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE i.CompID = ItemCompID OR i.IsSystem = 1 ORDER BY i.ItemName;
  SELECT a.AcTypeID, a.AcTypeName AS AcTypeNm, a.AcTypeNickName, a.UnderGroup, a.AcTypeIDEasy, a.IsSystem, a.CompID FROM AcType a
  WHERE a.IsActive = 1 AND (a.CompID = 0 OR a.CompID = CompID) ORDER BY a.AcTypeName;
  SELECT u.MUID, u.MUName, u.MUType FROM MU u ORDER BY u.MUID;
  SELECT p.ProcID, p.ProcName, p.IsActive FROM ProcMaster p WHERE p.CompID = CompID ORDER BY p.ProcName;
  SELECT b.CompID, b.CompName FROM Company b WHERE b.ParentCompID = CompID AND b.IsActive = 1 ORDER BY b.CompName;
  SELECT a.AcTypeID AS GroupID, a.AcTypeName AS GroupName FROM AcType a WHERE a.IsActive = 1 AND (a.CompID = 0 OR a.CompID = CompID) ORDER BY a.AcTypeName;
  SELECT t.TaxID, t.TaxName, t.EffectiveTax FROM tblEATax t WHERE t.CompanyID = CompID AND t.IsActive = 1 ORDER BY t.TaxName;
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

-- Address labels / list: one account (CustID), or by name and group.
CREATE OR REPLACE PROCEDURE USP_GetAddressForReport(IN CustID BIGINT, IN CustomerName VARCHAR(200), IN CustType INT, IN CompID INT)
BEGIN
  SELECT c.CustID, c.CustName, c.ContPer, c.Address1, c.Address2, c.Address3, c.City, c.PinCode, c.Phone, c.Mobile, c.Email, c.GSTIN,
    IFNULL(s.StateName, '') AS StateName, IFNULL(a.AcTypeName, '') AS AcTypeName
  FROM Customer c LEFT JOIN State s ON s.StateID = c.StateID LEFT JOIN AcType a ON a.AcTypeID = c.CustType
  WHERE c.CompID = CompID AND c.IsActive = 1 AND (CustID = 0 OR c.CustID = CustID)
    AND c.CustName LIKE CONCAT('%', IFNULL(CustomerName, ''), '%') AND (CustType = 0 OR c.CustType = CustType OR a.UnderGroup = CustType)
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
-- with their rate for item ItemID. NewRate starts as the current rate; CustTypeID is the row's category / account group.
CREATE OR REPLACE PROCEDURE USP_GetCustRateForUpdateSpecialRate(IN ItemID BIGINT, IN CompID BIGINT, IN CustID BIGINT, IN Type INT)
BEGIN
  IF Type = 0 THEN
    SELECT i.ItemID AS ItemID, CustID AS CustID, i.ItemName AS CustName, i.ItemName, i.CatID AS CustTypeID, i.Barcode,
      IFNULL(r.Labor, 0) AS CRate, IFNULL(r.Labor, 0) AS NewRate, IFNULL(r.CustRatePer, 0) AS Per, i.IsActive
    FROM ItemMaster i LEFT JOIN CustRate r ON r.ItemID = i.ItemID AND r.CustID = CustID
    WHERE i.CompID IN (CompID, (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND i.IsActive = 1
    ORDER BY i.ItemName;
  ELSE
    SELECT c.CustID, ItemID AS ItemID, c.CustName, c.CustType AS CustTypeID, '' AS Barcode,
      IFNULL(r.Labor, 0) AS CRate, IFNULL(r.Labor, 0) AS NewRate, IFNULL(r.CustRatePer, 0) AS Per, c.IsActive
    FROM Customer c LEFT JOIN CustRate r ON r.CustID = c.CustID AND r.ItemID = ItemID
    WHERE c.CompID = CompID AND c.IsActive = 1
    ORDER BY c.CustName;
  END IF;
END //

DELIMITER ;
