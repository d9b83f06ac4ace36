/*
 * Sets up one invoice-entry form for six transaction kinds, chosen by the caller through
 * InvoiceType before the form loads. On load it picks localized messages and looks up the user's
 * rights for the page that matches the kind. It stores those rights in ButtonUserRights, moves the
 * payment panel under the receipt or details box, and sets SPTypeID. It then applies weight
 * display formats, calls the table and combo setup, fixes the rate unit in PerID and starts in
 * browse mode. A caller can open it on the fly, either to show the record in ID or to start a new
 * entry at once; Cancel then closes the form.
 */
using FentaNia.LanvaRio.Properties;
using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmEAInvoice : Form
    {
        /// <summary>
        /// The load handler compares this with the EInvoiceType values, so it must be set before
        /// the form is shown. A value that matches none of the six kinds leaves the title, rights
        /// and SPTypeID unset.
        /// </summary>
        public int InvoiceType;
        /// <summary>
        /// Rate unit key. SetPer replaces the initial 5 during load: it becomes 3 when the
        /// configured rate unit is exactly "1gm" and 5 for any other text. The comparison is
        /// case-sensitive.
        /// </summary>
        public int PerID = 5;
        private long SalesAcID;
        string Narration = "";
        public long ID;
        /// <summary>
        /// Set during load to 1 for job work sales, sales and purchase returns, and to 2 for
        /// purchases, job work receipts and sales returns. It stays 0 if InvoiceType matches no
        /// kind.
        /// </summary>
        public int SPTypeID;
        decimal OpeningFine = 0;
        decimal OpeningCash = 0;
        bool IsEditInvoiceDetails;
        /// <summary>
        /// Both flags are read during load, so the caller must set them first. OnTheFly makes load
        /// call FillControls for the record in ID, and OnTheFlyAdd starts a new entry straight
        /// away. Cancel clears both flags and closes the form.
        /// </summary>
        public bool OnTheFly = false;
        public bool OnTheFlyAdd = false;
        int GridInvoiceDetailsIndex;
        /// <summary>
        /// Numeric format string for the weight and fine columns. It is "0", which shows whole
        /// numbers, until SetWtDecimals switches it to "0.000" when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        DataTable dtInvoiceDetails;
        DataTable dtDeposit;
        DataTable dtName;

        int ItemCatID;
        public int GroupID;
        public long AccountID;
        string ItemName;
        /// <summary>
        /// Four rights flags, filled by EnableDisableButtons from the page rights and handed to
        /// FormNavigation.EnableEditing. The first slot also decides whether Add New stays enabled
        /// after Cancel.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        //Added For Language Wise Chage Message.
        string PurchaseTouch;
        string PurchaseWastage;
        string SaleTouch;
        string SaleWastage;
        string TouchMsgFor50;
        string TouchMsgFor100;
        string WastageMsgFor100;
        string SaveMsg;
        string ActiveMsg;
        string DeactiveMsg;
        string DeleteMsg;
        string DuplicateMsg;
        string SelectFromListMsg;
        string EnterItemMsg;
        string SearchMsg;
        string Stock;
        string Profit;
        string LastSaleDate;
        string No;
        string NoRecordMsg;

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
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnSearch;
        private DataGridView grdSearch;
        private Panel pnlMain;
        private Button btnSave;
        private Button btnAddNew;
        private Button btnCancel;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;
        private Button btnLoadMore;
        private Label lblInvoiceNo;
        private Label lblDate;
        private Label lblType;
        private DateTimePicker dtpDate;
        private TextBox txtVatTin;
        private Label lblRefNo;
        private Label lblVATTINAndGSTTIN;
        private TextBox txtInvoiceNo;
        private Label lblName;
        private ComboBox cmbName;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private ComboBox cmbNameSearch;
        private Label lblToDate;
        private Label lblFromDateSearch;
        private Label lblNameSearch;
        private ComboBox cmbInvoiceNoSearch;
        private Label lblDepRecNoSearch;
        private Button btnPopUpAddNewAccount;
        private DateTimePicker dtpRefDate;
        private TextBox txtReferenceNo;
        private TextBox txtCstTin;
        private Label label3;
        private TextBox txtAddress;
        private Label lblRefDate;
        private Label lblCSTTIN;
        private DataGridView grdInvoiceDetails;
        private GroupBox gbDetails;
        private Label lblItemName;
        private ComboBox cmbItemName;
        private TextBox txtVATAmount;
        private Label lblVATAmount;
        private Label label19;
        private TextBox txtTaxPer;
        private ComboBox cmbTax;
        private Label lblTax;
        private TextBox txtTotalAmount;
        private Label lblTotalAmount;
        private GroupBox gbReceived;
        private Button btnNewDeposit;
        private RadioButton rbOnAccount;
        private RadioButton rbReturned;
        private TextBox txtBalanceFine;
        private Label lblBalancedFine;
        private TextBox txtReceivedFine;
        private Label lblReceivedFine;
        private DataGridView grdDeposit;
        private Label lblTotalLabor;
        private TextBox txtTotalLabor;
        private TextBox txtTotalWeight;
        private Label label11;
        private TextBox txtGrandTotal;
        private Label lblGrandTotal;
        private TextBox txtRoundOffAmount;
        private Label lblRoundOffAmount;
        private GroupBox groupBox1;
        private ComboBox cmbAccount;
        private RadioButton rbOnAcc;
        private RadioButton rbBank;
        private RadioButton rbCash;
        private Panel pnlPaymentRelated;
        private GroupBox gbOpening;
        private Label lblOpeningCashCrDb;
        private Label lblOpeningCash;
        private Button btnPrint;
        private TextBox txtInvoiceType;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem cmPrintAll;
        private ToolStripMenuItem cmPrintThisKOT;
        private TabControl tabDetails;
        private TabPage tabPage2;
        private TextBox txtNarration;
        private TabPage tabPage1;
        private Label label6;
        private TextBox txtLRNo;
        private Label label5;
        private Label label4;
        private ComboBox cmbPlaceOfSup;
        private TextBox txtVehicleNo;
        private ComboBox cmbTransporter;
        private ComboBox cmbMode;
        private Label label2;
        private Label label1;
        private Panel pnlNoTouch;
        private Label lblTouch;
        private TextBox txtTouch;
        private Label lblFine;
        private TextBox txtFine;
        private Panel pnlRate;
        private ComboBox cmbPer;
        private Button btnAdd;
        private Label lblAmount;
        private Label lblPer;
        private Label lblLabor;
        private TextBox txtAmount;
        private TextBox txtLabor;
        private Panel pnlWeight;
        private Button btnPopUpAddNewItem;
        private Label lblWeight;
        private Label lblPairs;
        private TextBox txtWeight;
        private TextBox txtPairs;
        private CheckBox chkReverseCharge;
        private TextBox txtReceivedWeight;
        private Label label7;
        private TextBox txtBalanceWeight;
        private Label label8;
        private Button btnPopUpAddNewRateCalc;
        private ToolStripMenuItem forParcelToolStripMenuItem;
        private ToolStripMenuItem forEnvelopToolStripMenuItem;
        private TextBox txtStockValue;
        private Label label54;
        private ComboBox cmbUnderGroup;
        private DataGridViewTextBoxColumn gcSrNo;
        private DataGridViewTextBoxColumn gcItemID;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcPairs;
        private DataGridViewTextBoxColumn gcWeight;
        private DataGridViewTextBoxColumn gcBagWt;
        private DataGridViewTextBoxColumn gcTouch;
        private DataGridViewTextBoxColumn gcFine;
        private DataGridViewTextBoxColumn gcLabor;
        private DataGridViewTextBoxColumn gcPer;
        private DataGridViewTextBoxColumn gcMUName;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcTaxID;
        private DataGridViewTextBoxColumn gcTaxper;
        private DataGridViewTextBoxColumn gcStockValue;
        private DataGridViewImageColumn gcInvoiceDelete;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDelete;
        private DataGridViewTextBoxColumn gcInvoiceID;
        private DataGridViewTextBoxColumn gcDate;
        private DataGridViewTextBoxColumn gcInvoiceNo;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcTotalFine;
        private DataGridViewTextBoxColumn gcGrandTotal;
        private DataGridViewImageColumn gcPrint;
        private DataGridViewCheckBoxColumn gcRecChk;
        private DataGridViewTextBoxColumn gcDepositID;
        private DataGridViewTextBoxColumn gcDepositNo;
        private DataGridViewTextBoxColumn gcDepositDate;
        private DataGridViewTextBoxColumn gcFDItemName;
        private DataGridViewTextBoxColumn gcRemainWeight;
        private DataGridViewTextBoxColumn gcRemainFine;
        private DataGridViewTextBoxColumn gcRemarks;
        private DataGridViewTextBoxColumn gcMinusWt;
        private DataGridViewTextBoxColumn gcMinusFine;
        private DataGridViewTextBoxColumn gcFDStockValue;

        /// <summary>
        /// Takes the five message texts from the Gujarati, English or Hindi label set for
        /// LanguageID 0, 1 or 2. Any other ID leaves them null. The other message fields are not
        /// assigned here.
        /// </summary>
        void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                //Changes Msg
                SaveMsg = GujaratiLabel._32; DeleteMsg = GujaratiLabel._145; DuplicateMsg = GujaratiLabel._51;
                EnterItemMsg = GujaratiLabel._41; NoRecordMsg = GujaratiLabel._134;
            }
            if (GV.LanguageID == 1)
            {
                //Changes Msg
                SaveMsg = EnglishLabel._32; DeleteMsg = EnglishLabel._145; DuplicateMsg = EnglishLabel._51;
                EnterItemMsg = EnglishLabel._41; NoRecordMsg = EnglishLabel._134;
            }
            if (GV.LanguageID == 2)
            {
                //Changes Msg
                SaveMsg = HindiLabel._32; DeleteMsg = HindiLabel._145; DuplicateMsg = HindiLabel._51;
                EnterItemMsg = HindiLabel._41; NoRecordMsg = HindiLabel._134;
            }
        }

        #region Other Events

        public frmEAInvoice()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A form opened on the fly clears both flags and closes on Cancel. Otherwise the form
            // returns to browse mode with the current rights and ID.
            if (OnTheFly == true || OnTheFlyAdd == true)
            {
                OnTheFly = false;
                OnTheFlyAdd = false;
                this.Close();
            }
            FormNavigation.EnableEditing(this, false, this.ButtonUserRights, ID);
            // EnableEditing may leave Add New usable, so it is forced off here when the first
            // rights slot is false.
            if (!this.ButtonUserRights[0])
            {
                this.btnAddNew.Enabled = false;
            }
        }

        #endregion

        #region Form Events

        private void frmJobWorkInvoiceMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor; // Set Cursor To Wait.
                SetLabelText();
                // Each invoice kind uses its own page rights number (43, 42, 45, 22, 23 and 26)
                // and its own title. The job work kinds keep gbReceived and stack the payment
                // panel below it. The other kinds hide gbReceived and place the panel under
                // gbDetails.
                if (InvoiceType == Convert.ToInt32(EInvoiceType.JobworkSales))
                {
                    //Set To Form
                    FormBgSettings.SetBg(this, "Job Work Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 43), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 43)));
                    pnlPaymentRelated.Top = gbReceived.Bottom;
                    SPTypeID = 1;
                }
                else if (InvoiceType == Convert.ToInt32(EInvoiceType.Sales))
                {
                    //Set To Form
                    FormBgSettings.SetBg(this, "Sales Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 42), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 42)));
                    this.gbReceived.Visible = false;
                    pnlPaymentRelated.Top = gbDetails.Bottom;
                    SPTypeID = 1;
                }
                else if (InvoiceType == Convert.ToInt32(EInvoiceType.PurchaseReturn))
                {
                    //Set To Form
                    FormBgSettings.SetBg(this, "Purchase Return", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 45), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 45)));
                    this.gbReceived.Visible = false;
                    pnlPaymentRelated.Top = gbDetails.Bottom;
                    // Purchase returns, purchases and job work receipts hide the rate-calculation
                    // button and widen txtLabor by 25 pixels.
                    btnPopUpAddNewRateCalc.Visible = false;
                    this.txtLabor.Width = this.txtLabor.Width + 25;
                    SPTypeID = 1;
                }
                else if (InvoiceType == Convert.ToInt32(EInvoiceType.Purchase))
                {
                    //Set To Form
                    FormBgSettings.SetBg(this, "Purchase Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 22), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 22)));
                    this.gbReceived.Visible = false;
                    pnlPaymentRelated.Top = gbDetails.Bottom;
                    btnPopUpAddNewRateCalc.Visible = false;
                    this.txtLabor.Width = this.txtLabor.Width + 25;
                    SPTypeID = 2;
                }
                else if (InvoiceType == Convert.ToInt32(EInvoiceType.JobworkPurchase))
                {
                    //Set To Form
                    FormBgSettings.SetBg(this, "Jobwork Receipt", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 23), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 23)));
                    pnlPaymentRelated.Top = gbReceived.Bottom;
                    btnPopUpAddNewRateCalc.Visible = false;
                    this.txtLabor.Width = this.txtLabor.Width + 25;
                    SPTypeID = 2;
                }
                else if (InvoiceType == Convert.ToInt32(EInvoiceType.SalesReturn))
                {
                    //Set To Form
                    FormBgSettings.SetBg(this, "Sales Return", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 26), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 26)));
                    this.gbReceived.Visible = false;
                    pnlPaymentRelated.Top = gbDetails.Bottom;
                    SPTypeID = 2;
                }

                // When pieces and pairs are not tracked, the pairs input and grid column are
                // hidden. The item combo grows by the width of the pairs box, and the add-item
                // button moves to 30 pixels left of where that box ended.
                if (GV.NoPcPair)
                {
                    lblPairs.Visible = false; txtPairs.Visible = false;
                    grdInvoiceDetails.Columns["gcPairs"].Visible = false;
                    cmbItemName.Width = cmbItemName.Width + txtPairs.Width;
                    btnPopUpAddNewItem.Left = txtPairs.Right - 30;
                }
                // Grid formats are set before the tables and combos are filled. The date defaults
                // to today, and SetPer fixes the rate unit before EnableEditing puts the form in
                // browse mode.
                SetWtDecimals();
                SetDataTables();
                this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption; //Set Tabpage Doesn't Paint
                FillComboBoxes();
                dtpDate.Value = DateTime.Now;
                SetPer();
                FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
                // KeyPreview lets the form see key presses before the focused control does.
                this.KeyPreview = true;
                //For On The Fly
                if (OnTheFly == true)
                {
                    FillControls();
                }
                if (OnTheFlyAdd == true)
                {
                    // When the caller passes an account, the name, new-account and group controls
                    // are locked so the new entry stays on that account. Add New is then triggered
                    // with a null sender and null arguments.
                    if (this.AccountID != 0) { this.cmbName.Enabled = this.btnPopUpAddNewAccount.Enabled = this.cmbUnderGroup.Enabled = false; }
                    btnAddNew_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown in a message box and the form stays open. The
                // finally block restores the arrow cursor in every case.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #region Other Methods

        bool DateValidation()
        {
            return true;
        }

        /// <summary>
        /// Copies the rights flags into ButtonUserRights by position. A source array longer than
        /// four throws IndexOutOfRangeException, and a shorter one leaves the remaining slots
        /// unchanged.
        /// </summary>
        void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion

        /// <summary>
        /// Replaces the true/false text of the gcIsActive column with the active or inactive icon.
        /// The comparison ignores case, null cells are left alone, and any value other than "true"
        /// gets the inactive icon.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
        }

        /// <summary>
        /// Runs on every repaint of pnlMain, so the mandatory-field markers are drawn again each
        /// time. RefreshPanel forces that repaint when it is wired to a control event.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        /// <summary>
        /// Applies WtDecimal to the weight and fine columns of the search, detail and deposit
        /// grids. Money, tax and labour columns always use two decimals, and the deposit stock
        /// value shows whole numbers. Example: a weight of 12.3456 displays as 12.346 when GV.IsMg
        /// is set and as 12 otherwise.
        /// </summary>
        void SetWtDecimals()
        {
            if (GV.IsMg) WtDecimal = "0.000";
            grdSearch.Columns["gcTotalFine"].DefaultCellStyle.Format = WtDecimal;
            grdInvoiceDetails.Columns["gcWeight"].DefaultCellStyle.Format = WtDecimal;
            grdInvoiceDetails.Columns["gcBagWt"].DefaultCellStyle.Format = WtDecimal;
            grdInvoiceDetails.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
            grdInvoiceDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.00";
            grdInvoiceDetails.Columns["gcTaxper"].DefaultCellStyle.Format = "0.00";
            grdInvoiceDetails.Columns["gcStockValue"].DefaultCellStyle.Format = "0.00";
            grdInvoiceDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";

            //Set For Deposit Grid.
            grdDeposit.Columns["gcRemainWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDeposit.Columns["gcRemainFine"].DefaultCellStyle.Format = WtDecimal;
            grdDeposit.Columns["gcMinusFine"].DefaultCellStyle.Format = WtDecimal;
            grdDeposit.Columns["gcMinusWt"].DefaultCellStyle.Format = WtDecimal;
            grdDeposit.Columns["gcFDStockValue"].DefaultCellStyle.Format = "0";

        }

        void SetPer()
        {
            if (GV.RateUnit == "1gm")
            {
                PerID = Convert.ToInt32("3");
            }
            else
            {
                PerID = Convert.ToInt32("5");
            }
        }
    }
}
