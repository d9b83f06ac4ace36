-- Packings (barcodes) sold or bought on a Bill; written by USP_SaveBillWithDetails from the BillBarcode JSON.
CREATE TABLE BillBarcode (
  BillID BIGINT NOT NULL,
  SrNo INT NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL DEFAULT 0,
  PackingID BIGINT NOT NULL,
  KEY (BillID),
  KEY (PackingID)
);
