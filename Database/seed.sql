-- Rows the program needs to start and log in.

-- Version row: equal to the program's assembly version (Program.Main compares them).
INSERT INTO VersionDetail (VersionNo, DownLoadPath, AltDownLoadPath)
VALUES ('0.0.0.0', 'http://127.0.0.1/Setup.zip', 'http://127.0.0.1/Setup.zip');
