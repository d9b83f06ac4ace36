/*
 * Records a single fine-weight entry for an account and item, with a direction flag and reference
 * IDs.
 */
using System;

namespace FentaNia.BOProperties
{
    public class FineTrans
    {
        public long FineTransID { get; set; }
        public DateTime TransDate { get; set; }
        public long AccountID { get; set; }
        public long ItemID { get; set; }
        public decimal FineWeight { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Being a bool, InOut allows only two directions, and which value means which is not set
        /// here.
        /// </summary>
        public bool InOut { get; set; }
        public long RefID { get; set; }
        public long RefDetID { get; set; }
        public decimal RefType { get; set; }
        public int CompanyID { get; set; }
        public int CompanyYearID { get; set; }
    }
}
