-- Procedures called by FentaNia.DAL/src/dsMainMaster.cs (frmMainMaster: the Master1..6 item specification lists).
DELIMITER //

-- The master kinds, ID only: frmMainMaster adds the TypeName column itself from the company's captions.
CREATE OR REPLACE PROCEDURE USP_GetTypeName()
BEGIN
  SELECT t.TypeID FROM tblMasterType t WHERE t.IsActive = 1 ORDER BY t.TypeID;
END //

CREATE OR REPLACE PROCEDURE USP_GetMasterTypeByID(IN TypeID BIGINT)
BEGIN
  SELECT t.TypeID, t.TypeName, t.HasExtraField, t.HasFieldCode, t.ParentTypeID, t.ParentText, t.IsActive, t.CompID
  FROM tblMasterType t WHERE t.TypeID = TypeID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_MasterData(IN FieldID BIGINT, IN TypeID BIGINT, IN FieldText VARCHAR(200), IN FieldCode VARCHAR(50), IN ParentID BIGINT,
  IN IsActive BOOLEAN, IN CompID BIGINT, OUT RetID BIGINT)
BEGIN
  IF FieldID = 0 THEN
    INSERT INTO tblMasterData (TypeID, FieldText, FieldCode, ParentID, CompID, IsActive)
    VALUES (TypeID, FieldText, IFNULL(FieldCode, ''), IFNULL(ParentID, 0), CompID, IsActive);
    SET RetID = LAST_INSERT_ID();
  ELSE
    UPDATE tblMasterData m SET m.TypeID = TypeID, m.FieldText = FieldText, m.FieldCode = IFNULL(FieldCode, ''), m.ParentID = IFNULL(ParentID, 0),
      m.IsActive = IsActive
    WHERE m.FieldID = FieldID;
    SET RetID = FieldID;
  END IF;
END //

-- The entries of the parent kind, for the parent combo.
CREATE OR REPLACE PROCEDURE USP_GetParentFromMaster(IN ParentID BIGINT)
BEGIN
  SELECT m.FieldID, m.FieldText FROM tblMasterData m WHERE m.TypeID = ParentID AND m.IsActive = 1 ORDER BY m.FieldText;
END //

-- Search grid of one kind (0 = all); frmMainMaster inserts TypeName at ordinal 3. Status 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_GetMasterDataForSearch(IN CompID BIGINT, IN FieldText VARCHAR(200), IN TypeID BIGINT, IN Status INT)
BEGIN
  SELECT m.FieldID, m.FieldText, m.FieldCode, m.TypeID, m.ParentID, m.IsActive, m.CompID FROM tblMasterData m
  WHERE m.CompID = CompID AND (TypeID = 0 OR m.TypeID = TypeID) AND m.FieldText LIKE CONCAT('%', IFNULL(FieldText, ''), '%')
    AND (Status = 2 OR m.IsActive = Status)
  ORDER BY m.FieldText;
END //

CREATE OR REPLACE PROCEDURE USP_GetMasterDataByID(IN FieldID BIGINT)
BEGIN
  SELECT m.FieldID, m.TypeID, m.FieldText, m.FieldCode, m.ExtraField, m.ParentID, m.IsActive, m.CompID FROM tblMasterData m WHERE m.FieldID = FieldID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteMasterData(IN CompID INT, IN FieldID BIGINT)
BEGIN
  DELETE m FROM tblMasterData m WHERE m.FieldID = FieldID AND m.CompID = CompID;
END //

-- Entry names of one kind, for the search combo.
CREATE OR REPLACE PROCEDURE USP_GetFieldName(IN CompID INT, IN TypeID BIGINT)
BEGIN
  SELECT m.FieldID, m.FieldText FROM tblMasterData m WHERE m.CompID = CompID AND m.TypeID = TypeID ORDER BY m.FieldText;
END //

DELIMITER ;
