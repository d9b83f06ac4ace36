/*
 * Mirrors a customer contact record with camelCase property names. Flags such as isApproved,
 * isDelete and isNewArrVisible are held as strings rather than bools.
 */
using System;

namespace FentaNia.BOProperties
{
    public class App_Customer
    {
        public int contactID { get; set; }
        public string companyName { get; set; }
        public string contactPersonName { get; set; }
        public string contactNo { get; set; }
        public string phoneNo { get; set; }
        public string email { get; set; }
        public DateTime dateOfBirth { get; set; }
        public string GSTIN { get; set; }
        public string isApproved { get; set; }
        public string contactType { get; set; }
        public string isDelete { get; set; }
        public int modifiedBy { get; set; }
        public DateTime modifiedDate { get; set; }
        public string fcmtoken { get; set; }
        public int companyID { get; set; }
        public string contactGroup { get; set; }
        /// <summary>
        /// discount is an int, so it cannot store a fractional value such as 2.5.
        /// </summary>
        public int discount { get; set; }
        public string isNewArrVisible { get; set; }
        /// <summary>
        /// field1 to field4 are free strings with no labels of their own; CatalogSetting has
        /// FieldLabel1 to FieldLabel4 settings with the same numbers.
        /// </summary>
        public string field1 { get; set; }
        public string field2 { get; set; }
        public string field3 { get; set; }
        public string field4 { get; set; }
        public string message { get; set; }
    }
}
