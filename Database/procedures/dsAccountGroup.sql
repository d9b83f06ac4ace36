-- Procedures called by FentaNia.DAL/src/dsAccountGroup.cs (frmAccountGroup).
DELIMITER //

-- Saves a company's account group under a system group; RetAcTypeID is its ID.
CREATE OR REPLACE PROCEDURE USP_IU_SaveAccountGroupType(IN AcTypeID BIGINT, IN AcTypeName VARCHAR(100), IN UnderGroup BIGINT, IN CompID BIGINT,
  IN IsActive BOOLEAN, IN AcTypeNickName VARCHAR(100), IN AcTypeIDEasy BIGINT, OUT RetAcTypeID BIGINT)
BEGIN
  -- A name the company (or the system groups) already has is not saved: RetAcTypeID 0 is frmAccountGroup's duplicate signal.
  IF EXISTS (SELECT 1 FROM AcType a WHERE a.AcTypeName = AcTypeName AND (a.CompID = CompID OR a.CompID = 0) AND a.AcTypeID <> AcTypeID) THEN
    SET RetAcTypeID = 0;
  ELSEIF AcTypeID = 0 THEN
    INSERT INTO AcType (AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, CompID, IsActive)
    VALUES (AcTypeName, IFNULL(AcTypeNickName, ''), UnderGroup, AcTypeIDEasy, CompID, IsActive);
    SET RetAcTypeID = LAST_INSERT_ID();
  ELSE
    UPDATE AcType a SET a.AcTypeName = AcTypeName, a.AcTypeNickName = IFNULL(AcTypeNickName, ''), a.UnderGroup = UnderGroup,
      a.AcTypeIDEasy = AcTypeIDEasy, a.IsActive = IsActive
    WHERE a.AcTypeID = AcTypeID;
    SET RetAcTypeID = AcTypeID;
  END IF;
END //

-- The company's own groups (all when AcTypeID is 0); Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetAccountGroupNameList(IN AcTypeID BIGINT, IN CompID BIGINT, IN Status INT)
BEGIN
  SELECT a.IsActive, a.AcTypeID, a.AcTypeName AS AcTypeNm, IFNULL(u.AcTypeName, '') AS UnderGroupName, a.UnderGroup, a.CompID
  FROM AcType a LEFT JOIN AcType u ON u.AcTypeID = a.UnderGroup
  WHERE a.CompID = CompID AND (AcTypeID = 0 OR a.AcTypeID = AcTypeID) AND (Status = 2 OR a.IsActive = Status)
  ORDER BY a.AcTypeName;
END //

CREATE OR REPLACE PROCEDURE USP_GetAccountGroupNameListByID(IN AcTypeID BIGINT, IN CompID BIGINT)
BEGIN
  SELECT a.IsActive, a.AcTypeID, a.AcTypeName AS AcTypeNm, IFNULL(u.AcTypeName, '') AS UnderGroupName, a.UnderGroup, a.CompID
  FROM AcType a LEFT JOIN AcType u ON u.AcTypeID = a.UnderGroup
  WHERE a.AcTypeID = AcTypeID;
END //

-- The system groups a company group can stand under.
CREATE OR REPLACE PROCEDURE USP_GetAccountUnderGroupName(IN CompID BIGINT)
BEGIN
  SELECT a.AcTypeID, a.AcTypeName AS AcTypeNm, a.AcTypeNickName FROM AcType a WHERE a.IsSystem = 1 AND a.IsActive = 1 ORDER BY a.AcTypeName;
END //

-- The group of an account.
CREATE OR REPLACE PROCEDURE USP_GetAccountGroupByAccID(IN AccID BIGINT)
BEGIN
  SELECT a.AcTypeID, a.AcTypeName AS AcTypeNm, a.UnderGroup, a.AcTypeIDEasy
  FROM Customer c JOIN AcType a ON a.AcTypeID = c.CustType WHERE c.CustID = AccID;
END //

DELIMITER ;
