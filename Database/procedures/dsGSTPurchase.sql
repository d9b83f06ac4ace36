-- Procedures called by FentaNia.DAL/src/EasyAccount/dsGSTPurchase.cs: other GST purchase / expense bills (frmGSTPurchase). The
-- BLL posts the supplier, purchase, tax and kasar accounts to AccountTrans (dsAccountTrans) itself.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_GSTPurchase(IN PurchaseID BIGINT, IN PurchaseNo VARCHAR(50), IN PurchaseDate DATETIME, IN RefNo VARCHAR(100),
  IN RefDate DATETIME, IN SupplierID INT, IN IsReverseTax BOOLEAN, IN PayMode INT, IN PayAccountID INT, IN PurchaseAccountID INT,
  IN Amount DECIMAL(18,2), IN Discount DECIMAL(18,2), IN Tax DECIMAL(18,2), IN TotalAmount DECIMAL(18,2), IN CompanyID INT, IN CreatedBy INT,
  IN CompanyYearID INT, IN RoundOfAmount DECIMAL(18,2), IN Narration VARCHAR(500), IN UserFullName VARCHAR(100), IN LogNote VARCHAR(500),
  IN OldCustomer VARCHAR(200), IN NewCustomer VARCHAR(200), IN OldAmount DECIMAL(18,2), IN TDSID INT, IN TDSPer DECIMAL(18,3),
  IN TDSAccID BIGINT, OUT RetPurchaseID BIGINT)
BEGIN
  IF IFNULL(PurchaseID, 0) > 0 THEN
    UPDATE tblGSTPurchase p SET p.PurchaseNo = IFNULL(PurchaseNo, ''), p.PurchaseDate = PurchaseDate, p.RefNo = IFNULL(RefNo, ''), p.RefDate = RefDate,
      p.SupplierID = SupplierID, p.IsReverseTax = IFNULL(IsReverseTax, 0), p.PayMode = IFNULL(PayMode, 0), p.PayAccountID = IFNULL(PayAccountID, 0),
      p.PurchaseAccountID = IFNULL(PurchaseAccountID, 0), p.Amount = IFNULL(Amount, 0), p.Discount = IFNULL(Discount, 0), p.Tax = IFNULL(Tax, 0),
      p.TotalAmount = IFNULL(TotalAmount, 0), p.RoundOfAmount = IFNULL(RoundOfAmount, 0), p.Narration = IFNULL(Narration, ''),
      p.TDSID = IFNULL(TDSID, 0), p.TDSPer = IFNULL(TDSPer, 0), p.TDSAccID = IFNULL(TDSAccID, 0)
    WHERE p.PurchaseID = PurchaseID;
    SET RetPurchaseID = PurchaseID;
  ELSE
    INSERT INTO tblGSTPurchase (PurchaseNo, PurchaseDate, RefNo, RefDate, SupplierID, IsReverseTax, PayMode, PayAccountID, PurchaseAccountID, Amount,
      Discount, Tax, TotalAmount, RoundOfAmount, Narration, TDSID, TDSPer, TDSAccID, CompanyID, CompanyYearID, CreatedBy)
    VALUES (IFNULL(PurchaseNo, ''), PurchaseDate, IFNULL(RefNo, ''), RefDate, SupplierID, IFNULL(IsReverseTax, 0), IFNULL(PayMode, 0),
      IFNULL(PayAccountID, 0), IFNULL(PurchaseAccountID, 0), IFNULL(Amount, 0), IFNULL(Discount, 0), IFNULL(Tax, 0), IFNULL(TotalAmount, 0),
      IFNULL(RoundOfAmount, 0), IFNULL(Narration, ''), IFNULL(TDSID, 0), IFNULL(TDSPer, 0), IFNULL(TDSAccID, 0), CompanyID,
      IFNULL(CompanyYearID, 0), IFNULL(CreatedBy, 0));
    SET RetPurchaseID = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteGSTPurchase(IN PurchaseID BIGINT, IN UserFullName VARCHAR(100), IN OldCustomer VARCHAR(200),
  IN OldAmount DECIMAL(18,2), IN LogNote VARCHAR(500), IN InvoiceDate DATETIME, IN InvoiceNo VARCHAR(50), IN CompanyID INT)
BEGIN
  DELETE FROM tblGSTPurchaseDetails WHERE tblGSTPurchaseDetails.PurchaseID = PurchaseID;
  DELETE FROM tblGSTPurchase WHERE tblGSTPurchase.PurchaseID = PurchaseID;
END //

-- Header (with the supplier's group) and lines; PurchaseID 0 gives the empty lines table a new bill starts with.
CREATE OR REPLACE PROCEDURE USP_GetGSTPurchaseByID(IN PurchaseID BIGINT)
BEGIN
  SELECT p.*, IFNULL(a.CustType, 0) AS GroupID, IFNULL(a.CustName, '') AS AccountName
  FROM tblGSTPurchase p LEFT JOIN Customer a ON a.CustID = p.SupplierID WHERE p.PurchaseID = PurchaseID;
  SELECT d.ItemName, d.HSNCode, d.Qty, d.MUUnitID, IFNULL(m.MUName, '') AS MUName, d.Rate, d.Discount, d.TaxID, d.TaxPer, d.TaxAmount, d.Amount,
    d.ITCEligibilityID, IFNULL(ELT(d.ITCEligibilityID, 'Inputs', 'Capital Goods', 'Input Services', 'Ineligible'), '') AS ITCEligibility, d.Note,
    d.IsTaxRoundoff
  FROM tblGSTPurchaseDetails d LEFT JOIN MU m ON m.MUID = d.MUUnitID
  WHERE d.PurchaseID = PurchaseID ORDER BY d.PurchaseDetailsID;
END //

CREATE OR REPLACE PROCEDURE USP_GetGSTPurchaseForSearch(IN PurchaseNo VARCHAR(50), IN SupplierID INT, IN FromDate DATETIME, IN ToDate DATETIME,
  IN CompanyID INT, IN CompanyYearID INT, IN UserID BIGINT)
BEGIN
  SELECT p.PurchaseID, p.PurchaseNo, p.PurchaseDate, IFNULL(a.CustName, '') AS AccountName, p.Tax, p.TotalAmount
  FROM tblGSTPurchase p LEFT JOIN Customer a ON a.CustID = p.SupplierID
  WHERE p.CompanyID = CompanyID AND (IFNULL(CompanyYearID, 0) = 0 OR p.CompanyYearID = CompanyYearID)
    AND (IFNULL(PurchaseNo, '') = '' OR p.PurchaseNo = PurchaseNo) AND (IFNULL(SupplierID, 0) = 0 OR p.SupplierID = SupplierID)
    AND (FromDate IS NULL OR p.PurchaseDate >= DATE(FromDate)) AND (ToDate IS NULL OR p.PurchaseDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY p.PurchaseDate DESC, p.PurchaseID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_GetGSTPurchaseForList(IN SupplierID INT, IN CompanyID INT, IN CompanyYearID INT)
BEGIN
  SELECT p.PurchaseID, p.PurchaseNo FROM tblGSTPurchase p
  WHERE p.CompanyID = CompanyID AND (IFNULL(SupplierID, 0) = 0 OR p.SupplierID = SupplierID)
    AND (IFNULL(CompanyYearID, 0) = 0 OR p.CompanyYearID = CompanyYearID)
  ORDER BY p.PurchaseID;
END //

-- Item names typed on earlier bills.
CREATE OR REPLACE PROCEDURE USP_GetGSTPurchaseItemList(IN CompanyID INT)
BEGIN
  SELECT DISTINCT d.ItemName FROM tblGSTPurchaseDetails d JOIN tblGSTPurchase p ON p.PurchaseID = d.PurchaseID
  WHERE p.CompanyID = CompanyID AND d.ItemName <> '' ORDER BY d.ItemName;
END //

DELIMITER ;
