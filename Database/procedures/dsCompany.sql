-- Procedures called by 003_FentaNiaDAL/src/dsCompany.cs.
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
