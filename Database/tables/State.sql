-- States with their GST state codes.
CREATE TABLE State (
  StateID INT NOT NULL PRIMARY KEY,
  StateName VARCHAR(100) NOT NULL,
  StateCode VARCHAR(5) NOT NULL
);
