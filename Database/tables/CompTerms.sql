-- A company's own words for the program's terms (TermID 1 Payment, 2 Receipt, 4/5 credit/debit, ...), per language.
CREATE TABLE CompTerms (
  CompTermID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TermID BIGINT NOT NULL,
  CompID INT NOT NULL,
  TermName VARCHAR(100) NOT NULL DEFAULT '',
  TermNameGuj VARCHAR(100) NOT NULL DEFAULT '',
  TermNameHindi VARCHAR(100) NOT NULL DEFAULT '',
  TermNameMarathi VARCHAR(100) NOT NULL DEFAULT '',
  UNIQUE KEY (CompID, TermID)
);
