/*
 * Stores rate settings for each serial number and company: touch, wastage, labor, fine rate, GPPer
 * and rate, plus integer LaborPer and RatePer fields. No calculation takes place in this class.
 */
namespace FentaNia.BOProperties.EasyAccount
{
   public class EARateCalc
    {
        public int SrNo { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public decimal Labor { get; set; }
        public int LaborPer { get; set; }
        public decimal FineRate { get; set; }
        public decimal GPPer { get; set; }
        public decimal Rate { get; set; }
        public int RatePer { get; set; }
        public int CompanyID { get; set; }
    }
}
