-- Procedures called by FentaNia.DAL/src/dsCustomerMasterExte.cs.
DELIMITER //

-- The states of the company's contacts, for the state-wise sales register's filter.
CREATE OR REPLACE PROCEDURE USP_GetStateForReport(IN CompID INT)
BEGIN
  SELECT s.StateID AS STATEID, s.StateName AS STATENAME FROM State s
  WHERE EXISTS (SELECT 1 FROM Customer c WHERE c.StateID = s.StateID AND c.CompID = CompID)
  ORDER BY s.StateName;
END //

-- The districts of a state (0: every state) that hold the company's contacts, for the same register's district filter.
CREATE OR REPLACE PROCEDURE USP_GetDisctrict(IN StateID BIGINT, IN CompID INT)
BEGIN
  SELECT d.DisctrictID, d.DisctrictName AS DisctrictNAME FROM Disctrict d
  WHERE (IFNULL(StateID, 0) = 0 OR d.StateID = StateID)
    AND EXISTS (SELECT 1 FROM Customer c WHERE c.DisctrictID = d.DisctrictID AND c.CompID = CompID)
  ORDER BY d.DisctrictName;
END //

DELIMITER ;
