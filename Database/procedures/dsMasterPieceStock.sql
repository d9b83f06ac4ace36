-- Procedures called by FentaNia.DAL/src/dsMasterPieceStock.cs (frmMasterPieceStock). See tables/MasterPieceStock.sql.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_MasterPieceStock(IN ID BIGINT, IN ProcessTypeID INT, IN AccountID BIGINT, IN ItemID BIGINT,
  IN IssWt DECIMAL(18,3), IN IssRate DECIMAL(18,2), IN IssAmount DECIMAL(18,2), IN CompID INT, IN CreatedBy BIGINT, IN CreatedDate DATETIME,
  IN CatID BIGINT, OUT RetID BIGINT)
BEGIN
  IF IFNULL(AccountID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF IFNULL(ID, 0) > 0 THEN
    UPDATE MasterPieceStock s SET s.ProcessTypeID = IFNULL(ProcessTypeID, 0), s.AccountID = AccountID, s.ItemID = IFNULL(ItemID, 0),
      s.CatID = IFNULL(CatID, 0), s.IssWt = IFNULL(IssWt, 0), s.IssRate = IFNULL(IssRate, 0), s.IssAmount = IFNULL(IssAmount, 0)
    WHERE s.ID = ID;
    SET RetID = ID;
  ELSE
    INSERT INTO MasterPieceStock (ProcessTypeID, AccountID, ItemID, CatID, IssWt, IssRate, IssAmount, CompID, CreatedBy, CreatedDate)
    VALUES (IFNULL(ProcessTypeID, 0), AccountID, IFNULL(ItemID, 0), IFNULL(CatID, 0), IFNULL(IssWt, 0), IFNULL(IssRate, 0),
      IFNULL(IssAmount, 0), CompID, IFNULL(CreatedBy, 0), CreatedDate);
    SET RetID = LAST_INSERT_ID();
  END IF;
END //

-- One row by ID, or (ID not given) the company's rows of a process (CatType), Status 1 active / 0 inactive / 2 all, of one
-- master-piece category. The row by ID is the one frmMasterPieceStock opens to edit: its issue as the user entered it (SaveData
-- stores it negated).
CREATE OR REPLACE PROCEDURE USP_GetMasterPieceStockByID(IN ID BIGINT, IN CatType INT, IN CompID INT, IN Status TINYINT, IN IsWithMfg BOOLEAN,
  IN MasterPieceCatID BIGINT)
BEGIN
  SELECT s.ID, s.ProcessTypeID, s.AccountID, IFNULL(c.CustName, '') AS CustName, s.ItemID, s.CatID, IFNULL(k.CatName, '') AS CatName,
    IF(IFNULL(ID, 0) > 0, -s.IssWt, s.IssWt) AS IssWt, IF(IFNULL(ID, 0) > 0, -s.IssRate, s.IssRate) AS IssRate,
    IF(IFNULL(ID, 0) > 0, -s.IssAmount, s.IssAmount) AS Amount, s.IsActive
  FROM MasterPieceStock s LEFT JOIN Customer c ON c.CustID = s.AccountID LEFT JOIN Category k ON k.CatID = s.CatID
  WHERE (IFNULL(ID, 0) > 0 AND s.ID = ID)
     OR (IFNULL(ID, 0) = 0 AND s.CompID = CompID AND (IFNULL(CatType, 0) = 0 OR s.ProcessTypeID = CatType)
         AND (IFNULL(Status, 2) = 2 OR s.IsActive = Status) AND (IFNULL(MasterPieceCatID, 0) = 0 OR s.CatID = MasterPieceCatID))
  ORDER BY CustName;
END //

CREATE OR REPLACE PROCEDURE USP_GetMasterPieceStockForSearch(IN CatName VARCHAR(200), IN Status INT, IN CompID INT)
BEGIN
  SELECT s.ID, s.IsActive, IFNULL(c.CustName, '') AS CustName, IF(s.ProcessTypeID = 24, 'Rubber', 'Wax') AS ProcessType, s.ProcessTypeID,
    s.IssWt, s.IssRate, s.IssAmount AS Amount, IFNULL(k.CatName, '') AS CatName
  FROM MasterPieceStock s LEFT JOIN Customer c ON c.CustID = s.AccountID LEFT JOIN Category k ON k.CatID = s.CatID
  WHERE s.CompID = CompID AND (IFNULL(Status, 2) = 2 OR s.IsActive = Status)
    AND (IFNULL(CatName, '') = '' OR k.CatName = CatName OR c.CustName LIKE CONCAT('%', CatName, '%'))
  ORDER BY s.ID DESC;
END //

DELIMITER ;
