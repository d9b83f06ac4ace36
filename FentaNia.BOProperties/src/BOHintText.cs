/*
 * Holds one hint text record as settable properties, with a long HintTextID and int company and
 * creator fields.
 */
namespace FentaNia.BOProperties
{
    public class BOHintText
    {
        public long HintTextID { get; set; }
        public string HintText { get; set; }
        public int UsedAt { get; set; }
        public bool IsActive { get; set; }
        public int CompanyID { get; set; }
        public int CreatedBy { get; set; }

    }
}
