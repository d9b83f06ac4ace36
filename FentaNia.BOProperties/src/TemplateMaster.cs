/*
 * Holds a named template whose ProcessTypeIDs is one string that the class does not parse or
 * validate.
 */
namespace FentaNia.BOProperties
{
    public class TemplateMaster
    {
        public long TemplateID { get; set; }
        public string TemplateName { get; set; }
        public string ProcessTypeIDs { get; set; }
        public bool IsActive { get; set; }
        public int CompanyID { get; set; }
    }
}
