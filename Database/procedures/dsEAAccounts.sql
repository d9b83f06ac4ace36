-- Procedures called by FentaNia.DAL/src/dsEAAccounts.cs for the accounts of the double-entry edition (frmEAAccounts and the
-- invoice screens). Balances: SUM(tblEAAccountTrans.Amount) (> 0 debit) and SUM(tblEAFineTrans.FineWeight).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveAccount(IN AccountID INT, IN AccountType TINYINT, IN AccountNo VARCHAR(50), IN AccountName VARCHAR(200),
  IN AccountNickname VARCHAR(200), IN DistributorID INT, IN DealerID INT, IN VATNo VARCHAR(50), IN CSTNo VARCHAR(50), IN PANNo VARCHAR(50),
  IN GroupID INT, IN TaxTypeID INT, IN TDSID INT, IN TDSPer DECIMAL(18,3), IN TDSAccID BIGINT, IN OpeningBalance DECIMAL(18,2),
  IN OpeningDate DATETIME, IN IsActive BOOLEAN, IN UserID INT, IN CompanyID INT, IN Remarks VARCHAR(500), OUT RetAccountID INT)
BEGIN
  IF IFNULL(AccountID, 0) > 0 THEN
    UPDATE tblEAAccount a SET a.AccountType = IFNULL(AccountType, 0), a.AccountNo = IFNULL(AccountNo, ''), a.AccountName = AccountName,
      a.AccountNickname = IFNULL(AccountNickname, ''), a.DistributorID = IFNULL(DistributorID, 0), a.DealerID = IFNULL(DealerID, 0),
      a.VATNo = IFNULL(VATNo, ''), a.CSTNo = IFNULL(CSTNo, ''), a.PANNo = IFNULL(PANNo, ''), a.GroupID = IFNULL(GroupID, 0),
      a.TaxTypeID = IFNULL(TaxTypeID, 0), a.TDSID = IFNULL(TDSID, 0), a.TDSPer = IFNULL(TDSPer, 0), a.TDSAccID = IFNULL(TDSAccID, 0),
      a.OpeningBalance = IFNULL(OpeningBalance, 0), a.OpeningDate = OpeningDate, a.IsActive = IFNULL(IsActive, 1),
      a.UserID = IFNULL(UserID, 0), a.Remarks = IFNULL(Remarks, '')
    WHERE a.AccountID = AccountID;
    SET RetAccountID = AccountID;
  ELSE
    INSERT INTO tblEAAccount (AccountType, AccountNo, AccountName, AccountNickname, DistributorID, DealerID, VATNo, CSTNo, PANNo, GroupID, TaxTypeID,
      TDSID, TDSPer, TDSAccID, OpeningBalance, OpeningDate, IsActive, UserID, CompanyID, Remarks)
    VALUES (IFNULL(AccountType, 0), IFNULL(AccountNo, ''), AccountName, IFNULL(AccountNickname, ''), IFNULL(DistributorID, 0), IFNULL(DealerID, 0),
      IFNULL(VATNo, ''), IFNULL(CSTNo, ''), IFNULL(PANNo, ''), IFNULL(GroupID, 0), IFNULL(TaxTypeID, 0), IFNULL(TDSID, 0), IFNULL(TDSPer, 0),
      IFNULL(TDSAccID, 0), IFNULL(OpeningBalance, 0), OpeningDate, IFNULL(IsActive, 1), IFNULL(UserID, 0), CompanyID, IFNULL(Remarks, ''));
    SET RetAccountID = LAST_INSERT_ID();
  END IF;
END //

-- An account with its address and opening fine (tblEAFineTrans RefType 13).
CREATE OR REPLACE PROCEDURE USP_EAGetAccountByID(IN AccountID INT, IN CompanyYearID INT, IN CompanyID INT)
BEGIN
  SELECT a.*, IFNULL(c.Address, '') AS Address, IFNULL(c.City, '') AS City, IFNULL(c.Zip, '') AS Zip, IFNULL(c.StateID, 0) AS StateID,
    IFNULL(c.CountryID, 0) AS CountryID, IFNULL(c.Phone, '') AS Phone, IFNULL(c.AlternatePhone, '') AS AlternatePhone,
    IFNULL(c.Mobile, '') AS Mobile, IFNULL(c.Email, '') AS Email, IFNULL(c.Tal, '') AS Tal, IFNULL(c.Dis, '') AS Dis, IFNULL(c.Fax, '') AS Fax,
    IFNULL(c.ContactPerson, '') AS ContactPerson,
    IFNULL((SELECT SUM(f.FineWeight) FROM tblEAFineTrans f WHERE f.AccountID = a.AccountID AND f.RefType = 13
      AND (IFNULL(CompanyYearID, 0) = 0 OR f.CompanyYearID = CompanyYearID)), 0) AS OpeningFine
  FROM tblEAAccount a LEFT JOIN tblEAContacts c ON c.AccountID = a.AccountID WHERE a.AccountID = AccountID;
END //

-- Party details an invoice shows: address, GST and PAN numbers, state, and its balance (TotalCash) and fine (TotalFine).
CREATE OR REPLACE PROCEDURE USP_EAGetAccountByIDForInvoice(IN AccountID INT, IN CompanyYearID INT)
BEGIN
  SELECT a.AccountID, a.AccountName, a.VATNo, a.PANNo, IFNULL(c.Address, '') AS Address, IFNULL(c.City, '') AS City,
    IFNULL(c.Mobile, '') AS Mobile, IFNULL(c.StateID, 0) AS STATEID, IFNULL(s.StateName, '') AS STATENAME,
    IFNULL((SELECT SUM(t.Amount) FROM tblEAAccountTrans t WHERE t.AccID = a.AccountID), 0) AS TotalCash,
    IFNULL((SELECT SUM(f.FineWeight) FROM tblEAFineTrans f WHERE f.AccountID = a.AccountID), 0) AS TotalFine
  FROM tblEAAccount a LEFT JOIN tblEAContacts c ON c.AccountID = a.AccountID LEFT JOIN State s ON s.StateID = c.StateID
  WHERE a.AccountID = AccountID;
END //

-- Search grid of the account master: by name, city, mobile, type and status (2 = any), with the balance.
CREATE OR REPLACE PROCEDURE USP_EAGetAccountForSearch(IN AccountName VARCHAR(200), IN City VARCHAR(100), IN Mobile VARCHAR(50), IN Tal VARCHAR(100),
  IN Distributor VARCHAR(200), IN Dealer VARCHAR(200), IN AccountType TINYINT, IN Status TINYINT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY a.AccountName) AS RowNo, a.AccountID, a.IsActive, a.AccountName, IFNULL(c.City, '') AS City,
    IFNULL(s.StateName, '') AS StateName, IFNULL(c.Mobile, '') AS Mobile,
    IFNULL((SELECT SUM(t.Amount) FROM tblEAAccountTrans t WHERE t.AccID = a.AccountID), 0) AS OpeningBalance
  FROM tblEAAccount a LEFT JOIN tblEAContacts c ON c.AccountID = a.AccountID LEFT JOIN State s ON s.StateID = c.StateID
  WHERE a.CompanyID = CompanyID AND (IFNULL(AccountType, 0) = 0 OR a.AccountType = AccountType) AND (Status = 2 OR a.IsActive = Status)
    AND (IFNULL(AccountName, '') = '' OR a.AccountName LIKE CONCAT('%', AccountName, '%')) AND (IFNULL(City, '') = '' OR c.City = City)
    AND (IFNULL(Mobile, '') = '' OR c.Mobile = Mobile) AND (IFNULL(Tal, '') = '' OR c.Tal = Tal)
  ORDER BY a.AccountName;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetCustDeaDistList(IN Status TINYINT, IN AccountType INT, IN CompanyID INT)
BEGIN
  SELECT a.AccountID, a.AccountName FROM tblEAAccount a
  WHERE a.CompanyID = CompanyID AND (IFNULL(AccountType, 0) = 0 OR a.AccountType = AccountType) AND (Status = 2 OR a.IsActive = Status)
  ORDER BY a.AccountName;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetAccountListByGroup(IN GroupID INT, IN CompanyID INT)
BEGIN
  SELECT a.AccountID, a.AccountName FROM tblEAAccount a
  WHERE a.GroupID = GroupID AND (a.CompanyID = CompanyID OR a.CompanyID = 0) AND a.IsActive = 1 ORDER BY a.AccountID;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetAccountGroupList()
BEGIN
  SELECT g.AcTypeID AS GrpID, g.AcTypeName AS GrpName, g.UnderGroup FROM AcType g WHERE g.IsActive = 1 ORDER BY g.AcTypeName;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetTDSList(IN CompanyID INT)
BEGIN
  SELECT t.TDSID, t.TDSName, t.TDSPer, t.TDSAccID AS TDSAcID FROM TDSType t WHERE t.IsActive = 1 ORDER BY t.TDSName;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetCityList(IN CompanyID INT)
BEGIN
  SELECT DISTINCT c.City FROM tblEAContacts c JOIN tblEAAccount a ON a.AccountID = c.AccountID
  WHERE a.CompanyID = CompanyID AND c.City <> '' ORDER BY c.City;
END //

-- Cities and mobile numbers of the accounts, for the search boxes.
CREATE OR REPLACE PROCEDURE USP_EAGetContactDetailList()
BEGIN
  SELECT DISTINCT c.City FROM tblEAContacts c WHERE c.City <> '' ORDER BY c.City;
  SELECT DISTINCT c.Mobile FROM tblEAContacts c WHERE c.Mobile <> '' ORDER BY c.Mobile;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetCountryList(IN Status TINYINT)
BEGIN
  SELECT c.CountryID, c.CountryName FROM Country c WHERE Status = 2 OR c.IsActive = Status ORDER BY c.CountryName;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetStateList(IN Status VARCHAR(10))
BEGIN
  SELECT s.StateID, s.StateName, s.StateCode FROM State s ORDER BY s.StateName;
END //

-- What the double-entry screens keep in GV.dsEAInitial: 0 accounts, 1 items, 2 account groups, 3 units, 4 taxes. A double-entry
-- company (feature 63) keeps its accounts as its contacts: frmMainPro's bills, vouchers and GST purchases post to them (AccountTrans)
-- and its tax groups name them (USP_EAGetTaxByID), so the double-entry screens it opens (tax group, voucher tax mapping, registers)
-- offer those, by their group; otherwise the accounts of tblEAAccount.
CREATE OR REPLACE PROCEDURE USP_EAGetAllCustNameList(IN CompanyID INT, IN RefreshTable VARCHAR(10), IN CatID INT)
BEGIN
  IF IFNULL((SELECT SUBSTRING(s.CompanyFeatures, 63, 1) FROM CompanySetting s WHERE s.CompID = CompanyID), '') = '1' THEN
    SELECT c.CustID AS AccountID, c.CustName AS AccountName, IFNULL(c.AccountNickName, '') AS AccountNickname, c.CustType AS GroupID,
      0 AS AccountType, c.CompID AS CompanyID, c.IsActive, IFNULL(c.City, '') AS CityName, IFNULL(c.Mobile, '') AS Mobile
    FROM Customer c WHERE c.CompID = CompanyID ORDER BY c.CustName;
  ELSE
    SELECT a.AccountID, a.AccountName, a.AccountNickname, a.GroupID, a.AccountType, a.CompanyID, a.IsActive, IFNULL(c.City, '') AS CityName,
      IFNULL(c.Mobile, '') AS Mobile
    FROM tblEAAccount a LEFT JOIN tblEAContacts c ON c.AccountID = a.AccountID
    WHERE (a.CompanyID = CompanyID OR a.CompanyID = 0) ORDER BY a.AccountName;
  END IF;
  SELECT i.ItemID, i.ItemName, i.ItemNo, i.CategoryID, i.IsActive, i.StockMaintenance FROM tblEAItemMaster i WHERE i.CompanyID = CompanyID
  ORDER BY i.ItemName;
  SELECT g.AcTypeID, g.AcTypeID AS GrpID, g.AcTypeName, g.AcTypeName AS GrpName, g.UnderGroup FROM AcType g
  WHERE g.IsActive = 1 AND (g.CompID = 0 OR g.CompID = CompanyID) ORDER BY g.AcTypeName;
  SELECT m.MUID, m.MUName FROM MU m ORDER BY m.MUID;
  SELECT t.TaxID, t.TaxName, t.EffectiveTax FROM tblEATax t WHERE t.CompanyID = CompanyID AND t.IsActive = 1 ORDER BY t.TaxName;
END //

DELIMITER ;

-- Profit and loss of a double-entry company (frmEAProfitLoss, frmEARptProfit). Its bills, vouchers and GST purchases post to
-- AccountTrans as a plain company's do, so it is the one of USP_GetDataForProfitLoss (its balance sheet: dsEAAccounts.balancesheet.sql).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_EAGetDataForProfitLoss(IN CompanyYearID INT, IN Fromdate DATETIME, IN ToDate DATETIME, IN CompanyID INT)
BEGIN
  CALL USP_GetDataForProfitLoss(CompanyYearID, Fromdate, ToDate, CompanyID);
END //

DELIMITER ;
