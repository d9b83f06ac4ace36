-- Procedures called by FentaNia.DAL/src/dsAddMacAddress.cs (frm_AddMacAddress: allowed machines, tblAdminMac).
DELIMITER //

-- Saves a machine (AMID 0: a new one).
CREATE PROCEDURE USP_SaveAddMacAddress(IN MacID VARCHAR(50), IN NameOfOwner VARCHAR(200), IN UUID VARCHAR(100), IN AMID BIGINT)
BEGIN
  IF IFNULL(AMID, 0) = 0 THEN
    INSERT INTO tblAdminMac (MacID, NameOfOwner, UUID) VALUES (MacID, IFNULL(NameOfOwner, ''), IFNULL(UUID, ''));
  ELSE
    UPDATE tblAdminMac m SET m.MacID = MacID, m.NameOfOwner = IFNULL(NameOfOwner, ''), m.UUID = IFNULL(UUID, '')
    WHERE m.AMID = AMID;
  END IF;
END //

CREATE PROCEDURE USP_GetNameOfOwnerList()
BEGIN
  SELECT m.AMID, m.NameOfOwner FROM tblAdminMac m WHERE m.IsActive = 1 ORDER BY m.NameOfOwner;
END //

-- Search grid: the machines of an owner ('' all).
CREATE PROCEDURE USP_GetAddMacaddressForSearch(IN NameOfOwner VARCHAR(200))
BEGIN
  SELECT m.AMID, m.MacID, m.NameOfOwner, m.UUID, m.IsActive FROM tblAdminMac m
  WHERE IFNULL(NameOfOwner, '') = '' OR m.NameOfOwner = NameOfOwner
  ORDER BY m.NameOfOwner, m.AMID;
END //

CREATE PROCEDURE USP_GetAddMacAddressByMacID(IN AMID BIGINT)
BEGIN
  SELECT m.AMID, m.MacID, m.NameOfOwner, m.UUID, m.IsActive FROM tblAdminMac m WHERE m.AMID = AMID;
END //

-- The grid's delete of one row: the machine is no longer allowed.
CREATE PROCEDURE USP_DeleteAddMacAddressForUpdate(IN AMID VARCHAR(50))
BEGIN
  UPDATE tblAdminMac m SET m.IsActive = 0 WHERE m.AMID = AMID;
END //

-- The ticked machines (AMID comma list) are removed.
CREATE PROCEDURE USP_MacAddressDelete(IN AMID TEXT)
BEGIN
  DELETE FROM tblAdminMac WHERE FIND_IN_SET(tblAdminMac.AMID, REPLACE(IFNULL(AMID, ''), ' ', '')) > 0;
END //

DELIMITER ;
