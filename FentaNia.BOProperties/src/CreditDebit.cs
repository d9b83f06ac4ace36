/*
 * Pairs a credit text and a debit text with a byte language ID.
 */
namespace FentaNia.BOProperties
{
    public class CreditDebit
    {
        public string CreditText { get; set; }
        public string DebitText { get; set; }
        public byte LanguageID { get; set; }
    }
}
