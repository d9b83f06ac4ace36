-- Questions a user can answer to reset a forgotten password.
CREATE TABLE SecurityQuestion (
  SecurityQueID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SecurityQue VARCHAR(200) NOT NULL
);
