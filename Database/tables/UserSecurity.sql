-- A user's two security questions and answers (frmUserSecurity); the forgotten-password reset checks the answers.
CREATE TABLE UserSecurity (
  UserID INT NOT NULL PRIMARY KEY,
  Question1 INT NOT NULL,
  Answer1 VARCHAR(200) NOT NULL,
  Question2 INT NOT NULL,
  Answer2 VARCHAR(200) NOT NULL
);
