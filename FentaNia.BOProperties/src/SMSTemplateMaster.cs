/*
 * Holds a named message template whose TemplateDetails is one string that the class neither parses
 * nor checks.
 */
namespace FentaNia.BOProperties
{
    public class SMSTemplateMaster
    {
        public long TemplateID { get; set; }
        public string TemplateName { get; set; }
        public string TemplateDetails { get; set; }
        public bool IsActive { get; set; }
        public int CompanyID { get; set; }
    }
}
