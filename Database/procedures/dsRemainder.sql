-- Procedures called by FentaNia.DAL/src/dsRemainder.cs (frmReminder, frmReminderFullScreen; bills remove their reminders).
DELIMITER //

-- Saves a reminder (RemID 0: a new one).
CREATE PROCEDURE USP_IU_SaveRemainder(IN RemID BIGINT, IN AccID BIGINT, IN RemDt DATETIME, IN Remarks VARCHAR(1000),
                                      IN RefType INT, IN IsDone BOOLEAN, IN RefID INT, IN CompanyID INT)
BEGIN
  IF IFNULL(RemID, 0) = 0 THEN
    INSERT INTO Remainder (AccID, RemDt, Remarks, RefType, RefID, IsDone, CompanyID)
    VALUES (IFNULL(AccID, 0), RemDt, IFNULL(Remarks, ''), IFNULL(RefType, 0), IFNULL(RefID, 0), IFNULL(IsDone, 0), CompanyID);
  ELSE
    UPDATE Remainder r SET r.AccID = IFNULL(AccID, 0), r.RemDt = RemDt, r.Remarks = IFNULL(Remarks, ''),
      r.RefType = IFNULL(RefType, 0), r.RefID = IFNULL(RefID, 0), r.IsDone = IFNULL(IsDone, 0)
    WHERE r.RemID = RemID AND r.CompanyID = CompanyID;
  END IF;
END //

-- The reminders not done (IsDone 0), done (1) or all (2), earliest first.
CREATE PROCEDURE USP_GetRemainderList(IN IsDone INT, IN CompanyID INT)
BEGIN
  SELECT r.RemID, r.AccID AS CustID, r.RemDt AS `Date`, r.RemDt, IFNULL(c.CustName, '') AS Name, IFNULL(c.Mobile, '') AS Mobile,
         r.Remarks AS Reminder, r.Remarks, r.RefType, r.RefID, r.IsDone
  FROM Remainder r LEFT JOIN Customer c ON c.CustID = r.AccID
  WHERE r.CompanyID = CompanyID AND (IsDone = 2 OR r.IsDone = IsDone)
  ORDER BY r.RemDt, r.RemID;
END //

-- Search grid: by reminder text, done state (2 all), account name and date range.
CREATE PROCEDURE USP_GetRemainderForSearch(IN Remarks VARCHAR(1000), IN IsDone INT, IN AccountName VARCHAR(200),
                                           IN FromDate DATETIME, IN ToDate DATETIME, IN CompanyID INT)
BEGIN
  SELECT r.RemID, r.RemDt, r.Remarks, IFNULL(c.CustName, '') AS Name, IFNULL(c.Mobile, '') AS Mobile, r.IsDone,
         r.AccID AS CustID, r.RefType, r.RefID
  FROM Remainder r LEFT JOIN Customer c ON c.CustID = r.AccID
  WHERE r.CompanyID = CompanyID AND (IFNULL(IsDone, 2) = 2 OR r.IsDone = IsDone)
    AND (IFNULL(Remarks, '') = '' OR r.Remarks LIKE CONCAT('%', Remarks, '%'))
    AND (IFNULL(AccountName, '') = '' OR c.CustName LIKE CONCAT('%', AccountName, '%'))
    AND DATE(r.RemDt) BETWEEN DATE(FromDate) AND DATE(ToDate)
  ORDER BY r.RemDt, r.RemID;
END //

CREATE PROCEDURE USP_GetRemainderByID(IN RemID BIGINT)
BEGIN
  SELECT r.RemID, r.RemDt AS DoR, r.Remarks, r.AccID AS CustID, r.IsDone, r.RefType, r.RefID
  FROM Remainder r WHERE r.RemID = RemID;
END //

CREATE PROCEDURE USP_DeleteRemainderByRemID(IN RemID BIGINT, IN CompanyID INT)
BEGIN
  DELETE FROM Remainder WHERE Remainder.RemID = RemID AND Remainder.CompanyID = CompanyID;
END //

-- A document's reminders go with it.
CREATE PROCEDURE USP_DeleteReminderFromBill(IN RefID BIGINT, IN RefType INT)
BEGIN
  DELETE FROM Remainder WHERE Remainder.RefID = RefID AND Remainder.RefType = RefType;
END //

-- Reminders due up to a date (yyyy-MM-dd) not done, of one account (0: all), for the full-screen list and its print.
CREATE PROCEDURE USP_GetReminderForDateWiseReminder(IN CompanyID INT, IN ToDate VARCHAR(20), IN CustId BIGINT, IN UserID INT)
BEGIN
  SELECT r.RemID, r.AccID AS CustID, r.RemDt AS `Date`, IFNULL(c.CustName, '') AS Name, IFNULL(c.Mobile, '') AS Mobile,
         r.Remarks AS Reminder, r.RefType, r.RefID, r.IsDone AS IsActive
  FROM Remainder r LEFT JOIN Customer c ON c.CustID = r.AccID
  WHERE r.CompanyID = CompanyID AND r.IsDone = 0 AND DATE(r.RemDt) <= DATE(ToDate)
    AND (IFNULL(CustId, 0) = 0 OR r.AccID = CustId)
  ORDER BY r.RemDt, r.RemID;
END //

-- Every reminder of one account (0: all).
CREATE PROCEDURE USP_GetReminderReportByAccountID(IN CustID VARCHAR(20), IN CompID INT)
BEGIN
  SELECT r.RemID, r.AccID AS CustID, r.RemDt AS `Date`, IFNULL(c.CustName, '') AS Name, IFNULL(c.Mobile, '') AS Mobile,
         r.Remarks AS Reminder, r.RefType, r.RefID, r.IsDone AS IsActive
  FROM Remainder r LEFT JOIN Customer c ON c.CustID = r.AccID
  WHERE r.CompanyID = CompID AND (IFNULL(CustID, '0') IN ('', '0') OR r.AccID = CustID)
  ORDER BY r.RemDt, r.RemID;
END //

DELIMITER ;
