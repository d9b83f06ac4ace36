-- Account sub-groups under an account group (AcType).
CREATE TABLE tblAccountSubGroup (
  AccSubGroupID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GrpID INT NOT NULL DEFAULT 0,
  SubGroup VARCHAR(100) NOT NULL,
  CompID INT NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
