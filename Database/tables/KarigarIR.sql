-- Karigar (job-work) issue and receipt vouchers (frmKarigarIRCombine): one header per voucher, its lines in KarigarIRDetail
-- (KarigarIRType 1 issue / udhar, others receipt / jama) and bags in KarigarIRBags. Written by USP_IU_KarigarIR and
-- USP_IU_KarigarIRDetails (dsKarigarIR / dsKarigarIRDetail), which post RefType 9 rows to ItemStock (issue out, receipt in)
-- and AccountTrans (the karigar's metal Gross, pieces Qty and labour Cash). USP_DeleteKarigarIR sets IsActive = 0 and
-- removes those postings.
CREATE TABLE KarigarIR (
  KarigarIRID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  KarigarIRNo VARCHAR(50) NOT NULL DEFAULT '',
  KarigarIRDate DATETIME NOT NULL,
  CustID BIGINT NOT NULL,
  LotID BIGINT NOT NULL DEFAULT 0,
  ProcID INT NOT NULL DEFAULT 0,
  NetWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  Qty BIGINT NOT NULL DEFAULT 0,
  Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  FirstDt DATETIME NULL,
  LastDt DATETIME NULL,
  AmountPerID INT NOT NULL DEFAULT 0,
  NetPerID INT NOT NULL DEFAULT 0,
  QtyPerID INT NOT NULL DEFAULT 0,
  KarigarTypeID INT NOT NULL DEFAULT 0,
  Remarks VARCHAR(500) NOT NULL DEFAULT '',
  TotalNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KasarNet DECIMAL(18,3) NOT NULL DEFAULT 0,
  KasarQty BIGINT NOT NULL DEFAULT 0,
  KasarAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  ProcessCostAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KarigarIRLaborString LONGTEXT NULL,
  LotStatusID INT NOT NULL DEFAULT 0,
  ProcessStatusID INT NOT NULL DEFAULT 0,
  DueDays INT NOT NULL DEFAULT 0,
  TotalNetIssue DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalAmountIssue DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalQtyIssue DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalNetReturn DECIMAL(18,3) NOT NULL DEFAULT 0,
  TotalAmountReturn DECIMAL(18,2) NOT NULL DEFAULT 0,
  TotalQtyReturn DECIMAL(18,3) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  CreatedBy VARCHAR(100) NOT NULL DEFAULT ''
);

-- A karigar's balance of metal (Gross, net weight) and pieces (Qty) is kept on the same account postings as fine and cash:
-- the job-work vouchers (karigar issue/receipt RefType 9, casting, melting, vibrator, process entries) post them here.
-- Sign as the BLL's casting and melting postings have it: issue to the party negative, receipt from it positive.
ALTER TABLE AccountTrans ADD COLUMN IF NOT EXISTS Gross DECIMAL(18,3) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Qty DECIMAL(18,3) NOT NULL DEFAULT 0;
