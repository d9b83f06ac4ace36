-- Report procedures of dsUserMgmt: the audit log (tblLog and the logins of LoginLog) and the SMS log (LogSMS).
-- An empty name / operation / form / status means all; an audit log date left out (NULL) leaves that end of the range open.
-- A user is named by the full name the saving screens log (GV.UserFullName), or the login name when that is empty.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_GetLogForSearch(IN FromDate DATETIME, IN ToDate DATETIME, IN UserName VARCHAR(100), IN Operation VARCHAR(100),
  IN CompID INT)
BEGIN
  SELECT x.*, IFNULL(c.CompName, '') AS CompName FROM (
    SELECT l.LogID, l.LogDate, l.Operation, l.VocherNo, l.VoucherDate, l.OldCustomer, l.NewCustomer, l.OldNet, l.NewNet, l.OldQty,
      l.NewQty, l.OldAmount, l.NewAmount, l.Note, l.UserName, l.CompID
    FROM tblLog l WHERE l.CompID = CompID
    UNION ALL
    SELECT g.LogID, g.LogDate, 'Login', '', NULL, '', '', 0, 0, 0, 0, 0, 0, g.LogNote, IFNULL(NULLIF(u.FullName, ''), IFNULL(u.Username, '')), g.CompID
    FROM LoginLog g LEFT JOIN Users u ON u.UserID = g.UserID WHERE g.CompID = CompID) x
  LEFT JOIN Company c ON c.CompID = x.CompID
  WHERE (FromDate IS NULL OR DATE(x.LogDate) >= DATE(FromDate)) AND (ToDate IS NULL OR DATE(x.LogDate) <= DATE(ToDate))
    AND (IFNULL(UserName, '') = '' OR x.UserName = UserName) AND (IFNULL(Operation, '') = '' OR x.Operation = Operation)
  ORDER BY x.LogDate, x.LogID;
END //

CREATE OR REPLACE PROCEDURE USP_GetOprationList(IN CompID INT)
BEGIN
  SELECT DISTINCT Operation FROM (SELECT l.Operation FROM tblLog l WHERE l.CompID = CompID UNION SELECT 'Login') o ORDER BY Operation;
  SELECT IFNULL(NULLIF(u.FullName, ''), u.Username) AS UserName FROM Users u WHERE u.CompID = CompID OR FIND_IN_SET(CompID, u.CompIDs)
  ORDER BY UserName;
END //

CREATE OR REPLACE PROCEDURE USP_GetLogSMSForSearch(IN FromDate DATETIME, IN ToDate DATETIME, IN Form VARCHAR(100), IN Status VARCHAR(50),
  IN CompID INT)
BEGIN
  SELECT s.LogID, s.LogDate, s.MobileNumber, s.Message, s.Form, s.Status, s.Error, IFNULL(c.CompName, '') AS CompName
  FROM LogSMS s LEFT JOIN Company c ON c.CompID = s.CompID
  WHERE s.CompID = CompID AND DATE(s.LogDate) BETWEEN DATE(FromDate) AND DATE(ToDate)
    AND (IFNULL(Form, '') = '' OR s.Form = Form) AND (IFNULL(Status, '') = '' OR s.Status = Status)
  ORDER BY s.LogDate, s.LogID;
END //

CREATE OR REPLACE PROCEDURE USP_GetVoucherList(IN CompID INT)
BEGIN
  SELECT DISTINCT s.Form FROM LogSMS s WHERE s.CompID = CompID ORDER BY s.Form;
  SELECT DISTINCT s.Status FROM LogSMS s WHERE s.CompID = CompID ORDER BY s.Status;
END //
DELIMITER ;
