/*
 * Describes a company's tax as pairs of a name and a decimal value: base, additional, two cess
 * parts and an effective part. EffectiveTax is stored as given, and nothing here sums the other
 * parts into it.
 */
namespace FentaNia.BOProperties
{
    public class EATax
    {
        public int TaxID { get; set; }
        public string TaxName { get; set; }
        public string BaseTaxName { get; set; }
        public decimal BaseTax { get; set; }
        public string AdditionalTaxName { get; set; }
        public decimal AdditionalTax { get; set; }
        public string EduCessName { get; set; }
        public decimal EduCess { get; set; }
        public string HEduCessName { get; set; }
        public decimal HEduCess { get; set; }
        public string EffectiveTaxName { get; set; }
        public decimal EffectiveTax { get; set; }
        public int CompanyID { get; set; }
        public bool IsActive { get; set; }
        public int UserID { get; set; }
    }
}
