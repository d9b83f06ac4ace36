-- Lines of a tour voucher (USP_IU_TourIRDetails): the item (ISID is the item, as USP_GetItemListForTour lists it) and its
-- weights. Each line posts ItemStock (RefType = the voucher's IRType, RefID = TourIRID: issue 39 out of stock, receipt 40 back)
-- and the salesman's AccountTrans Gross (issue -, receipt +), as process issues post a karigar. The goods on a tour are the
-- issued net less the received net of its lines; a receipt above that is refused.
CREATE TABLE TourIRDetails (
  TIRDetailsID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TourIRID BIGINT NOT NULL,
  TourID BIGINT NOT NULL,
  IRType INT NOT NULL,
  IRDate DATETIME NOT NULL,
  ISID BIGINT NOT NULL DEFAULT 0,
  ItemID BIGINT NOT NULL,
  Gross DECIMAL(18,3) NOT NULL DEFAULT 0,
  Less DECIMAL(18,3) NOT NULL DEFAULT 0,
  Net DECIMAL(18,3) NOT NULL DEFAULT 0,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Fine DECIMAL(18,3) NOT NULL DEFAULT 0,
  CustID BIGINT NOT NULL DEFAULT 0,
  CompID INT NOT NULL,
  KEY (TourIRID),
  KEY (TourID, ItemID)
);
