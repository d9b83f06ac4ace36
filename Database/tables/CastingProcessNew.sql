-- What a casting process entry (frmCastingProcess, USP_IU_CastingProcess) keeps beyond its ProcessNew row: the rejected pieces
-- with their rate and amount and the melting (galana) rate. Its lines are ProcessDetailNew rows, with their wax rate and amount
-- in CastingProcessDetailNew.
CREATE TABLE CastingProcessNew (
  ProcessID BIGINT NOT NULL PRIMARY KEY,
  RejectionPc DECIMAL(18,3) NOT NULL DEFAULT 0,
  RejectionRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  RejectionAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  GaynanoRate DECIMAL(18,2) NOT NULL DEFAULT 0
);
