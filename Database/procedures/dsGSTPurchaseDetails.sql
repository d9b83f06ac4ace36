-- Procedures called by FentaNia.DAL/src/EasyAccount/dsGSTPurchaseDetails.cs: lines of a tblGSTPurchase.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_GSTPurchaseDetails(IN PurchaseID BIGINT, IN ItemName VARCHAR(200), IN Qty DECIMAL(18,3), IN MUUnitID INT,
  IN Rate DECIMAL(18,2), IN Discount DECIMAL(18,2), IN TaxID INT, IN TaxPer DECIMAL(18,3), IN TaxAmount DECIMAL(18,2), IN Amount DECIMAL(18,2),
  IN HSNCode VARCHAR(50), IN ITCEligibilityID INT, IN Note VARCHAR(500), IN IsTaxRoundoff VARCHAR(10))
BEGIN
  INSERT INTO tblGSTPurchaseDetails (PurchaseID, ItemName, HSNCode, Qty, MUUnitID, Rate, Discount, TaxID, TaxPer, TaxAmount, Amount, ITCEligibilityID,
    Note, IsTaxRoundoff)
  VALUES (PurchaseID, IFNULL(ItemName, ''), IFNULL(HSNCode, ''), IFNULL(Qty, 0), IFNULL(MUUnitID, 0), IFNULL(Rate, 0), IFNULL(Discount, 0),
    IFNULL(TaxID, 0), IFNULL(TaxPer, 0), IFNULL(TaxAmount, 0), IFNULL(Amount, 0), IFNULL(ITCEligibilityID, 0), IFNULL(Note, ''),
    IFNULL(IsTaxRoundoff, '') IN ('1', 'True', 'true'));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteGSTPurchaseDetails(IN PurchaseID BIGINT)
BEGIN
  DELETE FROM tblGSTPurchaseDetails WHERE tblGSTPurchaseDetails.PurchaseID = PurchaseID;
END //

DELIMITER ;
