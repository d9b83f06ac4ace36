-- Casting issue (CastType 7) and receipt (15) vouchers (frmCasting), with lines in CastingDetail, bags in CastingBags and
-- the metal received for the casting in CastingMetRec. Written by USP_IU_Casting (dsCasting); the BLL (Casting.SaveRecord)
-- posts the stock (USP_IU_SaveItemStock), metal book, cash book and account (USP_SaveAccountTrans, RefType = CastType) itself.
CREATE TABLE Casting (
  CastID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CastNo VARCHAR(50) NOT NULL DEFAULT '',
  CastType INT NOT NULL,
  CastDt DATETIME NOT NULL,
  AccTypeID INT NOT NULL DEFAULT 0,
  CustID BIGINT NOT NULL,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  KasarFine DECIMAL(18,3) NOT NULL DEFAULT 0,
  KasarAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  PaidAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  PaidFine DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalFine DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  LotID BIGINT NOT NULL DEFAULT 0,
  LotStatusID INT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy VARCHAR(100) NOT NULL DEFAULT ''
);
