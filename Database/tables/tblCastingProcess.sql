-- frmCastingProcess numbers a new entry (CO1 for a casting order, by its process type) through SetCode, which names the table
-- tblCastingProcess; its entries are ProcessNew rows.
CREATE VIEW tblCastingProcess AS SELECT * FROM ProcessNew;
