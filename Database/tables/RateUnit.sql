-- Units a rate or labour is quoted per (RateUnitID as the item and bill screens store it).
CREATE TABLE RateUnit (
  RateUnitID INT NOT NULL PRIMARY KEY,
  RateUnit VARCHAR(50) NOT NULL
);
