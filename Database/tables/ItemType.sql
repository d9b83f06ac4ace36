-- Item types (a second grouping of items beside the category).
CREATE TABLE tblItemType (
  ItemTypeID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ItemTypeName VARCHAR(200) NOT NULL,
  ParentItemTypeID BIGINT NOT NULL DEFAULT 0,
  IsStockMaintenance TINYINT(1) NOT NULL DEFAULT 1,
  CompID INT NOT NULL,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
