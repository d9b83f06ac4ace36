-- Procedures called by FentaNia.DAL/src/EasyAccount/dsEARateCalc.cs: the rate calculator rows of a company (frmEARateCalc).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveRateCalc(IN SrNo INT, IN Touch DECIMAL(18,3), IN Wastage DECIMAL(18,3), IN Labor DECIMAL(18,2),
  IN LaborPer INT, IN FineRate DECIMAL(18,2), IN GPPer DECIMAL(18,3), IN Rate DECIMAL(18,2), IN RatePer INT, IN CompanyID INT)
BEGIN
  REPLACE INTO tblEARateCalc (SrNo, CompanyID, Touch, Wastage, Labor, LaborPer, FineRate, GPPer, Rate, RatePer)
  VALUES (SrNo, CompanyID, IFNULL(Touch, 0), IFNULL(Wastage, 0), IFNULL(Labor, 0), IFNULL(LaborPer, 0), IFNULL(FineRate, 0), IFNULL(GPPer, 0),
    IFNULL(Rate, 0), IFNULL(RatePer, 0));
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteRateCalcByCompID(IN CompanyID BIGINT)
BEGIN
  DELETE FROM tblEARateCalc WHERE tblEARateCalc.CompanyID = CompanyID;
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteRateCalcBySrNo(IN SrNo INT, IN CompanyID INT)
BEGIN
  DELETE FROM tblEARateCalc WHERE tblEARateCalc.SrNo = SrNo AND tblEARateCalc.CompanyID = CompanyID;
END //

-- Rows with the unit names (LaborPer / RatePer) beside their IDs (LaborPerID / RatePerID).
CREATE OR REPLACE PROCEDURE USP_EAGetRateCalcByCompanyID(IN CompanyID INT)
BEGIN
  SELECT r.SrNo, r.Touch, r.Wastage, r.Labor, r.LaborPer AS LaborPerID, IFNULL(l.MUName, '') AS LaborPer, r.FineRate, r.GPPer, r.Rate,
    r.RatePer AS RatePerID, IFNULL(p.MUName, '') AS RatePer
  FROM tblEARateCalc r LEFT JOIN MU l ON l.MUID = r.LaborPer LEFT JOIN MU p ON p.MUID = r.RatePer
  WHERE r.CompanyID = CompanyID ORDER BY r.SrNo;
END //

DELIMITER ;
