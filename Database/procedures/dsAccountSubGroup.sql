-- Procedures called by FentaNia.DAL/src/dsAccountSubGroup.cs (frmAccountSubGroup).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveAccountSubGroup(IN AccSubGroupID BIGINT, IN GrpID INT, IN SubGroup VARCHAR(100), IN IsActive BOOLEAN, IN CompID INT)
BEGIN
  IF AccSubGroupID = 0 THEN
    INSERT INTO tblAccountSubGroup (GrpID, SubGroup, CompID, IsActive) VALUES (GrpID, SubGroup, CompID, IsActive);
  ELSE
    UPDATE tblAccountSubGroup s SET s.GrpID = GrpID, s.SubGroup = SubGroup, s.IsActive = IsActive WHERE s.AccSubGroupID = AccSubGroupID;
  END IF;
END //

-- Search grid: by group (0 = any) and sub-group name; Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetAccountSubGroupNameForSearch(IN GrpID INT, IN SubGroup VARCHAR(100), IN Status INT, IN CompID INT)
BEGIN
  SELECT s.IsActive, s.AccSubGroupID, s.GrpID, IFNULL(a.AcTypeName, '') AS GrpName, s.SubGroup, s.CompID
  FROM tblAccountSubGroup s LEFT JOIN AcType a ON a.AcTypeID = s.GrpID
  WHERE s.CompID = CompID AND (GrpID = 0 OR s.GrpID = GrpID) AND (IFNULL(SubGroup, '') = '' OR s.SubGroup LIKE CONCAT('%', SubGroup, '%'))
    AND (Status = 2 OR s.IsActive = Status)
  ORDER BY s.SubGroup;
END //

-- Combo list: SubGroupName / SubGroupID, of one group (0 = all groups).
CREATE OR REPLACE PROCEDURE USP_GetAccountSubGroupList(IN Status INT, IN GroupID INT, IN CompID INT)
BEGIN
  SELECT s.AccSubGroupID AS SubGroupID, s.SubGroup AS SubGroupName, s.GrpID
  FROM tblAccountSubGroup s
  WHERE s.CompID = CompID AND (GroupID = 0 OR s.GrpID = GroupID) AND (Status = 2 OR s.IsActive = Status)
  ORDER BY s.SubGroup;
END //

CREATE OR REPLACE PROCEDURE USP_GetAccountSubGroupByID(IN AccSubGroupID BIGINT)
BEGIN
  SELECT s.AccSubGroupID, s.GrpID, s.SubGroup, s.IsActive, s.CompID FROM tblAccountSubGroup s WHERE s.AccSubGroupID = AccSubGroupID;
END //

DELIMITER ;
