-- Procedures called by FentaNia.DAL/src/dsUserSecurity.cs (security questions, password change and reset, silver rate).
DELIMITER //

-- The security questions (SecurityQueID, SecurityQue), each row carrying the user's UserID, whether the user has set
-- answers (IsResetPassword) and the chosen Question1/Question2. No user name: the questions alone; an unknown user: no rows.
CREATE PROCEDURE USP_GetUserSecurityDetailByUserName(IN UserName VARCHAR(50))
BEGIN
  IF IFNULL(UserName, '') = '' THEN
    SELECT q.SecurityQueID, q.SecurityQue, 0 AS UserID, FALSE AS IsResetPassword, 0 AS Question1, 0 AS Question2
    FROM SecurityQuestion q ORDER BY q.SecurityQueID;
  ELSE
    SELECT q.SecurityQueID, q.SecurityQue, u.UserID, (s.UserID IS NOT NULL) AS IsResetPassword,
           IFNULL(s.Question1, 0) AS Question1, IFNULL(s.Question2, 0) AS Question2
    FROM Users u
    CROSS JOIN SecurityQuestion q
    LEFT JOIN UserSecurity s ON s.UserID = u.UserID
    WHERE u.Username = UserName AND u.IsActive = 1
    ORDER BY q.SecurityQueID;
  END IF;
END //

CREATE PROCEDURE USP_IU_SaveUserSecurity(IN UserID INT, IN Question1 INT, IN Answer1 VARCHAR(200),
                                         IN Question2 INT, IN Answer2 VARCHAR(200))
BEGIN
  INSERT INTO UserSecurity (UserID, Question1, Answer1, Question2, Answer2)
  VALUES (UserID, Question1, Answer1, Question2, Answer2)
  ON DUPLICATE KEY UPDATE Question1 = VALUES(Question1), Answer1 = VALUES(Answer1),
                          Question2 = VALUES(Question2), Answer2 = VALUES(Answer2);
END //

-- Whether both answers are the user's (letter case aside).
CREATE PROCEDURE USP_CheckUserSecurity(IN UserID INT, IN Answer1 VARCHAR(200), IN Answer2 VARCHAR(200))
BEGIN
  SELECT EXISTS (SELECT 1 FROM UserSecurity s
                 WHERE s.UserID = UserID AND LOWER(s.Answer1) = LOWER(Answer1) AND LOWER(s.Answer2) = LOWER(Answer2)) AS Valid;
END //

-- Changes the password when UserPass is the current one.
CREATE PROCEDURE USP_ChangePassword(IN UserID INT, IN UserPass VARCHAR(200), IN NewUserPass VARCHAR(200))
BEGIN
  UPDATE Users u SET u.UserPass = NewUserPass WHERE u.UserID = UserID AND u.UserPass = UserPass;
END //

-- Sets a new password; returns the number of users changed.
CREATE PROCEDURE USP_ResetPassword(IN UserID INT, IN NewUserPass VARCHAR(200))
BEGIN
  UPDATE Users u SET u.UserPass = NewUserPass WHERE u.UserID = UserID;
  SELECT ROW_COUNT() AS Changed;
END //

-- The day's silver rate of a company (asked at login when the company wants it).
CREATE PROCEDURE USP_IU_SilverRate(IN CompID INT, IN Rate DECIMAL(18,3))
BEGIN
  UPDATE CompanySetting s SET s.SilverRate = Rate WHERE s.CompID = CompID;
END //

DELIMITER ;
