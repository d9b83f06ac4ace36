/*
 * Shows and edits per-company settings in a full-screen form whose editing controls are governed
 * by user-rights flags. Load copies the page's rights into ButtonUserRights, fills the combo
 * boxes, derives edition flags from GV.SubType, locks editing and writes new-company defaults
 * through SetInitialValue. Then, by GV.UserType and GV.UserName, it either pins the form to one
 * company and removes tabs or chooses which feature-selection grid columns appear. Shared
 * numeric-entry handlers restrict typing to a fixed number of decimals and reformat on leave. The
 * panel repaint path marks mandatory fields each time the panel is redrawn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanySetting : Form
    {
        /// <summary>
        /// Four button-rights flags, all false until EnableDisableButtons copies the page rights in
        /// during Load. The same array is passed to every EnableEditing call, so rights must be
        /// copied before editing is first toggled.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Cleared when Cancel leaves editing mode.
        /// </summary>
        bool AddEdit;
        /// <summary>
        /// When set by the caller before showing the form, Cancel closes the form instead of only
        /// leaving editing mode.
        /// </summary>
        public bool IsItem;
        private int PageNo;
        public int ID;
        public bool IsSave;
        /// <summary>
        /// Company preselected during Load, but only when OnTheFly is set.
        /// </summary>
        public int CompID;
        /// <summary>
        /// When set, Load starts an Add New for CompID right away, and Cancel closes the form.
        /// </summary>
        public bool OnTheFly;
        public string CompPrefix = "001";
        /// <summary>
        /// Edition flags, all false at construction. Load sets at most one of them from GV.SubType
        /// and never clears any. No flag is set when SubType is outside 1 to 6.
        /// </summary>
        bool InLite;
        bool InLiteEasy;
        bool InPro;
        bool InProEasy;
        bool InUlti;
        bool InUltiEasy;
        bool IsEditPF = false;
        int GridPFIndex;
        DataTable dtCF = new DataTable();
        DataTable dtCFNew = new DataTable();
        DataTable dtDetails = new DataTable();
        DataTable dtCompSetting = new DataTable();
        DataTable dtPFList=new DataTable();
        DataTable dtPF = new DataTable();
        private string RowFilter = "";

        /// <summary>
        /// Both fields fall on the same day. The first is that day's midnight and the second its
        /// last whole second (23:59:59), so together they span the full day.
        /// </summary>
        public DateTime FromDateForSalesDetailsReport = Convert.ToDateTime("2001-01-01 00:00:00.000");
        public DateTime ToDateForSalesDetailsReport = Convert.ToDateTime("2001-01-01 23:59:59.000");

        private IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Panel pnlMain;
        private Button btnSave;
        private Button btnAddNew;
        private Button btnCancel;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;
        private TextBox txtBillTitle1;
        private Label lblItemGroupName;
        private ComboBox cmbCompanyName;
        private Label label1;
        private Label label6;
        private TextBox txtPayButTitle;
        private Label label5;
        private TextBox txtRecButTitle;
        private Label label4;
        private TextBox txtDbTerm;
        private Label label3;
        private TextBox txtCrTerm;
        private Label label7;
        private TextBox txtRoundOffBase;
        private TabControl tabControl;
        private TabPage tabReportSetting;
        private ComboBox cmbDayBook;
        private Label label8;
        private ComboBox cmbPayReceipt;
        private ComboBox cmbOrnamentBook;
        private ComboBox cmbMetalBook;
        private ComboBox cmbKarigarIssueReceipt;
        private ComboBox cmbKarigarAccountSummary;
        private ComboBox cmbKarigarAccountCompact;
        private ComboBox cmbItemRegister;
        private ComboBox cmbItemList;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private ComboBox cmbAccountDetailsCompact;
        private Label label42;
        private ComboBox cmbContactList;
        private ComboBox cmbCashBook;
        private ComboBox cmbBill;
        private ComboBox cmbAddress;
        private ComboBox cmbAccountSummary;
        private ComboBox cmbAccountDetailStatementCrDb;
        private ComboBox cmbAccountDetailsForAccountDateWise;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label32;
        private Label label36;
        private Label label37;
        private Label label38;
        private ComboBox cmbProfit;
        private Label label17;
        private ComboBox cmbStockSummary;
        private ComboBox cmbRegisterSummory;
        private ComboBox cmbRegisterDetails;
        private Label label22;
        private Label label23;
        private Label label24;
        private TabPage tabAdminSetting;
        private TextBox txtBillTitle2;
        private Label label2;
        private Label label34;
        private TextBox txtRemainingMsgForAdmin;
        private Label lblFooter;
        private TextBox txtFooter;
        private ComboBox cmbPurchase;
        private Label label35;
        private Label label26;
        private ComboBox cmbBarcodeFormate;
        private ComboBox cmbRoundOffMethod;
        private Label label21;
        private ComboBox cmbRawMaterial;
        private Label label55;
        private Label label54;
        private TextBox txtAmountDivideBy;
        private ComboBox cmbPrintAmount;
        private Label lblPrintAmount;
        private TextBox txtAmountPer;
        private Label label53;
        private TextBox txtCostPer;
        private TabPage tabSetting;
        private Label lblSearch;
        private TextBox txtSearch;
        private DataGridView grdCompanyFetures;
        private TextBox txtPrefix;
        private Label label19;
        private TextBox txtSaleRatePer;
        private Label label20;
        private Label label33;
        private TextBox txtRemainingMsg;
        private ComboBox cmbCastingDefaultGroupTypeID;
        private Label label29;
        private Panel pnlSuperAdmin;
        private Panel pnlSetting;
        private TextBox txtUniqueNo;
        private Label label25;
        private ComboBox cmbAfterBarcodeScanStopIn;
        private Label label51;
        private ComboBox cmbRoundOff;
        private Label lblRoundOffMethod;
        private Label label52;
        private TextBox txtKarigarSMSTemplate;
        private Label label50;
        private TextBox txtBillSMSTemplate;
        private Label label49;
        private TextBox txtPSMSTemplate;
        private Label label48;
        private TextBox txtRSMSTemplate;
        private ComboBox cmbLabourUnit;
        private Label label18;
        private ComboBox cmbScrap2;
        private Label label47;
        private ComboBox cmbWax;
        private Label lblWax;
        private ComboBox cmbRubber;
        private Label lblRubber;
        private ComboBox cmbRoopu;
        private Label label31;
        private ComboBox cmbCadium;
        private Label label28;
        private ComboBox cmbKatodo;
        private Label label27;
        private ComboBox cmbZinc;
        private Label label30;
        private ComboBox cmbCopper;
        private Label label43;
        private ComboBox cmbScrap;
        private Label label44;
        private ComboBox cmbSilver;
        private Label label45;
        private TabPage tabTerminology;
        private DataGridView grdDetails;
        private DataGridViewTextBoxColumn gcTermID;
        private DataGridViewTextBoxColumn gcTermType;
        private DataGridViewTextBoxColumn gcTermName;
        private DataGridViewTextBoxColumn gcTermNameGuj;
        private DataGridViewTextBoxColumn gcTermNameHindi;
        private DataGridViewTextBoxColumn gcTermNameMarathi;
        private DataGridViewTextBoxColumn gcCompID;
        private TabControl tabControl1;
        private TabPage tabBill;
        private CheckedListBox chkBillReportList;
        private TextBox txtSearchForBillReport;
        private TabPage tabRawMaterial;
        private CheckedListBox chkRawMaterialReportList;
        private Label lblReportFormatGoldBill;
        private TabPage tabPurchase;
        private CheckedListBox chkPurchaseReportList;
        private TextBox txtSearchForPurchaseReport;
        private Button btnReportFormat;
        private ComboBox cmbWhatsAppMessageType;
        private Label lblWhatsApp;
        private Label label46;
        private ComboBox cmbCastingOrderCategoryID;
        private Label label56;
        private ComboBox cmbBarcodePrefixType;
        private DataGridViewCheckBoxColumn gcIsSelect;
        private DataGridViewCheckBoxColumn gcIsSelectForSalesCompany;
        private DataGridViewCheckBoxColumn gcIsSelectForCompanyAdmin;
        private DataGridViewTextBoxColumn gcCFID;
        private DataGridViewTextBoxColumn gcCFName;
        private DataGridViewTextBoxColumn gcDispSeq;
        private DataGridViewTextBoxColumn gcInPro;
        private DataGridViewTextBoxColumn gcInProEasy;
        private DataGridViewTextBoxColumn gcInLite;
        private DataGridViewTextBoxColumn gcInLiteEasy;
        private DataGridViewTextBoxColumn gcInUlti;
        private DataGridViewTextBoxColumn gcInUltiEasy;
        private DataGridViewTextBoxColumn Discription;
        private DataGridViewImageColumn gcDescription;
        private TextBox txtStockSummary;
        private ComboBox cmbLabour;
        private ComboBox cmbAmount;
        private ComboBox cmbRate;
        private Label lblabour;
        private Label lblAmount;
        private Label lblRate;
        private Label label60;
        private ComboBox cmbKarToProcessFilter;
        private GroupBox gbDeactivation;
        private TextBox txtRefreshTime;
        private ComboBox cmbAction;
        private Label lblRefreshTime;
        private Label lblAction;
        private TextBox txtPayRec;
        private ComboBox cmbPreCostingRateDigit;
        private Label lblSaleRateDigitType;
        private GroupBox gbWhatsapp;
        private Button button3;
        private Button btnInfoMaxContact;
        private TextBox txtIntervalBetweenWhatsappMsgInDueList;
        private TextBox txtWhatsappMaximumMsgLimitInDueList;
        private Label lblInterval;
        private Label lblMaxcontact;
        private Label label57;
        private ComboBox cmbBoxPreFixLegth;
        private Label label58;
        private ComboBox cmbBoxNoLength;
        private GroupBox grbPaidFeatures;
        private DataGridView grdPaidFeatures;
        private Button btnAddPF;
        private ComboBox cmbPFName;
        private TextBox txtRemark;
        private DateTimePicker dtpStartDate;
        private TextBox txtAmount;
        private DataGridViewTextBoxColumn gcPFID;
        private DataGridViewTextBoxColumn gcPFName;
        private DataGridViewTextBoxColumn gcStartDate;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcRemark;
        private DataGridViewImageColumn gcPFDelete;
        private TextBox txtTaxPer;
        private Label lblTaxPer;
        private ComboBox cmbPackDigit;
        private Label lblPackDigit;
        private TabPage tabFileUpload;
        private TextBox txtImageBaseUrl;
        private Label lblImageBaseUrl;
        private TextBox txtFTPPWD;
        private Label lblFTPPWD;
        private TextBox txtFTPUN;
        private Label lblFTPUN;
        private TextBox txtFTPURL;
        private Label lblFTPURL;
        private Label label61;
        private TextBox txtQtyPerPackSeparator;
        private Label label59;
        private TextBox txtItemCodeLength;
        private ComboBox cmbItemRateRoundOffMethod;
        private Label label62;
        private ComboBox cmbEntryTypeInCatalogApp;
        private Label lblEntryTypeInCatalogApp;
        private ComboBox cmbCopyCompSetFrom;
        private Label label63;

        /// <summary>
        /// Builds the controls only. Rights, combo lists and default values are applied later, in
        /// the Load handler.
        /// </summary>
        public frmCompanySetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form draws its own title bar, so this image stands in for the standard minimize
        /// button.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With IsItem set, Close is called first and the method still carries on: AddEdit is
        /// cleared and editing is disabled with the stored rights. A second Close follows when
        /// OnTheFly is also set.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (IsItem == true)
                this.Close();

            AddEdit = false;
            // Returns the controls to read-only mode using the rights copied in during Load.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

            if (OnTheFly)
                this.Close();
        }

        /// <summary>
        /// Sets up the form in a fixed order: size and background, rights, combo lists, edition
        /// flags, read-only mode, defaults. Then it branches by user type. Any exception stops the
        /// remaining steps and is shown as a message. The form still opens with whatever was set
        /// before the failure.
        /// </summary>
        private void frmCompanySettingGroupMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset to the arrow in finally, so it is restored even when a
                // step throws.
                this.Cursor = Cursors.WaitCursor;

                // The form takes the whole primary working area, which excludes the taskbar. The
                // centering below then works out to zero offset, for example (1366 - 1366) / 2 =
                // 0, which places the form at the working area's top-left.
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                // Applies the caption and background, passing the rights looked up for page 63 and
                // the language ID.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Company Settings", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 63), GV.LanguageID);

                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

                // The rights are looked up again and turned into a bool array that fills
                // ButtonUserRights. This must happen before the EnableEditing call below, which
                // reads that array.
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 63)));

                // Runs before SetInitialValue, which selects combo entries by index and value and
                // so needs their items in place. Setting a SelectedIndex past a combo's item count
                // throws.
                FillComboBoxes();
                // Keeps the main panel 20 pixels narrower than the full-width form.
                pnlMain.Width = this.Width - 20;

                // Maps the subscription type to a single edition flag. For example, SubType 3 sets
                // only InPro, and SubType 6 sets only InUltiEasy.
                switch (GV.SubType)
                {
                    case 1: { InLiteEasy = true; break; }
                    case 2: { InLite = true; break; }
                    case 3: { InPro = true; break; }
                    case 4: { InProEasy = true; break; }
                    case 5: { InUlti = true; break; }
                    case 6: { InUltiEasy = true; break; }
                }

                // The form opens read-only. Editing starts only through the Add New path.
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

                this.tabSetting.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                this.tabReportSetting.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;

                // Defaults are written first, and then the prefix box is overwritten from
                // GV.CompPrefix.
                SetInitialValue();
                this.txtPrefix.Text = GV.CompPrefix;

                // Runs the Add New handler, selects CompID, then calls the company combo's Leave
                // handler directly, as if the user had tabbed out of it. The company must be
                // selected before the Leave call, since that handler acts on the current
                // selection.
                if (OnTheFly)
                {
                    this.btnAddNew_Click(null, null);
                    this.cmbCompanyName.SelectedValue = CompID;
                    this.cmbCompanyName_Leave(null, null);
                }

                #region UserType = 2

                // Any user type other than 1 goes through the same Add New, select, Leave sequence
                // for GV.CompanyID. The report, admin and file-upload tabs are removed, and the
                // company combo is disabled so no other company can be chosen. When OnTheFly is
                // also set, that sequence runs twice: first for CompID, then for GV.CompanyID.
                if (GV.UserType != 1)
                {
                    this.btnAddNew_Click(null, null);
                    tabControl.TabPages.Remove(tabReportSetting);
                    tabControl.TabPages.Remove(tabAdminSetting);
                    tabControl.TabPages.Remove(tabFileUpload);
                    this.cmbCompanyName.SelectedValue = GV.CompanyID;
                    this.cmbCompanyName_Leave(null, null);
                    this.cmbCompanyName.Enabled = false;
                    grdCompanyFetures.Columns["gcIsSelectForCompanyAdmin"].Visible = true;
                }
                #endregion

                #region --For Advance Security Management--

                else if (GV.UserName.ToUpper() == GV.SalesUser.ToUpper())
                {
                    // Reached only for user type 1 when the user name matches GV.SalesUser,
                    // compared in upper case so letter case is ignored. This user gets the
                    // sales-company and company-admin selection columns but not the plain
                    // selection column.
                    this.grdCompanyFetures.Columns["gcIsSelect"].Visible = false;
                    this.grdCompanyFetures.Columns["gcIsSelectForSalesCompany"].Visible = true;
                    this.grdCompanyFetures.Columns["gcIsSelectForCompanyAdmin"].Visible = true;
                }
                else
                {
                    // Every other type-1 user sees all three selection columns in the features
                    // grid.
                    this.grdCompanyFetures.Columns["gcIsSelect"].Visible = true;
                    this.grdCompanyFetures.Columns["gcIsSelectForSalesCompany"].Visible = true;
                    this.grdCompanyFetures.Columns["gcIsSelectForCompanyAdmin"].Visible = true;
                }
                #endregion
            }
            catch (Exception Ex)
            {
                // Only the exception message is shown, with GV.MsgTitle as the caption. The steps
                // after the failing one are skipped.
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes the defaults used when a company has no saved settings yet. Most combos go to
        /// their first entry through SelectedIndex 0. A few go to a set position, such as PackDigit
        /// at index 3, the fourth entry, or to a bound value, such as LabourUnit 3. cmbRoundOff
        /// takes its index from GV.RoundOffUnitID, so an ID at or beyond that combo's item count
        /// throws. Load's catch then skips everything after SetInitialValue.
        /// </summary>
        private void SetInitialValue()
        {
            this.txtItemCodeLength.Text = "4";
            this.txtQtyPerPackSeparator.Text = "-";
            cmbBoxNoLength.SelectedIndex = 0;
            cmbBoxPreFixLegth.SelectedIndex = 0;
            txtCostPer.Text = "0";
            cmbAfterBarcodeScanStopIn.SelectedIndex = 0;
            cmbAccountDetailsCompact.SelectedIndex = 0;
            cmbAccountDetailsForAccountDateWise.SelectedIndex = 0;
            cmbAccountDetailStatementCrDb.SelectedIndex = 0;
            cmbAccountSummary.SelectedIndex = 0;
            cmbAddress.SelectedIndex = 0;
            cmbBill.SelectedIndex = 0;
            cmbRawMaterial.SelectedIndex = 0;
            cmbPurchase.SelectedIndex = 0;
            cmbCashBook.SelectedIndex = 0;
            cmbContactList.SelectedIndex = 0;
            cmbDayBook.SelectedIndex = 0;
            cmbItemList.SelectedIndex = 0;
            cmbItemRegister.SelectedIndex = 0;
            cmbKarigarAccountCompact.SelectedIndex = 0;
            cmbKarigarAccountSummary.SelectedIndex = 0;
            cmbKarigarIssueReceipt.SelectedIndex = 0;
            cmbMetalBook.SelectedIndex = 0;
            cmbOrnamentBook.SelectedIndex = 0;
            cmbPayReceipt.SelectedIndex = 0;
            cmbProfit.SelectedIndex = 0;
            cmbRegisterDetails.SelectedIndex = 0;
            cmbRegisterSummory.SelectedIndex = 0;
            cmbStockSummary.SelectedIndex = 0;
            // The credit and debit terms and the receipt and payment button captions share the
            // same two default words.
            this.txtCrTerm.Text = "Jama";
            this.txtDbTerm.Text = "Udhar";
            this.txtRecButTitle.Text = "Jama";
            this.txtPayButTitle.Text = "Udhar";
            txtBillTitle1.Text = "..:: VelleVia Demo ::..";
            this.txtRoundOffBase.Text = "0.00010";
            // The angle-bracket tokens such as <Amount>, <Date>, <Company> and <Mob> are stored as
            // literal text within each template.
            this.txtRSMSTemplate.Text = "Dear Sir,Cash Receipt,of Rs.<Amount>is received from <Date>Dt.<Company>,Mo.<Mob>";
            this.txtPSMSTemplate.Text = "Dear Sir,Cash Payment,of Rs.<Amount>is Paid from <Date>Dt.<Company>,Mo.<Mob>";
            this.txtBillSMSTemplate.Text = "Dear Sir,By your order,goods as per bill of Rs.<Amount> has been dispatched on <Date> in, <Company>, Mo.<Mob>";
            this.txtKarigarSMSTemplate.Text = "A Karigar <Receipt> No:<Num> generated from <Company> Net:<NetWt> Qty:<Qty> Amount: <Amount>";
            cmbLabourUnit.SelectedValue = 3;
            cmbRoundOff.SelectedIndex = GV.RoundOffUnitID;
            cmbPrintAmount.SelectedIndex = 2;
            cmbCastingDefaultGroupTypeID.SelectedValue = 2;
            cmbCastingOrderCategoryID.SelectedValue = 1;
            // The remaining message count is shown as text, and the unique number is copied as it
            // stands.
            txtRemainingMsg.Text = System.Convert.ToString(GV.RemainingMsg);

            this.txtUniqueNo.Text = GV.UniqueNo;
            this.txtAmountDivideBy.Text = "1";
            this.txtTaxPer.Text = "3";
            cmbBarcodePrefixType.SelectedIndex = 0;
            this.txtStockSummary.Text = "";
            this.txtPayRec.Text = "";

            cmbRate.SelectedIndex = 0;
            this.cmbPackDigit.SelectedIndex = 3;
            cmbAmount.SelectedIndex = 0;
            cmbLabour.SelectedIndex = 0;
            cmbKarToProcessFilter.SelectedIndex = 0;
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Shared KeyPress handler for boxes limited to two decimals. The Enter character skips the
        /// check, and every other key goes to HandleKeyPressForFloatDecimal along with the box's
        /// current text. The sender is cast to TextBox, so attaching this handler to any other
        /// control type throws.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Same as the two-decimal handler, with three decimal places allowed.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// On leaving the box, its text is replaced by GetFormattedValue at two decimals, so typed
        /// values are normalised to a fixed decimal format.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Three-decimal counterpart of the Leave formatter, for boxes wired to the three-digit key
        /// handler.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        #region --User Rights--

        /// <summary>
        /// Copies rights position by position into ButtonUserRights. The incoming array must have
        /// no more than four entries, since the loop runs to its length and not to
        /// ButtonUserRights'.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion

        /// <summary>
        /// Each repaint of the main panel runs SetMandatoryFields with this paint event, so the
        /// mandatory-field marking is redrawn with the panel.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Shared handler that forces the panel to repaint at once, which reruns pnlMain_Paint and
        /// refreshes the mandatory-field marks after a change.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
    }
}
