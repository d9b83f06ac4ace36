-- Access tokens of the GST e-invoice API; the login keeps the newest one (USP_GetLetestTokenDetail).
CREATE TABLE TokenDetail (
  TokenID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Token VARCHAR(2000) NOT NULL,
  ExpDate DATETIME NOT NULL
);
