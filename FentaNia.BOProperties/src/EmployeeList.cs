/*
 * One row of an employee listing: IDs, name, account number, mobile, a byte Status, an IsActive
 * flag and the AppKey string, with no behaviour.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EmployeeList
    {
        public Int64 EmpID { get; set; }
        public Int32 CompID { get; set; }
        public string EmpName { get; set; }
        public string AccNo { get; set; }
        public string MobileNo { get; set; }
        public Int32 AcTypeID { get; set; }
        public byte Status { get; set; }
        public bool IsActive { get; set; }
        public Int64 AccID { get; set; }
        public string AppKey { get; set; }
    }
}
