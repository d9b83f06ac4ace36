/*
 * Flattens an employee's account link, personal, proof, address and bank fields into one object.
 * Most of its property names are shared with EmployeePersonalDetail, EmployeeAddressDetail and
 * EmployeeBankingDetail. No code here copies values between them.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmployeeMaster
    {
        public Int64 EmpID { get; set; }
        public byte Status { get; set; }
        public Int64 AccID { get; set; }
        public Int32 AcTypeID { get; set; }
        public DateTime DateOfBirth { get; set; }
        public Int32 DesignationID { get; set; }
        public DateTime DateOfJoining { get; set; }
        /// <summary>
        /// DateOfleaving is nullable here, while EmployeePersonalDetail.DateOfLeaving is a
        /// non-nullable DateTime with different letter case. Copying between them needs a null
        /// check and a name mapping.
        /// </summary>
        public DateTime? DateOfleaving { get; set; }
        public string EmpImage { get; set; }
        public string RefName { get; set; }
        public string RefPhoneNo { get; set; }
        public Int32 ProofID { get; set; }
        public string ProofIDNo { get; set; }
        public string ProofScan { get; set; }
        public Int32 EmpComID { get; set; }
        public string PerAddress { get; set; }
        public string PerCity { get; set; }
        public Int32 PerState { get; set; }
        public string PerPin { get; set; }
        public string ResAddress { get; set; }
        public string ResCity { get; set; }
        public Int32 ResState { get; set; }
        public string ResPin { get; set; }
        public string ResNo { get; set; }
        public string MobileNo { get; set; }
        public string EmergenceContactName { get; set; }
        public string EmergenceContactNo { get; set; }
        public Int64 EmpBankID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The bank is held here as a BankName string, whereas EmployeeBankingDetail carries an
        /// Int32 BankID instead.
        /// </summary>
        public string BankName { get; set; }
        public string Branch { get; set; }
        public string BankCity { get; set; }
        public string BankPin { get; set; }
        public string BankAccNo { get; set; }
        public string AppKey { get; set; }
    }
}
