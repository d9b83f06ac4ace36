-- The users who may see an account (none = every user).
CREATE TABLE UserCustMap (
  CustID BIGINT NOT NULL,
  UserID INT NOT NULL,
  PRIMARY KEY (CustID, UserID)
);
