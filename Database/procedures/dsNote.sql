-- Procedure called by FentaNia.DAL/src/dsNote.cs: the main forms' note widget.
DELIMITER //
CREATE PROCEDURE USP_IU_Note(IN Note TEXT, IN CompID INT)
BEGIN
  INSERT INTO Note (CompID, Notes) VALUES (CompID, IFNULL(Note, '')) ON DUPLICATE KEY UPDATE Notes = IFNULL(Note, '');
END //
DELIMITER ;
