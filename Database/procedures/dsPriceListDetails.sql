-- Procedures called by FentaNia.DAL/src/dsPriceListDetails.cs.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_PriceListDetails(IN PriceListID INT, IN ItemID BIGINT, IN Touch DECIMAL(18,3), IN Wastage DECIMAL(18,3), IN WasType INT,
  IN Labor DECIMAL(18,3), IN MUID INT)
BEGIN
  INSERT INTO tblPriceListDetails (PriceListID, ItemID, Touch, Wastage, WasType, Labor, MUID) VALUES (PriceListID, ItemID, Touch, Wastage, WasType, Labor, MUID)
  ON DUPLICATE KEY UPDATE Touch = VALUES(Touch), Wastage = VALUES(Wastage), WasType = VALUES(WasType), Labor = VALUES(Labor), MUID = VALUES(MUID);
END //

CREATE OR REPLACE PROCEDURE USP_DeletePriceListDetails(IN PriceListID INT)
BEGIN
  DELETE d FROM tblPriceListDetails d WHERE d.PriceListID = PriceListID;
END //

CREATE OR REPLACE PROCEDURE USP_DeletePriceListDetailsByItemID(IN ItemID INT)
BEGIN
  DELETE d FROM tblPriceListDetails d WHERE d.ItemID = ItemID;
END //

-- An item's rate in every price list.
CREATE OR REPLACE PROCEDURE USP_GetPriceListDetailsByItemID(IN ItemID BIGINT)
BEGIN
  SELECT p.PriceListID, p.PriceListName, d.Touch, d.Wastage, d.WasType, d.Labor, d.MUID
  FROM tblPriceList p LEFT JOIN tblPriceListDetails d ON d.PriceListID = p.PriceListID AND d.ItemID = ItemID
  WHERE p.IsActive = 1 AND p.CompanyID = (SELECT i.CompID FROM ItemMaster i WHERE i.ItemID = ItemID)
  ORDER BY p.PriceListName;
END //

DELIMITER ;
