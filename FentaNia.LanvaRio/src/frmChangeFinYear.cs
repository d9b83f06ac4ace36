using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using FentaNia;
using FentaNia.LanvaRio;
using Newtonsoft.Json;
using Microsoft.Win32;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    public partial class frmChangeFinYear : Form
    {
        public string Credit;
        public string Debit;
        /// <summary>
        /// Text values for an active, inactive or either-state choice.
        /// </summary>
        string Active = "Yes", DeActive = "No", All = "Both";
        public bool IsMain = true;
        DataTable dtCompYear = new DataTable();
        /// <summary>
        /// Copied from Settings.Default.UserType in the constructor; the shown handlers do not read
        /// it.
        /// </summary>
        int UserType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnladdedit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.ComboBox cmbCompYear;
        private System.Windows.Forms.Label lblCompanyYear;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label lblCompany;

        public frmChangeFinYear()
        {
            // checkLicense runs first, before the registry check and before InitializeComponent,
            // so the form has no controls yet at this point.
            checkLicense();
            string subKey = "SOFTWARE\\DrariToData";
            // CreateSubKey creates the current-user subkey or opens it if it already exists, so
            // the OpenSubKey call on the next line finds the key and rkApp is not null.
            Registry.CurrentUser.CreateSubKey(subKey);
            RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(subKey, true);
            // Without an ID value the application is asked to exit. The return is still needed,
            // because Application.Exit does not stop this constructor, and it keeps
            // InitializeComponent and the caption setup from running.
            if (rkApp.GetValue("ID") == null)
            {
                Application.Exit();
                return;
            }

            InitializeComponent();
            this.UserType = Settings.Default.UserType;
            try
            {
                // The chained assignment gives the caption label and the window title the same
                // "CompanyName - title" text. The empty catch leaves the designer caption in place
                // if reading the setting fails.
                lblFormCaption.Text = Text = Settings.Default.CompanyName + " - " + Text;
            }
            catch { }
            // The form draws its own frame with the image controls, so the system border is
            // removed. MaximumSize is then fixed to the designer size so the window cannot grow
            // past its layout.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new Size(this.Size.Width, this.Size.Height);

            if (this.WindowState == FormWindowState.Maximized)
            {
                // When window state is maximized remove the border style
                // otherwise form has small stripe on top before it occupies
                // full screen
                this.FormBorderStyle = FormBorderStyle.None;
            }
        }

        private void pnlLicensing_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbCompYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs a WMI query and reads resultProperty from each returned instance. A
        /// ManagementException shows a message box and returns with nothing read. Each loop pass
        /// overwrites result, so after three instances it holds the third one's value. A read that
        /// throws stores the fallback text for that instance.
        /// </summary>
        private void WMIQuery(string queryString, string resultProperty)
        {
            string result = "";
            ManagementObjectCollection queryCollection = null;

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(queryString);
            try
            {
                queryCollection = searcher.Get();
            }
            catch (ManagementException err)
            {
                MessageBox.Show("An error occurred while querying for WMI data: " + err.Message);
            }
            if (queryCollection == null)
                return;
            // WMI returns any instance data that the class provides. There can be
            // zero to numerous instances returned, depending on the WMI class.

            foreach (ManagementObject mObj in queryCollection)
            {
                try
                {
                    result = mObj[resultProperty].ToString();
                }
                catch
                {
                    result = "Couldn't get result";
                }
            }
        }

        private void pnlTop_DoubleClick(object sender, EventArgs e)
        {
            RestoreWindow();
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// This ends the whole application, not just this form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }


        private void frmlogin_Load(object sender, EventArgs e)
        {
            // The language list is filled before the licence checks, because the early exits below
            // call ChangeLanguage, which rebuilds this list.
            AddItemsToLanguageComboBox();

            string Creditcard = GetMACAddress();
            // The first pass covers only rows of CommonMethod.dtCompanyProcess whose AssIns and
            // BCABank are both 0. Field<Int32> throws if either column holds DBNull.
            foreach (DataRow row in CommonMethod.dtCompanyProcess.AsEnumerable()
                                                    .Where(t => t.Field<Int32>("AssIns") == 0)
                                                    .Where(t => t.Field<Int32>("BCABank") == 0))
            {
                // Rows marked "Expired" or with an empty LicenseMAC are skipped here and left to
                // the second pass.
                if (row["LicenseMAC"].ToString() != "Expired" && !string.IsNullOrEmpty(row["LicenseMAC"].ToString()))
                {
                    // If any eligible row decrypts, after trimming, to something other than the
                    // GetMACAddress string, the handler rebinds the combos through ChangeLanguage
                    // and shows the TableValidation message. It then returns, so the filtered
                    // company binding below never happens.
                    if (SecurityShell.Decrypt((row["LicenseMAC"].ToString()).Replace("'", "''")).Trim() != Creditcard)
                    {
                        ChangeLanguage();
                        var rt = CommonMethod.UCC.TableValidation();
                        CommonMethod.ErrorMessage = rt.Message;
                        AEDMessageBox.Show(CommonMethod.ErrorMessage, "BrinoNia");
                        return;
                    }
                }
            }

            CompanyProcess cm = new CompanyProcess();
            cm.GetCompanies();
            int count = 0;
            string Expired = "";
            List<CompanyProcess> smc = new List<CompanyProcess>();

            // The second pass is over the CompanyProcess list. ValidateLicense runs first, and
            // then LicenseMAC is compared. Only companies whose decrypted LicenseMAC equals the
            // GetMACAddress string go into smc, and an "Expired" value only sets the flag.
            foreach (CompanyProcess row in cm.Companies)
            {
                row.ValidateLicense();
                if (row.LicenseMAC == "Expired")
                {
                    Expired = "Expired";
                    continue;
                }
                else if (SecurityShell.Decrypt(row.LicenseMAC) == Creditcard)
                {
                    smc.Add(row);
                }


            }

            // The message shows only when nothing matched and at least one company was expired.
            // For example, with two expired companies and one that doesn't match, smc is empty and
            // the message shows. If nothing matched but nothing was expired, an empty list is
            // bound instead.
            if (smc.Count == 0 && Expired == "Expired")
            {
                ChangeLanguage();
                var rt = CommonMethod.UCC.TableValidation();
                CommonMethod.ErrorMessage = rt.Message;
                AEDMessageBox.Show(CommonMethod.ErrorMessage, "BrinoNia");
                return;
            }
            cmbCompany.DataSource = smc;
            cmbCompany.DisplayMember = "CompanyName";
            cmbCompany.ValueMember = "CompanyId";



            // IsAudit is reset to false on every load that gets this far.
            Settings.Default.IsAudit = false;

        }



        private void txtLicense_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control the same way Tab does.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // The licence form opens without blocking (Show rather than ShowDialog), so this form
            // stays usable.
            frmEVyaparLicense f = new frmEVyaparLicense();
            f.Show();
        }



        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {


            // The year follows CommonMethod.CompanyYearId, not the company that was just selected.
            cmbCompYear.SelectedValue = CommonMethod.CompanyYearId;

        }

        /// <summary>
        /// Unlike AddItemsToLanguageComboBox, this always lists the "Description" and "English"
        /// entries. It also binds every company from GetCompanies without the licence filter, and
        /// then the expanded company-year table.
        /// </summary>
        private void ChangeLanguage()
        {
            // DataSource must be cleared before Items.Clear, because a ComboBox throws when Items
            // is changed while it is data-bound.
            cmbLanguage.DataSource = null;
            cmbLanguage.Items.Clear();
            cmbLanguage.Items.Add(new { Text = CommonMethod.UiMsgxml.GetControlName("Descrip", null, "Description"), Value = "0" });

            cmbLanguage.Items.Add(new { Text = CommonMethod.UiMsgxml.GetControlName("Descrip", null, "English"), Value = "1" });

            cmbLanguage.DisplayMember = "Text";
            cmbLanguage.ValueMember = "Value";
            cmbLanguage.SelectedIndex = 0;

            CompanyProcess cm = new CompanyProcess();
            cm.GetCompanies();
            cmbCompany.DataSource = cm.Companies.ToList();
            cmbCompany.ValueMember = "CompanyId";
            cmbCompany.DisplayMember = "CompanyName";




            DataTable dtyear = new DataTable();

            dtyear = new CompanyProcess().GetExpandedCompanyYear();
            cmbCompYear.DataSource = dtyear;
            cmbCompYear.DisplayMember = "CompanyYearDesc";
            cmbCompYear.ValueMember = "CompanyyearId";

        }

        /// <summary>
        /// The Value strings are fixed per language ("1" first, "2" second) no matter which ones
        /// are shown. With only the second language enabled, the list holds Values "0" and "2", so
        /// the item index does not equal the Value.
        /// </summary>
        private void AddItemsToLanguageComboBox()
        {
            cmbLanguage.DataSource = null;
            cmbLanguage.Items.Clear();
            cmbLanguage.Items.Add(new { Text = CommonMethod.UiMsgxml.GetControlName("Descrip", null, "Description"), Value = "0" });
            // Items are anonymous objects, and the DisplayMember and ValueMember settings below
            // pick out their Text and Value properties by name.
            if (SettingsProp.ShowFirstLanguage)
                cmbLanguage.Items.Add(new { Text = CommonMethod.UiMsgxml.GetControlName("Descrip", null, SettingsProp.FirstLanguage), Value = "1" });
            if (SettingsProp.ShowSecondLanguage)
                cmbLanguage.Items.Add(new { Text = CommonMethod.UiMsgxml.GetControlName("Descrip", null, SettingsProp.SecondLanguage), Value = "2" });
            cmbLanguage.DisplayMember = "Text";
            cmbLanguage.ValueMember = "Value";
            cmbLanguage.SelectedIndex = 0;
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box calls the login handler directly with null sender
            // and event args.
            if (e.KeyCode == Keys.Enter)
            {
                btnLogin_Click(null, null);
            }
        }

        private void cmbCompYear_Leave(object sender, EventArgs e)
        {
        }
    }
}
