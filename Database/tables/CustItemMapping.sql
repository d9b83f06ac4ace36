-- The items a contact (supplier) is mapped to.
CREATE TABLE CustItemMapping (
  CustID BIGINT NOT NULL,
  ItemID BIGINT NOT NULL,
  CompanyID INT NOT NULL,
  PRIMARY KEY (CustID, ItemID)
);
