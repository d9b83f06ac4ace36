-- Lines of a Receipt: PayMode 0 cash, 1 bank (BankAccID); PayRec the line's direction in a combined voucher (0 Jama,
-- as a receipt; 1 Udhar, as a payment). Written by USP_IU_ReceiptDetails, removed by USP_DeleteReceiptDetails and USP_IU_Receipt on edit.
CREATE TABLE ReceiptDetail (
  RecDetID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RecID BIGINT NOT NULL,
  PayMode SMALLINT NOT NULL DEFAULT 0,
  PayRec TINYINT(1) NOT NULL DEFAULT 0,
  RecAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  BankAccID BIGINT NOT NULL DEFAULT 0,
  IsMultipleBanks TINYINT(1) NOT NULL DEFAULT 0,
  TransDt DATE NOT NULL,
  CompID INT NOT NULL,
  KEY (RecID)
);
