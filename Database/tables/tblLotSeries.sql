-- frmWaxSetting's automatic lot number (and other screens' SetCode and duplicate checks) name the table tblLotSeries.
CREATE VIEW tblLotSeries AS SELECT * FROM LotSeries;
