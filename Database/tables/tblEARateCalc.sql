-- Rows of the rate calculator (frmEARateCalc) of a company, written by USP_IU_EASaveRateCalc (one row per SrNo).
CREATE TABLE tblEARateCalc (
  SrNo INT NOT NULL,
  CompanyID INT NOT NULL,
  Touch DECIMAL(18,3) NOT NULL DEFAULT 0,
  Wastage DECIMAL(18,3) NOT NULL DEFAULT 0,
  Labor DECIMAL(18,2) NOT NULL DEFAULT 0,
  LaborPer INT NOT NULL DEFAULT 0,
  FineRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  GPPer DECIMAL(18,3) NOT NULL DEFAULT 0,
  Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  RatePer INT NOT NULL DEFAULT 0,
  PRIMARY KEY (CompanyID, SrNo)
);
