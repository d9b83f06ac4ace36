-- Tour vouchers (frmTourIR): IRType 39 issues goods to the tour's salesman, 40 receives them back. Written by USP_IU_TourIR
-- (dsToorIRDetails); the lines are TourIRDetails.
CREATE TABLE TourIR (
  TourIRID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TourID BIGINT NOT NULL,
  TourIRNo VARCHAR(50) NOT NULL DEFAULT '',
  IRType INT NOT NULL,
  IRDate DATETIME NOT NULL,
  CustID BIGINT NOT NULL DEFAULT 0,
  ParcelCharge DECIMAL(18,2) NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Fine DECIMAL(18,3) NOT NULL DEFAULT 0,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL
);
