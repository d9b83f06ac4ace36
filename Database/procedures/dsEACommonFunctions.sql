-- Procedures called by FentaNia.DAL/src/dsEACommonFunctions.cs (the double-entry screens' numbering).
DELIMITER //

-- The highest code in a table's field among the rows the caller's condition picks (NULL when none); the condition is spelled
-- for MariaDB by UFN_Condition (dsCommonFunctions.sql).
CREATE OR REPLACE PROCEDURE USP_EAGetMaxCode(IN tableName VARCHAR(128), IN fieldName VARCHAR(128), IN ExtraCond VARCHAR(4000))
BEGIN
  SET @eaMaxSql = CONCAT('SELECT MAX(', fieldName, ') FROM ', tableName, ' WHERE ', UFN_Condition(ExtraCond));
  PREPARE eaMaxStmt FROM @eaMaxSql;
  EXECUTE eaMaxStmt;
  DEALLOCATE PREPARE eaMaxStmt;
END //

DELIMITER ;
