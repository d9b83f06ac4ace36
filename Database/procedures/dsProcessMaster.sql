-- Procedures called by FentaNia.DAL/src/dsProcessMaster.cs (frmProcessMaster, contact master, karigar screens).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveProcessMaster(IN ProcID INT, IN ProcName VARCHAR(200), IN KarigarIDs VARCHAR(1000), IN IsActive BOOLEAN,
  IN IsCombineIssueReceipt BOOLEAN, IN IsSameItemIssueReceipt BOOLEAN, IN CompID INT, IN IsCosting BOOLEAN, IN NextProcess VARCHAR(1000),
  IN IsLessDetails BOOLEAN, IN IsQty BOOLEAN, IN IsMultipleLabor BOOLEAN, IN IsLaborInIssue BOOLEAN, IN Labour DECIMAL(18,3), IN Per INT,
  IN IsLabourFromSpecialRate BOOLEAN, OUT RetProcID INT)
BEGIN
  IF ProcID = 0 THEN
    INSERT INTO ProcMaster (ProcName, KarigarIDs, NextProcess, IsCombineIssueReceipt, IsSameItemIssueReceipt, IsCosting, IsLessDetails, IsQty,
      IsMultipleLabor, IsLaborInIssue, Labour, Per, IsLabourFromSpecialRate, CompID, IsActive)
    VALUES (ProcName, KarigarIDs, NextProcess, IsCombineIssueReceipt, IsSameItemIssueReceipt, IsCosting, IsLessDetails, IsQty,
      IsMultipleLabor, IsLaborInIssue, Labour, Per, IsLabourFromSpecialRate, CompID, IsActive);
    SET RetProcID = LAST_INSERT_ID();
  ELSE
    UPDATE ProcMaster p SET p.ProcName = ProcName, p.KarigarIDs = KarigarIDs, p.NextProcess = NextProcess, p.IsCombineIssueReceipt = IsCombineIssueReceipt,
      p.IsSameItemIssueReceipt = IsSameItemIssueReceipt, p.IsCosting = IsCosting, p.IsLessDetails = IsLessDetails, p.IsQty = IsQty,
      p.IsMultipleLabor = IsMultipleLabor, p.IsLaborInIssue = IsLaborInIssue, p.Labour = Labour, p.Per = Per,
      p.IsLabourFromSpecialRate = IsLabourFromSpecialRate, p.IsActive = IsActive
    WHERE p.ProcID = ProcID;
    SET RetProcID = ProcID;
  END IF;
END //

-- Processes for combos (Status 1 active, 0 inactive, 2 all).
CREATE OR REPLACE PROCEDURE USP_GetProcessList(IN Status INT, IN CompID INT, IN CompSubTypeID INT)
BEGIN
  SELECT p.ProcID, p.ProcName, p.IsActive FROM ProcMaster p WHERE p.CompID = CompID AND (Status = 2 OR p.IsActive = Status) ORDER BY p.ProcName;
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessListForReport(IN Status INT, IN CompID INT, IN CompSubTypeID INT)
BEGIN
  SELECT p.ProcID, p.ProcName, p.Labour, p.Per, p.IsActive FROM ProcMaster p WHERE p.CompID = CompID AND (Status = 2 OR p.IsActive = Status)
  ORDER BY p.ProcName;
END //

-- The processes karigar KarigarID works in.
CREATE OR REPLACE PROCEDURE USP_GetProcessListByKarigarID(IN Status INT, IN CompID INT, IN CompSubTypeID INT, IN KarigarID INT)
BEGIN
  SELECT p.ProcID, p.ProcName, p.IsActive FROM ProcMaster p JOIN ProcessCustMap m ON m.ProcessID = p.ProcID
  WHERE p.CompID = CompID AND m.CustID = KarigarID AND (Status = 2 OR p.IsActive = Status) ORDER BY p.ProcName;
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessByKarigarID(IN KarigarID INT, IN CompID INT)
BEGIN
  SELECT p.* FROM ProcMaster p JOIN ProcessCustMap m ON m.ProcessID = p.ProcID
  WHERE p.CompID = CompID AND m.CustID = KarigarID AND p.IsActive = 1 ORDER BY p.ProcName;
END //

-- The karigars of a process (0 = all karigars of the company).
CREATE OR REPLACE PROCEDURE USP_GetKarigarListByProcessID(IN ProcessID INT, IN CompID INT, IN UserID INT)
BEGIN
  SELECT DISTINCT c.CustID, c.CustName, c.City, c.Mobile FROM Customer c LEFT JOIN ProcessCustMap m ON m.CustID = c.CustID
  WHERE c.CompID = CompID AND c.IsActive = 1 AND (ProcessID = 0 OR m.ProcessID = ProcessID)
    AND (ProcessID <> 0 OR m.ProcessID IS NOT NULL OR c.CustType IN (3, 44))
  ORDER BY c.CustName;
END //

-- Search grid of frmProcessMaster.
CREATE OR REPLACE PROCEDURE USP_GetProcessMasterForSearch(IN ProcName VARCHAR(200), IN Status INT, IN CompID INT)
BEGIN
  SELECT p.IsActive, p.ProcID, p.ProcName FROM ProcMaster p
  WHERE p.CompID = CompID AND p.ProcName LIKE CONCAT('%', IFNULL(ProcName, ''), '%') AND (Status = 2 OR p.IsActive = Status)
  ORDER BY p.ProcName;
END //

-- The process (table 0) and its karigars (table 1).
CREATE OR REPLACE PROCEDURE USP_GetProcessMasterByID(IN ProcID INT)
BEGIN
  SELECT p.* FROM ProcMaster p WHERE p.ProcID = ProcID;
  SELECT m.CustID FROM ProcessCustMap m WHERE m.ProcessID = ProcID;
END //

-- The processes a process hands on to (its NextProcess list).
CREATE OR REPLACE PROCEDURE USP_GetProcessNameForNextProcess(IN ProcessID BIGINT, IN CompID INT)
BEGIN
  SELECT n.ProcID, n.ProcName FROM ProcMaster p JOIN ProcMaster n ON FIND_IN_SET(n.ProcID, p.NextProcess)
  WHERE p.ProcID = ProcessID AND n.IsActive = 1 ORDER BY n.ProcName;
END //

DELIMITER ;
