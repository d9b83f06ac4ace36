-- The item-name/code prefix (suffix on screen) of a category.
CREATE TABLE CategoryPrefix (
  CatPrefixID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CatID INT NOT NULL UNIQUE,
  Prefix VARCHAR(20) NOT NULL,
  CompID INT NOT NULL
);
