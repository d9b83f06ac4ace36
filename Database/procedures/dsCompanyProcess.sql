-- Procedures called by FentaNia.DAL/src/dsCompanyProcess.cs (frmCompanyProcess: a company's manufacturing processes).
DELIMITER //

-- Process types with the company's own name for each in the language asked (0 Gujarati, 1 English, 2 Hindi).
CREATE OR REPLACE PROCEDURE USP_GetProcessTypeList(IN CompID INT, IN LanguageID INT)
BEGIN
  SELECT t.ProcessTypeID, COALESCE(NULLIF(ELT(LanguageID + 1, p.ProcessTypeG, p.ProcessTypeE, p.ProcessTypeH), ''), t.ProcessNameE) AS ProcessName,
    t.ProcessNameE, IFNULL(p.Prefix, '') AS Prefix
  FROM ProcessType t JOIN CompanyProcess p ON p.ProcessTypeID = t.ProcessTypeID AND p.CompID = CompID
  WHERE p.IsAllow = 1 ORDER BY p.No, t.ProcessTypeID;
END //

CREATE OR REPLACE PROCEDURE USP_GetProcessTypeListForCompanyProcess(IN CompID INT)
BEGIN
  SELECT t.ProcessTypeID, t.ProcessNameE, t.ProcessNameG, t.ProcessNameH FROM ProcessType t ORDER BY t.ProcessTypeID;
END //

CREATE OR REPLACE PROCEDURE USP_GetScrapTypeList()
BEGIN
  SELECT m.MetalTypeID, m.MetalType FROM MetalType m ORDER BY m.MetalTypeID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteComapanyProcessByCompanyID(IN CompID INT)
BEGIN
  DELETE p FROM CompanyProcess p WHERE p.CompID = CompID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_SaveCompanyProcess(IN CompID INT, IN ProcessTypeID INT, IN Prefix VARCHAR(10), IN ProcessTypeE VARCHAR(100),
  IN ProcessTypeG VARCHAR(100), IN ProcessTypeH VARCHAR(100), IN ProcessInput VARCHAR(100), IN Scrap1MeltingType INT, IN Scrap2MeltingType INT,
  IN No INT, IN IsAllow TINYINT, IN IsInternal TINYINT, IN IsOrderDetailWise TINYINT, IN IsSameIssueReceipt BOOLEAN, IN AproxPcInReturn BOOLEAN,
  IN DueDays INT)
BEGIN
  INSERT INTO CompanyProcess (CompID, ProcessTypeID, Prefix, ProcessTypeE, ProcessTypeG, ProcessTypeH, ProcessInput, Scrap1MeltingType,
    Scrap2MeltingType, No, DueDays, IsInternal, IsAllow, IsOrderDetailWise, IsSameIssueReceipt, AproxPcInReturn)
  VALUES (CompID, ProcessTypeID, IFNULL(Prefix, ''), IFNULL(ProcessTypeE, ''), IFNULL(ProcessTypeG, ''), IFNULL(ProcessTypeH, ''),
    IFNULL(ProcessInput, ''), Scrap1MeltingType, Scrap2MeltingType, No, DueDays, IsInternal, IsAllow, IsOrderDetailWise, IsSameIssueReceipt,
    AproxPcInReturn)
  ON DUPLICATE KEY UPDATE Prefix = VALUES(Prefix), ProcessTypeE = VALUES(ProcessTypeE), ProcessTypeG = VALUES(ProcessTypeG),
    ProcessTypeH = VALUES(ProcessTypeH), ProcessInput = VALUES(ProcessInput), Scrap1MeltingType = VALUES(Scrap1MeltingType),
    Scrap2MeltingType = VALUES(Scrap2MeltingType), No = VALUES(No), DueDays = VALUES(DueDays), IsInternal = VALUES(IsInternal),
    IsAllow = VALUES(IsAllow), IsOrderDetailWise = VALUES(IsOrderDetailWise), IsSameIssueReceipt = VALUES(IsSameIssueReceipt),
    AproxPcInReturn = VALUES(AproxPcInReturn);
END //

-- The company's processes for the grid: ProcessInputID is the stored input list (process type IDs; the screen names the
-- negative ones itself), ProcessInput the names of the positive ones.
CREATE OR REPLACE PROCEDURE USP_GetCompanyProcessByID(IN CompID INT)
BEGIN
  SELECT p.CompProcessID AS CompProcessTrnsID, p.CompID, p.ProcessTypeID, IFNULL(t.ProcessNameE, '') AS ProcessType, p.Prefix, p.ProcessTypeE,
    p.ProcessTypeG, p.ProcessTypeH, p.ProcessInput AS ProcessInputID,
    IFNULL((SELECT GROUP_CONCAT(i.ProcessNameE ORDER BY i.ProcessTypeID) FROM ProcessType i WHERE FIND_IN_SET(i.ProcessTypeID, REPLACE(p.ProcessInput, ' ', ''))), '')
      AS ProcessInput,
    p.Scrap1MeltingType, IFNULL(s1.MetalType, '') AS Scrap1, p.Scrap2MeltingType, IFNULL(s2.MetalType, '') AS Scrap2, p.No, p.DueDays,
    p.IsInternal, p.IsAllow, p.IsOrderDetailWise, p.IsSameIssueReceipt, p.AproxPcInReturn
  FROM CompanyProcess p LEFT JOIN ProcessType t ON t.ProcessTypeID = p.ProcessTypeID
    LEFT JOIN MetalType s1 ON s1.MetalTypeID = p.Scrap1MeltingType LEFT JOIN MetalType s2 ON s2.MetalTypeID = p.Scrap2MeltingType
  WHERE p.CompID = CompID ORDER BY p.No, p.ProcessTypeID;
END //

-- The names of the process types IDs (comma list), joined in one ProcessType column.
CREATE OR REPLACE PROCEDURE USP_GetProcessNameByIDs(IN IDs VARCHAR(500), IN CompID INT)
BEGIN
  SELECT IFNULL(GROUP_CONCAT(t.ProcessNameE ORDER BY t.ProcessTypeID), '') AS ProcessType FROM ProcessType t
  WHERE FIND_IN_SET(t.ProcessTypeID, REPLACE(IDs, ' ', ''));
END //

-- How many of the company's process entries (ProcessNew, MasterPiece) use the process type (TableMaster.GetTransactionRowCount).
CREATE OR REPLACE PROCEDURE USP_GetTransactionRowCount(IN ProcessTypeID INT, IN CompID INT)
BEGIN
  SELECT (SELECT COUNT(*) FROM ProcessNew p WHERE p.ProcessTypeID = ProcessTypeID AND p.CompID = CompID AND p.IsActive = 1)
    + (SELECT COUNT(*) FROM MasterPiece m WHERE m.ProcessTypeID = ProcessTypeID AND m.CompID = CompID AND m.IsActive = 1) AS TransactionCount;
END //

DELIMITER ;
