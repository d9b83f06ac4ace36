/*
 * Holds a bank's Int64 ID and its name string, and nothing else.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmpBankDetails
    {
        public Int64 BankID { get; set; }
        public string BankNAME { get; set; }
    }
}
