-- Bags weighed with a KarigarIR voucher (USP_IU_KarigarIRBags).
CREATE TABLE KarigarIRBags (
  KarigarIRID BIGINT NOT NULL,
  SrNo INT NOT NULL,
  Bags INT NOT NULL DEFAULT 0,
  WtPerBag DECIMAL(18,3) NOT NULL DEFAULT 0,
  KEY (KarigarIRID)
);
