-- Procedures called by FentaNia.DAL/src/dsEAFineDeposit.cs: fine deposits (frmEAFineDeposit and its prints). The BLL posts each
-- line's fine to tblEAFineTrans (RefType 4) and its metal to tblEAMetalBook (RefType 6).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveFineDeposit(IN DepositID BIGINT, IN DepositNo VARCHAR(50), IN DepositType INT, IN DepositDate DATETIME,
  IN AccountID BIGINT, IN ItemID BIGINT, IN RetItemID BIGINT, IN Weight DECIMAL(18,3), IN RemainWeight DECIMAL(18,3), IN Touch DECIMAL(18,3),
  IN Fine DECIMAL(18,3), IN RemainFine DECIMAL(18,3), IN IssRate DECIMAL(18,2), IN Narration VARCHAR(500), IN CreatedBy INT, IN CompanyID INT,
  IN CompanyYearID INT, OUT RetDepositID BIGINT)
BEGIN
  IF IFNULL(DepositID, 0) > 0 THEN
    -- What invoices already took stays taken.
    UPDATE tblEAFineDeposit f SET f.DepositNo = IFNULL(DepositNo, ''), f.DepositType = DepositType, f.DepositDate = DepositDate,
      f.AccountID = AccountID, f.ItemID = IFNULL(ItemID, 0), f.RetItemID = IFNULL(RetItemID, 0),
      f.RemainWeight = IFNULL(RemainWeight, 0) - (f.Weight - f.RemainWeight), f.RemainFine = IFNULL(RemainFine, 0) - (f.Fine - f.RemainFine),
      f.Weight = IFNULL(Weight, 0), f.Touch = IFNULL(Touch, 0), f.Fine = IFNULL(Fine, 0), f.IssRate = IFNULL(IssRate, 0),
      f.Narration = IFNULL(Narration, '')
    WHERE f.DepositID = DepositID;
    SET RetDepositID = DepositID;
  ELSE
    INSERT INTO tblEAFineDeposit (DepositNo, DepositType, DepositDate, AccountID, ItemID, RetItemID, Weight, RemainWeight, Touch, Fine, RemainFine,
      IssRate, Narration, CreatedBy, CompanyID, CompanyYearID)
    VALUES (IFNULL(DepositNo, ''), DepositType, DepositDate, AccountID, IFNULL(ItemID, 0), IFNULL(RetItemID, 0), IFNULL(Weight, 0),
      IFNULL(RemainWeight, 0), IFNULL(Touch, 0), IFNULL(Fine, 0), IFNULL(RemainFine, 0), IFNULL(IssRate, 0), IFNULL(Narration, ''),
      IFNULL(CreatedBy, 0), CompanyID, IFNULL(CompanyYearID, 0));
    SET RetDepositID = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetFineDepositByID(IN DepositID BIGINT)
BEGIN
  SELECT f.*, IFNULL(a.AccountName, '') AS AccountName FROM tblEAFineDeposit f LEFT JOIN tblEAAccount a ON a.AccountID = f.AccountID
  WHERE f.DepositID = DepositID;
  SELECT d.ItemID, IFNULL(t.ItemName, '') AS ItemName, d.Weight, d.Touch, d.Fine, d.StockValue, d.PerID, IFNULL(m.MUName, '') AS Per
  FROM tblEAFineDepositDetails d LEFT JOIN tblEAItemMaster t ON t.ItemID = d.ItemID LEFT JOIN MU m ON m.MUID = d.PerID
  WHERE d.DepositID = DepositID ORDER BY d.DepositDetailID;
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteFineDepositByID(IN DepositID BIGINT)
BEGIN
  DELETE FROM tblEAFineDepositDetails WHERE tblEAFineDepositDetails.DepositID = DepositID;
  DELETE FROM tblEAFineDeposit WHERE tblEAFineDeposit.DepositID = DepositID;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetDepositListByType(IN DepositType INT, IN CompanyID BIGINT, IN CompanyYearID INT)
BEGIN
  SELECT f.DepositID, f.DepositNo FROM tblEAFineDeposit f
  WHERE f.DepositType = DepositType AND f.CompanyID = CompanyID AND (IFNULL(CompanyYearID, 0) = 0 OR f.CompanyYearID = CompanyYearID)
  ORDER BY f.DepositID;
END //

-- A party's deposits of a type an invoice can use: those with weight left, and those the invoice already uses.
CREATE OR REPLACE PROCEDURE USP_EAGetFineDepositByAcountIDAndDepositType(IN AccountID BIGINT, IN DepositType INT, IN InvoiceID BIGINT)
BEGIN
  SELECT CAST(p.DepositID IS NOT NULL AS SIGNED) AS Chk, f.DepositID, f.DepositNo, f.DepositDate,
    f.RemainWeight + IFNULL(p.Minus, 0) AS RemainWeight, f.RemainFine + IFNULL(p.MinusFine, 0) AS RemainFine,
    CAST(0 AS DECIMAL(18,3)) AS MinusWt, CAST(0 AS DECIMAL(18,3)) AS MinusFine, f.Narration AS Remark
  FROM tblEAFineDeposit f LEFT JOIN tblEAInvoiceDepositMap p ON p.DepositID = f.DepositID AND p.InvoiceID = InvoiceID AND InvoiceID > 0
  WHERE f.AccountID = AccountID AND f.DepositType = DepositType AND (f.RemainWeight > 0 OR p.DepositID IS NOT NULL)
  ORDER BY f.DepositDate, f.DepositID;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetFineDepositForSearch(IN AccountName VARCHAR(200), IN DepositNo VARCHAR(50), IN DepositType INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyYearID INT, IN CompanyID INT)
BEGIN
  SELECT f.DepositID, f.DepositNo, f.DepositDate, IFNULL(a.AccountName, '') AS AccountName, f.Weight, f.Fine
  FROM tblEAFineDeposit f LEFT JOIN tblEAAccount a ON a.AccountID = f.AccountID
  WHERE f.CompanyID = CompanyID AND f.DepositType = DepositType AND (IFNULL(CompanyYearID, 0) = 0 OR f.CompanyYearID = CompanyYearID)
    AND (IFNULL(AccountName, '') = '' OR a.AccountName = AccountName) AND (IFNULL(DepositNo, '') = '' OR f.DepositNo = DepositNo)
    AND (FromDate IS NULL OR f.DepositDate >= DATE(FromDate)) AND (ToDate IS NULL OR f.DepositDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY f.DepositDate DESC, f.DepositID DESC;
END //

-- A deposit may be changed or deleted only while no invoice uses it.
CREATE OR REPLACE PROCEDURE USP_GetFineDepositDetailsForChange(IN DepositID BIGINT)
BEGIN
  SELECT CAST(NOT EXISTS (SELECT 1 FROM tblEAInvoiceDepositMap p WHERE p.DepositID = DepositID) AS SIGNED) AS IsEditable;
END //

-- Deposit print: one row per line of the deposits matching number / party / period.
CREATE OR REPLACE PROCEDURE USP_EAGetFineDepositForReport(IN DepositFromNo VARCHAR(50), IN AccountName VARCHAR(200), IN DepositType INT,
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyYearID INT, IN CompanyID INT)
BEGIN
  SELECT f.DepositID, f.DepositNo, f.DepositDate, f.DepositType, IFNULL(a.AccountName, '') AS AccountName, IFNULL(c.Address, '') AS Address,
    IFNULL(c.City, '') AS City, IFNULL(c.Mobile, '') AS Mobile, f.Narration, d.ItemID, IFNULL(t.ItemName, '') AS ItemName, d.Weight,
    d.Touch, d.Fine, d.StockValue, IFNULL(m.MUName, '') AS Per, f.Weight AS TotalWeight, f.Fine AS TotalFine
  FROM tblEAFineDeposit f JOIN tblEAFineDepositDetails d ON d.DepositID = f.DepositID LEFT JOIN tblEAAccount a ON a.AccountID = f.AccountID
    LEFT JOIN tblEAContacts c ON c.AccountID = f.AccountID LEFT JOIN tblEAItemMaster t ON t.ItemID = d.ItemID LEFT JOIN MU m ON m.MUID = d.PerID
  WHERE f.CompanyID = CompanyID AND f.DepositType = DepositType AND (IFNULL(CompanyYearID, 0) = 0 OR f.CompanyYearID = CompanyYearID)
    AND (IFNULL(DepositFromNo, '') = '' OR f.DepositNo = DepositFromNo) AND (IFNULL(AccountName, '') = '' OR a.AccountName = AccountName)
    AND (IFNULL(DepositFromNo, '') <> '' OR ((FromDate IS NULL OR f.DepositDate >= DATE(FromDate))
      AND (ToDate IS NULL OR f.DepositDate < DATE(ToDate) + INTERVAL 1 DAY)))
  ORDER BY f.DepositDate, f.DepositID, d.DepositDetailID;
END //

DELIMITER ;
