/*
 * Holds a company's catalog configuration in one flat object. It covers identity and contact
 * details, branding images, login, image sizing, column labels and tax, timer and expiry settings,
 * SMS service settings, four optional extra fields, and feature flags. All members are
 * auto-properties, so a caller reads or writes the whole record at once, and no rule here ties one
 * setting to another.
 */
using System;
using System.Web;

namespace FentaNia.BOProperties
{
    public class CatalogSetting 
    {
        public long CatalogID { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string ContactPerson { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string State { get; set; }
        public int StateID { get; set; }
        public string City { get; set; }
        public string CompanyLogo { get; set; }
        public string HeaderLogo { get; set; }
        public string BannerLogo { get; set; }
        public string CompanyProfile { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Phone { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// ConformPassword is a separate string; nothing here compares it with Password.
        /// </summary>
        public string ConformPassword { get; set; }
        public DateTime Subscription { get; set; }
        public string CopyConfigurationFrom { get; set; }
        /// <summary>
        /// ThumbWidth, ThumbHeight, ImageWidth and ImageHeight are strings, so a size such as 200
        /// must be parsed before use, and a blank value fails a numeric parse.
        /// </summary>
        public string ThumbWidth { get; set; }
        public string ThumbHeight { get; set; }
        public string ImageWidth { get; set; }
        public string ImageHeight { get; set; }
        public string DefaultUnit { get; set; }
        public string ProductSpace1 { get; set; }
        public string ProductSpace2 { get; set; }
        public string DescriptionTamplate { get; set; }
        //Columns
        public decimal Tax { get; set; }
        /// <summary>
        /// TaxLabel, DiscountLabel, TotalLabel and GrandTotalLabel are text only; Tax just above is
        /// the one numeric value in this group.
        /// </summary>
        public string TaxLabel { get; set; }
        public string DiscountLabel { get; set; }
        public string TotalLabel { get; set; }
        public string GrandTotalLabel { get; set; }
        public int DefaultExpiryDays { get; set; }
        /// <summary>
        /// Time is an int, while the three timer settings after it are strings.
        /// </summary>
        public int Time { get; set; }
        public string StartShowingTimer { get; set; }
        public string StartRedHeighlighetedTimer { get; set; }
        public string TimeBlinkingMiniute { get; set; }
        public string AssignedMessage { get; set; }
        public string UsedMessage { get; set; }
        public string RemaningMessage { get; set; }
        //SMS setting
        public string SMSUrl { get; set; }
        public string ServiceUserName { get; set; }
        public string ServicePassword { get; set; }
        public string APIKey { get; set; }
        public bool UnlimitedWhatsApp { get; set; }
        public bool WhatsAppBusiness { get; set; }
        //Field setting
        public string FieldLabel1 { get; set; }
        /// <summary>
        /// Each of the four extra fields has a label, a mandatory flag, a ShowField flag and a
        /// ShowFieldOnGrid flag. Because bools default to false, all three flags read false on an
        /// unset field.
        /// </summary>
        public bool FieldLabel1IsMandatory { get; set; }
        public string FieldLabel2 { get; set; }
        public bool FieldLabel2IsMandatory { get; set; }
        public string FieldLabel3 { get; set; }
        public bool FieldLabel3IsMandatory { get; set; }
        public string FieldLabel4 { get; set; }
        public bool FieldLabel4IsMandatory { get; set; }
        public bool ShowFieldOnGrid1 { get; set; }
        public bool ShowField1 { get; set; }
        public bool ShowFieldOnGrid2 { get; set; }
        public bool ShowField2 { get; set; }
        public bool ShowFieldOnGrid3 { get; set; }
        public bool ShowField3 { get; set; }
        public bool ShowFieldOnGrid4 { get; set; }
        public bool ShowField4 { get; set; }

        /// <summary>
        /// CompID is a long here, and RetCatalogID is stored apart from CatalogID.
        /// </summary>
        public long CompID { get; set; }
        public string CatalogFeature { get; set; }
        public bool CalculateAmount { get; set; }
        public int TotalLogin { get; set; }
        public long RetCatalogID { get; set; }
    }
}
