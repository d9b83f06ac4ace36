/*
 * Describes one category with its company, parent links and display data. ParentCatID and
 * ParentCompID form the parent reference, and CatCompID is a third company field kept apart from
 * CompID. The With flags and the two image path strings are stored as given.
 */
namespace FentaNia.BOProperties
{
    public class Category
    {
        public long CatID { get; set; }
        public string CatName { get; set; }
        public int CatType { get; set; }
        public int CompID { get; set; }
        public bool IsActive { get; set; }
        public long ParentCatID { get; set; }
        public int ParentCompID { get; set; }
        public bool IsStockMaintenance { get; set; }
        public string Suffix { get; set; }
        public int CatCompID { get; set; }//09-03-2019
        public bool WithPack { get; set; }
        public bool WithWeight { get; set; }
        public bool WithLess { get; set; }
        public bool WithLWT { get; set; }
        public string CatImage { get; set; }
        public bool CatalogCategory { get; set; }
        public string CategoryPhotoFullPath { get; set; }
    }
}
