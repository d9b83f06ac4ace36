-- An account of the parent company mapped to the same party's account in a branch company.
CREATE TABLE CustomerBranchMap (
  MapID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ParentCompID INT NOT NULL,
  ParentAccID BIGINT NOT NULL,
  BranchCompID INT NOT NULL,
  BranchAccID BIGINT NOT NULL
);
