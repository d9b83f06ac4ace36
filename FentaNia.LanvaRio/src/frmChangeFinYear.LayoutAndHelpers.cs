/*
 * Builds the change-financial-year form's controls in code and attaches them to the handlers in
 * the login part of the class. It also holds the helpers that part relies on. On load,
 * FillCompanyYear fills the company and year lists from a user name and password lookup.
 * MakeStatusTable rebuilds the shared GV.dtStatus table with labels in the current language.
 * CompanyFeatures reads one flag digit from a feature string. GetMACAddress and RestoreWindow are
 * thin wrappers around the static MAC lookup and the window state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    // frmChangeFinYear's InitializeComponent (the controls frmChangeFinYear.cs declares, wired to the handlers of the other
    // pieces) and the helpers its login code calls.
    public partial class frmChangeFinYear
    {
        /// <summary>
        /// Creates every control before setting any property, and attaches the event handlers only
        /// after layout. Each caption and input pair sits on pnladdedit in rows 30 px apart, from y
        /// 20 to y 140. The language items keep their order, so index 1 is "English", which Load
        /// selects. imgTitle and the four border picture boxes get no bounds here. The Load handler
        /// is attached last and runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnladdedit = new Panel();
            this.label1 = new Label();
            this.txtUserName = new TextBox();
            this.label22 = new Label();
            this.txtPassword = new TextBox();
            this.label2 = new Label();
            this.cmbLanguage = new ComboBox();
            this.lblCompany = new Label();
            this.cmbCompany = new ComboBox();
            this.lblCompanyYear = new Label();
            this.cmbCompYear = new ComboBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.lblFormCaption = new Label();
            this.imgMin = new PictureBox();
            this.imgClose = new PictureBox();
            this.imgIcon = new PictureBox();
            this.imgTitle = new PictureBox();
            this.imgBottomLine = new PictureBox();
            this.imgRightLine = new PictureBox();
            this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox();
            this.imgLeftLine = new PictureBox();

            this.label1.Text = "User Name";
            this.label1.SetBounds(20, 20, 100, 20);
            this.txtUserName.SetBounds(130, 20, 200, 20);
            this.label22.Text = "Password";
            this.label22.SetBounds(20, 50, 100, 20);
            this.txtPassword.SetBounds(130, 50, 200, 20);
            this.txtPassword.PasswordChar = '*';
            this.label2.Text = "Language";
            this.label2.SetBounds(20, 80, 100, 20);
            this.cmbLanguage.SetBounds(130, 80, 200, 21);
            this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange(new object[] { "Gujarati", "English", "Hindi" });
            this.lblCompany.Text = "Company";
            this.lblCompany.SetBounds(20, 110, 100, 20);
            this.cmbCompany.SetBounds(130, 110, 200, 21);
            this.lblCompanyYear.Text = "Company Year";
            this.lblCompanyYear.SetBounds(20, 140, 100, 20);
            this.cmbCompYear.SetBounds(130, 140, 200, 21);
            this.btnLogin.Text = "Login";
            this.btnLogin.SetBounds(130, 175, 95, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.SetBounds(235, 175, 95, 28);
            this.pnladdedit.SetBounds(10, 35, 350, 215);
            this.pnladdedit.Controls.AddRange(new Control[] { this.label1, this.txtUserName, this.label22, this.txtPassword, this.label2,
                this.cmbLanguage, this.lblCompany, this.cmbCompany, this.lblCompanyYear, this.cmbCompYear, this.btnLogin, this.btnCancel });
            this.lblFormCaption.Text = "Change Financial Year";
            this.lblFormCaption.SetBounds(30, 5, 250, 20);
            this.imgIcon.SetBounds(5, 5, 20, 20);
            this.imgMin.SetBounds(310, 5, 20, 20);
            this.imgClose.SetBounds(340, 5, 20, 20);

            this.txtUserName.Leave += new EventHandler(this.txtUserName_Leave);
            this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
            this.cmbCompany.SelectedIndexChanged += new EventHandler(this.cmbCompany_SelectedIndexChanged);
            this.cmbCompYear.SelectedIndexChanged += new EventHandler(this.cmbCompYear_SelectedIndexChanged);
            this.cmbCompYear.Leave += new EventHandler(this.cmbCompYear_Leave);
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            this.imgClose.Click += new EventHandler(this.imgClose_Click);

            this.ClientSize = new Size(370, 260);
            this.Controls.AddRange(new Control[] { this.pnladdedit, this.lblFormCaption, this.imgIcon, this.imgMin, this.imgClose, this.imgTitle,
                this.imgBottomLine, this.imgRightLine, this.imgBottomRightCorner, this.imgBottomLeftCorner, this.imgLeftLine });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Financial Year";
            this.Load += new EventHandler(this.frmEAChangeFinYear_Load);
        }

        // Whether the CFID-th digit (from 1) of the feature string is not 0.
        public Boolean CompanyFeatures(String CompanyFeatures, Int32 CFID)
        {
            // For example, CompanyFeatures("0101", 2) takes Substring(1, 1) = "1", converts it to
            // 1 and returns true, while "0" returns false. Any non-zero digit, such as "7", also
            // gives true. A CFID of 0, or one past the string's length, throws
            // ArgumentOutOfRangeException, and a character that is not a digit throws
            // FormatException.
            string pos = CompanyFeatures.Substring(CFID - 1, 1);
            Int32 value = Convert.ToInt32(pos);
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Users with UserType 1 leave GV.dtStatus untouched. For other users its rows and columns
        /// are cleared and rebuilt on every call, so the count check below always passes. A
        /// LanguageID other than 0 or 1 keeps whatever Active, DeActive and All already held. Rows
        /// are written in a fixed order: 0 Active, 1 DeActive, 2 All.
        /// </summary>
        public void MakeStatusTable()
        {
            if (GV.UserType != 1)
            {
                GV.dtStatus.Clear();
                GV.dtStatus.Columns.Clear();
                if (GV.LanguageID == 1)
                {
                    Active = EnglishLabel._139;
                    DeActive = EnglishLabel._140;
                    All = EnglishLabel._141;
                }
                if (GV.LanguageID == 0)
                {
                    Active = GujaratiLabel._139;
                    DeActive = GujaratiLabel._140;
                    All = GujaratiLabel._141;
                }
                if (GV.dtStatus.Rows.Count <= 0)
                {
                    GV.dtStatus.Columns.Add("Status", typeof(string));
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[0]["Status"] = Active;
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[1]["Status"] = DeActive;
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[2]["Status"] = All;
                }
            }
        }

        // Lists the companies and years of the user name and password typed.
        private void FillCompanyYear()
        {
            // Hides the year list first, so it stays hidden when either box is blank or no company
            // row comes back.
            cmbCompYear.Visible = false;
            lblCompanyYear.Visible = false;
            if (txtUserName.Text.Trim() != "" && txtPassword.Text.Trim() != "")
            {
                FentaNia.BLL.EACompanyYear objEACompanyYear = new FentaNia.BLL.EACompanyYear();
                DataSet ds = objEACompanyYear.GetCompanyYearListByUserNameAndPassword(txtUserName.Text.Trim(), txtPassword.Text.Trim(), 0);
                // dtCompYear keeps the full year table, and the combo gets its own copy.
                dtCompYear = ds.Tables[0];

                ComboUtils.FillComboBox(cmbCompYear, dtCompYear.Copy(), true, "FinYear", "CompYearID");

                if (ds.Tables[1].Rows.Count > 0)
                {
                    ComboUtils.FillComboBox(cmbCompany, ds.Tables[1], true, "CompName", "CompID");
                    // Selects the first company, which replaces any selection made earlier, such
                    // as the one Load makes through SelectedValue.
                    cmbCompany.SelectedIndex = 0;
                    UserType = Convert.ToInt32(ds.Tables[1].Rows[0]["UserType"]);
                    // With a single company row the combo is disabled, so that company is fixed.
                    cmbCompany.Enabled = ds.Tables[1].Rows.Count > 1;
                    cmbCompYear.SelectedIndex = 0;
                    cmbCompYear.Visible = true;
                    lblCompanyYear.Visible = true;
                }
            }
        }

        private string GetMACAddress()
        {
            return GetMacAddress();
        }

        // A double click on the title bar switches between maximized and normal.
        private void RestoreWindow()
        {
            // Any state other than Maximized, including Minimized, goes to Maximized.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
