-- Hint texts (ready-made narrations) of the double-entry screens; UsedAt tells the screen they are offered on.
CREATE TABLE tblEAHintTextMaster (
  HintTextID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  HintText VARCHAR(500) NOT NULL,
  UsedAt INT NOT NULL DEFAULT 0,
  CompanyID INT NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
