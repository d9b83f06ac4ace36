/*
 * Carries one company's settings as settable properties with no logic: contact details,
 * subscription fields, billing option flags, and tax and invoice settings. Value-type members
 * start at zero, false or DateTime.MinValue, and string members start as null. A new instance
 * therefore reads as inactive, with no dates, until a caller fills it.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Company
    {
        public int CompID { get; set; }
        public string CompName { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string City { get; set; }
        public int StateID { get; set; }
        public string Pin { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; } 
        public byte SubType { get; set; }
        public byte SubUsers { get; set; }
        /// <summary>
        /// SubStartDate and SubEndDate are non-nullable, so an unset value reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime SubStartDate { get; set; }
        public DateTime SubEndDate { get; set; }
        public bool IsActive { get; set; }
        public int HeaderLaguageID { get; set; }
        public string HeaderTerm { get; set; }
        public int SubscriptionType { get; set; }
        public bool ExtraFieldForBill { get; set; }
        public bool ExtraFieldForPurchase { get; set; }
        public bool ConvertRtoF { get; set; }
        public bool IsExtraInDecimal { get; set; }
        public bool IsLessIsExtra { get; set; }
        public int ParentCompID { get; set; }
        public string CompPrefix { get; set; }
        public string LogoImgUrl { get; set; }
        public int AppCompID { get; set; }
        /// <summary>
        /// Unlike the subscription dates, both expire dates are nullable and start as null, so an
        /// unset date can be told apart from a real one.
        /// </summary>
        public DateTime? ExpireStartDate { get; set; }
        public DateTime? ExpireEndDate { get; set; }
        public string LiveRateURL1 { get; set; }
        public string LiveRateURL2 { get; set; }
        public string CompCode { get; set; }
        public string AMC { get; set; }
        public string ORG_ID { get; set; }
        public string GSTIN { get; set; }
        public string GSTUserID { get; set; }
        public string GSTUserPSWD { get; set; }
        public long QRImageHeight { get; set; }
        public long QRImageWidth { get; set; }
        public string EInvoiceAPIURL { get; set; }
        public string EInvoiceAuthoURL { get; set; }
    }
}
