using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using WhatsApp;

namespace FentaNia.BLL
{
    /// <summary>
    /// Functions the screens share: weights, fine and amounts, numbering and duplicate checks (with those of
    /// EACommonFunctions), SMS and WhatsApp messages, PDF export, the catalogue FTP server and the GST e-invoice API.
    /// </summary>
    [Serializable]
    public class CommonFunctions : EACommonFunctions
    {
        GenericDAL GenericDAL = new GenericDAL();
        dsCommonFunctions objCommon = new dsCommonFunctions();

        #region WhatsApp

        /// <summary>The sender Program.Main makes; its OnMessageProcess handler reads isMultiMessage and isLastMessage.</summary>
        public static WhatsAppSender wSender;
        public static bool isMultiMessage;
        public static bool isLastMessage;

        public void WhatsAppSingleMessage(string MobileNumber, string Message, string FileName, string FileCaption = "")
        {
            isMultiMessage = false;
            isLastMessage = false;
            wSender.SendMessage(new MessageDetail { MobileNumber = MobileNumber, MessageText = Message, FilesToAttach = FileName, FileCaption = FileCaption });
        }

        public static void WhatsAppMultipleMessage(List<MessageDetail> Messages)
        {
            isMultiMessage = true;
            try
            {
                for (int i = 0; i < Messages.Count; i++)
                {
                    isLastMessage = i == Messages.Count - 1;
                    wSender.SendMessage(Messages[i]);
                }
            }
            finally
            {
                isMultiMessage = false;
                isLastMessage = false;
            }
        }

        #endregion

        #region SMS

        /// <summary>
        /// Sends the message through the SMS gateway (AppSettings SMSGatewayURL) and logs it with its outcome.
        /// A failure is raised to the caller when IsRaiseError is true; otherwise it is only logged.
        /// </summary>
        public void SendSMS(string MobileNumber, string Message, string RefNo, string FormName, int CompanyID, int UserID, bool IsRaiseError = false)
        {
            string status = "Failed", error = "";
            try
            {
                string url = ConfigurationManager.AppSettings["SMSGatewayURL"]
                    + "?mobile=" + Uri.EscapeDataString(MobileNumber ?? "") + "&message=" + Uri.EscapeDataString(Message ?? "")
                    + "&ref=" + Uri.EscapeDataString(RefNo ?? "") + "&caption=" + Uri.EscapeDataString(FormName ?? "");
                JObject response = JObject.Parse(CallAPI("GET", url, null, null));
                if ((string)response["status"] == "sent")
                    status = "Sent";
                else
                    error = (string)response["error"];
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            SMS log = new SMS { MobileNumber = MobileNumber, Message = Message, Form = FormName, Status = status, Error = error, CompID = CompanyID };
            log.SaveSMS(log);
            if (IsRaiseError && status != "Sent")
                throw new Exception("SMS not sent: " + error);
        }

        #endregion

        #region Weights and amounts

        /// <summary>
        /// Fine of a weight at a touch, wastage added to the touch: Weight * (Touch + Wastage) / 100, rounded to
        /// RoundOffBase and to three decimals when weights are in mg, else to whole units.
        /// </summary>
        public decimal CalculateFine(decimal Weight, decimal Wastage, decimal Touch, decimal RoundOffBase, bool IsMg)
        {
            return Math.Round(RoundOff(Weight * (Touch + Wastage) / 100, RoundOffBase), IsMg ? 3 : 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Fine of a weight with its ghat added first: GhatPer 1 gives the ghat per 1000 of weight (Ghat in Kg),
        /// otherwise Ghat is itself the weight to add.
        /// </summary>
        public decimal CalculateFine(decimal Weight, decimal Ghat, decimal Touch, decimal RoundOffBase, int GhatPer, bool IsMg)
        {
            return CalculateFine(Weight + (GhatPer == 1 ? Weight / 1000 * Ghat : Ghat), 0, Touch, RoundOffBase, IsMg);
        }

        /// <summary>Amount of a line by its unit (MUID): 3 Kg prices the weight / 1000, 4 Gram the weight, any other unit the quantity.</summary>
        public decimal CalculateAmount(decimal Qty, decimal Rate, decimal RoundOffBase, decimal Weight, int Per)
        {
            return CalculateAmountNew(0, Qty, Rate, Weight, RoundOffBase, Per == 4 ? 2 : Per == 3 ? 3 : 1);
        }

        /// <summary>Amount of a bill line by its rate unit (RateUnitID): 0 per pack, 1 per quantity, 2 per weight, 3 per 1000 of weight.</summary>
        public decimal CalculateAmountNew(decimal Pack, decimal Qty, decimal Rate, decimal Weight, decimal RoundOffBase, int RatePer)
        {
            decimal amount;
            if (RatePer == 0)
                amount = Pack * Rate;
            else if (RatePer == 2)
                amount = Weight * Rate;
            else if (RatePer == 3)
                amount = Weight * Rate / 1000;
            else
                amount = Qty * Rate;
            return RoundOff(amount, RoundOffBase);
        }

        public decimal ConvertGmToKg(decimal Weight, bool IsMg)
        {
            return Math.Round(Weight / 1000, IsMg ? 6 : 3, MidpointRounding.AwayFromZero);
        }

        /// <summary>Closing balances: each opening plus its movement.</summary>
        public void CalculateRunningBalanceOnlyCash(decimal OpeningCash, decimal Cash, out decimal ClosingCash, decimal OpeningBank, decimal Bank, out decimal ClosingBank,
            decimal OpeningAmount, decimal Amount, out decimal ClosingAmount)
        {
            ClosingCash = OpeningCash + Cash;
            ClosingBank = OpeningBank + Bank;
            ClosingAmount = OpeningAmount + Amount;
        }

        /// <summary>Value rounded to the nearest multiple of RoundOffBase (unchanged when the base is not above 0).</summary>
        private static decimal RoundOff(decimal Value, decimal RoundOffBase)
        {
            if (RoundOffBase <= 0)
                return Value;
            return Math.Round(Value / RoundOffBase, MidpointRounding.AwayFromZero) * RoundOffBase;
        }

        #endregion

        #region Lists, codes and dates

        /// <summary>True when Value is one of the items of the Separator-separated list Values.</summary>
        public bool CheckCharInString(string Values, string Value, char Separator)
        {
            foreach (string item in (Values ?? "").Split(Separator))
            {
                if (item.Trim() == (Value ?? "").Trim())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when another row of tblName has FldValue in FldName: rows of another company (CompFldName) and the
        /// row being edited (IDFldValue above 0) are left out, and ExtraCond narrows the rows further.
        /// </summary>
        public bool CheckDuplicate(string tblName, string FldName, string FldValue, string IDFldName, long IDFldValue, string CompFldName, int? CompID, string ExtraCond = "1=1")
        {
            DbParameter[] parms = new DbParameter[9];
            int index = 0;
            parms[index++] = GenericDAL.PrepareParameter("AddEditMode", DbType.String, IDFldValue == 0 ? "A" : "E");
            parms[index++] = GenericDAL.PrepareParameter("TBLNM", DbType.String, tblName);
            parms[index++] = GenericDAL.PrepareParameter("FLDNM", DbType.String, FldName);
            parms[index++] = GenericDAL.PrepareParameter("FLDVALUE", DbType.String, FldValue);
            parms[index++] = GenericDAL.PrepareParameter("IDFLDNM", DbType.String, IDFldName ?? "");
            parms[index++] = GenericDAL.PrepareParameter("IDVAL", DbType.Int64, IDFldValue);
            parms[index++] = GenericDAL.PrepareParameter("CompYearFld", DbType.String, CompFldName ?? "");
            parms[index++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompID ?? 0);
            parms[index++] = GenericDAL.PrepareParameter("ExtraCond", DbType.String, string.IsNullOrEmpty(ExtraCond) ? "1=1" : ExtraCond);
            return objCommon.CheckForDuplicateValue(parms);
        }

        /// <summary>The next number for fieldName of tableName: the number of the newest row (by IDFldName) meeting ExtraCond, plus 1.</summary>
        public string SelectMaxCode(string IDFldName, string tableName, string fieldName, string ExtraCond)
        {
            int index = 0;
            DbParameter[] parms = new DbParameter[4];
            parms[index++] = GenericDAL.PrepareParameter("IDFieldName", DbType.String, IDFldName);
            parms[index++] = GenericDAL.PrepareParameter("tableName", DbType.String, tableName);
            parms[index++] = GenericDAL.PrepareParameter("fieldName", DbType.String, fieldName);
            parms[index++] = GenericDAL.PrepareParameter("ExtraCond", DbType.String, ExtraCond == "" ? "1=1" : ExtraCond);
            return Convert.ToString(objCommon.SelectMaxCode(parms));
        }

        /// <summary>Start of the financial year (1 April) that Date falls in.</summary>
        public DateTime SetFinYearStDt(DateTime Date)
        {
            return new DateTime(Date.Month >= 4 ? Date.Year : Date.Year - 1, 4, 1);
        }

        /// <summary>
        /// The rows of dt in which a text column contains SearchText. Ticks made in grd's CheckColumnName column
        /// are first copied back to the matching rows of dt, so they stay when the filter changes.
        /// </summary>
        public object LocalGridSearch(DataTable dt, DataGridView grd, string SearchText, string CheckColumnName)
        {
            string checkField = grd.Columns.Contains(CheckColumnName) ? grd.Columns[CheckColumnName].DataPropertyName : "";
            if (checkField != "" && dt.Columns.Contains(checkField))
            {
                foreach (DataGridViewRow row in grd.Rows)
                {
                    DataRowView shown = row.DataBoundItem as DataRowView;
                    if (shown == null || shown.Row.Table == dt)
                        continue;
                    foreach (DataRow source in dt.Rows)
                    {
                        if (SameRow(source, shown.Row, checkField))
                        {
                            bool ticked = Convert.ToString(row.Cells[CheckColumnName].Value) == "1" || Convert.ToString(row.Cells[CheckColumnName].Value).ToLower() == "true";
                            source[checkField] = dt.Columns[checkField].DataType == typeof(bool) ? ticked : (ticked ? 1 : 0);
                            break;
                        }
                    }
                }
            }
            StringBuilder filter = new StringBuilder();
            string text = (SearchText ?? "").Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            foreach (DataColumn column in dt.Columns)
            {
                if (column.DataType != typeof(string))
                    continue;
                filter.Append(filter.Length > 0 ? " OR " : "").Append("[" + column.ColumnName + "] LIKE '%" + text + "%'");
            }
            DataView view = new DataView(dt);
            if (text != "" && filter.Length > 0)
                view.RowFilter = filter.ToString();
            return view.ToTable();
        }

        private static bool SameRow(DataRow source, DataRow shown, string SkipColumn)
        {
            foreach (DataColumn column in source.Table.Columns)
            {
                if (column.ColumnName == SkipColumn || !shown.Table.Columns.Contains(column.ColumnName))
                    continue;
                if (!Equals(source[column], shown[column.ColumnName]))
                    return false;
            }
            return true;
        }

        #endregion

        #region Reports

        /// <summary>Writes the report as a PDF to the program folder; FileName starts with a backslash (e.g. "\\Bill.pdf").</summary>
        public static void ExportToPDF(ReportDocument Report, string FileName)
        {
            string path = Application.StartupPath + FileName;
            if (File.Exists(path))
                File.Delete(path);
            Report.ExportToDisk(ExportFormatType.PortableDocFormat, path);
        }

        /// <summary>As ExportToPDF, for the further copies of a report exported in turn (duplicate, triplicate).</summary>
        public static void ExportToPDF2(ReportDocument Report, string FileName)
        {
            ExportToPDF(Report, FileName);
        }

        /// <summary>Prints the report on the printer paper of that name (e.g. an envelope size), where the printer has it.</summary>
        public static void SetReportSize(ReportDocument Report, string PaperName)
        {
            foreach (System.Drawing.Printing.PaperSize size in new System.Drawing.Printing.PrinterSettings().PaperSizes)
            {
                if (size.PaperName == PaperName)
                {
                    Report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)size.RawKind;
                    break;
                }
            }
        }

        #endregion

        #region FTP

        public static void UploadFileToFTP(string LocalFilePath, string RemoteFilePath, string FTPURL, string UserName, string Password)
        {
            FtpWebRequest request = FTPRequest(FTPURL + RemoteFilePath, WebRequestMethods.Ftp.UploadFile, UserName, Password);
            byte[] data = File.ReadAllBytes(LocalFilePath);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            request.GetResponse().Close();
        }

        /// <summary>Makes the folder RemoteDirectory (a path under FTPURL), with each missing parent.</summary>
        public static void CreateDirectory(string RemoteDirectory, string FTPURL, string UserName, string Password)
        {
            string path = "";
            foreach (string part in RemoteDirectory.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                path += part + "/";
                if (RemoteDirectoryList(FTPURL + path, UserName, Password))
                    continue;
                FTPRequest(FTPURL + path, WebRequestMethods.Ftp.MakeDirectory, UserName, Password).GetResponse().Close();
            }
        }

        /// <summary>True when the folder at DirectoryURL exists (it can be listed).</summary>
        public static bool RemoteDirectoryList(string DirectoryURL, string UserName, string Password)
        {
            try
            {
                FTPRequest(DirectoryURL.TrimEnd('/') + "/", WebRequestMethods.Ftp.ListDirectory, UserName, Password).GetResponse().Close();
                return true;
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    return false;
                throw;
            }
        }

        public static void DeleteFileToFTP(string FTPURL, string RemoteFilePath, string UserName, string Password)
        {
            FTPRequest(FTPURL + RemoteFilePath, WebRequestMethods.Ftp.DeleteFile, UserName, Password).GetResponse().Close();
        }

        private static FtpWebRequest FTPRequest(string URL, string Method, string UserName, string Password)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(URL);
            request.Method = Method;
            request.Credentials = new NetworkCredential(UserName, Password);
            request.UseBinary = true;
            return request;
        }

        #endregion

        #region GST e-invoice

        /// <summary>
        /// The API token: the one given while it has not expired, else a new one from the authorisation URL, which
        /// is logged (and kept for the next login).
        /// </summary>
        public FentaNia.BOProperties.Authentication GetToken(DateTime DocDate, string DocNo, string AuthURL, string EmailID, string Token, DateTime TokenExpDate,
            string CommonConnectionString, int CompanyID, long UserID)
        {
            if (!string.IsNullOrEmpty(Token) && TokenExpDate > DateTime.Now)
                return new FentaNia.BOProperties.Authentication { Token = Token, ExpiryDate = TokenExpDate };
            string response = CallAPI("POST", AuthURL, JsonConvert.SerializeObject(new { email = EmailID }), null);
            FentaNia.BOProperties.Authentication auth = JsonConvert.DeserializeObject<FentaNia.BOProperties.Authentication>(response);
            if (string.IsNullOrEmpty(auth.Token))
                throw new Exception("E-invoice token not given: " + response);
            SaveAPILog("GetToken", DocDate, DocNo, response, auth.Token, auth.ExpiryDate, CompanyID, UserID);
            return auth;
        }

        /// <summary>Registers the invoice JSON for an IRN; the answer holds "data" (Irn, SignedQRCode, ...) or "error".</summary>
        public object GenerateInvoice(string APIURL, string InvoiceJson, string Token, string GSTIN, string GSTUserID, string GSTUserPSWD, string ORG_ID,
            DateTime DocDate, string DocNo, DateTime TokenExpDate, int CompanyID, long UserID)
        {
            string response = CallAPI("POST", APIURL + "/generate", InvoiceJson, APIHeaders(Token, GSTIN, GSTUserID, GSTUserPSWD, ORG_ID));
            SaveAPILog("GenerateInvoice", DocDate, DocNo, response, Token, TokenExpDate, CompanyID, UserID);
            return JObject.Parse(response);
        }

        /// <summary>Generates the e-way bill of an IRN; the answer holds "data" (EwbNo, EwbDt, EwbValidTill) and "alert", or "error".</summary>
        public object GenerateEWayBill(string APIURL, string EWayBillJson, string Token, string GSTIN, string GSTUserID, string GSTUserPSWD, string ORG_ID,
            DateTime DocDate, string DocNo, DateTime TokenExpDate, int CompanyID, long UserID)
        {
            string response = CallAPI("POST", APIURL + "/ewaybill", EWayBillJson, APIHeaders(Token, GSTIN, GSTUserID, GSTUserPSWD, ORG_ID));
            SaveAPILog("GenerateEWayBill", DocDate, DocNo, response, Token, TokenExpDate, CompanyID, UserID);
            return JObject.Parse(response);
        }

        public FentaNia.BOProperties.GetEInvoiceDetailsByIRN GetEInvoiceDetailsByIRN(string APIURL, string Token, string GSTIN, string GSTUserID, string GSTUserPSWD,
            string ORG_ID, string IRN)
        {
            JObject response = JObject.Parse(CallAPI("GET", APIURL + "/irn/" + IRN, null, APIHeaders(Token, GSTIN, GSTUserID, GSTUserPSWD, ORG_ID)));
            JToken data = response["data"];
            if (data == null || data.Type == JTokenType.Null)
                return new FentaNia.BOProperties.GetEInvoiceDetailsByIRN { Irn = IRN, Error = response["error"] == null ? "" : response["error"].ToString() };
            return data.ToObject<FentaNia.BOProperties.GetEInvoiceDetailsByIRN>();
        }

        /// <summary>Writes the signed QR code of an IRN as an image, QRCode\&lt;IRN&gt;.png in the program folder.</summary>
        public void GenerateQR(string SignedQR, string IRN)
        {
            string folder = Path.Combine(Application.StartupPath, "QRCode");
            Directory.CreateDirectory(folder);
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(SignedQR, QRCodeGenerator.ECCLevel.M))
                File.WriteAllBytes(Path.Combine(folder, IRN + ".png"), new PngByteQRCode(data).GetGraphic(4));
        }

        private static Dictionary<string, string> APIHeaders(string Token, string GSTIN, string GSTUserID, string GSTUserPSWD, string ORG_ID)
        {
            return new Dictionary<string, string>
            {
                { "Authorization", "Bearer " + Token }, { "X-GSTIN", GSTIN }, { "X-GST-UserID", GSTUserID },
                { "X-GST-Password", GSTUserPSWD }, { "X-Org-ID", ORG_ID }
            };
        }

        private void SaveAPILog(string APIName, DateTime DocDate, string DocNo, string Response, string Token, DateTime TokenExpDate, int CompanyID, long UserID)
        {
            int index = 0;
            DbParameter[] parms = new DbParameter[8];
            parms[index++] = GenericDAL.PrepareParameter("APIName", DbType.String, APIName);
            parms[index++] = GenericDAL.PrepareParameter("DocDate", DbType.DateTime, DocDate);
            parms[index++] = GenericDAL.PrepareParameter("DocNo", DbType.String, DocNo);
            parms[index++] = GenericDAL.PrepareParameter("Response", DbType.String, Response);
            parms[index++] = GenericDAL.PrepareParameter("Token", DbType.String, Token);
            parms[index++] = GenericDAL.PrepareParameter("TokenExpDate", DbType.DateTime, TokenExpDate);
            parms[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            parms[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            objCommon.SaveInvoiceAPILog(parms);
        }

        /// <summary>The body of an HTTP answer, also of one with an error status.</summary>
        private static string CallAPI(string Method, string URL, string Body, Dictionary<string, string> Headers)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
            request.Method = Method;
            if (Headers != null)
            {
                foreach (KeyValuePair<string, string> header in Headers)
                    request.Headers[header.Key] = header.Value;
            }
            if (Body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(Body);
                request.ContentType = "application/json";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
            }
            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    throw;
                response = ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        #endregion
    }
}
