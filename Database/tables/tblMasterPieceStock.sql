-- frmMasterPieceStock activates and deactivates a row through ActivateDeactivateRecord, which names the table tblMasterPieceStock.
CREATE VIEW tblMasterPieceStock AS SELECT * FROM MasterPieceStock;
