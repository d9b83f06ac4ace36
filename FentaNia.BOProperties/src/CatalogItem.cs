/*
 * Carries one catalog item: category links, touch, wastage and labour, availability, four photo
 * slots with thumbnails and paths, new-arrival dates, and OTP request fields. Every member can be
 * set freely, and nothing checks one against another.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class CatalogItem
    {
        /// <summary>
        /// catItemID is a public int field and CatItemID a long property. C# treats them as
        /// distinct members, so setting one leaves the other at its default.
        /// </summary>
        public int catItemID;
        public long CatItemID { get; set; }
        public long ItemID { get; set; }
        public string ItemName { get; set; }
        public long CategoryID { get; set; }
        public string categoryName { get; set; }
        public long SubCategoryID { get; set; }       
        public string Description { get; set; }
        public string ProductKeywords { get; set; }
        public long DisplaySequence { get; set; }
        public decimal Touch { get; set; }
        public decimal Wastage { get; set; }
        public decimal Labour { get; set; }
        public bool IsAvailable { get; set; }
        /// <summary>
        /// AvailabelQty and Unit are longs, while units holds a string; each is set separately.
        /// </summary>
        public long AvailabelQty { get; set; }
        public long Unit { get; set; }
        /// <summary>
        /// Each of the four photo slots has SelectPhoto and ThumbnailPhoto strings plus a matching
        /// Path string for each, making eight name-and-path pairs that nothing here keeps aligned.
        /// </summary>
        public string SelectPhoto1 { get; set; }
        public string ThumbnailPhoto1 { get; set; }
        public string SelectPhoto2 { get; set; }
        public string ThumbnailPhoto2 { get; set; }
        public string SelectPhoto3 { get; set; }
        public string ThumbnailPhoto3 { get; set; }
        public string SelectPhoto4 { get; set; }
        public string ThumbnailPhoto4 { get; set; }
        public long SupplierName { get; set; }
        public DateTime NewArrivalStartDate { get; set; }
        public DateTime NewArrivalEndDate { get; set; }  
        public string units { get; set; }
        public string SelectPhoto1Path { get; set; }
        public string SelectPhoto2Path { get; set; }
        public string SelectPhoto3Path { get; set; }
        public string SelectPhoto4Path { get; set; }
        public string ThumbnailPhoto1Path { get; set; }
        public string ThumbnailPhoto2Path { get; set; }
        public string ThumbnailPhoto3Path { get; set; }
        public string ThumbnailPhoto4Path { get; set; }
        /// <summary>
        /// CompanyID is a string here, unlike the numeric company ids in other classes.
        /// MobileNumber, OTP, CreationTime and Status repeat fields of CatalogOTPRequest.
        /// </summary>
        public string CompanyID { get; set; }
        public string MobileNumber { get; set; }
        public int OTP { get; set; }
        public string CreationTime { get; set; }
        public string Status { get; set; }
        public short PhotoNo { get; set; }

    }
}
