/*
 * Carries a notification's receiver, timing and message text, together with result fields such as
 * MulticastID, Success, Fail, Canonical_ids, Error and MessageID, all held as strings. It also
 * carries paging, fine and cash totals, and member IDs.
 */
using System;

namespace FentaNia.BOProperties
{
    public class Notification
    {
        //Receiver Registration ID
        public string RegistrationID { get; set; }
        //Time of Notification Generated
        public String NotificationTime { get; set; }
        //Message to be Displayed
        public String Message { get; set; }
        public String tickerText { get; set; }
        public String contentTitle { get; set; }
        //Key to Identify the Action to be Performed by User
        public String MessageCode { get; set; }
        public string AppKey { get; set; }
        //Customer Code to Whom Message is to be Sent
        public string CustID { get; set; }
        /// <summary>
        /// UserID and CompID are int, while CustID above is a string rather than the Int64 CustID
        /// on Customer. Matching a notification to a customer therefore needs a conversion.
        /// </summary>
        public int UserID { get; set; }
        public int CompID { get; set; }
        public Int64 RecID { get; set; }
        public string PRType { get; set; }
        public string MulticastID { get; set; }
        public string Success { get; set; }
        public string CompName { get; set; }
        public string Canonical_ids { get; set; }
        public string Error { get; set; }
        public string MessageID { get; set; }
        public string CustName { get; set; }
        public string Fail { get; set; }
        public string VersionMessage { get; set; }
        public string GMessage { get; set; }
        /// <summary>
        /// VersionCode is Int16 like Main.VersionCode, and VersionMessage and VersionGujMessage
        /// share names and types with Main, so values copy across directly.
        /// </summary>
        public Int16 VersionCode { get; set; }
        public string VersionGujMessage { get; set; }
        public string Title { get; set; }
        public string MessageText { get; set; }

        /// <summary>
        /// IsCustNotification and IsCustomer are two separate bools, with no rule linking them
        /// here.
        /// </summary>
        public Boolean IsCustNotification { get; set; }
        public long RowNo { get; set; }
        public string ContactNo { get; set; }
        public decimal TotalFine { get; set; }
        public decimal TotalCash { get; set; }
        public bool IsCustomer { get; set; }
        public int PageCount { get; set; }
        public string NotificationMessage { get; set; }
        public Int64 NotificationID { get; set; }
        public Int64 MemberID { get; set; }
    }
}
