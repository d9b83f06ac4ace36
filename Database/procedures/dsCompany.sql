-- Procedures called by 003_FentaNiaDAL/src/dsCompany.cs.
DELIMITER //

-- Whether company CompID is still active (Program's deactivation timer reads column 0).
CREATE PROCEDURE USP_GetCompanyForDeactivate(IN CompID INT)
BEGIN
  SELECT c.IsActive FROM Company c WHERE c.CompID = CompID;
END //

DELIMITER ;
