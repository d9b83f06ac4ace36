/*
 * Holds one term type with four name strings, suffixed E, H, G and M. Each is set on its own, and
 * none falls back to another when null.
 */
namespace FentaNia.BOProperties
{
    public class Terminology
    {
        #region "Public Properties"

        public long TermTypeID { get; set; }
        public string TermTypeName { get; set; }
        public string TermNameE { get; set; }
        public string TermNameH { get; set; }
        public string TermNameG { get; set; }
        public string TermNameM { get; set; }
        public bool IsActive { get; set; }
        #endregion
    }
}
