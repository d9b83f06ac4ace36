-- Procedures called by FentaNia.DAL/src/dsCasting.cs for casting issue (CastType 7) and receipt (15) (frmCasting,
-- frmRptCasting). The header only; the BLL saves lines, bags and metal through dsCastingDetail/Bags/MetRec and posts stock,
-- metal book, cash book and account itself (RefType = CastType).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_Casting(IN CastID BIGINT, IN CastNo VARCHAR(50), IN CastType INT, IN CastDt DATETIME, IN AccTypeID INT,
  IN CustID BIGINT, IN Remarks VARCHAR(500), IN KasarFine DECIMAL(18,3), IN KasarAmount DECIMAL(18,2), IN PaidAmount DECIMAL(18,2),
  IN PaidFine DECIMAL(18,3), IN IsActive BOOLEAN, IN CompID INT, IN UserFullName VARCHAR(100), IN TotalNet DECIMAL(18,3),
  IN TotalFine DECIMAL(18,3), IN TotalAmount DECIMAL(18,2), IN OldTotalAmount DECIMAL(18,2), IN OldNet DECIMAL(18,3), IN LogNote VARCHAR(500),
  IN LotID BIGINT, IN LotStatusID INT, IN OldQty INT, IN Qty INT, IN OldCustomer VARCHAR(200), OUT RetCastID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(CastID, 0);
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Name From List';
  END IF;
  IF vID > 0 THEN
    UPDATE Casting c SET c.CastNo = IFNULL(CastNo, ''), c.CastType = CastType, c.CastDt = CastDt, c.AccTypeID = IFNULL(AccTypeID, 0),
      c.CustID = CustID, c.Remarks = IFNULL(Remarks, ''), c.KasarFine = IFNULL(KasarFine, 0), c.KasarAmount = IFNULL(KasarAmount, 0),
      c.PaidAmount = IFNULL(PaidAmount, 0), c.PaidFine = IFNULL(PaidFine, 0), c.TotalNet = IFNULL(TotalNet, 0),
      c.TotalFine = IFNULL(TotalFine, 0), c.TotalAmount = IFNULL(TotalAmount, 0), c.Qty = IFNULL(Qty, 0), c.LotID = IFNULL(LotID, 0),
      c.LotStatusID = IFNULL(LotStatusID, 0), c.IsActive = IFNULL(IsActive, 1)
    WHERE c.CastID = vID;
  ELSE
    INSERT INTO Casting (CastNo, CastType, CastDt, AccTypeID, CustID, Remarks, KasarFine, KasarAmount, PaidAmount, PaidFine, TotalNet,
      TotalFine, TotalAmount, Qty, LotID, LotStatusID, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(CastNo, ''), CastType, CastDt, IFNULL(AccTypeID, 0), CustID, IFNULL(Remarks, ''), IFNULL(KasarFine, 0),
      IFNULL(KasarAmount, 0), IFNULL(PaidAmount, 0), IFNULL(PaidFine, 0), IFNULL(TotalNet, 0), IFNULL(TotalFine, 0), IFNULL(TotalAmount, 0),
      IFNULL(Qty, 0), IFNULL(LotID, 0), IFNULL(LotStatusID, 0), IFNULL(IsActive, 1), CompID, IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
  END IF;
  IF IFNULL(LotID, 0) > 0 THEN
    UPDATE LotSeries l SET l.StatusID = IFNULL(LotStatusID, 0) WHERE l.LotID = LotID;
  END IF;
  SET RetCastID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteCasting(IN CastID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME, IN LogNote VARCHAR(500),
  IN UserFullName VARCHAR(100), IN CompID INT, IN OldNet DECIMAL(18,3), IN OldAmount DECIMAL(18,2), IN OldQty DECIMAL(18,3))
BEGIN
  UPDATE Casting c SET c.IsActive = 0 WHERE c.CastID = CastID;
END //

-- 0 header (with the party's PrintBal, Mobile, lot), 1 lines, 2 bags, 3 metal (silver) rows.
CREATE OR REPLACE PROCEDURE USP_GetCastingByID(IN CastID BIGINT, IN RoundOffBase DECIMAL(18,3))
BEGIN
  SELECT c.*, IFNULL(p.CustName, '') AS CustName, IFNULL(p.PrintBal, 0) AS PrintBal, IFNULL(p.Mobile, '') AS Mobile,
    IFNULL(l.LotNo, '') AS LotNo
  FROM Casting c LEFT JOIN Customer p ON p.CustID = c.CustID LEFT JOIN LotSeries l ON l.LotID = c.LotID WHERE c.CastID = CastID;
  SELECT d.SrNo, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, d.Gross, d.BagWt, d.Gross - d.BagWt AS NetWt, d.Ghat, d.Touch, d.Wastage,
    d.IsBadlo, IF(d.IsBadlo = 1, 'Badlo', 'Wastage') AS WastOrBadlo, IF(d.Gross - d.BagWt = 0, 0, d.Ghat * 1000 / (d.Gross - d.BagWt)) AS GhatInKg,
    d.Fine, d.Pairs, d.Rate, d.LaborPer AS PerID, IFNULL(r.MUName, '') AS Per, d.Amount, d.Remarks, '' AS LessString
  FROM CastingDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU r ON r.MUID = d.LaborPer
  WHERE d.CastID = CastID ORDER BY d.SrNo;
  SELECT b.SrNo, b.Bags, b.WtPerBag, b.Bags * b.WtPerBag AS BagWt FROM CastingBags b WHERE b.CastingID = CastID ORDER BY b.SrNo;
  SELECT ROW_NUMBER() OVER (ORDER BY m.CastingMetRecID) AS SrNo, m.RecWt AS Weight, m.RecWt, m.Purity, m.Fine, m.FineItemID
  FROM CastingMetRec m WHERE m.CastingID = CastID ORDER BY m.CastingMetRecID;
END //

CREATE OR REPLACE PROCEDURE USP_GetCastingForSearch(IN CastingNo VARCHAR(50), IN CastType INT, IN AccName VARCHAR(200),
  IN RoundOffBase DECIMAL(18,3), IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  SELECT c.CastID, c.CastNo, c.CastDt AS CastDate, c.CastDt, IFNULL(p.CustName, '') AS Name, IFNULL(g.TotalGross, 0) AS TotalGross,
    IFNULL(g.TotalBagWt, 0) AS TotalBagWt, c.TotalNet, c.TotalNet AS NetWt, c.TotalFine, c.TotalFine AS Fine, c.Qty, c.TotalAmount, c.Remarks
  FROM Casting c LEFT JOIN Customer p ON p.CustID = c.CustID
    LEFT JOIN (SELECT d.CastID, SUM(d.Gross) AS TotalGross, SUM(d.BagWt) AS TotalBagWt FROM CastingDetail d GROUP BY d.CastID) g ON g.CastID = c.CastID
  WHERE c.CompID = CompanyID AND c.CastType = CastType AND c.IsActive = 1 AND (IFNULL(CastingNo, '') = '' OR c.CastNo = CastingNo)
    AND (IFNULL(AccName, '') = '' OR p.CustName LIKE CONCAT('%', AccName, '%'))
    AND (FromDate IS NULL OR c.CastDt >= DATE(FromDate)) AND (ToDate IS NULL OR c.CastDt < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY c.CastDt DESC, c.CastID DESC;
END //

-- The voucher print: 0 header, 1 lines, 2 the party's balance before it (Cash, Fine, Gross, Qty, PrintBal), 3 after it, 4 metal.
CREATE OR REPLACE PROCEDURE USP_GetCastingForReportByID(IN CastID BIGINT, IN IsMg BOOLEAN, IN RoundOffBase DECIMAL(18,3))
BEGIN
  DECLARE vCust BIGINT; DECLARE vDt DATETIME; DECLARE vType INT;
  SELECT c.CustID, c.CastDt, c.CastType INTO vCust, vDt, vType FROM Casting c WHERE c.CastID = CastID;
  SELECT c.*, IF(c.CastType = 7, 'Casting Issue', 'Casting Receipt') AS CastTypeName, IFNULL(p.CustName, '') AS CustName,
    IFNULL(p.Address1, '') AS Address, IFNULL(p.City, '') AS City, IFNULL(p.Mobile, '') AS Mobile, co.CompName, co.Address AS CompAddress
  FROM Casting c LEFT JOIN Customer p ON p.CustID = c.CustID LEFT JOIN Company co ON co.CompID = c.CompID WHERE c.CastID = CastID;
  SELECT d.SrNo, d.ItemID, IFNULL(i.ItemName, '') AS ItemName, d.Gross, d.BagWt, d.Gross - d.BagWt AS NetWt, d.Ghat, d.Touch, d.Wastage,
    d.Fine, d.Pairs, d.Rate, IFNULL(r.MUName, '') AS Per, d.Amount, d.Remarks
  FROM CastingDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU r ON r.MUID = d.LaborPer
  WHERE d.CastID = CastID ORDER BY d.SrNo;
  SELECT IFNULL(SUM(t.Cash), 0) AS Cash, IFNULL(SUM(t.Fine), 0) AS Fine, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Qty), 0) AS Qty,
    (SELECT IFNULL(MAX(p.PrintBal), 0) FROM Customer p WHERE p.CustID = vCust) AS PrintBal
  FROM AccountTrans t WHERE t.AccID = vCust AND DATE(t.TransDt) <= DATE(vDt) AND NOT (t.RefType = vType AND t.RefID = CastID);
  SELECT IFNULL(SUM(t.Cash), 0) AS Cash, IFNULL(SUM(t.Fine), 0) AS Fine, IFNULL(SUM(t.Gross), 0) AS Gross, IFNULL(SUM(t.Qty), 0) AS Qty
  FROM AccountTrans t WHERE t.AccID = vCust AND (DATE(t.TransDt) <= DATE(vDt) OR (t.RefType = vType AND t.RefID = CastID));
  SELECT m.RecWt AS Weight, m.Purity, m.Fine FROM CastingMetRec m WHERE m.CastingID = CastID ORDER BY m.CastingMetRecID;
END //

DELIMITER ;
