-- Procedures of dsSMS (SMS.SaveSMS): the log of each message sent or tried.
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_IU_LogSMS(IN MobileNumber VARCHAR(200), IN Message TEXT, IN Form VARCHAR(100), IN Status VARCHAR(50),
  IN Error VARCHAR(1000), IN CompID INT)
BEGIN
  INSERT INTO LogSMS (MobileNumber, Message, Form, Status, Error, CompID)
  VALUES (IFNULL(MobileNumber, ''), Message, IFNULL(Form, ''), IFNULL(Status, ''), IFNULL(Error, ''), CompID);
END //
DELIMITER ;
