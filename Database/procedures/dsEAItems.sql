-- Procedures called by FentaNia.DAL/src/dsEAItems.cs that frmEAItemMaster uses.
DELIMITER //

-- Item categories of the given system categories (a comma list of IDs): the categories themselves and those under them.
CREATE OR REPLACE PROCEDURE USP_EAGetItemCategoryName(IN Type VARCHAR(200))
BEGIN
  SELECT c.CatID, c.CatName AS CategoryName FROM Category c
  WHERE FIND_IN_SET(c.CatID, REPLACE(IFNULL(Type, ''), ' ', '')) OR FIND_IN_SET(c.CatType, REPLACE(IFNULL(Type, ''), ' ', ''))
  ORDER BY c.CatName;
END //

DELIMITER ;
