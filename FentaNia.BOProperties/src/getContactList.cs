/*
 * One contact listing row: IDs, a row number, a RefFlag, name and mobile, and final fine and cash
 * as strings, each with its own CrDB text field. AcTyeID is a byte, so it holds only 0 to 255.
 */
using System;

namespace FentaNia.BOProperties
{
    public class getContactList
    {
        public Int32 CompID { get; set; }
        public bool IsActive { get; set; }
        public Int64 AccID { get; set; }
        public Int64 CustID { get; set; }
        public Int64 RowNo { get; set; }
        public bool RefFlag { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string FinalFine { get; set; }
        public string FineCrDB { get; set; }
        public string FinalCash { get; set; }
        public string CashCrDB { get; set; }
        public byte AcTyeID { get; set; }
    }
}
