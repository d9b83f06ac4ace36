-- Procedures called by FentaNia.DAL/src/dsVibrator.cs for vibrator batches (frmVibrator, frmRptVibratore).
DELIMITER //

CREATE OR REPLACE PROCEDURE VibratoreClear(IN pID BIGINT)
BEGIN
  DELETE FROM VibratoreDetail WHERE VibratoreDetail.VibratoreID = pID;
  DELETE FROM ItemStock WHERE ItemStock.RefType IN (16, 17) AND ItemStock.RefID = pID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 16 AND AccountTrans.RefID = pID;
END //

-- Header; a saved batch is entered again whole, so its lines and postings go first. The labour Amount is the karigar's.
CREATE OR REPLACE PROCEDURE USP_IU_Vibratore(IN VibratoreID BIGINT, IN VibratoreNo VARCHAR(50), IN CustID BIGINT, IN VibratoreDate DATETIME,
  IN FirstDate DATETIME, IN LastDate DATETIME, IN WtDiff DECIMAL(18,3), IN WtDiffPerID INT, IN QtyDiff BIGINT, IN QtyDiffPerID INT,
  IN Rate DECIMAL(18,3), IN RatePerID INT, IN Amount DECIMAL(18,2), IN TotalLabourPer INT, IN IsActive BOOLEAN, IN CompID INT,
  IN UserFullName VARCHAR(100), IN TotalNet DECIMAL(18,3), IN TotalQty BIGINT, IN TotalAmount DECIMAL(18,2), IN LogNote VARCHAR(500),
  OUT RetVibratoreID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(VibratoreID, 0);
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    CALL VibratoreClear(vID);
    UPDATE Vibratore v SET v.VibratoreNo = IFNULL(VibratoreNo, ''), v.CustID = CustID, v.VibratoreDate = VibratoreDate,
      v.FirstDate = FirstDate, v.LastDate = LastDate, v.WtDiff = IFNULL(WtDiff, 0), v.WtDiffPerID = IFNULL(WtDiffPerID, 0),
      v.QtyDiff = IFNULL(QtyDiff, 0), v.QtyDiffPerID = IFNULL(QtyDiffPerID, 0), v.Rate = IFNULL(Rate, 0), v.RatePerID = IFNULL(RatePerID, 0),
      v.Amount = IFNULL(Amount, 0), v.TotalLabourPer = IFNULL(TotalLabourPer, 0), v.TotalNet = IFNULL(TotalNet, 0),
      v.TotalQty = IFNULL(TotalQty, 0), v.TotalAmount = IFNULL(TotalAmount, 0), v.IsActive = IFNULL(IsActive, 1)
    WHERE v.VibratoreID = vID;
  ELSE
    INSERT INTO Vibratore (VibratoreNo, CustID, VibratoreDate, FirstDate, LastDate, WtDiff, WtDiffPerID, QtyDiff, QtyDiffPerID, Rate,
      RatePerID, Amount, TotalLabourPer, TotalNet, TotalQty, TotalAmount, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(VibratoreNo, ''), CustID, VibratoreDate, FirstDate, LastDate, IFNULL(WtDiff, 0), IFNULL(WtDiffPerID, 0), IFNULL(QtyDiff, 0),
      IFNULL(QtyDiffPerID, 0), IFNULL(Rate, 0), IFNULL(RatePerID, 0), IFNULL(Amount, 0), IFNULL(TotalLabourPer, 0), IFNULL(TotalNet, 0),
      IFNULL(TotalQty, 0), IFNULL(TotalAmount, 0), IFNULL(IsActive, 1), CompID, IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
  END IF;
  IF IFNULL(Amount, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (VibratoreDate, CustID, 0, Amount, Amount, 0, 16, vID, CONCAT('Vibrator: ', IFNULL(VibratoreNo, '')), CompID, CompYearOf(CompID, VibratoreDate));
  END IF;
  SET RetVibratoreID = vID;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteVibratore(IN VibratoreID BIGINT, IN VoucherNo VARCHAR(50), IN VoucherDt DATETIME, IN LogNote VARCHAR(500),
  IN UserFullName VARCHAR(100), IN CompID INT)
BEGIN
  DELETE FROM ItemStock WHERE ItemStock.RefType IN (16, 17) AND ItemStock.RefID = VibratoreID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 16 AND AccountTrans.RefID = VibratoreID;
  UPDATE Vibratore v SET v.IsActive = 0 WHERE v.VibratoreID = VibratoreID;
END //

CREATE OR REPLACE PROCEDURE VibratoreLines(IN pID BIGINT, IN pType INT)
BEGIN
  SELECT d.Date, d.ItemID, IFNULL(i.ItemName, '') AS Item, IFNULL(i.ItemName, '') AS ItemName, d.Gross, d.Less, d.Net, d.UnitID,
    IFNULL(u.MUName, '') AS Unit, d.Qty
  FROM VibratoreDetail d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID LEFT JOIN MU u ON u.MUID = d.UnitID
  WHERE d.VibratoreID = pID AND d.VibratoreTypeID = pType ORDER BY d.VibratoreDetailID;
END //

-- 0 header, 1 issue lines, 2 receipt lines.
CREATE OR REPLACE PROCEDURE USP_GetVibratoreByID(IN VibratoreID BIGINT, IN RoundOffBase DECIMAL(18,3))
BEGIN
  SELECT v.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.PrintBal, 0) AS PrintBal, IFNULL(c.Mobile, '') AS Mobile
  FROM Vibratore v LEFT JOIN Customer c ON c.CustID = v.CustID WHERE v.VibratoreID = VibratoreID;
  CALL VibratoreLines(VibratoreID, 16);
  CALL VibratoreLines(VibratoreID, 17);
END //

CREATE OR REPLACE PROCEDURE USP_GetVibratoreForSearch(IN VibratoreNo VARCHAR(50), IN AccName VARCHAR(200), IN RoundOffBase DECIMAL(18,3),
  IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT, IN UserID BIGINT)
BEGIN
  SELECT v.VibratoreID, v.VibratoreNo, v.VibratoreDate AS Date, v.VibratoreDate, IFNULL(c.CustName, '') AS Name, v.TotalNet, v.TotalQty,
    v.TotalAmount
  FROM Vibratore v LEFT JOIN Customer c ON c.CustID = v.CustID
  WHERE v.CompID = CompanyID AND v.IsActive = 1 AND (IFNULL(VibratoreNo, '') = '' OR v.VibratoreNo = VibratoreNo)
    AND (IFNULL(AccName, '') = '' OR c.CustName LIKE CONCAT('%', AccName, '%'))
    AND (FromDate IS NULL OR v.VibratoreDate >= DATE(FromDate)) AND (ToDate IS NULL OR v.VibratoreDate < DATE(ToDate) + INTERVAL 1 DAY)
  ORDER BY v.VibratoreDate DESC, v.VibratoreID DESC;
END //

-- The vibrator slip: 0 header with karigar and company, 1 issue lines, 2 receipt lines.
CREATE OR REPLACE PROCEDURE USP_GetVibratoreForReport(IN VibratoreID BIGINT, IN AccountName VARCHAR(200), IN CompID INT)
BEGIN
  SELECT v.*, IFNULL(c.CustName, '') AS CustName, IFNULL(c.CustName, '') AS AccountName, IFNULL(c.Mobile, '') AS Mobile, co.CompName,
    co.Address AS CompAddress
  FROM Vibratore v LEFT JOIN Customer c ON c.CustID = v.CustID LEFT JOIN Company co ON co.CompID = v.CompID
  WHERE v.VibratoreID = VibratoreID;
  CALL VibratoreLines(VibratoreID, 16);
  CALL VibratoreLines(VibratoreID, 17);
END //

CREATE OR REPLACE PROCEDURE USP_GetVibratoreNoList(IN AccountID BIGINT, IN CompID INT)
BEGIN
  SELECT v.VibratoreID, v.VibratoreNo FROM Vibratore v
  WHERE v.CompID = CompID AND v.IsActive = 1 AND (IFNULL(AccountID, 0) = 0 OR v.CustID = AccountID) ORDER BY v.VibratoreID;
END //

DELIMITER ;
