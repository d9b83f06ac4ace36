/*
 * Runs the login screen. The button handler checks the entered fields, calls VerifyLogin to
 * authenticate and fill the shared GV settings, then accepts or refuses the current device by user
 * type and checks the subscription end date before the form disposes itself. Device identity comes
 * from GetMacAddress, which also feeds SaveData when an owner agrees to register a new PC, and
 * from GetUUID, which reads the machine UUID over WMI. Each device refusal clears
 * GV.IsResetPassword, closes every open form and sends an SMS built from a template in
 * GV.SMSMasterList. VerifyLogin has to run before the device and renewal checks, because they read
 * GV.UserType, GV.MacIds, GV.IsLoginOTP and GV.SubEndDate, which it sets.
 */
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// One device record is reused across calls. btnLogin_Click sets PCName on it from the
        /// input box, then SaveData fills the other fields and stores the id returned by
        /// SaveMacAddress in MacId.
        /// </summary>
        BOProperties.MacAddress objMac = new MacAddress();
        /// <summary>
        /// Shared with VerifyLogin, which writes the credentials, company, language and log note
        /// onto it before calling UserLogin. btnLogin_Click and SaveData use it afterwards for the
        /// device lookups and the device save.
        /// </summary>
        FentaNia.BLL.User objUser = new FentaNia.BLL.User();
        SqlConnection con = new SqlConnection(GV.CallRegisterConnectionString);
        SqlDataAdapter da = new SqlDataAdapter();

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts GV.FileVersion and GV.Server into the title text and selects the language entry at
        /// index 1 as the default. The company-year label and list start hidden, and the
        /// forgot-password label moves up to the top position of the hidden list.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "LOGIN        [V" + GV.FileVersion
                + " / S-" + GV.Server + "]");
            cmbLanguage.SelectedIndex = 1;
            lblCompanyYear.Visible = false;
            cmbCompYear.Visible = false;
            lblForgetPassword.Top = cmbCompYear.Top;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the login in a fixed order: Validation, VerifyLogin, token fetch, device check by
        /// user type, then the renewal check. A failed VerifyLogin clears only the password and
        /// returns, so the user can try again. Once VerifyLogin succeeds, every path ends at
        /// Dispose, including the paths that have already closed all open forms.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // FillCompanyYear runs first when no company is selected, so Validation's
            // company-selection check sees the list as it stands after that call.
            if (cmbCompany.SelectedIndex < 0)
            {
                FillCompanyYear();
            }

            if (Validation())
            {
                // VerifyLogin shows its own message for any exception and then returns false, so
                // in that case the user sees that message followed by this one.
                if(!VerifyLogin())
                {
                    MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtPassword.Text = "";
                    txtUserName.Focus();
                    return;
                }

                DataSet ds = new DataSet();
                {
                    // Reads the latest token row. Only when the result has a table with at least
                    // one row do the Token and ExpDate of the first row go into GV; otherwise GV
                    // keeps the token values it already had.
                    ds = new FentaNiaLib.DAL.GenericDAL().ExecuteDataSet("USP_GetLetestTokenDetail", true);

                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            GV.Token = ds.Tables[0].Rows[0]["Token"].ToString();
                            GV.TokenExpDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExpDate"]);
                        }
                    }
                }

                // Starts as true. Each device refusal below, and the expired-subscription branch,
                // sets it back to false.
                GV.IsResetPassword = true;
                // Looks up this machine's MAC together with the company id that VerifyLogin has
                // just stored in GV.CompanyID. Only the owner branch uses this result; the other
                // branches run their own query.
                DataTable dt = objUser.GetMacAddress(GetMacAddress(), GV.CompanyID);

                if (GV.UserType != 1)// NOT SUPER ADMIN
                {
                    if ((dt.Rows.Count <= 0 && GV.UserType == 2))//OWNER AND MAC_ADDRESS NOT FOUND
                    {
                        // flag ends true when the device may be added: directly when GV.IsLoginOTP
                        // is false, or when the OTP dialog reports IsVerified.
                        bool flag = false;

                        if (!GV.IsLoginOTP)
                            flag = true;
                        else
                        {
                            frmOTP f = new frmOTP();
                            // Cleared before ShowDialog, so only a successful verification inside
                            // frmOTP can make flag true. Closing the dialog any other way leaves
                            // it false.
                            f.IsVerified = false;
                            f.ShowDialog();
                            flag = f.IsVerified;
                        }

                        if (flag)
                        {
                            if (MessageBox.Show("Do you want to add this PC for your future use?." ,
                                    GV.MsgTitle, 
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The default answer is the current Windows identity name.
                                // InputBox returns an empty string when cancelled, and SaveData
                                // then falls back to that same identity name.
                                string txt = Microsoft.VisualBasic.Interaction.InputBox("Add Pc Name.",
                                               GV.MsgTitle,
                                               WindowsIdentity.GetCurrent().Name.ToString());

                                objMac.PCName = txt;
                                SaveData();
                            }
                            // The template with SmsID 6 has its <COMPANY> and <USERNAME>
                            // placeholders replaced and is sent to GV.MobileNo. The refusal
                            // branches below build and send the same message.
                            string Msg = GV.SMSMasterList.Where(m => m.SmsID == 6).FirstOrDefault().Template;
                            Msg = Msg.Replace("<COMPANY>", GV.CompanyName);
                            Msg = Msg.Replace("<USERNAME>", GV.UserName);

                            CommonFunctions objComm = new CommonFunctions();
                            objComm.SendSMS(GV.MobileNo, Msg, "0", "Login", GV.CompanyID, GV.UserID);
                            GV.IsResetPassword = true;

                        }
                        else
                        {
                            MessageBox.Show("You are not allow to use software on this PC.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            GV.IsResetPassword = false;
                            // Walks OpenForms from the last index down. A closed form leaves the
                            // collection, so counting upward would shift the indexes and skip
                            // forms.
                            for (int l = Application.OpenForms.Count - 1; l >= 0; l--)
                                Application.OpenForms[l].Close();


                            string Msg = GV.SMSMasterList.Where(m => m.SmsID == 6).FirstOrDefault().Template;
                            Msg = Msg.Replace("<COMPANY>", GV.CompanyName);
                            Msg = Msg.Replace("<USERNAME>", GV.UserName);
                            CommonFunctions objComm = new CommonFunctions();
                            objComm.SendSMS(GV.MobileNo, Msg, "0", "Login", GV.CompanyID, GV.UserID);
                        }
                    }
                    else if (GV.UserType == 2) // IF MAC IS FOUND
                    {
                    }
                    else if (GV.MacIds != "") // USER IS NOT OWNER AND MACADDRESS IS EXIST
                    {
                        if (GV.MacIds == "0") // MAC ADDRESS
                        {
                            dt = objUser.GetMacAddress(GetMacAddress(), GV.CompanyID); // GET MACDEVICE IN MAC TABLE
                            // No row for this MAC and company means the device is not registered,
                            // and the user is refused with the same steps as the other refusal
                            // branches.
                            if (dt.Rows.Count <= 0)
                            {
                                MessageBox.Show("You are trying to login from an Unauthorized Device. Please contact your Company Owner to Authorize this device to login.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                GV.IsResetPassword = false;
                                for (int l = Application.OpenForms.Count - 1; l >= 0; l--)
                                    Application.OpenForms[l].Close();

                                string Msg = GV.SMSMasterList.Where(m => m.SmsID == 6).FirstOrDefault().Template;
                                Msg = Msg.Replace("<COMPANY>", GV.CompanyName);
                                Msg = Msg.Replace("<USERNAME>", GV.UserName);
                                CommonFunctions objComm = new CommonFunctions();
                                objComm.SendSMS(GV.MobileNo, Msg, "0", "Login", GV.CompanyID, GV.UserID);
                            }
                        }
                        else // IF THERE IS SOME MAC IDS
                        {
                            dt = objUser.GetMacAddress(Convert.ToString(GV.MacIds), GetMacAddress()); // GET MACDEVICE IN MAC TABLE
                            // An empty result refuses the device with the same steps: message,
                            // GV.IsResetPassword false, every open form closed, SMS sent.
                            if (dt.Rows.Count <= 0)
                            {
                                MessageBox.Show("You are not allow to use software on this PC.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                GV.IsResetPassword = false;
                                for (int l = Application.OpenForms.Count - 1; l >= 0; l--)
                                    Application.OpenForms[l].Close();

                                string Msg = GV.SMSMasterList.Where(m => m.SmsID == 6).FirstOrDefault().Template;
                                Msg = Msg.Replace("<COMPANY>", GV.CompanyName);
                                Msg = Msg.Replace("<USERNAME>", GV.UserName);
                                CommonFunctions objComm = new CommonFunctions();
                                objComm.SendSMS(GV.MobileNo, Msg, "0", "Login", GV.CompanyID, GV.UserID);
                            }
                        }
                    }
                    else // IF NO MAC ADD ALLOW IN MACIDS AND MODE
                    {
                        // Reached for a user who is neither type 1 nor type 2 and whose GV.MacIds
                        // is empty, so no device can be accepted.
                        MessageBox.Show("You are not allow to use software on this PC.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        GV.IsResetPassword = false;
                        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                            Application.OpenForms[i].Close();

                        string Msg = GV.SMSMasterList.Where(m => m.SmsID == 6).FirstOrDefault().Template;
                        Msg = Msg.Replace("<COMPANY>", GV.CompanyName);
                        Msg = Msg.Replace("<USERNAME>", GV.UserName);
                        CommonFunctions objComm = new CommonFunctions();
                        objComm.SendSMS(GV.MobileNo, Msg, "0", "Login", GV.CompanyID, GV.UserID);
                    }
                }
                
                // days counts the end date itself as a remaining day. End date today: t is 0, days
                // is 1 and the warning says 1 Days. End date 14 days ahead: days is 15, still
                // warned. End date yesterday: days is 0, which fails the first test and takes the
                // expired branch.
                TimeSpan t = GV.SubEndDate.Date - DateTime.Now.Date;
                double days = t.TotalDays + 1;
                if (days > 0 && days <= 15)
                {
                    MessageBox.Show("Dear Customer, Your Company will be due for Renewal in " + Convert.ToInt64(days) + " Days. Please pay renewal charges for uninterrupted services. Call 5550100199 for further information.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (days <= 15)
                {
                    // Here days is 0 or less, meaning the end date has passed. GV.IsResetPassword
                    // is cleared and every open form is closed.
                    MessageBox.Show("Dear Customer,Your company has expired due to non-payment of Renewal Charges. Please pay immediately to resume the services.Call 5550100199 for further information.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    GV.IsResetPassword = false;
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                        Application.OpenForms[i].Close();
                }

                // Disposes the login form once validation has passed and VerifyLogin has
                // succeeded, whichever device or renewal branch ran above.
                Dispose();
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first failure, showing a message and
        /// focusing the control concerned; returns true only when every check passes. The company
        /// and company-year failures show the same text as a bad password.
        /// </summary>
        bool Validation()
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Username", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtUserName.Focus();
                return false;
            }

            if (txtPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtPassword.Focus();
                return false;
            }

            if (cmbLanguage.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Language From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbLanguage.Focus();
                return false;
            }

            if (cmbCompany.SelectedIndex < 0)
            {
                MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbCompany.Focus();
                return false;
            }

            if (cmbCompYear.SelectedIndex < 0)
            {
                // When UserType is 5 or 6, an empty year selection fails even while the year list
                // is hidden. cmbCompany_Leave is invoked with null arguments before the year list
                // gets focus.
                if (UserType == 5 || UserType == 6)
                {
                    MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cmbCompany_Leave(null,null);
                    cmbCompYear.Focus();
                    return false;
                }
            }

            // For the other user types, a year is required only while the year list is visible.
            if (cmbCompYear.SelectedIndex < 0 && cmbCompYear.Visible)
            {
                MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbCompYear.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Completes objMac with this machine's MAC, GV.CompanyID and GV.UserID, so it has to run
        /// after VerifyLogin. Any exception is shown as a message and the save is skipped; the
        /// cursor is reset to the arrow either way.
        /// </summary>
        void SaveData()
        {
            try
            {
                objMac.Mac_Address = GetMacAddress();
                objMac.CompID = GV.CompanyID;
                if (objMac.PCName == "")
                    objMac.PCName = WindowsIdentity.GetCurrent().Name.ToString();

                objMac.UserID = GV.UserID;
                objMac.MacId = objUser.SaveMacAddress(objMac);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Connects to the local root\CIMV2 WMI namespace, reads UUID from
        /// Win32_ComputerSystemProduct and removes its hyphens, so AB-12-CD becomes AB12CD. When
        /// several objects come back, the last one wins. A ManagementException shows a message and
        /// the method returns an empty string; other exception types pass to the caller.
        /// </summary>
        public static string GetUUID()
        {
            string id = "";

            try
            {
                string wmipathstr = @"\\" + "localhost" + @"\root\CIMV2";
                ManagementScope Scope = new ManagementScope(String.Format(wmipathstr));
                Scope.Connect();

                //get motherboard UUID
                ObjectQuery Query = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");
                ManagementObjectSearcher Search = new ManagementObjectSearcher(Scope, Query);

                foreach (ManagementObject WmiObject in Search.Get())
                {
                    object cValue = WmiObject["UUID"];
                    string val = cValue.ToString();
                    id = val.Replace("-", "");
                }
            }
            catch (ManagementException ex)
            {
                MessageBox.Show("An error occurred while querying for UUID data: " + ex.Message);
            }

            return id;
        }

        /// <summary>
        /// Returns the physical address of the first Ethernet interface that is up, as
        /// PhysicalAddress.ToString writes it: hex digits with no separators. The result is the
        /// device key for the device table and also goes into the login log note.
        /// </summary>
        public static string GetMacAddress()
        {
            string id = "";

            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == NetworkInterfaceType.Ethernet &&
                    item.OperationalStatus == OperationalStatus.Up)
                {
                    id = item.GetPhysicalAddress().ToString();
                    break;
                }
            }

            if (id == "")
            {
                // Fallback when no Ethernet interface is up: the first interface of any type that
                // is up and not loopback, such as a wireless adapter. FirstOrDefault yields null
                // when nothing qualifies, so callers can receive null rather than an empty string.
                id = NetworkInterface.GetAllNetworkInterfaces().Where(nic => nic.OperationalStatus == OperationalStatus.Up
                && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(nic => nic.GetPhysicalAddress().ToString()).FirstOrDefault();
            }
            return id;
        }
    }        
}
