-- Procedures called by FentaNia.DAL/src/dsToorIRDetails.cs: tour issue (IRType 39) and receipt (40) vouchers of frmTourIR
-- and frmRptTourIR. Postings as tables/TourIRDetails.sql says.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetTourIRNumber(IN CompID BIGINT, IN UserID BIGINT)
BEGIN
  SELECT DISTINCT r.TourIRNo FROM TourIR r WHERE r.CompID = CompID AND r.IsActive = 1 AND r.TourIRNo <> '' ORDER BY r.TourIRNo;
END //

CREATE OR REPLACE PROCEDURE TourIRClear(IN pID BIGINT)
BEGIN
  DELETE s FROM ItemStock s JOIN TourIR r ON r.TourIRID = pID AND s.RefType = r.IRType WHERE s.RefID = pID;
  DELETE a FROM AccountTrans a JOIN TourIR r ON r.TourIRID = pID AND a.RefType = r.IRType WHERE a.RefID = pID;
  DELETE FROM TourIRDetails WHERE TourIRDetails.TourIRID = pID;
END //

-- Header; a saved voucher is entered again whole, so its lines and postings go first.
CREATE OR REPLACE PROCEDURE USP_IU_TourIR(IN TourID BIGINT, IN TourIRID BIGINT, IN TourIRNo VARCHAR(50), IN IRType INT,
  IN RefTypeRec INT, IN RefTypePay INT, IN IRDate DATETIME, IN CompID BIGINT, IN ParcelCharge DECIMAL(18,2), IN Remarks VARCHAR(500),
  IN Amount DECIMAL(18,2), IN CustID BIGINT, IN Fine DECIMAL(18,3), IN IsActive BOOLEAN, IN RoundOffBase DECIMAL(18,3),
  IN IsTourEnd BOOLEAN, OUT RetTourIRID BIGINT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Tour t WHERE t.TourID = TourID AND t.IsActive = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Tour';
  END IF;
  IF EXISTS (SELECT 1 FROM Tour t WHERE t.TourID = TourID AND t.IsEndDate = 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Tour is ended';
  END IF;
  IF IFNULL(TourIRID, 0) > 0 THEN
    CALL TourIRClear(TourIRID);
    UPDATE TourIR r SET r.TourID = TourID, r.TourIRNo = IFNULL(TourIRNo, ''), r.IRType = IRType, r.IRDate = IRDate, r.CustID = IFNULL(CustID, 0),
      r.ParcelCharge = IFNULL(ParcelCharge, 0), r.Amount = IFNULL(Amount, 0), r.Fine = IFNULL(Fine, 0), r.Remarks = IFNULL(Remarks, ''),
      r.IsActive = IFNULL(IsActive, 1)
    WHERE r.TourIRID = TourIRID;
    SET RetTourIRID = TourIRID;
  ELSE
    INSERT INTO TourIR (TourID, TourIRNo, IRType, IRDate, CustID, ParcelCharge, Amount, Fine, Remarks, IsActive, CompID)
    VALUES (TourID, IFNULL(TourIRNo, ''), IRType, IRDate, IFNULL(CustID, 0), IFNULL(ParcelCharge, 0), IFNULL(Amount, 0), IFNULL(Fine, 0),
      IFNULL(Remarks, ''), IFNULL(IsActive, 1), CompID);
    SET RetTourIRID = LAST_INSERT_ID();
  END IF;
END //

-- A line of the voucher. A receipt may bring back no more of an item than its tour still holds; a refused receipt is
-- taken back whole.
CREATE OR REPLACE PROCEDURE USP_IU_TourIRDetails(IN TourIRDetailsID BIGINT, IN TourIRID BIGINT, IN IRType INT, IN ISID BIGINT,
  IN ItemID BIGINT, IN IRDate DATETIME, IN Gross DECIMAL(18,3), IN Less DECIMAL(18,3), IN Net DECIMAL(18,3), IN Touch DECIMAL(18,3),
  IN Fine DECIMAL(18,3), IN CompID BIGINT, IN TourID BIGINT, IN CustID BIGINT, IN TourNo VARCHAR(50), OUT RetTourIRDetailsID BIGINT)
BEGIN
  DECLARE vItem BIGINT DEFAULT IF(IFNULL(ItemID, 0) > 0, ItemID, IFNULL(ISID, 0));
  DECLARE vOnTourNet DECIMAL(18,3);
  DECLARE vOnTourGross DECIMAL(18,3);
  DECLARE s INT DEFAULT IF(IRType = 39, -1, 1);
  IF IRType = 40 THEN
    SELECT IFNULL(SUM(IF(r.IRType = 39, 1, -1) * d.Net), 0), IFNULL(SUM(IF(r.IRType = 39, 1, -1) * d.Gross), 0)
      INTO vOnTourNet, vOnTourGross
    FROM TourIRDetails d JOIN TourIR r ON r.TourIRID = d.TourIRID
    WHERE r.TourID = TourID AND r.IsActive = 1 AND d.ItemID = vItem;
    IF IFNULL(Net, 0) > vOnTourNet OR IFNULL(Gross, 0) > vOnTourGross THEN
      -- TourIRDetails.SaveRecord runs its calls outside its transaction, so the voucher saved so far is taken back here.
      CALL TourIRClear(TourIRID);
      UPDATE TourIR r SET r.IsActive = 0 WHERE r.TourIRID = TourIRID;
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Receipt is more than the goods issued on this tour';
    END IF;
  END IF;
  INSERT INTO TourIRDetails (TourIRID, TourID, IRType, IRDate, ISID, ItemID, Gross, Less, Net, Touch, Fine, CustID, CompID)
  VALUES (TourIRID, TourID, IRType, IRDate, IFNULL(ISID, 0), vItem, IFNULL(Gross, 0), IFNULL(Less, 0), IFNULL(Net, 0), IFNULL(Touch, 0),
    IFNULL(Fine, 0), IFNULL(CustID, 0), CompID);
  SET RetTourIRDetailsID = LAST_INSERT_ID();
  INSERT INTO ItemStock (ItemID, Date, RefType, RefID, RefSrNo, CustID, Gross, Less, Net, CompID, CompYearID)
  VALUES (vItem, IRDate, IRType, TourIRID, RetTourIRDetailsID, IFNULL(CustID, 0), s * IFNULL(Gross, 0), s * IFNULL(Less, 0),
    s * IFNULL(Net, 0), CompID, CompYearOf(CompID, IRDate));
  IF IFNULL(CustID, 0) > 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (IRDate, CustID, 0, 0, 0, 0, s * IFNULL(Net, 0), 0, IRType, TourIRID, CONCAT('Tour: ', IFNULL(TourNo, '')), CompID,
      CompYearOf(CompID, IRDate));
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_GetTourIRSearch(IN TourName VARCHAR(200), IN TourIRNo VARCHAR(50), IN FromDate DATETIME,
  IN ToDate DATETIME, IN CompanyID INT, IN IRType INT, IN UserID BIGINT)
BEGIN
  SELECT r.TourIRID, r.TourIRNo, r.IRDate AS TourIRDt, t.TourName, r.ParcelCharge, r.Amount, r.Remarks AS Remark, r.TourID, t.CustID,
    r.IsActive
  FROM TourIR r JOIN Tour t ON t.TourID = r.TourID
  WHERE r.CompID = CompanyID AND r.IRType = IRType AND r.IsActive = 1
    AND (IFNULL(TourName, '') = '' OR t.TourName LIKE CONCAT('%', TourName, '%')) AND (IFNULL(TourIRNo, '') = '' OR r.TourIRNo = TourIRNo)
    AND (FromDate IS NULL OR r.IRDate >= FromDate) AND (ToDate IS NULL OR r.IRDate <= ToDate)
  ORDER BY r.IRDate DESC, r.TourIRID DESC;
END //

-- 0 header (with the tour and salesman), 1 lines as frmTourIR's grid holds them.
CREATE OR REPLACE PROCEDURE USP_GetTourIRByTourIRId(IN TourIRID BIGINT, IN CompID BIGINT, IN RoundOffBase DECIMAL(18,3))
BEGIN
  SELECT r.TourIRID, r.TourIRNo, r.TourID, t.TourName, r.IRType, r.IRDate AS TourIRDt, r.Remarks AS Remark, r.ParcelCharge, r.Amount,
    r.Fine, r.IsActive, t.IsEndDate, t.CustID, IFNULL(c.CustName, '') AS CustName, IFNULL(c.Mobile, '') AS Mobile
  FROM TourIR r JOIN Tour t ON t.TourID = r.TourID LEFT JOIN Customer c ON c.CustID = t.CustID WHERE r.TourIRID = TourIRID;
  SELECT CAST(ROW_NUMBER() OVER (ORDER BY d.TIRDetailsID) AS CHAR) AS SrNo, d.TIRDetailsID, IFNULL(i.ItemName, '') AS ItemName,
    d.ISID, d.ItemID, d.Gross, d.Less, d.Net, d.Touch, d.Fine
  FROM TourIRDetails d LEFT JOIN ItemMaster i ON i.ItemID = d.ItemID WHERE d.TourIRID = TourIRID ORDER BY d.TIRDetailsID;
END //

-- Removing a voucher takes back its postings; an issue whose goods have come back is kept.
CREATE OR REPLACE PROCEDURE USP_DeleteTourIR(IN TourID BIGINT, IN CustID BIGINT, IN CompID BIGINT, IN RefType INT,
  IN RoundOffBase DECIMAL(18,3), IN TourIRID BIGINT, IN IsTourEnd BOOLEAN)
BEGIN
  IF EXISTS (SELECT 1 FROM TourIR r JOIN TourIRDetails d ON d.TourIRID = r.TourIRID WHERE r.TourIRID = TourIRID AND r.IRType = 39
      AND (SELECT SUM(IF(r2.IRType = 39, 1, -1) * d2.Net) FROM TourIR r2 JOIN TourIRDetails d2 ON d2.TourIRID = r2.TourIRID
           WHERE r2.TourID = r.TourID AND r2.IsActive = 1 AND d2.ItemID = d.ItemID) <
          (SELECT SUM(d3.Net) FROM TourIRDetails d3 WHERE d3.TourIRID = r.TourIRID AND d3.ItemID = d.ItemID)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Goods of this issue are already received back';
  END IF;
  DELETE s FROM ItemStock s JOIN TourIR r ON r.TourIRID = TourIRID AND s.RefType = r.IRType WHERE s.RefID = TourIRID;
  DELETE a FROM AccountTrans a JOIN TourIR r ON r.TourIRID = TourIRID AND a.RefType = r.IRType WHERE a.RefID = TourIRID;
  UPDATE TourIR r SET r.IsActive = 0 WHERE r.TourIRID = TourIRID;
END //

-- Whether the tour is ended (Type 'Tour'), reported as the rows found, which is what the caller reads; other types find none.
CREATE OR REPLACE PROCEDURE USP_GetEndTourByTourID(IN TourID BIGINT, IN Type VARCHAR(20), IN CompId VARCHAR(20))
BEGIN
  UPDATE Tour t SET t.IsEndDate = t.IsEndDate WHERE t.TourID = TourID AND t.IsEndDate = 1 AND Type = 'Tour';
END //

DELIMITER ;
