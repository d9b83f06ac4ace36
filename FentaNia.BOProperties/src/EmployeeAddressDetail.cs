/*
 * Holds two address groups, Per and Res, each with an address, a city, an Int32 state ID and pin
 * text. It also holds ResNo, MobileNo and the two EmergenceContact fields. EmployeeMaster repeats
 * these properties under identical names and types.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmployeeAddressDetail
    {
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
    }
}
