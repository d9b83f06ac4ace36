-- Print formats (report layouts) a company can pick per voucher type.
CREATE TABLE PrintFormatMaster (
  ReportID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ReportName VARCHAR(200) NOT NULL,
  ReportDescription VARCHAR(500) NOT NULL DEFAULT '',
  PreviewImage VARCHAR(300) NOT NULL DEFAULT '',
  ReportType VARCHAR(100) NOT NULL DEFAULT '',
  FileName VARCHAR(200) NOT NULL DEFAULT '',
  IsLocal TINYINT(1) NOT NULL DEFAULT 0,
  SameAsPurchase TINYINT(1) NOT NULL DEFAULT 0,
  CompID INT NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
-- frmReportMaster's duplicate check names the table PrintFormatmaster.
CREATE VIEW PrintFormatmaster AS SELECT * FROM PrintFormatMaster;
