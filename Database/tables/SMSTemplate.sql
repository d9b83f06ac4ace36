-- Message templates of the due-list reminders (frmDueList): saved by USP_IU_SMSTemplate, listed by USP_GetSMSTemplate and read by
-- USP_GetSMSTemplateDetails (dsSMSTemplateMaster).
CREATE TABLE SMSTemplate (
  TemplateID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TemplateName VARCHAR(200) NOT NULL DEFAULT '',
  TemplateDetails TEXT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  CompanyID INT NOT NULL
);
