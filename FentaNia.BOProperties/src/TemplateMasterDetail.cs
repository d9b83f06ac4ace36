/*
 * Pairs a long TemplateID with an int ItemID; ItemID is long in most other classes here.
 */
namespace FentaNia.BOProperties
{
    public class TemplateMasterDetail
    {
        public long  TemplateID{get;set;}
        public int ItemID{get;set;}
    }
}
