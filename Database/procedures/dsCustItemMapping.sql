-- Procedures called by FentaNia.DAL/src/dsCustItemMapping.cs (frmCustItemMapping: item-supplier mapping).
DELIMITER //

-- Replaces contact CustID's items with CustItemMap (JSON of CustID, ItemID, CompanyID).
CREATE OR REPLACE PROCEDURE USP_IU_CustItemMapping(IN CustID BIGINT, IN CompID INT, IN CustItemMap LONGTEXT)
BEGIN
  DELETE m FROM CustItemMapping m WHERE m.CustID = CustID;
  INSERT IGNORE INTO CustItemMapping (CustID, ItemID, CompanyID)
  SELECT CustID, j.ItemID, CompID FROM JSON_TABLE(IFNULL(CustItemMap, '[]'), '$[*]' COLUMNS (ItemID BIGINT PATH '$.ItemID')) j;
END //

-- Every item of the company, IsSelect telling whether contact CustID is mapped to it (table 0).
CREATE OR REPLACE PROCEDURE USP_GetCustItemMappingDetailsByCustID(IN CustID BIGINT, IN CompID INT)
BEGIN
  SELECT i.ItemID, i.ItemName, i.CatID, IFNULL(g.CatName, '') AS CatName, i.IsActive, m.ItemID IS NOT NULL AS IsSelect
  FROM ItemMaster i LEFT JOIN Category g ON g.CatID = i.CatID LEFT JOIN CustItemMapping m ON m.ItemID = i.ItemID AND m.CustID = CustID
  WHERE i.CompID IN (CompID, (SELECT c.ParentCompID FROM Company c WHERE c.CompID = CompID)) AND i.IsActive = 1
  ORDER BY i.ItemName;
END //

-- The contacts with mappings (Status 1 active, 0 inactive, 2 all).
CREATE OR REPLACE PROCEDURE USP_GetCustItemMapping(IN Status INT, IN CompID INT)
BEGIN
  SELECT DISTINCT c.CustID, c.CustName, c.IsActive FROM CustItemMapping m JOIN Customer c ON c.CustID = m.CustID
  WHERE m.CompanyID = CompID AND (Status = 2 OR c.IsActive = Status) ORDER BY c.CustName;
END //

CREATE OR REPLACE PROCEDURE USP_GetCustItemMappingForSearch(IN Status INT, IN CustItemMappingName VARCHAR(200), IN CompID INT)
BEGIN
  SELECT c.CustID, c.CustName, COUNT(*) AS Items, c.IsActive FROM CustItemMapping m JOIN Customer c ON c.CustID = m.CustID
  WHERE m.CompanyID = CompID AND c.CustName LIKE CONCAT('%', IFNULL(CustItemMappingName, ''), '%') AND (Status = 2 OR c.IsActive = Status)
  GROUP BY c.CustID, c.CustName, c.IsActive ORDER BY c.CustName;
END //

-- Whether account AccID is mapped to item ItemID (table 0).
CREATE OR REPLACE PROCEDURE USP_GetCustItemMappingDetailsByAccountAndItemID(IN AccID BIGINT, IN ItemID BIGINT, IN ToDate DATETIME, IN CompID BIGINT)
BEGIN
  SELECT m.CustID, m.ItemID, i.ItemName FROM CustItemMapping m JOIN ItemMaster i ON i.ItemID = m.ItemID
  WHERE m.CustID = AccID AND (ItemID = 0 OR m.ItemID = ItemID);
END //

-- Item-supplier mapping print.
CREATE OR REPLACE PROCEDURE USP_GetItemSupplierMappingForReport(IN CompID INT)
BEGIN
  SELECT c.CustID, c.CustName, c.City, c.Mobile, i.ItemID, i.ItemName, IFNULL(g.CatName, '') AS CatName
  FROM CustItemMapping m JOIN Customer c ON c.CustID = m.CustID JOIN ItemMaster i ON i.ItemID = m.ItemID LEFT JOIN Category g ON g.CatID = i.CatID
  WHERE m.CompanyID = CompID ORDER BY c.CustName, i.ItemName;
END //

DELIMITER ;
