-- Machines allowed to the program's administration (frm_AddMacAddress): MAC address (MacID), owner's name and UUID.
-- Written and read by dsAddMacAddress's procedures; frm_AddMacAddress checks MacID for duplicates by this table's name.
CREATE TABLE tblAdminMac (
  AMID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MacID VARCHAR(50) NOT NULL,
  NameOfOwner VARCHAR(200) NOT NULL DEFAULT '',
  UUID VARCHAR(100) NOT NULL DEFAULT '',
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
