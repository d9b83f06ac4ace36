-- The process screens number a new entry through SetCode, which names the table tblProcessNew.
CREATE VIEW tblProcessNew AS SELECT * FROM ProcessNew;
