/*
 * Generates a random code when the dialog loads, fills it into the SMS template chosen by SMSID,
 * sends it to GV.MobileNo and shows that number partly masked. The Verify button (button1)
 * compares the trimmed entry with the stored code; on a match it sets IsVerified and closes.
 * Cancel, the close image and Escape close the dialog with IsVerified left false, so the caller
 * reads IsVerified once the form has closed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Security.Cryptography;

namespace FentaNia.LanvaRio
{
    public partial class frmOTP : Form
    {
        /// <summary>
        /// Holds the code sent by SMS; it stays empty until Load runs.
        /// </summary>
        public string OTP = "";
        public bool IsVerified = false;
        /// <summary>
        /// Selects which entry of GV.SMSMasterList supplies the message template.
        /// </summary>
        public int SMSID=1;
        #region Form events
        public frmOTP()
        {
            InitializeComponent();
        }

        private void frmOTP_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "OTP Verification", UserMgmt.GetUserRightsforPage(GV.UserRights, 9));
            String mobile = GV.MobileNo;
           
            OTP = GetSecureRandom(999999).ToString();
          String Template = GV.SMSMasterList.Where(m => m.SmsID == SMSID).FirstOrDefault().Template;
           
            // The template must contain the placeholders <OTP> and <COMPANY> for the code and the
            // company name to appear.
            Template = Template.Replace("<OTP>",OTP );
            Template = Template.Replace("<COMPANY>", GV.CompanyName);
            CommonFunctions objCommon = new CommonFunctions();
          objCommon.SendSMS(GV.MobileNo, Template, "0", "Reset Company Data.", GV.CompanyID, GV.UserID, true);
          // GV.MobileNo needs at least 10 characters for these Substring calls; for example
          // "9876543210" is shown as "98XXX XX210".
          lblOtpLable.Text = "An OTP Sent to your Mobile No " + GV.MobileNo.Substring(0, 2) + "XXX XX" + GV.MobileNo.Substring(7, 3);
        }
        #endregion

        private static int GetSecureRandom(int maxExclusive)
        {
            byte[] bytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                // Rejects draws at or above the largest multiple of maxExclusive so that the
                // modulo stays uniform; for 999999, uint.MaxValue % 999999 is 971589, so the limit
                // is 4293995706.
                uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxExclusive);
                uint value;
                do
                {
                    rng.GetBytes(bytes);
                    value = BitConverter.ToUInt32(bytes, 0);
                }
                while (value >= limit);
                return (int)(value % (uint)maxExclusive);
            }
        }

        #region Button events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsVerified = false;
            this.Close();
        }
        #endregion

        #region Control events

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty check stops an empty entry from matching before any code has been
                // generated.
                if (OTP != "" && OTP == txtOTP.Text.Trim())
                {
                    IsVerified = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("You have entered wrong OTP. Please try again.", GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {

        }
        private void frmOTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the dialog only while Cancel is enabled.
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }
        private void frmOTP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void txtOTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter in the code box runs the same check as the Verify button; the handler
                // ignores its null arguments.
                btnLogin_Click(null, null);
            }
        }
    }
}
