-- Procedures called by FentaNia.DAL/src/dsCompanyYear.cs (and dsEACompanyYear.cs).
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

-- Company years (frmEACompanyYear through BLL.CompanyYear).
DELIMITER //

-- Saves a year (CompYearID 0: a new one); RetCompYearID its key. frmEACompanyYear sends the start year ('2024'), kept as the
-- login lists the years ('2024-2025').
CREATE PROCEDURE USP_IU_SaveCompanyYear(IN CompYearID INT, IN CompanyID BIGINT, IN FinYear VARCHAR(20), IN FinYearStartDate DATETIME,
                                        IN FinYearEndDate DATETIME, IN IsActive BOOLEAN, OUT RetCompYearID BIGINT)
BEGIN
  IF FinYear REGEXP '^[0-9]{4}$' THEN
    SET FinYear = CONCAT(FinYear, '-', YEAR(FinYearEndDate));
  END IF;
  IF IFNULL(CompYearID, 0) = 0 THEN
    INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive)
    VALUES (CompanyID, FinYear, DATE(FinYearStartDate), DATE(FinYearEndDate), IFNULL(IsActive, 1));
    SET RetCompYearID = LAST_INSERT_ID();
  ELSE
    UPDATE CompanyYear y SET y.CompanyID = CompanyID, y.FinYear = FinYear, y.FinYearStartDate = DATE(FinYearStartDate),
      y.FinYearEndDate = DATE(FinYearEndDate), y.IsActive = IFNULL(IsActive, 1)
    WHERE y.CompYearID = CompYearID;
    SET RetCompYearID = CompYearID;
  END IF;
END //

-- Years of a company (0: every company), Status 1 active, 0 inactive, 2 all; latest first.
CREATE PROCEDURE USP_GetCompanyYearForSearch(IN CompanyID INT, IN Status INT)
BEGIN
  SELECT y.CompYearID, y.FinYear AS CompanyYear, y.FinYear, c.CompName, y.CompanyID, y.FinYearStartDate, y.FinYearEndDate, y.IsActive
  FROM CompanyYear y JOIN Company c ON c.CompID = y.CompanyID
  WHERE (IFNULL(CompanyID, 0) = 0 OR y.CompanyID = CompanyID) AND (IFNULL(Status, 2) = 2 OR y.IsActive = Status)
  ORDER BY c.CompName, y.FinYearStartDate DESC;
END //

CREATE PROCEDURE USP_GetCompanyYearByID(IN CompanyYearID BIGINT)
BEGIN
  SELECT y.CompYearID, y.CompanyID, y.FinYear, y.FinYear AS CompanyYear, y.FinYearStartDate, y.FinYearEndDate, y.IsActive
  FROM CompanyYear y WHERE y.CompYearID = CompanyYearID;
END //

DELIMITER ;
