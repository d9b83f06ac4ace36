/*
 * Loads the companies and financial years open to a user once a name and password are both filled
 * in. Leaving the password box queries the company-year layer with company id 0. Leaving the
 * company box repeats the query for the chosen company. The results fill the company and year
 * combos, show or hide the year and Kadali controls, and restack the link and buttons below them.
 * MakeStatusTable separately fills the shared GV.dtStatus table with labels in the current
 * language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmLogin : System.Windows.Forms.Form
    {
        public void MakeStatusTable()
        {
            // The table is rebuilt only when GV.UserType is not 1; otherwise GV.dtStatus keeps its
            // current contents.
            if (GV.UserType != 1)
            {
                // Rows are cleared before columns, and the columns are removed so that the
                // "Status" column added below does not already exist. DataTable.Columns.Add throws
                // on a duplicate column name.
                GV.dtStatus.Clear();
                GV.dtStatus.Columns.Clear();
                // If LanguageID is neither 0 nor 1, Active, DeActive and All keep whatever they
                // held before.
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
                // After the two clears the row count is zero, so this block runs every time.
                if (GV.dtStatus.Rows.Count <= 0)
                {
                    // The rows end up at indexes 0, 1 and 2 as Active, DeActive and All.
                    GV.dtStatus.Columns.Add("Status", typeof(string));
                    // Rows.Add() with no arguments appends a blank row, which is then filled by
                    // its index. The order of these adds decides which label sits at which index.
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[0]["Status"] = Active;
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[1]["Status"] = DeActive;
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[2]["Status"] = All;
                }
            }
        }

        /// <summary>
        /// Each time focus leaves the password box the lookup runs again, even if neither text has
        /// changed since the last run.
        /// </summary>
        private void txtPassword_Leave(object sender, EventArgs e)
        {
             FillCompanyYear();
        }

        /// <summary>
        /// If either box is blank after trimming, only the hiding and the link move at the top take
        /// effect. The company combo, UserType and the Kadali controls keep whatever an earlier
        /// call left in them.
        /// </summary>
        private void FillCompanyYear()
        {
            FentaNia.BLL.CompanyYear objCompanyYear = new FentaNia.BLL.CompanyYear();

            // The year controls are hidden and the link moves into the year combo's slot before
            // the lookup, so an empty result leaves them hidden.
            cmbCompYear.Visible = false;
            lblCompanyYear.Visible = false;
            lblForgetPassword.Top = cmbCompYear.Top;
            // Whitespace-only input counts as empty. The trimmed values are what get sent to the
            // lookup.
            if (txtUserName.Text.Trim() != "" && txtPassword.Text.Trim() != "")
            {
                // Company id 0 is passed. Table 0 holds the years, and table 1 holds the companies
                // with their UserType, SubType and IsSalePurchaseCombine columns.
                DataSet ds = objCompanyYear.GetCompanyYearListByUserNameAndPassword(txtUserName.Text.Trim(), txtPassword.Text.Trim(), Convert.ToInt32(0));
                // dtCompYear is a form field that cmbCompany_Leave also replaces, so it always
                // holds the result of the latest of the two queries.
                dtCompYear = ds.Tables[0];
                // The combo gets a DataTable.Copy, so its list is a separate table from
                // dtCompYear.
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCompYear, dtCompYear.Copy(), true, "FinYear", "CompYearID");

                // When the user has no company rows, this whole block is skipped and the company
                // and Kadali controls are left as they were.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCompany, ds.Tables[1], true, "CompName", "CompID");
                    // Setting the index here does not run the per-company query. That happens only
                    // in cmbCompany_Leave, when focus leaves the combo.
                    cmbCompany.SelectedIndex = 0;
                    // UserType and the Kadali settings below are read from the first company row
                    // only.
                    UserType = Convert.ToInt32(ds.Tables[1].Rows[0]["UserType"]);
                    
                    // The company combo can be changed only when there is more than one company to
                    // choose from.
                    if (ds.Tables[1].Rows.Count > 1)
                    {
                        cmbCompany.Enabled = true;
                    }
                    else
                    {
                        cmbCompany.Enabled = false;
                    }
                    // SubType is compared with the KadaliBusiness value of AEconstant.UserSubType.
                    // Any other value hides the Kadali controls.
                    if (Convert.ToInt32(ds.Tables[1].Rows[0]["SubType"]) == Convert.ToInt32(AEconstant.UserSubType.KadaliBusiness))
                    {
                        lblForKadali.Visible = cmbKadaliFor.Visible = true;
                        lblForgetPassword.Visible = false;
                        // Focus goes to the Kadali combo, so cmbKadaliFor_Leave later moves it on
                        // to Login.
                        cmbKadaliFor.Focus();

                        if (Convert.ToBoolean(ds.Tables[1].Rows[0]["IsSalePurchaseCombine"]))
                        {
                            // The enum value is used as the index, so it must match the item order
                            // Sale, Purchase, Both.
                            cmbKadaliFor.SelectedIndex = (int)AEconstant.Purpose.Both;
                        }
                        else
                        {
                            cmbKadaliFor.SelectedIndex = (int)AEconstant.Purpose.Sale;
                        }
                    }
                    else
                    {
                        lblForKadali.Visible = cmbKadaliFor.Visible = false;
                    }
                }

                // This check runs after the Kadali handling, so a user with years sees the year
                // combo even when the Kadali controls are shown.
                if (dtCompYear.Rows.Count > 0)
                {
                    cmbCompYear.SelectedIndex = 0;
                    cmbCompYear.Visible = true;
                    lblCompanyYear.Visible = true;
                    // The layout is stacked: the link sits under the year combo, and both buttons
                    // sit under the link.
                    lblForgetPassword.Top = cmbCompYear.Bottom;
                    // With the designer sizes, the year combo's Top of 121 and height of 21 give a
                    // Bottom of 142. The link then sits at 142, its height of 13 gives a Bottom of
                    // 155, and both buttons move to Top 155.
                    btnLogin.Top = btnCancel.Top= lblForgetPassword.Bottom;
                }
            }
        }

        private void frmLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            // Escape closes the form only while Cancel is enabled.
            if ((e.KeyChar == (char)Keys.Escape) && btnCancel.Enabled)
            {
                // Escape takes the same path as clicking the close picture, and the
                // KeyPressEventArgs is passed through as the EventArgs.
                imgClose_Click(sender, e);
            }

        }

        private void lblForgetPassword_Click(object sender, EventArgs e)
        {
            // A new security form is created on each click, and ShowDialog blocks the login form
            // until it closes.
            frmUserSecurity frm = new frmUserSecurity();
            // The security form opens modally in forgot-password mode.
            frm.OpenForForgotPassword = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Errors from the query or from converting SelectedValue are shown in a message box under
        /// GV.MsgTitle rather than thrown. FillCompanyYear has no such handler.
        /// </summary>
        private void cmbCompany_Leave(object sender, EventArgs e)
        {
            try
            {
                FentaNia.BLL.CompanyYear objCompanyYear = new FentaNia.BLL.CompanyYear();
                // An empty company list gives SelectedIndex -1, so nothing is queried and the year
                // combo is left as it is.
                if (cmbCompany.SelectedIndex >= 0)
                {
                    // The query runs again with the chosen company's id so that only that
                    // company's years are listed.
                    DataSet ds = objCompanyYear.GetCompanyYearListByUserNameAndPassword(txtUserName.Text.Trim(), txtPassword.Text.Trim(), Convert.ToInt32(cmbCompany.SelectedValue));
                    dtCompYear = ds.Tables[0];
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCompYear, dtCompYear.Copy(), true, "FinYear", "CompYearID");

                    // If the list is empty, the year controls keep their current visibility and
                    // the buttons stay where they are.
                    if (dtCompYear.Rows.Count > 0)
                    {
                        cmbCompYear.SelectedIndex = 0;
                        cmbCompYear.Visible = true;
                        lblCompanyYear.Visible = true;
                        // Unlike FillCompanyYear, this branch moves only the link and leaves the
                        // Login and Cancel buttons where they were.
                        lblForgetPassword.Top = cmbCompYear.Bottom;
                        cmbCompYear.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        private void btnLogin_Enter(object sender, EventArgs e)
        {
        }

        private void btnLogin_Leave(object sender, EventArgs e)
        {
        }

        private void cmbKadaliFor_Leave(object sender, EventArgs e)
        {
            // Leaving the Kadali combo always sends focus to Login, whichever way the user tabbed
            // out.
            btnLogin.Focus();
        }

        public Boolean CompanyFeatures(String CompanyFeatures, Int32 CFID)
        {
            // CFID is a 1-based position in the flag string. For "101", CFID 2 gives "0", which is
            // false, and CFID 3 gives "1", which is true. A non-digit character or a position
            // outside the string throws.
            string pos = CompanyFeatures.Substring(CFID - 1, 1);
            // Convert.ToBoolean is true for any nonzero number, so for "121" CFID 2 gives 2, which
            // is also true.
            Int32 value = Convert.ToInt32(pos);
            return Convert.ToBoolean(value);
        }

        private void pnladdedit_Paint(object sender, PaintEventArgs e)
        {

        }

        private void imgTitle_Click(object sender, EventArgs e)
        {

        }

        private void pnladdedit_Paint_1(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, so a finalizer call (disposing
            // false) skips it and goes straight to the base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter presses Login and Escape presses Cancel through AcceptButton and CancelButton. The
        /// company combo starts disabled, and the year and Kadali combos start hidden. Picture
        /// boxes draw the frame and title bar of the borderless form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.cmbKadaliFor = new System.Windows.Forms.ComboBox();
            this.lblForKadali = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompYear = new System.Windows.Forms.ComboBox();
            this.lblCompanyYear = new System.Windows.Forms.Label();
            this.lblForgetPassword = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.pnladdedit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.cmbKadaliFor);
            this.pnladdedit.Controls.Add(this.lblForKadali);
            this.pnladdedit.Controls.Add(this.cmbCompany);
            this.pnladdedit.Controls.Add(this.label3);
            this.pnladdedit.Controls.Add(this.cmbCompYear);
            this.pnladdedit.Controls.Add(this.lblCompanyYear);
            this.pnladdedit.Controls.Add(this.lblForgetPassword);
            this.pnladdedit.Controls.Add(this.label2);
            this.pnladdedit.Controls.Add(this.cmbLanguage);
            this.pnladdedit.Controls.Add(this.label1);
            this.pnladdedit.Controls.Add(this.txtUserName);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Controls.Add(this.label22);
            this.pnladdedit.Controls.Add(this.btnLogin);
            this.pnladdedit.Controls.Add(this.txtPassword);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(389, 193);
            this.pnladdedit.TabIndex = 0;
            this.pnladdedit.Paint += new System.Windows.Forms.PaintEventHandler(this.pnladdedit_Paint_1);
            // 
            // cmbKadaliFor
            // 
            this.cmbKadaliFor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbKadaliFor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKadaliFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKadaliFor.DropDownWidth = 200;
            this.cmbKadaliFor.FormattingEnabled = true;
            this.cmbKadaliFor.Items.AddRange(new object[] {
            "Sale",
            "Purchase",
            "Both"});
            this.cmbKadaliFor.Location = new System.Drawing.Point(158, 122);
            this.cmbKadaliFor.Name = "cmbKadaliFor";
            this.cmbKadaliFor.Size = new System.Drawing.Size(164, 21);
            this.cmbKadaliFor.TabIndex = 319;
            this.cmbKadaliFor.Tag = "!";
            this.cmbKadaliFor.Visible = false;
            this.cmbKadaliFor.Leave += new System.EventHandler(this.cmbKadaliFor_Leave);
            // 
            // lblForKadali
            // 
            this.lblForKadali.AutoSize = true;
            this.lblForKadali.Location = new System.Drawing.Point(45, 123);
            this.lblForKadali.Name = "lblForKadali";
            this.lblForKadali.Size = new System.Drawing.Size(28, 13);
            this.lblForKadali.TabIndex = 320;
            this.lblForKadali.Text = "For :";
            this.lblForKadali.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblForKadali.Visible = false;
            // 
            // cmbCompany
            // 
            this.cmbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.DropDownWidth = 200;
            this.cmbCompany.Enabled = false;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(158, 93);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(164, 21);
            this.cmbCompany.TabIndex = 3;
            this.cmbCompany.Tag = "!";
            this.cmbCompany.Leave += new System.EventHandler(this.cmbCompany_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 318;
            this.label3.Text = "Company:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCompYear
            // 
            this.cmbCompYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCompYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompYear.DropDownWidth = 200;
            this.cmbCompYear.FormattingEnabled = true;
            this.cmbCompYear.Location = new System.Drawing.Point(158, 121);
            this.cmbCompYear.Name = "cmbCompYear";
            this.cmbCompYear.Size = new System.Drawing.Size(164, 21);
            this.cmbCompYear.TabIndex = 4;
            this.cmbCompYear.Tag = "!";
            this.cmbCompYear.Visible = false;
            // 
            // lblCompanyYear
            // 
            this.lblCompanyYear.AutoSize = true;
            this.lblCompanyYear.Location = new System.Drawing.Point(45, 122);
            this.lblCompanyYear.Name = "lblCompanyYear";
            this.lblCompanyYear.Size = new System.Drawing.Size(50, 13);
            this.lblCompanyYear.TabIndex = 317;
            this.lblCompanyYear.Text = "For Year:";
            this.lblCompanyYear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCompanyYear.Visible = false;
            // 
            // lblForgetPassword
            // 
            this.lblForgetPassword.AutoSize = true;
            this.lblForgetPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForgetPassword.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblForgetPassword.Location = new System.Drawing.Point(225, 149);
            this.lblForgetPassword.Name = "lblForgetPassword";
            this.lblForgetPassword.Size = new System.Drawing.Size(101, 13);
            this.lblForgetPassword.TabIndex = 310;
            this.lblForgetPassword.Text = "Forgot Password";
            this.lblForgetPassword.Visible = false;
            this.lblForgetPassword.Click += new System.EventHandler(this.lblForgetPassword_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 101;
            this.label2.Tag = "*";
            this.label2.Text = "Language:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "ગુજરાતી",
            "English",
            "हिन्दी"});
            this.cmbLanguage.Location = new System.Drawing.Point(158, 65);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(164, 21);
            this.cmbLanguage.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 99;
            this.label1.Tag = "*";
            this.label1.Text = "User Name:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(158, 11);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(164, 20);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.Tag = "*";
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(283, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(45, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 93;
            this.label22.Tag = "*";
            this.label22.Text = "Password:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLogin
            // 
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Location = new System.Drawing.Point(181, 168);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(95, 23);
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnLogin.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnLogin.Leave += new System.EventHandler(this.btnLogin_Leave);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(158, 38);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(164, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Tag = "*";
            this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            this.imgTitle.Click += new System.EventHandler(this.imgTitle_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(403, 228);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLogin_KeyPress);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
