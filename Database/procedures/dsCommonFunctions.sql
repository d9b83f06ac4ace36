-- Procedures called by FentaNia.DAL/src/dsCommonFunctions.cs and by GenericDbFunctions (FentaNia.BLL) on top of it, for
-- CommonFunctions/EACommonFunctions: duplicate checks, activation, code numbering and the e-invoice API log.
-- Table and column names come from the callers; values are bound as parameters. A condition the callers write
-- (ExtraCond) is their own SQL; T-SQL's number-then-keyword spelling such as "CompID=5AND ..." is spaced first.
DELIMITER //

CREATE OR REPLACE FUNCTION UFN_Condition(Cond VARCHAR(4000)) RETURNS VARCHAR(4000) DETERMINISTIC
  RETURN IF(IFNULL(TRIM(Cond), '') = '', '1=1', REGEXP_REPLACE(Cond, '(?i)([0-9])(AND|OR)(?![A-Za-z0-9_])', '\\1 \\2')) //

-- One row when another row of TBLNM has FLDVALUE in FLDNM: the edited row (E mode) and other companies or years
-- (CompYearFld) are left out.
CREATE OR REPLACE PROCEDURE USP_CheckDuplicateValue(IN AddEditMode VARCHAR(1), IN TBLNM VARCHAR(128), IN FLDNM VARCHAR(128),
  IN FLDVALUE VARCHAR(500), IN IDFLDNM VARCHAR(128), IN IDVAL BIGINT, IN CompYearFld VARCHAR(128), IN CompYearID INT,
  IN ExtraCond VARCHAR(4000))
BEGIN
  SET @dupValue = FLDVALUE, @dupID = IDVAL, @dupComp = CompYearID;
  SET @dupSql = CONCAT('SELECT 1 AS IsDuplicate FROM ', TBLNM, ' WHERE TRIM(', FLDNM, ') = TRIM(?)',
    IF(AddEditMode = 'E' AND IFNULL(IDFLDNM, '') <> '', CONCAT(' AND ', IDFLDNM, ' <> ?'), ' AND ? IS NOT NULL'),
    IF(IFNULL(CompYearFld, '') <> '', CONCAT(' AND ', CompYearFld, ' = ?'), ' AND ? IS NOT NULL'),
    ' AND (', UFN_Condition(ExtraCond), ') LIMIT 1');
  PREPARE dupStmt FROM @dupSql;
  EXECUTE dupStmt USING @dupValue, @dupID, @dupComp;
  DEALLOCATE PREPARE dupStmt;
END //

-- Sets IsActive of the row of TBLNM whose FLDNM is FLDVALUE.
CREATE OR REPLACE PROCEDURE USP_ActivateDeactivateRecord(IN IsActive BOOLEAN, IN TBLNM VARCHAR(128), IN FLDNM VARCHAR(128), IN FLDVALUE VARCHAR(50))
BEGIN
  SET @actActive = IsActive, @actValue = FLDVALUE;
  SET @actSql = CONCAT('UPDATE ', TBLNM, ' SET IsActive = ? WHERE ', FLDNM, ' = ?');
  PREPARE actStmt FROM @actSql;
  EXECUTE actStmt USING @actActive, @actValue;
  DEALLOCATE PREPARE actStmt;
END //

-- The highest code in fieldName of the rows of tableName meeting ExtraCond (NULL when there is none); the codes of one
-- series have one width, so the highest is the last.
CREATE OR REPLACE PROCEDURE USP_GetMaxCode(IN tableName VARCHAR(128), IN fieldName VARCHAR(128), IN ExtraCond VARCHAR(4000))
BEGIN
  SET @maxSql = CONCAT('SELECT MAX(', fieldName, ') AS MaxCode FROM ', tableName, ' WHERE ', UFN_Condition(ExtraCond));
  PREPARE maxStmt FROM @maxSql;
  EXECUTE maxStmt;
  DEALLOCATE PREPARE maxStmt;
END //

-- The next number of a series: the number of the newest row (highest IDFieldName) meeting ExtraCond plus 1, else 1.
CREATE OR REPLACE PROCEDURE USP_SelectMaxCode(IN IDFieldName VARCHAR(128), IN tableName VARCHAR(128), IN fieldName VARCHAR(128), IN ExtraCond VARCHAR(4000))
BEGIN
  SET @selSql = CONCAT('SELECT IFNULL((SELECT CAST(', fieldName, ' AS UNSIGNED) FROM ', tableName, ' WHERE ', UFN_Condition(ExtraCond),
    ' ORDER BY ', IDFieldName, ' DESC LIMIT 1), 0) + 1 AS NextCode');
  PREPARE selStmt FROM @selSql;
  EXECUTE selStmt;
  DEALLOCATE PREPARE selStmt;
END //

-- Logs one call of the GST e-invoice API; a new token (GetToken) is also kept for the next login (USP_GetLetestTokenDetail).
CREATE OR REPLACE PROCEDURE USP_SaveInvoiceAPILog(IN APIName VARCHAR(50), IN DocDate DATETIME, IN DocNo VARCHAR(50), IN Response LONGTEXT,
  IN Token VARCHAR(2000), IN TokenExpDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  INSERT INTO InvoiceAPILog (APIName, DocDate, DocNo, Response, CompanyID, UserID, LogDate)
    VALUES (APIName, DocDate, DocNo, Response, CompanyID, UserID, NOW());
  IF APIName = 'GetToken' THEN
    INSERT INTO TokenDetail (Token, ExpDate) VALUES (Token, TokenExpDate);
  END IF;
END //

-- Combo list (Bll.FillDataComboBo): ValueColumn and DisplayColumn of the rows of TableName meeting WhereCond (the caller's
-- own SQL), ordered by DisplayColumn; TopRows above 0 keeps the first TopRows. The three names must be plain identifiers.
CREATE OR REPLACE PROCEDURE USP_FillDataComboBo(IN ValueColumn VARCHAR(128), IN DisplayColumn VARCHAR(128), IN TableName VARCHAR(128),
  IN WhereCond VARCHAR(4000), IN TopRows INT)
BEGIN
  IF NOT (IFNULL(ValueColumn, '') REGEXP '^[A-Za-z_][A-Za-z0-9_]*\\z' AND IFNULL(DisplayColumn, '') REGEXP '^[A-Za-z_][A-Za-z0-9_]*\\z'
      AND IFNULL(TableName, '') REGEXP '^[A-Za-z_][A-Za-z0-9_]*\\z') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'USP_FillDataComboBo: a table or column name is not an identifier';
  END IF;
  SET @fillSql = CONCAT('SELECT `', ValueColumn, '`, `', DisplayColumn, '` FROM `', TableName, '` WHERE ', UFN_Condition(WhereCond),
    ' ORDER BY `', DisplayColumn, '`', IF(IFNULL(TopRows, 0) > 0, CONCAT(' LIMIT ', TopRows), ''));
  PREPARE fillStmt FROM @fillSql;
  EXECUTE fillStmt;
  DEALLOCATE PREPARE fillStmt;
END //

DELIMITER ;
