-- Procedures called by FentaNia.DAL/src/dsMelting.cs for melting lots (frmMelting, frmRptMelting). The header only; the
-- BLL saves the metal lines through dsMeltingDetail and posts stock, metal book, cash book and account itself.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_Melting(IN LotID BIGINT, IN LotNo VARCHAR(50), IN LotDt DATETIME, IN CustID BIGINT, IN ReqTouch DECIMAL(18,3),
  IN OrderTouch DECIMAL(18,3), IN ReqWt DECIMAL(18,3), IN TotalWt DECIMAL(18,3), IN IssueBagWt DECIMAL(18,3), IN RecBagWt DECIMAL(18,3),
  IN TotalFine DECIMAL(18,3), IN RecDt DATETIME, IN RecWt DECIMAL(18,3), IN RecFine DECIMAL(18,3), IN Scrap DECIMAL(18,3),
  IN ReturnItemID BIGINT, IN LabTouch DECIMAL(18,3), IN DiffMode INT, IN Labor DECIMAL(18,3), IN LaborPer INT, IN Amount DECIMAL(18,2),
  IN AmtMode INT, IN Remarks VARCHAR(500), IN IsActive BOOLEAN, IN CompID INT, IN UserFullName VARCHAR(100), IN TotalNet DECIMAL(18,3),
  IN LogFine DECIMAL(18,3), IN TotalAmount DECIMAL(18,2), IN LogNote VARCHAR(500), OUT RetLotID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(LotID, 0);
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    UPDATE Melting m SET m.LotNo = IFNULL(LotNo, ''), m.LotDt = LotDt, m.CustID = CustID, m.ReqTouch = IFNULL(ReqTouch, 0),
      m.OrderTouch = IFNULL(OrderTouch, 0), m.ReqWt = IFNULL(ReqWt, 0), m.TotalWt = IFNULL(TotalWt, 0), m.IssueBagWt = IFNULL(IssueBagWt, 0),
      m.RecBagWt = IFNULL(RecBagWt, 0), m.TotalFine = IFNULL(TotalFine, 0), m.RecDt = RecDt, m.RecWt = IFNULL(RecWt, 0),
      m.RecFine = IFNULL(RecFine, 0), m.Scrap = IFNULL(Scrap, 0), m.ReturnItemID = IFNULL(ReturnItemID, 0), m.LabTouch = IFNULL(LabTouch, 0),
      m.DiffMode = IFNULL(DiffMode, 0), m.Labor = IFNULL(Labor, 0), m.LaborPer = IFNULL(LaborPer, 0), m.Amount = IFNULL(Amount, 0),
      m.AmtMode = IFNULL(AmtMode, 0), m.Remarks = IFNULL(Remarks, ''), m.TotalNet = IFNULL(TotalNet, 0),
      m.TotalAmount = IFNULL(TotalAmount, 0), m.IsActive = IFNULL(IsActive, 1)
    WHERE m.LotID = vID;
  ELSE
    INSERT INTO Melting (LotNo, LotDt, CustID, ReqTouch, OrderTouch, ReqWt, TotalWt, IssueBagWt, RecBagWt, TotalFine, RecDt, RecWt, RecFine,
      Scrap, ReturnItemID, LabTouch, DiffMode, Labor, LaborPer, Amount, AmtMode, Remarks, TotalNet, TotalAmount, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(LotNo, ''), LotDt, CustID, IFNULL(ReqTouch, 0), IFNULL(OrderTouch, 0), IFNULL(ReqWt, 0), IFNULL(TotalWt, 0),
      IFNULL(IssueBagWt, 0), IFNULL(RecBagWt, 0), IFNULL(TotalFine, 0), RecDt, IFNULL(RecWt, 0), IFNULL(RecFine, 0), IFNULL(Scrap, 0),
      IFNULL(ReturnItemID, 0), IFNULL(LabTouch, 0), IFNULL(DiffMode, 0), IFNULL(Labor, 0), IFNULL(LaborPer, 0), IFNULL(Amount, 0),
      IFNULL(AmtMode, 0), IFNULL(Remarks, ''), IFNULL(TotalNet, 0), IFNULL(TotalAmount, 0), IFNULL(IsActive, 1), CompID,
      IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
  END IF;
  SET RetLotID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteMelting(IN LotID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME, IN LogNote VARCHAR(500),
  IN UserFullName VARCHAR(100), IN CompID INT)
BEGIN
  UPDATE Melting m SET m.IsActive = 0 WHERE m.LotID = LotID;
END //

-- Metal lines of a lot as frmMelting holds them (TypeID the type combo's index, named as frmMelting.cmbType_Leave checks them).
CREATE OR REPLACE PROCEDURE MeltingLines(IN pLotID BIGINT)
BEGIN
  SELECT ROW_NUMBER() OVER (ORDER BY d.MeltingDetailID) AS SrNo, d.TypeID,
    ELT(d.TypeID + 1, 'Silver', 'Roopu', 'Copper', 'Zink', 'Cadium', 'Scrap') AS `Type`, d.ItemID, IFNULL(i.ItemName, '') AS ItemName,
    d.Gross AS Weight, d.Gross, d.Touch, d.Fine
  FROM MeltingDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID WHERE d.LotID = pLotID ORDER BY d.MeltingDetailID;
END //

-- 0 header (with the melter's PrintBal and Mobile), 1 metal lines.
CREATE OR REPLACE PROCEDURE USP_GetMeltingByID(IN LotID BIGINT, IN RoundOffBase DECIMAL(18,3))
BEGIN
  SELECT m.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.PrintBal, 0) AS PrintBal, IFNULL(c.Mobile, '') AS Mobile
  FROM Melting m LEFT JOIN Customer c ON c.CustID = m.CustID WHERE m.LotID = LotID;
  CALL MeltingLines(LotID);
END //

CREATE OR REPLACE PROCEDURE USP_GetMeltingForSearch(IN LotNo VARCHAR(50), IN AccName VARCHAR(200), IN RoundOffBase DECIMAL(18,3),
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  SELECT m.LotID, m.LotNo, m.LotDt AS LotDate, IFNULL(c.CustName, '') AS Karigar, m.ReqTouch, m.ReqWt, m.TotalWt, m.TotalFine, m.RecWt, m.RecFine, m.TotalAmount
  FROM Melting m LEFT JOIN Customer c ON c.CustID = m.CustID
  WHERE m.CompID = CompanyID AND m.IsActive = 1 AND (IFNULL(LotNo, '') = '' OR m.LotNo = LotNo)
    AND (IFNULL(AccName, '') = '' OR c.CustName LIKE CONCAT('%', AccName, '%'))
    AND (FromDate IS NULL OR m.LotDt >= DATE(FromDate)) AND (ToDate IS NULL OR m.LotDt < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY m.LotDt DESC, m.LotID DESC;
END //

-- The melting slip: 0 header with melter, return item and company, 1 metal lines.
CREATE OR REPLACE PROCEDURE USP_GetMeltingForReport(IN LotID BIGINT, IN AccountName VARCHAR(200), IN CompID INT)
BEGIN
  SELECT m.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS AccountName, IFNULL(c.Mobile, '') AS Mobile,
    IFNULL(i.ItemName, '') AS ReturnItemName, co.CompName, co.Address AS CompAddress
  FROM Melting m LEFT JOIN Customer c ON c.CustID = m.CustID LEFT JOIN ItemMaster i ON i.ItemID = m.ReturnItemID
    LEFT JOIN Company co ON co.CompID = m.CompID
  WHERE m.LotID = LotID AND m.CompID = CompID;
  CALL MeltingLines(LotID);
END //

DELIMITER ;
