-- Calls of the GST e-invoice / e-way bill API (token, IRN, e-way bill) with the document and the answer.
CREATE TABLE InvoiceAPILog (
  LogID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  APIName VARCHAR(50) NOT NULL,
  DocDate DATETIME NULL,
  DocNo VARCHAR(50) NOT NULL DEFAULT '',
  Response LONGTEXT NULL,
  CompanyID INT NOT NULL,
  UserID BIGINT NOT NULL DEFAULT 0,
  LogDate DATETIME NOT NULL
);
