-- Users and their rights (frmUser, frmUserBlock): procedures of dsUserMgmt (its log reports are in
-- dsUserMgmt.sql).
DELIMITER //

-- Saves a user (UserID 0: a new one) with its rights, dashboard panels, devices, further companies and the accounts it
-- may see (CustIDs, comma list, in UserCustMap); RetUserID its key.
CREATE PROCEDURE USP_IU_SaveUser(IN UserID INT, IN FullName VARCHAR(100), IN MobileNo VARCHAR(20), IN IsMobileLogin BOOLEAN,
  IN UserName VARCHAR(50), IN UserPass VARCHAR(200), IN CompID INT, IN UserRights VARCHAR(300), IN WidgetIDs VARCHAR(300),
  IN MacIDs VARCHAR(300), IN Comment VARCHAR(500), IN UserType INT, IN IsActive BOOLEAN, IN CompIDs VARCHAR(500),
  IN CustIDs TEXT, OUT RetUserID BIGINT)
BEGIN
  IF IFNULL(UserID, 0) = 0 THEN
    INSERT INTO Users (Username, UserPass, FullName, CompID, CompIDs, UserType, UserRights, WidgetIDs, MacIDs, IsActive, MobileNo,
                       IsMobileLogin, Comment)
    VALUES (UserName, UserPass, IFNULL(FullName, ''), CompID, IFNULL(CompIDs, ''), UserType, IFNULL(UserRights, ''),
            IFNULL(WidgetIDs, ''), IFNULL(MacIDs, ''), IFNULL(IsActive, 1), IFNULL(MobileNo, ''), IFNULL(IsMobileLogin, 0),
            IFNULL(Comment, ''));
    SET RetUserID = LAST_INSERT_ID();
  ELSE
    UPDATE Users u SET u.Username = UserName, u.UserPass = UserPass, u.FullName = IFNULL(FullName, ''), u.CompID = CompID,
      u.CompIDs = IFNULL(CompIDs, ''), u.UserType = UserType, u.UserRights = IFNULL(UserRights, ''), u.WidgetIDs = IFNULL(WidgetIDs, ''),
      u.MacIDs = IFNULL(MacIDs, ''), u.IsActive = IFNULL(IsActive, 1), u.MobileNo = IFNULL(MobileNo, ''),
      u.IsMobileLogin = IFNULL(IsMobileLogin, 0), u.Comment = IFNULL(Comment, '')
    WHERE u.UserID = UserID;
    SET RetUserID = UserID;
  END IF;
  DELETE FROM UserCustMap WHERE UserCustMap.UserID = RetUserID;
  INSERT INTO UserCustMap (CustID, UserID)
  SELECT DISTINCT c.CustID, RetUserID FROM Customer c WHERE FIND_IN_SET(c.CustID, REPLACE(IFNULL(CustIDs, ''), ' ', '')) > 0;
END //

-- Users of the company (UserID 0: all) by status (1 active, 0 blocked, 2 all); table 1: the active users' IDs (IDs).
CREATE PROCEDURE USP_GetUsers(IN UserID INT, IN CompID INT, IN Status INT)
BEGIN
  SELECT u.UserID, u.IsActive, u.FullName, u.Username AS UserName, u.MobileNo, c.CompName, u.UserType, u.UserRights, u.WidgetIDs
  FROM Users u JOIN Company c ON c.CompID = u.CompID
  WHERE (u.CompID = CompID OR FIND_IN_SET(CompID, u.CompIDs) > 0) AND (IFNULL(UserID, 0) = 0 OR u.UserID = UserID)
    AND (IFNULL(Status, 2) = 2 OR u.IsActive = Status)
  ORDER BY u.FullName;
  SELECT IFNULL(GROUP_CONCAT(u.UserID ORDER BY u.UserID), '') AS IDs FROM Users u
  WHERE (u.CompID = CompID OR FIND_IN_SET(CompID, u.CompIDs) > 0) AND u.IsActive = 1;
END //

-- One user for editing: table 0 the user, table 1 the companies it may open (IsChecked), with its rights.
CREATE PROCEDURE USP_GetUserByIDInSearch(IN UserID BIGINT, IN CompID INT, IN ParentCompID INT)
BEGIN
  SELECT u.UserID, u.FullName, u.MobileNo, u.Username AS UserName, u.UserPass, u.CompID, u.CompIDs, u.IsActive, u.UserRights,
         u.UserType, u.Comment, u.WidgetIDs, u.MacIDs, u.IsMobileLogin
  FROM Users u WHERE u.UserID = UserID;
  SELECT c.CompID, c.CompName AS CompanyName, c.CompName,
         (c.CompID = u.CompID OR FIND_IN_SET(c.CompID, u.CompIDs) > 0) AS IsChecked, u.UserRights, u.WidgetIDs AS WidgetRights
  FROM Company c JOIN Users u ON u.UserID = UserID
  WHERE c.CompID = CompID OR c.CompID = ParentCompID OR (IFNULL(ParentCompID, 0) <> 0 AND c.ParentCompID = ParentCompID)
    OR c.ParentCompID = CompID
  ORDER BY c.CompName;
END //

CREATE PROCEDURE USP_GetUserNames(IN CompID INT)
BEGIN
  SELECT u.UserID, u.FullName, u.Username AS UserName FROM Users u
  WHERE u.CompID = CompID OR FIND_IN_SET(CompID, u.CompIDs) > 0 ORDER BY u.FullName;
END //

-- Users matching the screen's condition (Whereclause, SQL that frmUser builds: " AND Username = '...'").
CREATE PROCEDURE USP_VeryfyUserForSaveData(IN Whereclause TEXT)
BEGIN
  SET @sqlVerifyUser = CONCAT('SELECT UserID, Username, CompID FROM Users WHERE 1 = 1 ', IFNULL(Whereclause, ''));
  PREPARE stVerifyUser FROM @sqlVerifyUser;
  EXECUTE stVerifyUser;
  DEALLOCATE PREPARE stVerifyUser;
END //

-- Dashboard panels (WidgetID 0: all).
CREATE PROCEDURE USP_GetWidgetNameList(IN WidgetID INT, IN CompSubTypeID INT)
BEGIN
  SELECT w.WidgetID, w.WidgetName FROM Widget w WHERE IFNULL(WidgetID, 0) = 0 OR w.WidgetID = WidgetID ORDER BY w.WidgetID;
END //

-- The company's registered devices a user may be allowed, and the mobile app (MacID -1).
CREATE PROCEDURE USP_GetMacNameList(IN CompID INT)
BEGIN
  SELECT m.MacID, IF(m.PCName = '', m.MacAddress, m.PCName) AS MacName FROM MacAddress m WHERE m.CompID = CompID
  UNION ALL SELECT -1, 'Mobile'
  ORDER BY MacID;
END //

-- Pages under PARENTID (0: the top ones; -1: all), as MODULEID / MODULENAME.
CREATE PROCEDURE USP_GetModuleByParentID(IN PARENTID INT, IN CompSubTypeID INT)
BEGIN
  SELECT m.ModuleID AS MODULEID, m.ModuleName AS MODULENAME, m.ParentID FROM Module m
  WHERE IFNULL(PARENTID, -1) = -1 OR m.ParentID = PARENTID
  ORDER BY m.ModuleID;
END //

-- Blocks users (frmUserBlock): every user (IsAllUserBlock), or all but ActiveUserIDs, which are unblocked; owners and
-- admins (UserType 1, 2) only when IsIncludeAdmin.
CREATE PROCEDURE USP_IU_SaveBlockUser(IN IsIncludeAdmin BOOLEAN, IN IsAllUserBlock BOOLEAN, IN ActiveUserIDs TEXT, IN CompID INT)
BEGIN
  UPDATE Users u
  SET u.IsActive = IF(NOT IFNULL(IsAllUserBlock, 0) AND FIND_IN_SET(u.UserID, REPLACE(IFNULL(ActiveUserIDs, ''), ' ', '')) > 0, 1, 0)
  WHERE (u.CompID = CompID OR FIND_IN_SET(CompID, u.CompIDs) > 0) AND (IFNULL(IsIncludeAdmin, 0) OR u.UserType NOT IN (1, 2));
END //

DELIMITER ;
