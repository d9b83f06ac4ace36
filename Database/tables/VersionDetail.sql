-- Released program versions; the newest row is the version the program must have (Program.Main checks it first).
CREATE TABLE VersionDetail (
  VersionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VersionNo VARCHAR(20) NOT NULL,
  DownLoadPath VARCHAR(500) NOT NULL DEFAULT '',
  AltDownLoadPath VARCHAR(500) NOT NULL DEFAULT '',
  ReleaseDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
