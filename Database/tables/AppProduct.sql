-- Products of the company's online ordering app (companyID = the company's ID there, GV.AppCompID), each linked to a desktop
-- item (DesktopItemID, 0 = not linked) on frmAppItemMapping.
CREATE TABLE AppProduct (
  productID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  productName VARCHAR(200) NOT NULL,
  companyID INT NOT NULL DEFAULT 0,
  DesktopItemID BIGINT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
