-- Tours (frmTourMaster): goods a salesman (CustID, account group 18) takes on tour from StartDate until the tour is ended
-- (IsEndDate, EndDate). Written by USP_IU_Tour (dsTour); the goods move through TourIR / TourIRDetails.
CREATE TABLE Tour (
  TourID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TourName VARCHAR(200) NOT NULL,
  CustID BIGINT NOT NULL,
  StartDate DATETIME NOT NULL,
  EndDate DATETIME NULL,
  IsEndDate TINYINT(1) NOT NULL DEFAULT 0,
  Narration VARCHAR(500) NOT NULL DEFAULT '',
  RecID BIGINT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL
);
