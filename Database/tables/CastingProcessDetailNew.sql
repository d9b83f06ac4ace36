-- Part of a CastingProcessNew entry (see tables/CastingProcessNew.sql).
CREATE TABLE CastingProcessDetailNew (
  ProcessDetailID BIGINT NOT NULL PRIMARY KEY,
  MinRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  MinAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);
