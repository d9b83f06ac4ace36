-- Scrap / metal kinds a process's scrap is melted as (CompanyProcess.Scrap1MeltingType, Scrap2MeltingType).
CREATE TABLE MetalType (
  MetalTypeID INT NOT NULL PRIMARY KEY,
  MetalType VARCHAR(100) NOT NULL
);
