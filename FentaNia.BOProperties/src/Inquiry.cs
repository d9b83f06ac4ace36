/*
 * Carries one inquiry's contact details, referral fields, creator and modifier IDs, and three
 * platform flags. ReferBy is an Int32 while ReferCode is text. IsDesktop, IsMobile and IsBoth are
 * independent bools, with no rule linking them here.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Inquiry
    {
        public Int32 InquiryID { get; set; }
        public string CompanyName { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Pin { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public Int32 ReferBy { get; set; }
        public string ReferCode { get; set; }
        public Int32 CreatedBy { get; set; }
        public Int32 ModifiedBy { get; set; }
        public string AppKey { get; set; }
        public bool IsDesktop { get; set; }
        public bool IsMobile { get; set; }
        public bool IsBoth { get; set; }
        public int ReferenceID { get; set; }

    }
}
