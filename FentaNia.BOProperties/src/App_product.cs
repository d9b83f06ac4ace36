/*
 * Mirrors a product record with camelCase names. Most numeric-looking values, such as
 * availableQty, weight, rate, touch, wastage and labour, are strings, so arithmetic on them needs
 * parsing first and fails on blank text.
 */
using System;

namespace FentaNia.BOProperties
{
    public class App_Product
    {
        public int productID { get; set; }
        public string productName { get; set; }
        public string productDesc { get; set; }
        public string instruction { get; set; }
        public string productKeywords { get; set; }
        public string stamp { get; set; }
        /// <summary>
        /// productImage, productSampleImage and productImage2 to productImage4 are plain strings;
        /// nothing here says whether they hold paths or names.
        /// </summary>
        public string productImage { get; set; }
        public string productSampleImage { get; set; }
        public string productType { get; set; }
        public string availableQty { get; set; }
        public string inOrderQty { get; set; }
        public string touch { get; set; }
        /// <summary>
        /// categoryID and parentCategoryID are both ints, and nothing here links one to the other.
        /// </summary>
        public int categoryID { get; set; }
        public int parentCategoryID { get; set; }
        public string weight { get; set; }
        public string rate { get; set; }
        public string rateDesc { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// isDelete, displayStock and isAvailable are strings, not bools, so checks on them are
        /// text comparisons.
        /// </summary>
        public string isDelete { get; set; }
        public string displayStock { get; set; }
        public string suggestedItems { get; set; }
        public DateTime dateCreated { get; set; }
        public DateTime dateUpdated { get; set; }
        public string isAvailable { get; set; }
        public int companyID { get; set; }
        /// <summary>
        /// newArrStartDate and newArrEndDate are non-nullable, so an unset pair reads as
        /// DateTime.MinValue at both ends.
        /// </summary>
        public DateTime newArrStartDate { get; set; }
        public DateTime newArrEndDate { get; set; }
        public int displaySequence { get; set; }
        public string productImage2 { get; set; }
        public string productImage3 { get; set; }
        public string productImage4 { get; set; }
        public string supplierName { get; set; }
        public string wastage { get; set; }
        public string labour { get; set; }
        public string productsize { get; set; }
        public string less { get; set; }
    }
}
