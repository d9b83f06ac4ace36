-- Procedures called by FentaNia.DAL/src/dsLotSeries.cs: lots followed through manufacturing (casting, karigar, process
-- screens). StatusID as USP_GetProcessNewStatus lists it (1 open, 2 running, 3 completed).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveLotSeries(IN LotNo VARCHAR(50), IN LotDate DATETIME, IN FirstProcessID BIGINT, IN CompanyID INT,
  OUT RetLotID INT)
BEGIN
  INSERT INTO LotSeries (LotNo, LotDate, FirstProcessID, StatusID, CompanyID) VALUES (LotNo, LotDate, IFNULL(FirstProcessID, 0), 1, CompanyID);
  SET RetLotID = LAST_INSERT_ID();
END //

-- A new lot (LotID 0) or changes to one; a lot number is used once in a company.
CREATE OR REPLACE PROCEDURE USP_IU_SaveLotSeriesForKarigarIR(IN LotID BIGINT, IN LotNo VARCHAR(50), IN LotDate DATETIME,
  IN FirstProcessID BIGINT, IN CompanyID INT, IN ItemID BIGINT, IN Weight DECIMAL(18,3), IN Qty BIGINT, IN IsAuto BOOLEAN, OUT RetLotID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM LotSeries l WHERE l.CompanyID = CompanyID AND l.LotNo = LotNo AND l.LotID <> IFNULL(LotID, 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Duplicate Lot No Not Allowed';
  END IF;
  IF IFNULL(LotID, 0) > 0 THEN
    UPDATE LotSeries l SET l.LotNo = LotNo, l.LotDate = LotDate, l.ItemID = IFNULL(ItemID, 0), l.Weight = IFNULL(Weight, 0),
      l.Qty = IFNULL(Qty, 0), l.IsAuto = IFNULL(IsAuto, 0)
    WHERE l.LotID = LotID;
    SET RetLotID = LotID;
  ELSE
    INSERT INTO LotSeries (LotNo, LotDate, FirstProcessID, ItemID, Weight, Qty, IsAuto, StatusID, CompanyID)
    VALUES (LotNo, LotDate, IFNULL(FirstProcessID, 0), IFNULL(ItemID, 0), IFNULL(Weight, 0), IFNULL(Qty, 0), IFNULL(IsAuto, 0), 1, CompanyID);
    SET RetLotID = LAST_INSERT_ID();
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_IU_UpdateLotStatusByID(IN LotID BIGINT)
BEGIN
  UPDATE LotSeries l SET l.StatusID = 3 WHERE l.LotID = LotID;
END //

CREATE OR REPLACE PROCEDURE USP_GetMainLotList(IN CompID INT)
BEGIN
  SELECT l.LotID, l.LotNo FROM LotSeries l WHERE l.CompanyID = CompID ORDER BY l.LotID DESC;
END //

-- Lots still in work (not completed), and the one a voucher already uses (WithLotID).
CREATE OR REPLACE PROCEDURE USP_GetProcessLotList(IN CompID INT, IN WithLotID BIGINT, IN StatusID INT)
BEGIN
  SELECT l.LotID, l.LotNo, l.ItemID, l.Weight, l.Qty AS LotQty FROM LotSeries l
  WHERE l.CompanyID = CompID AND (l.StatusID <> 3 OR l.LotID = IFNULL(WithLotID, 0))
  ORDER BY l.LotID DESC;
END //

CREATE OR REPLACE PROCEDURE USP_GetLotByLotID(IN LotID BIGINT)
BEGIN
  SELECT l.LotID, l.LotNo, l.LotDate, l.ItemID, IFNULL(i.ItemName, '') AS ItemName, l.Weight, l.Qty AS LotQty, l.Qty, l.IsAuto, l.StatusID
  FROM LotSeries l LEFT JOIN ItemMaster i ON i.ItemID = l.ItemID WHERE l.LotID = LotID;
END //

DELIMITER ;
