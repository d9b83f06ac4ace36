-- Procedures called by FentaNia.DAL/src/dsAppContactMapping.cs (frmAppContactMapping).
DELIMITER //

-- The app's contacts to tick (upper grid).
CREATE OR REPLACE PROCEDURE USP_GetAppContactList(IN companyID INT)
BEGIN
  SELECT 0 AS IsChk, c.contactID, c.contactPersonName FROM AppContact c WHERE c.companyID = companyID AND c.IsActive = 1
  ORDER BY c.contactPersonName;
END //

-- The mapping rows (lower grid): every app contact with the desktop account it is linked to.
CREATE OR REPLACE PROCEDURE USP_GetAppContactByBID(IN AppCompID INT)
BEGIN
  SELECT 0 AS IsChk, c.contactID, c.contactPersonName, c.DesktopContactID, IFNULL(k.CustName, '') AS CustName
  FROM AppContact c LEFT JOIN Customer k ON k.CustID = c.DesktopContactID
  WHERE c.companyID = AppCompID AND c.IsActive = 1 ORDER BY c.contactPersonName;
END //

CREATE OR REPLACE PROCEDURE USP_UpdateContactMapping(IN DesktopContactID BIGINT, IN AppContactID BIGINT)
BEGIN
  UPDATE AppContact c SET c.DesktopContactID = IFNULL(DesktopContactID, 0) WHERE c.contactID = AppContactID;
END //

CREATE OR REPLACE PROCEDURE USP_UnMappingAppContact(IN AppContactID INT)
BEGIN
  UPDATE AppContact c SET c.DesktopContactID = 0 WHERE c.contactID = AppContactID;
END //

DELIMITER ;
