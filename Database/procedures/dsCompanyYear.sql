-- Procedures called by 003_FentaNiaDAL/src/dsCompanyYear.cs (and dsEACompanyYear.cs).
DELIMITER //

-- The login's lists for a user name and password: 0 the financial years (FinYear, CompYearID and dates) of company
-- CompID, or of the user's own company when CompID is 0; 1 the companies the user may open (CompName, CompID, the
-- user's UserType, the company's SubType and IsSalePurchaseCombine), the user's own company first.
CREATE PROCEDURE USP_GetCompanyYearListByUserNameAndPassword(IN UserName VARCHAR(50), IN Password VARCHAR(200), IN CompID INT)
BEGIN
  DECLARE vUserID INT DEFAULT NULL;
  DECLARE vCompID INT DEFAULT NULL;

  SELECT u.UserID, u.CompID INTO vUserID, vCompID
  FROM Users u
  WHERE u.Username = UserName AND u.UserPass = Password AND u.IsActive = 1
  LIMIT 1;

  IF IFNULL(CompID, 0) <> 0 THEN
    SET vCompID = CompID;
  END IF;

  SELECT y.FinYear, y.CompYearID, y.FinYearStartDate AS CompanyYearStartDate, y.FinYearEndDate AS CompanyYearEndDate
  FROM CompanyYear y
  JOIN Users u ON u.UserID = vUserID AND (u.CompID = y.CompanyID OR FIND_IN_SET(y.CompanyID, u.CompIDs) > 0)
  WHERE y.CompanyID = vCompID AND y.IsActive = 1
  ORDER BY y.FinYearStartDate DESC;

  SELECT c.CompName, c.CompID, u.UserType, c.SubType, s.IsSalePurchaseCombine
  FROM Users u
  JOIN Company c ON c.CompID = u.CompID OR FIND_IN_SET(c.CompID, u.CompIDs) > 0
  LEFT JOIN CompanySetting s ON s.CompID = c.CompID
  WHERE u.UserID = vUserID
  ORDER BY c.CompID <> u.CompID, c.CompName;
END //

DELIMITER ;
