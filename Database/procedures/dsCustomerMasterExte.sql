-- Procedures called by 003_FentaNiaDAL/src/dsCustomerMasterExte.cs.
DELIMITER //

-- The states of the company's contacts, for the state-wise sales register's filter.
CREATE OR REPLACE PROCEDURE USP_GetStateForReport(IN CompID INT)
BEGIN
  SELECT s.StateID AS STATEID, s.StateName AS STATENAME FROM State s
  WHERE EXISTS (SELECT 1 FROM Customer c WHERE c.StateID = s.StateID AND c.CompID = CompID)
  ORDER BY s.StateName;
END //

DELIMITER ;
