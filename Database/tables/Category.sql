-- Item categories. System categories (CompID 0, IDs below 1001) group the company's own categories: a company category's
-- CatType is the system category it belongs to. ParentCompID/CatCompID: the company that owns a shared category.
CREATE TABLE Category (
  CatID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CatName VARCHAR(200) NOT NULL,
  CatType INT NOT NULL DEFAULT 0,
  ParentCatID BIGINT NOT NULL DEFAULT 0,
  IsStockMaintenance TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL DEFAULT 0,
  CatCompID INT NOT NULL DEFAULT 0,
  CategoryPhotoPath VARCHAR(300) NULL DEFAULT '',
  CategoryPhotoFullPath VARCHAR(500) NULL DEFAULT '',
  IsCatalogCategory TINYINT(1) NOT NULL DEFAULT 0,
  WithPack TINYINT(1) NOT NULL DEFAULT 0,
  WithWeight TINYINT(1) NOT NULL DEFAULT 0,
  WithLess TINYINT(1) NOT NULL DEFAULT 0,
  WithLWT TINYINT(1) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
) AUTO_INCREMENT = 1001;
