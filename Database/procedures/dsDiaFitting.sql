-- Procedures called by FentaNia.DAL/src/dsDiaFitting.cs (frmDiamondFitting). See tables/DiaFitting.sql.
DELIMITER //

-- Header; a saved entry is entered again whole, so its lines, diamonds and summary go first (its process entry is saved again
-- by USP_IU_ProcessNew just before). The process entry refers to the entry (RefID), by which the process reports and the
-- Ultimate process page open it.
CREATE OR REPLACE PROCEDURE USP_IU_SaveDiaFitting(IN DiaFittingID BIGINT, IN LotNo VARCHAR(50), IN PartyID BIGINT, IN Date DATE,
  IN Mark VARCHAR(100), IN Cast VARCHAR(100), IN TotalItemWt DECIMAL(18,3), IN TotalDiaWt DECIMAL(18,4), IN TotalWt DECIMAL(18,3),
  IN TotalItemPcs INT, IN TotalDiaPcs INT, IN IsReceived TINYINT, IN RecDt DATE, IN JamaWt DECIMAL(18,3), IN ReturnDiaWt DECIMAL(18,4),
  IN NetJamaWt DECIMAL(18,3), IN ReturnPcs INT, IN VadhGhatPcs INT, IN RejectionPcs INT, IN MinaVadharo DECIMAL(18,3),
  IN DiaVadharo DECIMAL(18,4), IN LaborPerPiece DECIMAL(18,2), IN TotalLabor DECIMAL(18,2), IN ChotadelaDia DECIMAL(18,4),
  IN RetPcsWt DECIMAL(18,3), IN RetItemPcs DECIMAL(18,3), IN CompID INT, IN IsActive TINYINT, IN Note VARCHAR(500),
  IN MainProcessLotID BIGINT, IN ReturnItemID BIGINT, IN RefProcessID BIGINT, IN StatusID INT, IN AmountPer INT,
  OUT RetDiaFittingID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(DiaFittingID, 0);
  IF IFNULL(PartyID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    DELETE FROM DiaFittingDetails WHERE DiaFittingDetails.DiaFittingID = vID;
    DELETE FROM DiaFittingStringDetails WHERE DiaFittingStringDetails.DiaFittingID = vID;
    DELETE FROM DiamTotalSummary WHERE DiamTotalSummary.DiaFittingID = vID;
    UPDATE DiaFitting f SET f.LotNo = IFNULL(LotNo, ''), f.PartyID = PartyID, f.Date = Date, f.Mark = IFNULL(Mark, ''), f.Cast = IFNULL(Cast, ''),
      f.TotalItemWt = IFNULL(TotalItemWt, 0), f.TotalDiaWt = IFNULL(TotalDiaWt, 0), f.TotalWt = IFNULL(TotalWt, 0),
      f.TotalItemPcs = IFNULL(TotalItemPcs, 0), f.TotalDiaPcs = IFNULL(TotalDiaPcs, 0), f.IsReceived = IFNULL(IsReceived, 0), f.RecDt = RecDt,
      f.JamaWt = IFNULL(JamaWt, 0), f.ReturnDiaWt = IFNULL(ReturnDiaWt, 0), f.NetJamaWt = IFNULL(NetJamaWt, 0), f.ReturnPcs = IFNULL(ReturnPcs, 0),
      f.VadhGhatPcs = IFNULL(VadhGhatPcs, 0), f.RejectionPcs = IFNULL(RejectionPcs, 0), f.MinaVadharo = IFNULL(MinaVadharo, 0),
      f.DiaVadharo = IFNULL(DiaVadharo, 0), f.LaborPerPiece = IFNULL(LaborPerPiece, 0), f.TotalLabor = IFNULL(TotalLabor, 0),
      f.ChotadelaDia = IFNULL(ChotadelaDia, 0), f.RetPcsWt = IFNULL(RetPcsWt, 0), f.RetItemPcs = IFNULL(RetItemPcs, 0),
      f.IsActive = IFNULL(IsActive, 1), f.Note = IFNULL(Note, ''), f.MainProcessLotID = IFNULL(MainProcessLotID, 0),
      f.ReturnItemID = IFNULL(ReturnItemID, 0), f.RefProcessID = IFNULL(RefProcessID, 0), f.StatusID = IFNULL(StatusID, 0),
      f.AmountPer = IFNULL(AmountPer, 0)
    WHERE f.DiaFittingID = vID;
  ELSE
    INSERT INTO DiaFitting (LotNo, PartyID, Date, Mark, Cast, TotalItemWt, TotalDiaWt, TotalWt, TotalItemPcs, TotalDiaPcs, IsReceived, RecDt,
      JamaWt, ReturnDiaWt, NetJamaWt, ReturnPcs, VadhGhatPcs, RejectionPcs, MinaVadharo, DiaVadharo, LaborPerPiece, TotalLabor, ChotadelaDia,
      RetPcsWt, RetItemPcs, Note, MainProcessLotID, ReturnItemID, RefProcessID, StatusID, AmountPer, IsActive, CompID)
    VALUES (IFNULL(LotNo, ''), PartyID, Date, IFNULL(Mark, ''), IFNULL(Cast, ''), IFNULL(TotalItemWt, 0), IFNULL(TotalDiaWt, 0),
      IFNULL(TotalWt, 0), IFNULL(TotalItemPcs, 0), IFNULL(TotalDiaPcs, 0), IFNULL(IsReceived, 0), RecDt, IFNULL(JamaWt, 0),
      IFNULL(ReturnDiaWt, 0), IFNULL(NetJamaWt, 0), IFNULL(ReturnPcs, 0), IFNULL(VadhGhatPcs, 0), IFNULL(RejectionPcs, 0),
      IFNULL(MinaVadharo, 0), IFNULL(DiaVadharo, 0), IFNULL(LaborPerPiece, 0), IFNULL(TotalLabor, 0), IFNULL(ChotadelaDia, 0),
      IFNULL(RetPcsWt, 0), IFNULL(RetItemPcs, 0), IFNULL(Note, ''), IFNULL(MainProcessLotID, 0), IFNULL(ReturnItemID, 0),
      IFNULL(RefProcessID, 0), IFNULL(StatusID, 0), IFNULL(AmountPer, 0), IFNULL(IsActive, 1), CompID);
    SET vID = LAST_INSERT_ID();
  END IF;
  UPDATE ProcessNew p SET p.RefID = vID WHERE p.ProcessID = RefProcessID;
  SET RetDiaFittingID = vID;
END //

-- 0 header (with DueDays of its process entry), 1 lines as the issue grid holds them (DiaWtString: the line's diamonds in the
-- screen's own "item,size id,size,pieces,weight,bag wt,meena id,meena,size wt,cat,cost unit" # ... form), 2 the diamond summary.
-- A size is the diamond's item (DiamMaster.ItemID), as the screen keeps it in the lines and the summary; the summary's issued
-- weight and pieces are its lines' diamonds of that size, as the screen adds them up.
CREATE OR REPLACE PROCEDURE USP_GetDiaFittingWithDetailByID(IN DiaFittingID BIGINT)
BEGIN
  SELECT f.*, IFNULL(p.DueDays, 0) AS DueDays, IFNULL(c.CustName, '') AS CustName
  FROM DiaFitting f LEFT JOIN ProcessNew p ON p.ProcessID = f.RefProcessID LEFT JOIN Customer c ON c.CustID = f.PartyID
  WHERE f.DiaFittingID = DiaFittingID;
  SELECT CAST(d.SrNo AS CHAR) AS SrNo, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, d.GrossWt, d.BagWt, d.NetWt, d.Qty, d.UnitID,
    IFNULL(u.MUName, '') AS MUName, d.DiamPc, d.DiamWt, d.Remarks, IFNULL(i.CatID, 0) AS CatID, IFNULL(i.MUID, 0) AS CostUnitID,
    d.ItemID AS ISID,
    IFNULL((SELECT GROUP_CONCAT(CONCAT_WS(',', s.DiaSizeID, s.DiaSizeID, IFNULL(m.Name, ''), s.Piece, s.Weight, s.DiaBagWt,
        s.MeenaID, '', IFNULL(m.DiaWt, 0), IFNULL(si.CatID, 0), IFNULL(si.MUID, 0)) ORDER BY s.ID SEPARATOR '#')
      FROM DiaFittingStringDetails s LEFT JOIN DiamMaster m ON m.ItemID = s.DiaSizeID LEFT JOIN ItemMaster si ON si.ItemID = s.DiaSizeID
      WHERE s.DiaFittingID = d.DiaFittingID AND s.SrNo = d.SrNo), '') AS DiaWtString
  FROM DiaFittingDetails d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU u ON u.MUID = d.UnitID
  WHERE d.DiaFittingID = DiaFittingID ORDER BY d.SrNo, d.DetailID;
  SELECT t.DiamID AS ISID, t.DiamID AS ItemID, t.DiamID AS SizeID, IFNULL(m.Name, '') AS Size, IFNULL(s.Weight, 0) AS IssueWt,
    IFNULL(s.Piece, 0) AS IssuePcs, IFNULL(m.DiaWt, 0) AS HiddenSizeWt, t.ExtWt AS ExtraWt, t.ExtPcs AS ExtraPcs, t.DiaBagWt,
    t.RetWt AS ReturnWt, t.RetPcs AS ReturnPcs, t.TotalWt, IFNULL(i.CatID, 0) AS CatID, IFNULL(i.MUID, 0) AS CostUnitID
  FROM DiamTotalSummary t LEFT JOIN DiamMaster m ON m.ItemID = t.DiamID LEFT JOIN ItemMaster i ON i.ItemID = t.DiamID
    LEFT JOIN (SELECT DiaSizeID, SUM(Weight) AS Weight, SUM(Piece) AS Piece FROM DiaFittingStringDetails
      WHERE DiaFittingStringDetails.DiaFittingID = DiaFittingID GROUP BY DiaSizeID) s ON s.DiaSizeID = t.DiamID
  WHERE t.DiaFittingID = DiaFittingID ORDER BY t.ID;
END //

CREATE OR REPLACE PROCEDURE USP_GetDiaFittingSearch(IN LotNo VARCHAR(50), IN PartyID BIGINT, IN FromDate DATE, IN ToDate DATE, IN CompID INT,
  IN UserID BIGINT)
BEGIN
  SELECT f.DiaFittingID, f.LotNo, f.Date, IFNULL(c.CustName, '') AS CustName, IFNULL(i.ItemName, '') AS ItemName, f.Note, f.PartyID,
    f.RefProcessID, f.TotalWt, f.TotalDiaPcs, f.IsReceived, f.IsActive
  FROM DiaFitting f LEFT JOIN Customer c ON c.CustID = f.PartyID LEFT JOIN ItemMaster i ON i.ItemID = f.ReturnItemID
  WHERE f.CompID = CompID AND f.IsActive = 1 AND (IFNULL(LotNo, '') = '' OR f.LotNo = LotNo) AND (IFNULL(PartyID, 0) = 0 OR f.PartyID = PartyID)
    AND (FromDate IS NULL OR f.Date >= FromDate) AND (ToDate IS NULL OR f.Date <= ToDate)
  ORDER BY f.Date DESC, f.DiaFittingID DESC;
END //

-- The casts (0) and marks (1) entered before, for the pickers, and the entries' lot numbers (2).
CREATE OR REPLACE PROCEDURE USP_GetDistinctListForCast(IN CompanyID INT)
BEGIN
  SELECT DISTINCT f.Cast FROM DiaFitting f WHERE f.CompID = CompanyID AND f.Cast <> '' ORDER BY f.Cast;
  SELECT DISTINCT f.Mark FROM DiaFitting f WHERE f.CompID = CompanyID AND f.Mark <> '' ORDER BY f.Mark;
  SELECT DISTINCT f.LotNo FROM DiaFitting f WHERE f.CompID = CompanyID AND f.LotNo <> '' ORDER BY f.LotNo;
END //

-- frmRptDiamFitting's lot pickers: the company's entries by lot number.
CREATE OR REPLACE PROCEDURE USP_GetDiaFittingList(IN CompanyID INT)
BEGIN
  SELECT f.DiaFittingID, f.LotNo FROM DiaFitting f WHERE f.CompID = CompanyID AND f.IsActive = 1 ORDER BY f.LotNo, f.DiaFittingID;
END //

-- frmRptDiamFitting's prints of an entry: 0 the total summary (its lines with the entry's karigar, totals, receipt and labour),
-- 1 the diamond summary (each diamond size: issued, extra, bag, returned and total).
CREATE OR REPLACE PROCEDURE USP_GetDiaFittingReport(IN DiaFittingID BIGINT, IN CompanyID INT)
BEGIN
  SELECT f.DiaFittingID, f.LotNo, f.Date, IFNULL(c.CustName, '') AS CustName, f.Mark, f.Cast, d.SrNo, IFNULL(i.ItemName, '') AS ItemName,
    d.GrossWt, d.BagWt, d.NetWt, d.Qty, d.DiamPc, d.DiamWt, d.Remarks, f.TotalItemWt, f.TotalDiaWt, f.TotalWt, f.TotalItemPcs,
    f.TotalDiaPcs, f.IsReceived, f.RecDt, f.JamaWt, f.ReturnDiaWt, f.NetJamaWt, f.ReturnPcs, f.RejectionPcs, f.LaborPerPiece,
    f.TotalLabor, f.Note
  FROM DiaFitting f JOIN DiaFittingDetails d ON d.DiaFittingID = f.DiaFittingID LEFT JOIN Customer c ON c.CustID = f.PartyID
    LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID
  WHERE f.DiaFittingID = DiaFittingID AND f.CompID = CompanyID ORDER BY d.SrNo, d.DetailID;
  SELECT f.LotNo, IFNULL(m.Name, '') AS Size, IFNULL(s.Weight, 0) AS IssueWt, IFNULL(s.Piece, 0) AS IssuePcs, t.ExtWt AS ExtraWt,
    t.ExtPcs AS ExtraPcs, t.DiaBagWt, t.RetWt AS ReturnWt, t.RetPcs AS ReturnPcs, t.TotalWt
  FROM DiaFitting f JOIN DiamTotalSummary t ON t.DiaFittingID = f.DiaFittingID LEFT JOIN DiamMaster m ON m.ItemID = t.DiamID
    LEFT JOIN (SELECT DiaSizeID, SUM(Weight) AS Weight, SUM(Piece) AS Piece FROM DiaFittingStringDetails
      WHERE DiaFittingStringDetails.DiaFittingID = DiaFittingID GROUP BY DiaSizeID) s ON s.DiaSizeID = t.DiamID
  WHERE f.DiaFittingID = DiaFittingID AND f.CompID = CompanyID ORDER BY t.ID;
END //

-- The entry goes with its process entry's postings.
CREATE OR REPLACE PROCEDURE USP_DeleteDiaFittingByID(IN DiaFittingID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME,
  IN LogNote VARCHAR(500), IN UserFullName VARCHAR(100), IN CompID INT)
BEGIN
  DECLARE vP BIGINT DEFAULT (SELECT f.RefProcessID FROM DiaFitting f WHERE f.DiaFittingID = DiaFittingID);
  IF IFNULL(vP, 0) > 0 THEN
    CALL USP_DeleteProcessNew(vP, 0, 0);
  END IF;
  UPDATE DiaFitting f SET f.IsActive = 0 WHERE f.DiaFittingID = DiaFittingID;
END //

DELIMITER ;
