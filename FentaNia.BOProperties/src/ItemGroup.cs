/*
 * Holds one item group for a company, with an active flag and the AppKey string.
 */
namespace FentaNia.BOProperties
{
    public class ItemGroup
    {
        public int ItemGroupID { get; set; }

        public int CompID { get; set; }

        public string ItemName { get; set; }

        public bool IsActive { get; set; }

        public string AppKey { get; set; }
    }
}
