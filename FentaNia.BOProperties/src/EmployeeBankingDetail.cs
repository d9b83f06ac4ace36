/*
 * Holds one employee bank account row. BankID here is Int32 while EmpBankDetails.BankID is Int64,
 * so moving a value from EmpBankDetails into this class needs a narrowing cast.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmployeeBankingDetail
    {
        public Int64 EmpBankID { get; set; }        
        public string Name { get; set; }        
        public Int32 BankID { get; set; }        
        public string Branch { get; set; }        
        public string BankCity { get; set; }        
        public string BankPin { get; set; }        
        public string BankAccNo { get; set; }
    }
}
