/*
 * Holds one account row for an employee as plain settable properties: ID numbers, account number,
 * name, mobile and an IsActive flag.
 */
using System;

namespace FentaNia.BOProperties
{
    public class AccountMasterForEmployee
    {
        public Int64 AccID { get; set; }
        public int AccountTypeID { get; set; }
        public Int32 CompID { get; set; }
        public string AccNo { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public Boolean IsActive { get; set; }
    }
}
