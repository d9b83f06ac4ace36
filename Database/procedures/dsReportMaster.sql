-- Procedures called by FentaNia.DAL/src/dsReportMaster.cs (frmReportMaster, frmCompanySetting, print screens).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_ReportFormat(IN ReportID INT, IN ReportName VARCHAR(200), IN ReportDescription VARCHAR(500), IN PreviewImage VARCHAR(300),
  IN ReportType VARCHAR(100), IN FileName VARCHAR(200), IN IsLocal BOOLEAN, IN IsActive BOOLEAN, IN SameAsPurchase BOOLEAN, IN CompID INT,
  IN LogNote TEXT, IN OldCustomer TEXT, IN UserFullName VARCHAR(200), OUT RetReportID BIGINT)
BEGIN
  IF ReportID = 0 THEN
    INSERT INTO PrintFormatMaster (ReportName, ReportDescription, PreviewImage, ReportType, FileName, IsLocal, SameAsPurchase, CompID, IsActive)
    VALUES (ReportName, IFNULL(ReportDescription, ''), IFNULL(PreviewImage, ''), ReportType, FileName, IsLocal, SameAsPurchase, CompID, IsActive);
    SET RetReportID = LAST_INSERT_ID();
  ELSE
    UPDATE PrintFormatMaster r SET r.ReportName = ReportName, r.ReportDescription = IFNULL(ReportDescription, ''), r.PreviewImage = IFNULL(PreviewImage, ''),
      r.ReportType = ReportType, r.FileName = FileName, r.IsLocal = IsLocal, r.SameAsPurchase = SameAsPurchase, r.IsActive = IsActive
    WHERE r.ReportID = ReportID;
    SET RetReportID = ReportID;
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_GetFormatByID(IN ReportID BIGINT)
BEGIN
  SELECT r.ReportID, r.ReportName, r.ReportDescription, r.PreviewImage, r.ReportType, r.FileName, r.IsLocal, r.SameAsPurchase, r.IsActive
  FROM PrintFormatMaster r WHERE r.ReportID = ReportID;
END //

-- Search grid by name and type (empty = any) among local or shared formats; IsLocal comes as text.
CREATE OR REPLACE PROCEDURE USP_GetFormatForSearch(IN ReportName VARCHAR(200), IN ReportType VARCHAR(100), IN IsLocal VARCHAR(10))
BEGIN
  SELECT r.IsActive, r.ReportID, r.ReportName, r.ReportType, r.IsLocal FROM PrintFormatMaster r
  WHERE r.ReportName LIKE CONCAT('%', IFNULL(ReportName, ''), '%') AND (IFNULL(ReportType, '') = '' OR r.ReportType = ReportType)
    AND r.IsLocal = (IsLocal IN ('1', 'True', 'true'))
  ORDER BY r.ReportType, r.ReportName;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteReportFormat(IN ID BIGINT)
BEGIN
  DELETE r FROM PrintFormatMaster r WHERE r.ReportID = ID;
END //

CREATE OR REPLACE PROCEDURE USP_GetReportFormatNameList(IN CompID INT, IN ReportType VARCHAR(100))
BEGIN
  SELECT r.ReportID, r.ReportName, r.FileName, r.IsLocal FROM PrintFormatMaster r
  WHERE r.ReportType = ReportType AND r.IsActive = 1 ORDER BY r.ReportName;
END //

CREATE OR REPLACE PROCEDURE USP_GetReportFormatNameByID(IN CompID INT, IN ReportID BIGINT)
BEGIN
  SELECT r.ReportID, r.ReportName, r.FileName, r.IsLocal, r.ReportType FROM PrintFormatMaster r WHERE r.ReportID = ReportID;
END //

CREATE OR REPLACE PROCEDURE USP_GetReportFormatList(IN ReportType VARCHAR(100))
BEGIN
  SELECT r.ReportID, r.ReportName, r.FileName, r.IsLocal FROM PrintFormatMaster r
  WHERE r.ReportType = ReportType AND r.IsActive = 1 ORDER BY r.ReportName;
END //

DELIMITER ;
