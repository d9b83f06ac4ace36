-- Procedures called by 003_FentaNiaDAL/src/dsEAHintText.cs (frmEAHintTextMaster; the hint list of frmEAVoucher's narration). The
-- double-entry hint texts share tblHintTextMaster with frmHintTextMaster. Only the list frmEAVoucher reads is here so far.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_EAGetHintTextList(IN IsActive INT, IN CompanyID INT)
BEGIN
  SELECT h.HintTextID, h.HintText, h.UsedAt FROM tblHintTextMaster h
  WHERE h.CompanyID = CompanyID AND (IsActive = 2 OR h.IsActive = IsActive) ORDER BY h.HintText;
END //

DELIMITER ;
