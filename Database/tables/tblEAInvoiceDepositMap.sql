-- Fine deposits a tblEAInvoice uses up (Minus weight / MinusFine taken from the deposit's remainder), written by
-- USP_IU_EASaveInvoiceDepositMap; USP_EAUpdateFineDepositForInvoice lowers (or on revert restores) tblEAFineDeposit.RemainWeight.
CREATE TABLE tblEAInvoiceDepositMap (
  InvoiceID BIGINT NOT NULL,
  DepositID BIGINT NOT NULL,
  Minus DECIMAL(18,3) NOT NULL DEFAULT 0,
  RemainWt DECIMAL(18,3) NOT NULL DEFAULT 0,
  MinusFine DECIMAL(18,3) NOT NULL DEFAULT 0,
  RemainFine DECIMAL(18,3) NOT NULL DEFAULT 0,
  CompanyID INT NOT NULL,
  KEY (InvoiceID)
);
