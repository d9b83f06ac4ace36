/*
 * Holds an employee's personal fields. Each of the three dates exists both as a DateTime and as an
 * R-prefixed string, and nothing here keeps the pair in step.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmployeePersonalDetail
    {
        public string EmpImage { get; set; }
        public DateTime DateOfBirth { get; set; }        
        public Int32 DesignationID { get; set; }        
        public DateTime DateOfJoining { get; set; }        
        /// <summary>
        /// DateOfLeaving is non-nullable, so when no value is assigned it reads DateTime.MinValue.
        /// </summary>
        public DateTime DateOfLeaving { get; set; }
        public string RDateOfBirth { get; set; }
        public string RDateOfJoining { get; set; }
        public string RDateOfLeaving { get; set; }        
        public string RefName { get; set; }        
        public string RefPhoneNo { get; set; }        
        public Int32 ProofID { get; set; }        
        public string ProofIDNo { get; set; }        
        public string ProofScan { get; set; }
    }
}
