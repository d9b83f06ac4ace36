-- Procedures called by FentaNia.DAL/src/dsProcessCustMap.cs (contact master, process master).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_ProcessCustMap(IN CustID BIGINT, IN ProcessID INT)
BEGIN
  INSERT IGNORE INTO ProcessCustMap (CustID, ProcessID) VALUES (CustID, ProcessID);
END //

CREATE OR REPLACE PROCEDURE USP_DeleteProcessCustMapFromCustomer(IN CustID BIGINT)
BEGIN
  DELETE m FROM ProcessCustMap m WHERE m.CustID = CustID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteProcessCustMapFromProcess(IN ProcessID BIGINT)
BEGIN
  DELETE m FROM ProcessCustMap m WHERE m.ProcessID = ProcessID;
END //

DELIMITER ;
