-- Procedures called by FentaNia.DAL/src/dsEAHintText.cs (frmEAHintTextMaster, frmEAVoucher, frmEAGSTPurchase).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveHintText(IN HintTextID BIGINT, IN HintText VARCHAR(500), IN UsedAt INT, IN IsActive BOOLEAN, IN CompanyID INT,
  OUT RetHintTextID BIGINT)
BEGIN
  IF HintTextID = 0 THEN
    INSERT INTO tblEAHintTextMaster (HintText, UsedAt, CompanyID, IsActive) VALUES (HintText, UsedAt, CompanyID, IsActive);
    SET RetHintTextID = LAST_INSERT_ID();
  ELSE
    UPDATE tblEAHintTextMaster h SET h.HintText = HintText, h.UsedAt = UsedAt, h.IsActive = IsActive WHERE h.HintTextID = HintTextID;
    SET RetHintTextID = HintTextID;
  END IF;
END //

-- IsActive 1 active, 0 inactive, 2 all.
CREATE OR REPLACE PROCEDURE USP_EAGetHintTextList(IN IsActive INT, IN CompanyID INT)
BEGIN
  SELECT h.HintTextID, h.HintText, h.UsedAt FROM tblEAHintTextMaster h
  WHERE h.CompanyID = CompanyID AND (IsActive = 2 OR h.IsActive = IsActive) ORDER BY h.HintText;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetHintTextForSearch(IN HintText VARCHAR(500), IN Status INT, IN CompanyID INT)
BEGIN
  SELECT h.IsActive, h.HintTextID, h.HintText, h.UsedAt FROM tblEAHintTextMaster h
  WHERE h.CompanyID = CompanyID AND h.HintText LIKE CONCAT('%', IFNULL(HintText, ''), '%') AND (Status = 2 OR h.IsActive = Status)
  ORDER BY h.HintText;
END //

CREATE OR REPLACE PROCEDURE USP_EAGetHintTextByID(IN HintTextID BIGINT)
BEGIN
  SELECT h.HintTextID, h.HintText, h.UsedAt, h.IsActive, h.CompanyID FROM tblEAHintTextMaster h WHERE h.HintTextID = HintTextID;
END //

DELIMITER ;
