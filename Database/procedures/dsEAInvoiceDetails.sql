-- Procedures called by FentaNia.DAL/src/dsEAInvoiceDetails.cs: lines of a tblEAInvoice.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveInvoiceDetails(IN InvoiceID BIGINT, IN SrNo INT, IN ItemID BIGINT, IN Pairs INT, IN MUID INT,
  IN Gross DECIMAL(18,3), IN BagWt DECIMAL(18,3), IN Touch DECIMAL(18,3), IN Fine DECIMAL(18,3), IN Labor DECIMAL(18,2), IN TaxID INT,
  IN Taxper DECIMAL(18,3), IN Amount DECIMAL(18,2), IN StockValue DECIMAL(18,2))
BEGIN
  INSERT INTO tblEAInvoiceDetails (InvoiceID, SrNo, ItemID, Pairs, MUID, Gross, BagWt, Touch, Fine, Labor, TaxID, Taxper, Amount, StockValue)
  VALUES (InvoiceID, SrNo, ItemID, IFNULL(Pairs, 0), IFNULL(MUID, 0), IFNULL(Gross, 0), IFNULL(BagWt, 0), IFNULL(Touch, 0), IFNULL(Fine, 0),
    IFNULL(Labor, 0), IFNULL(TaxID, 0), IFNULL(Taxper, 0), IFNULL(Amount, 0), IFNULL(StockValue, 0));
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteInvoiceDetailsByID(IN InvoiceID BIGINT)
BEGIN
  DELETE FROM tblEAInvoiceDetails WHERE tblEAInvoiceDetails.InvoiceID = InvoiceID;
END //

DELIMITER ;
