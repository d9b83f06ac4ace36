-- Measurement units (pieces, weights, packs) items are counted, packed and stocked in.
CREATE TABLE MU (
  MUID INT NOT NULL PRIMARY KEY,
  MUName VARCHAR(50) NOT NULL,
  MUType INT NOT NULL DEFAULT 0
);
