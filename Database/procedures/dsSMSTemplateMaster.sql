-- Procedures called by FentaNia.DAL/src/dsSMSTemplateMaster.cs: the due-list reminder templates of frmDueList (SMSTemplate).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_GetSMSTemplate(IN CompID INT, IN Status TINYINT)
BEGIN
  SELECT s.TemplateID, s.TemplateName, s.TemplateDetails, s.IsActive FROM SMSTemplate s
  WHERE s.CompanyID = CompID AND (Status IS NULL OR Status = 2 OR s.IsActive = IF(Status = 1, 1, 0))
  ORDER BY s.TemplateName;
END //

CREATE OR REPLACE PROCEDURE USP_GetSMSTemplateDetails(IN TemplateID BIGINT, IN CompID INT)
BEGIN
  SELECT s.TemplateID, s.TemplateName, s.TemplateDetails, s.IsActive FROM SMSTemplate s WHERE s.TemplateID = TemplateID AND s.CompanyID = CompID;
END //

CREATE OR REPLACE PROCEDURE USP_IU_SMSTemplate(IN TemplateID BIGINT, IN TemplateName VARCHAR(200), IN TemplateDetails TEXT, IN IsActive BOOLEAN,
  IN CompanyID INT, OUT RetTemplateID INT)
BEGIN
  IF IFNULL(TemplateID, 0) > 0 THEN
    UPDATE SMSTemplate s SET s.TemplateName = IFNULL(TemplateName, ''), s.TemplateDetails = TemplateDetails, s.IsActive = IFNULL(IsActive, 1)
    WHERE s.TemplateID = TemplateID;
    SET RetTemplateID = TemplateID;
  ELSE
    INSERT INTO SMSTemplate (TemplateName, TemplateDetails, IsActive, CompanyID)
    VALUES (IFNULL(TemplateName, ''), TemplateDetails, IFNULL(IsActive, 1), CompanyID);
    SET RetTemplateID = LAST_INSERT_ID();
  END IF;
END //

DELIMITER ;
