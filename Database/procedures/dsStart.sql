-- Procedures called by FentaNia.DAL/src/dsStart.cs.
DELIMITER //

-- The newest released version: VersionNo, DownLoadPath, AltDownLoadPath (Program.Main, Start.IsLatestVersion).
CREATE PROCEDURE USP_GetLatestVersion()
BEGIN
  SELECT VersionNo, DownLoadPath, AltDownLoadPath
  FROM VersionDetail
  ORDER BY VersionID DESC
  LIMIT 1;
END //

DELIMITER ;
