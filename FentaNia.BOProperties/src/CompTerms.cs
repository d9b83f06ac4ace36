/*
 * Holds one term record keyed by TermID and CompID, with a TermName plus three separate
 * per-language name strings.
 */
namespace FentaNia.BOProperties
{
    public class CompTerms
    {
        public long TermID { get; set; }
        public string TermName { get; set; }
        public string TermNameGuj { get; set; }
        public string TermNameHindi { get; set; }
        public string TermNameMarathi { get; set; }
        public int CompID { get; set; }
    }
}
