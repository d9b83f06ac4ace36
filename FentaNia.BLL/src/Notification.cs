/*
 * Turns the notification properties this class inherits into ordered database parameters, and
 * passes them to data-access classes that save, list and delete notifications, pick recipients and
 * read a customer's cash fines. Each data method builds its own parameter array and fills it with
 * a running index i in a fixed order. It then hands the array to a fresh dsNotification or
 * dsCommonDetails and rethrows any exception to the caller. The caller must set the instance
 * properties each call reads, such as CustID, CompID, ContactNo, PageCount or NotificationID,
 * before calling it. The push path posts a caller-built payload over HTTPS and returns the
 * server's reply text, or "error".
 */
using System;
using System.Data;
using FentaNia.DAL;
using FentaNia.BOProperties;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace FentaNia.BLL
{
    public class Notification : BOProperties.Notification
    {
        /// <summary>
        /// One parameter builder is shared by every method of this instance, and every DbParameter
        /// passed to the data layer comes from it.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Writes the instance's current property values as one notification record, including the
        /// send result fields such as MulticastID, Success, Canonical_ids, Error and MessageID.
        /// </summary>
        public void SaveNotification()
        {
            try
            {

                int i = 0;
                // The array length must equal the number of parameters added below. One more
                // PrepareParameter line without growing the array throws IndexOutOfRangeException
                // at that assignment.
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[11];
                Params[i++] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
                Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("Message", DbType.String, Message);
                Params[i++] = GenericDAL.PrepareParameter("Fail", DbType.String, Fail);
                Params[i++] = GenericDAL.PrepareParameter("NotificationTime", DbType.String, NotificationTime);
                Params[i++] = GenericDAL.PrepareParameter("MessageCode", DbType.String, MessageCode);
                Params[i++] = GenericDAL.PrepareParameter("MulticastID", DbType.String, MulticastID);
                Params[i++] = GenericDAL.PrepareParameter("Success", DbType.String, Success);
                Params[i++] = GenericDAL.PrepareParameter("Canonical_ids", DbType.String, Canonical_ids);
                Params[i++] = GenericDAL.PrepareParameter("Error", DbType.String, Error);
                Params[i++] = GenericDAL.PrepareParameter("MessageID", DbType.String, MessageID);

                dsNotification ds = new dsNotification();
                ds.SaveNotification(Params);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Returns the users matching the given type, user, company and optional date window. Null
        /// FromDate or ToDate values reach PrepareParameter unchanged.
        /// </summary>
        public DataTable GetUsersForSendNotification(int UserType, int UserID, int CompanyID, DateTime? FromDate, DateTime? ToDate)
        {
            try
            {

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[5];
                Params[i++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
                Params[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                Params[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                Params[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                Params[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                dsNotification ds = new dsNotification();
                return ds.GetUsersForSendNotification(Params);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Looks up fines by phone number together with company, customer flag and customer id, and
        /// returns the DataTable that ds.GetTotalCashFineByCustID returns.
        /// </summary>
        public DataTable GetTotalCashFineByCustID()
        {
            DataTable Result = new DataTable();
            dsCommonDetails ds = new dsCommonDetails();
            try
            {

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[4];
                // This overwrites the instance's ContactNo with the trimmed value, so later reads
                // of the property see the shortened number.
                ContactNo = FormatMobileNumber(ContactNo);
                Params[i++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);
                Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("IsCustomer", DbType.Boolean, IsCustomer);
                // Here CustID is sent as Int64, whereas the save and list methods send it as a
                // string.
                Params[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Result = ds.GetTotalCashFineByCustID(Params);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return Result;
        }

        /// <summary>
        /// Keeps only the last ten characters. For example, "+10123456789" has 12 characters, so
        /// Substring(2, 10) gives "0123456789". Strings of ten characters or fewer come back
        /// unchanged, and a null ContactNo throws at Length.
        /// </summary>
        private String FormatMobileNumber(String ContactNo)
        {
            if (ContactNo.Length > 10)
            {
                ContactNo = ContactNo.Substring((ContactNo.Length - 10), 10);
            }
            return ContactNo;
        }

        /// <summary>
        /// Fetches one page of notifications for the company and customer, and the page number
        /// comes from PageCount.
        /// </summary>
        public DataTable GetNotificationList()
        {
            DataTable Result = new DataTable();
            dsCommonDetails ds = new dsCommonDetails();
            try
            {

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[3];
                Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Params[i++] = GenericDAL.PrepareParameter("CustID", DbType.String, Convert.ToString(CustID));
                Params[i++] = GenericDAL.PrepareParameter("PageNo", DbType.Int32, PageCount);
                Result = ds.GetNotificationList(Params);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return Result;
        }
        /// <summary>
        /// Deletes the notification named by NotificationID and returns the integer that
        /// ds.DeleteNotification reports.
        /// </summary>
        public int DeleteNotification()
        {
            int Result = 0;
            dsCommonDetails ds = new dsCommonDetails();
            try
            {

                int i = 0;
                System.Data.Common.DbParameter[] Params = new System.Data.Common.DbParameter[1];
                Params[i++] = GenericDAL.PrepareParameter("NotificationID", DbType.String, NotificationID);

                Result = ds.DeleteNotification(Params);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            return Result;
        }
        /// <summary>
        /// Posts postData as UTF-8, with the content type defaulting to JSON. It returns the
        /// response body on success, or the literal "error" after any exception raised while
        /// getting or reading the response.
        /// </summary>
        public string SendGCMNotification(string postData, string postDataContentType = "application/json")
        {
            // ServicePointManager is process-wide, so this callback applies to every HTTPS request
            // made in the application domain, not just this one.
            ServicePointManager.ServerCertificateValidationCallback -= new RemoteCertificateValidationCallback(ValidateServerCertificate);
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(ValidateServerCertificate);

            byte[] byteArray = Encoding.UTF8.GetBytes(postData);
            HttpWebRequest tRequest = (HttpWebRequest)WebRequest.Create("https://android.googleapis.com/gcm/send");
            tRequest.Method = "POST";
            tRequest.KeepAlive = false;
            tRequest.ContentType = postDataContentType;
            tRequest.Headers.Add(string.Format("Authorization: key={0}", "YOUR_GCM_API_KEY"));
            // ContentLength must be the encoded byte count, not postData.Length, because
            // multi-byte UTF-8 characters make the two differ.
            tRequest.ContentLength = byteArray.Length;

            // The body is written and the stream closed before GetResponse. Exceptions thrown here
            // are outside the try and reach the caller.
            Stream dataStream = tRequest.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            dataStream.Close();

            try
            {
                // HttpWebRequest throws WebException for error status codes, so those replies land
                // in the catch block rather than the code below.
                WebResponse tResponse = tRequest.GetResponse();

                HttpStatusCode responseCode = ((HttpWebResponse)tResponse).StatusCode;
                if (responseCode.Equals(HttpStatusCode.Unauthorized) ||
                    responseCode.Equals(HttpStatusCode.Forbidden))
                {
                }
                else if (!responseCode.Equals(HttpStatusCode.OK))
                {
                }

                StreamReader responseReader = new StreamReader(tResponse.GetResponseStream());
                string sResponseFromServer = responseReader.ReadToEnd();
                responseReader.Close();


                return sResponseFromServer;

            }
            catch (Exception ex)
            {
                // Only a WebException that carries a response has its body read. Any other
                // exception goes straight to the "error" return.
                WebException we = ex as WebException;
                if (we != null && we.Response != null)
                {
                    Stream data = we.Response.GetResponseStream();
                    string str = "";
                    int k;
                    do
                    {
                        k = data.ReadByte();
                        str += (char)k;
                    } while (k != -1);
                    data.Close();
                    data = null;
                }
            }

            // This line is reached only after an exception was caught.
            return "error";
        }

        /// <summary>
        /// Accepts the server certificate only when no SSL policy errors were reported.
        /// </summary>
        public static bool ValidateServerCertificate(
      object sender,
      X509Certificate certificate,
      X509Chain chain,
      SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

    }


}
