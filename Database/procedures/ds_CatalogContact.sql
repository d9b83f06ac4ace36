-- Procedures called by FentaNia.DAL/src/ds_CatalogContact.cs (frm_CatalogContact: catalogue-app contacts).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_savecontact(IN ContactID BIGINT, IN CustID BIGINT, IN CompanyName VARCHAR(200), IN ContactNo VARCHAR(20),
  IN ContactPersonName VARCHAR(200), IN Email VARCHAR(100), IN PAN VARCHAR(20), IN GSTNumber VARCHAR(20), IN SelectGroup VARCHAR(500),
  IN AssignProduct TEXT, IN AssignCategories TEXT, IN ShowNewArrivalProduct BOOLEAN, IN Status BOOLEAN, IN CompID INT, IN Field3 VARCHAR(200),
  IN Field4 VARCHAR(200), IN ShowOnlyInstock VARCHAR(10), OUT RetContactID BIGINT)
BEGIN
  -- The in-stock flag, a bool the screen sends as a string, is kept as 'True' or 'False', which frm_CatalogContact reads back with
  -- Convert.ToBoolean (MariaDB passes the bool as 1 or 0).
  SET ShowOnlyInstock = IF(ShowOnlyInstock IN ('1', 'True'), 'True', 'False');
  -- A contact saved without its ContactID (frmOTPApproved's update) is the company's contact of that number, if there is one.
  IF IFNULL(ContactID, 0) = 0 THEN
    SELECT k.ContactID INTO ContactID FROM CatalogContact k WHERE k.CompID = CompID AND k.ContactNo = ContactNo ORDER BY k.ContactID LIMIT 1;
  END IF;
  IF IFNULL(ContactID, 0) = 0 THEN
    INSERT INTO CatalogContact (CustID, CompanyName, ContactNo, ContactPersonName, Email, PAN, GSTNumber, SelectGroup, AssignProduct,
      AssignCategories, ShowNewArrivalProduct, Status, CompID, Field3, Field4, ShowOnlyInstock)
    VALUES (CustID, CompanyName, ContactNo, ContactPersonName, Email, PAN, GSTNumber, SelectGroup, AssignProduct,
      AssignCategories, ShowNewArrivalProduct, Status, CompID, Field3, Field4, ShowOnlyInstock);
    SET RetContactID = LAST_INSERT_ID();
  ELSE
    UPDATE CatalogContact k SET k.CustID = CustID, k.CompanyName = CompanyName, k.ContactNo = ContactNo, k.ContactPersonName = ContactPersonName,
      k.Email = Email, k.PAN = PAN, k.GSTNumber = GSTNumber, k.SelectGroup = SelectGroup, k.AssignProduct = AssignProduct,
      k.AssignCategories = AssignCategories, k.ShowNewArrivalProduct = ShowNewArrivalProduct, k.Status = Status, k.Field3 = Field3,
      k.Field4 = Field4, k.ShowOnlyInstock = ShowOnlyInstock
    WHERE k.ContactID = ContactID;
    SET RetContactID = ContactID;
  END IF;
END //

-- Search grid by company name, number and person (empty = any).
CREATE OR REPLACE PROCEDURE USP_C_GetCompanyForSearch(IN CompanyName VARCHAR(200), IN ContactPersonName VARCHAR(200), IN ContactNo VARCHAR(20), IN CompID BIGINT)
BEGIN
  SELECT k.*, k.ContactNo AS Mobile FROM CatalogContact k
  WHERE k.CompID = CompID AND k.CompanyName LIKE CONCAT('%', IFNULL(CompanyName, ''), '%')
    AND k.ContactPersonName LIKE CONCAT('%', IFNULL(ContactPersonName, ''), '%') AND k.ContactNo LIKE CONCAT('%', IFNULL(ContactNo, ''), '%')
  ORDER BY k.CompanyName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCompContactByID(IN ContactID BIGINT)
BEGIN
  SELECT k.*, k.ContactNo AS Mobile FROM CatalogContact k WHERE k.ContactID = ContactID;
END //

CREATE OR REPLACE PROCEDURE DeleteCatalogContactByID(IN ID BIGINT)
BEGIN
  DELETE k FROM CatalogContact k WHERE k.ContactID = ID;
END //

CREATE OR REPLACE PROCEDURE ActivateDeactivateRecord(IN ContactID BIGINT, IN IsActive BOOLEAN)
BEGIN
  UPDATE CatalogContact k SET k.IsActive = IsActive WHERE k.ContactID = ContactID;
END //

CREATE OR REPLACE PROCEDURE USP_C_GetContactNo(IN ContactID BIGINT, IN CompID BIGINT, IN ContactNo VARCHAR(20))
BEGIN
  SELECT k.ContactID, k.ContactNo FROM CatalogContact k
  WHERE k.CompID = CompID AND (ContactID = 0 OR k.ContactID = ContactID) AND k.ContactNo LIKE CONCAT('%', IFNULL(ContactNo, ''), '%')
  ORDER BY k.ContactNo;
END //

CREATE OR REPLACE PROCEDURE USP_C_GetContactPersonName(IN ContactID BIGINT, IN ContactPersonName VARCHAR(200), IN CompID BIGINT)
BEGIN
  SELECT k.ContactID, k.ContactPersonName FROM CatalogContact k
  WHERE k.CompID = CompID AND (ContactID = 0 OR k.ContactID = ContactID) AND k.ContactPersonName LIKE CONCAT('%', IFNULL(ContactPersonName, ''), '%')
  ORDER BY k.ContactPersonName;
END //

CREATE OR REPLACE PROCEDURE USP_C_GetNameforfillcmb(IN CompID BIGINT, IN CompanyName VARCHAR(200))
BEGIN
  SELECT DISTINCT k.CompID, k.CompanyName FROM CatalogContact k
  WHERE k.CompID = CompID AND k.CompanyName LIKE CONCAT('%', IFNULL(CompanyName, ''), '%') ORDER BY k.CompanyName;
END //

-- The catalogue contacts of an account (CustID 0 = by company name).
CREATE OR REPLACE PROCEDURE USP_CAT_GetContactCompanyForSearch(IN CompanyName VARCHAR(200), IN CustID BIGINT)
BEGIN
  SELECT k.*, k.ContactNo AS Mobile FROM CatalogContact k
  WHERE (CustID <> 0 AND k.CustID = CustID) OR (CustID = 0 AND k.CompanyName = CompanyName)
  ORDER BY k.ContactPersonName;
END //

CREATE OR REPLACE PROCEDURE USP_CAT_GetCustByContactID(IN Mobile VARCHAR(20))
BEGIN
  SELECT k.*, k.ContactNo AS Mobile FROM CatalogContact k WHERE k.ContactNo = Mobile;
END //

CREATE OR REPLACE PROCEDURE USP_CAT_GetContactNameForSearch(IN ContactID BIGINT)
BEGIN
  SELECT k.ContactID, k.ContactPersonName, k.ContactNo, k.CompanyName FROM CatalogContact k WHERE k.ContactID = ContactID;
END //

DELIMITER ;
