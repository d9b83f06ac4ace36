/*
 * Holds an extended customer record of contact, charge and card data as mutable auto-properties,
 * with no checks on formats such as PinCode, Email or Mobile. Charges appear both as decimals and
 * as R-prefixed strings, and cards both as images and as byte arrays. The class converts neither
 * pair, so each member has to be set on its own.
 */
using System.Drawing;

namespace FentaNia.BOProperties
{
    public class CustomerMasterExte
    {
        public long CustID { get; set; }
        public int CompID { get; set; }
        public long AccID { get; set; }
        public string AccNo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public int StateID { get; set; }
        public string ContactPerson { get; set; }
        public string DesignationName { get; set; }
        public int DesignationID { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public long MRName { get; set; }
        public string MarketingName { get; set; }
        public string Name { get; set; }
        public string MRPhone { get; set; }
        public string FrontImage { get; set; }
        public string BackImage { get; set; }
        public string Notes { get; set; }
        public decimal HavaloCharge { get; set; }
        public decimal VimoCharge { get; set; }
        public decimal Charge { get; set; }
        public decimal Loss { get; set; }
        public string AppKey { get; set; }
        /// <summary>
        /// A single string that the class neither parses nor validates.
        /// </summary>
        public string SupplirForItemIDs { get; set; }
        public bool IsEditable { get; set; }
        public bool IsSytem { get; set; }
        /// <summary>
        /// Image implements IDisposable and this class never disposes either image, so the code
        /// that creates one decides when to release it.
        /// </summary>
        public System.Drawing.Image VCardImg1 { get; set; }
        public System.Drawing.Image VCardImg2 { get; set; }
        /// <summary>
        /// The arrays are stored by reference, so changing one after assignment changes what this
        /// object holds.
        /// </summary>
        public byte[] VCard1 { get; set; }
        public byte[] VCard2 { get; set; }
        public string RHavaloCharge { get; set; }
        public string RVimoCharge { get; set; }
        public string RLoss { get; set; }
        public string RCharge { get; set; }
    }
}
