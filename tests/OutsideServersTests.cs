// Outside servers reached through FentaNia.BLL.CommonFunctions: the SMS gateway, the GST e-invoice /
// e-way bill API and the catalogue FTP server, each answered by its stand-in that
// stubs/start-servers.sh starts (addresses from tests/App.config and the arguments the forms pass).
using System;
using System.IO;
using System.Linq;
using FentaNia.BLL;
using Newtonsoft.Json.Linq;
using Xunit;

public class OutsideServersTests
{
    /// <summary>
    /// This is the folder the servers write what they receive into; FENTANIA_STUBS_DATA overrides
    /// the default, and the tests read the outbox and the FTP tree from here.
    /// </summary>
    static readonly string Data = Environment.GetEnvironmentVariable("FENTANIA_STUBS_DATA") ?? "/tmp/fentania-stubs";
    const string AuthUrl = "http://127.0.0.1:8026/auth/token", ApiUrl = "http://127.0.0.1:8026/einvoice";
    const string Ftp = "ftp://127.0.0.1:2121/";

    [Fact]
    public void SendSMS_puts_the_message_in_the_gateway_outbox()
    {
        // A fresh GUID makes the text unique, so a matching outbox line can only come from this
        // call.
        string text = "OTP " + Guid.NewGuid().ToString("N");
        new CommonFunctions().SendSMS("5550100100", text, "0", "Login", 1, 1, true);
        // The outbox holds one JSON object per line, and the test needs a line that has both this
        // message and this mobile.
        Assert.Contains(File.ReadLines(Path.Combine(Data, "sms-outbox.jsonl")),
            l => JObject.Parse(l)["message"].ToString() == text && JObject.Parse(l)["mobile"].ToString() == "5550100100");
    }

    [Fact]
    public void EInvoice_gets_an_IRN_then_an_eway_bill_and_a_duplicate_is_refused()
    {
        var cf = new CommonFunctions();
        // The tick count makes the document number new on each run, so the first IRN request is
        // not a duplicate.
        string no = "T/" + DateTime.Now.Ticks;
        // An expiry a day in the past is passed in, and the test requires the returned expiry to
        // lie in the future.
        var auth = cf.GetToken(DateTime.Today, no, AuthUrl, "einvoice@example.test", "", DateTime.Now.AddDays(-1), "", 1, 1);
        Assert.True(auth.ExpiryDate > DateTime.Now);
        string inv = "{\"Version\":\"1.1\",\"DocDtls\":{\"Typ\":\"INV\",\"No\":\"" + no + "\",\"Dt\":\"" + DateTime.Today.ToString("dd/MM/yyyy") + "\"}," +
            "\"SellerDtls\":{\"Gstin\":\"24AAAAA0000A1Z5\"},\"BuyerDtls\":{\"Gstin\":\"27BBBBB1111B1Z6\"},\"ItemList\":[{\"HsnCd\":\"7113\"}],\"ValDtls\":{\"TotInvVal\":\"1000\"}}";
        var first = (JObject)cf.GenerateInvoice(ApiUrl, inv, auth.Token, "24AAAAA0000A1Z5", "user", "pwd", "1", DateTime.Today, no, auth.ExpiryDate, 1, 1);
        string irn = first["data"]["Irn"].ToString();
        Assert.Matches("^[0-9a-f]{64}$", irn);
        var again = (JObject)cf.GenerateInvoice(ApiUrl, inv, auth.Token, "24AAAAA0000A1Z5", "user", "pwd", "1", DateTime.Today, no, auth.ExpiryDate, 1, 1);
        // Sending the same document again must come back as an error, with its code pinned in the
        // nested irp-err details.
        Assert.Equal("2150", again["error"]["args"]["irp-err"]["details"][0]["ErrorCode"].ToString());
        var ewb = (JObject)cf.GenerateEWayBill(ApiUrl, "{\"Irn\":\"" + irn + "\",\"Distance\":250,\"TransDocNo\":\"" + no + "\",\"VehNo\":\"GJ03AB1234\"}",
            auth.Token, "24AAAAA0000A1Z5", "user", "pwd", "1", DateTime.Today, no, auth.ExpiryDate, 1, 1);
        Assert.Matches("^[0-9]{12}$", ewb["data"]["EwbNo"].ToString());
        // The lookup by IRN must return the same signed QR code and e-way bill number as the two
        // generate calls.
        var byIrn = cf.GetEInvoiceDetailsByIRN(ApiUrl, auth.Token, "24AAAAA0000A1Z5", "user", "pwd", "1", irn);
        Assert.Equal(first["data"]["SignedQRCode"].ToString(), byIrn.SignedQRCode);
        Assert.Equal(ewb["data"]["EwbNo"].ToString(), byIrn.EwbNo.ToString());
    }

    [Fact]
    public void Catalogue_image_is_uploaded_listed_and_deleted_over_FTP()
    {
        // Ticks mod 1000000 gives up to six digits, so a count ending in 1234567 names the folder
        // 234567, a fresh one for each run.
        string dir = "upload/image/category/" + DateTime.Now.Ticks % 1000000;
        // RemoteDirectoryList must be false before CreateDirectory runs and true after it.
        Assert.False(CommonFunctions.RemoteDirectoryList(Ftp + dir, "anonymous", "test@localhost"));
        CommonFunctions.CreateDirectory(dir, Ftp, "anonymous", "test@localhost");
        Assert.True(CommonFunctions.RemoteDirectoryList(Ftp + dir, "anonymous", "test@localhost"));
        string local = Path.GetTempFileName();
        File.WriteAllBytes(local, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
        CommonFunctions.UploadFileToFTP(local, dir + "/cat.png", Ftp, "anonymous", "test@localhost");
        // The uploaded bytes are compared with the file that appears under the data folder's ftp
        // tree at the same path.
        Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(Path.Combine(Data, "ftp", dir, "cat.png")));
        CommonFunctions.DeleteFileToFTP(Ftp, dir + "/cat.png", "anonymous", "test@localhost");
        // After the delete call, the file must be gone from that tree.
        Assert.False(File.Exists(Path.Combine(Data, "ftp", dir, "cat.png")));
    }
}
