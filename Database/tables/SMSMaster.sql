-- SMS templates the program fills in (<COMPANY>, <USERNAME>, ...); SmsID 6 is the login alert.
CREATE TABLE SMSMaster (
  SmsID INT NOT NULL PRIMARY KEY,
  Title VARCHAR(100) NOT NULL,
  Template VARCHAR(1000) NOT NULL
);
