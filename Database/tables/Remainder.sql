-- Reminders of a company (frmReminder, frmReminderFullScreen, the main forms' reminder widget): an account's reminder on a
-- date; RefType/RefID the document it was made from (8/9 karigar process reminders, else general). Written by
-- USP_IU_SaveRemainder, removed by USP_DeleteRemainderByRemID / USP_DeleteReminderFromBill (dsRemainder).
CREATE TABLE Remainder (
  RemID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AccID BIGINT NOT NULL DEFAULT 0,
  RemDt DATETIME NOT NULL,
  Remarks VARCHAR(1000) NOT NULL DEFAULT '',
  RefType INT NOT NULL DEFAULT 0,
  RefID BIGINT NOT NULL DEFAULT 0,
  IsDone TINYINT(1) NOT NULL DEFAULT 0,
  CompanyID INT NOT NULL,
  KEY (CompanyID, RemDt)
);
