-- frmMasterPiece numbers a new die cutting / wax piece entry through SetCode, which names the table tblMasterPiece.
CREATE VIEW tblMasterPiece AS SELECT * FROM MasterPiece;
