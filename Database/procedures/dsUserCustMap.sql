-- Procedures called by FentaNia.DAL/src/dsUserCustMap.cs (contact master, user master).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_UserCustMap(IN CustID BIGINT, IN UserID INT)
BEGIN
  INSERT IGNORE INTO UserCustMap (CustID, UserID) VALUES (CustID, UserID);
END //

CREATE OR REPLACE PROCEDURE USP_DeleteUserCustMap(IN CustID BIGINT)
BEGIN
  DELETE m FROM UserCustMap m WHERE m.CustID = CustID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteUserCustMapByUserID(IN UserID BIGINT)
BEGIN
  DELETE m FROM UserCustMap m WHERE m.UserID = UserID;
END //

DELIMITER ;
