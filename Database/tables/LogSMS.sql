-- Messages the program sent or tried to send (SMS / WhatsApp), one row per send: written by USP_IU_LogSMS (dsSMS, SMS.SaveSMS),
-- read by USP_GetLogSMSForSearch and USP_GetVoucherList (dsUserMgmt, frmRptSMSService).
CREATE TABLE LogSMS (
  LogID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LogDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  MobileNumber VARCHAR(200) NOT NULL DEFAULT '',
  Message TEXT NULL,
  Form VARCHAR(100) NOT NULL DEFAULT '',
  Status VARCHAR(50) NOT NULL DEFAULT '',
  Error VARCHAR(1000) NOT NULL DEFAULT '',
  CompID INT NOT NULL,
  KEY (CompID, LogDate)
);
