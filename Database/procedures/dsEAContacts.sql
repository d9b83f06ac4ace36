-- Procedures called by FentaNia.DAL/src/dsEAContacts.cs: the address row of a tblEAAccount account.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_EASaveContacts(IN OperationType VARCHAR(10), IN AccountID INT, IN Address VARCHAR(500), IN City VARCHAR(100),
  IN Zip VARCHAR(20), IN StateID INT, IN CountryID INT, IN Phone VARCHAR(50), IN AlternatePhone VARCHAR(50), IN Mobile VARCHAR(50),
  IN Email VARCHAR(100), IN Tal VARCHAR(100), IN Dis VARCHAR(100), IN Fax VARCHAR(50), IN ContactPerson VARCHAR(100))
BEGIN
  REPLACE INTO tblEAContacts (AccountID, Address, City, Zip, StateID, CountryID, Phone, AlternatePhone, Mobile, Email, Tal, Dis, Fax, ContactPerson)
  VALUES (AccountID, IFNULL(Address, ''), IFNULL(City, ''), IFNULL(Zip, ''), IFNULL(StateID, 0), IFNULL(CountryID, 0), IFNULL(Phone, ''),
    IFNULL(AlternatePhone, ''), IFNULL(Mobile, ''), IFNULL(Email, ''), IFNULL(Tal, ''), IFNULL(Dis, ''), IFNULL(Fax, ''), IFNULL(ContactPerson, ''));
END //

DELIMITER ;
