-- Vibrator (polishing) batches (frmVibrator): goods issued to (VibratoreTypeID 16) and received back from (17) the vibrator
-- karigar, lines in VibratoreDetail. Written by USP_IU_Vibratore / USP_IU_VibratoreDetails (dsVibrator / dsVibratoreDetail),
-- which post ItemStock (RefType 16 issue out, 17 receipt in, RefID = VibratoreID) and AccountTrans (RefType 16: the
-- karigar's Gross and Qty per line, the batch's labour Amount as Cash).
CREATE TABLE Vibratore (
  VibratoreID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VibratoreNo VARCHAR(50) NOT NULL DEFAULT '',
  CustID BIGINT NOT NULL,
  VibratoreDate DATETIME NOT NULL,
  FirstDate DATETIME NULL,
  LastDate DATETIME NULL,
  WtDiff DECIMAL(18,3) NOT NULL DEFAULT 0,
  WtDiffPerID INT NOT NULL DEFAULT 0,
  QtyDiff BIGINT NOT NULL DEFAULT 0,
  QtyDiffPerID INT NOT NULL DEFAULT 0,
  Rate DECIMAL(18,3) NOT NULL DEFAULT 0,
  RatePerID INT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalLabourPer INT NOT NULL DEFAULT 0,
  TotalNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalQty BIGINT NOT NULL DEFAULT 0,
  TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy VARCHAR(100) NOT NULL DEFAULT ''
);
