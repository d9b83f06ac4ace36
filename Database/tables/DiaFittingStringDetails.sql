-- The diamonds set on one line (SrNo): the diamond item (DiaSizeID), pieces and weight.
CREATE TABLE DiaFittingStringDetails (
  ID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DiaFittingID BIGINT NOT NULL,
  SrNo BIGINT NOT NULL DEFAULT 0,
  DiaSizeID BIGINT NOT NULL DEFAULT 0,
  Piece INT NOT NULL DEFAULT 0,
  Weight DECIMAL(18,4) NOT NULL DEFAULT 0,
  DiaBagWt DECIMAL(18,4) NOT NULL DEFAULT 0,
  MeenaID INT NOT NULL DEFAULT 0,
  KEY (DiaFittingID)
);
