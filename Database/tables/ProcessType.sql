-- The manufacturing process types (BLL Enumerations.ProcessType 1..30) a company can set up in CompanyProcess.
CREATE TABLE ProcessType (
  ProcessTypeID INT NOT NULL PRIMARY KEY,
  ProcessNameE VARCHAR(100) NOT NULL,
  ProcessNameG VARCHAR(100) NOT NULL DEFAULT '',
  ProcessNameH VARCHAR(100) NOT NULL DEFAULT ''
);
