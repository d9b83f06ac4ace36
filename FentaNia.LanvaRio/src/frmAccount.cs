/*
 * Declares the controls of an account form: an account grid, receipt and payment grids each with a
 * detail grid, date pickers, a search combo, total text boxes and several context menus. The
 * constructor only runs InitializeComponent, and SetLabelText later swaps captions, column headers
 * and prompt strings for those of one of three label classes chosen by GV.LanguageID. Figures for
 * each measure sit in decimal fields that start at zero, and the data sets and tables start empty.
 * The shown handlers minimize or close the form, leave edit mode through FormNavigation, and run
 * autocomplete on the search combo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using System.Security.Permissions;
using WhatsApp;
using AccountMaster = FentaNia.BLL.AccountMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// The alias on the last using line makes AccountMaster resolve to
        /// FentaNia.BLL.AccountMaster, so a same-named type from another imported namespace cannot
        /// make this name ambiguous.
        /// </summary>
        AccountMaster objACC = new AccountMaster();
        /// <summary>
        /// The data set and the detail tables are created with the form, so they are empty rather
        /// than null before the first fill.
        /// </summary>
        DataSet dsAccount = new DataSet();
        DataSet dsPnlSummary = new DataSet();
        DataTable dtReceiptDetail = new DataTable();
        DataTable dtPaymentDetail = new DataTable();
        /// <summary>
        /// Public and also created up front, so code outside the form can read or replace it
        /// without a null check.
        /// </summary>
        public DataTable dtCustomer = new DataTable();
        /// <summary>
        /// Edit-mode flag; btnCancel_Click clears it together with disabling editing through
        /// FormNavigation, so the two stay in step.
        /// </summary>
        bool AddEdit;
        /// <summary>
        /// The OntheFly fields are public, so code outside the form can set or read them, and they
        /// start at 0, false or "".
        /// </summary>
        public long AccIDOntheFly = 0;
        public int AccTypeIDOntheFly = 0;
        public long AccID = 0;
        public int TempAccID = 0;
        public int AccTypeID = 0;
        /// <summary>
        /// Starts at -1 rather than 0, unlike the other id fields.
        /// </summary>
        public int SubTypeID = -1;
        public long ID = 0;
        /// <summary>
        /// Four rights slots, all false until filled. btnCancel_Click passes the whole array to
        /// FormNavigation.EnableEditing, so its length fixes how many slots that call sees.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        bool DisplayDetail = false;
        bool DisplayTrans = false;
        private bool IsDelete = false;
        private bool IsPrint = false;
        public bool OntheFlyIsPrint = false;
        public bool OntheFlyIsEdit = false;
        int rowIndex = 0;
        int ColumnIndex = 0;
        public bool OntheFly = false;
        public string AccountName = "";
        public string AccountNameOnTheFly = "";
        /// <summary>
        /// Each measure (Bank, Cash, Cash1, Net, Qty) keeps a trio of decimals: a plain value plus
        /// its Payment and Receipt parts, all starting at 0.
        /// </summary>
        decimal Bank = 0;
        decimal BankPayment = 0;
        decimal BankReceipt = 0;
        decimal Cash = 0;
        decimal CashPayment = 0;
        decimal CashReceipt = 0;
        decimal Cash1 = 0;
        decimal Cash1Payment = 0;
        decimal Cash1Receipt = 0;        
        decimal Net = 0;
        decimal NetPayment = 0;
        decimal NetReceipt = 0;
        decimal Qty = 0;
        decimal QtyPayment = 0;
        decimal QtyReceipt = 0;
        /// <summary>
        /// Weight keeps only the Payment and Receipt parts, with no plain total field beside them.
        /// </summary>
        decimal WeightPayment = 0;
        decimal WeightReceipt = 0;
        string WtDecimal = "0";
        /// <summary>
        /// These four fields hold one reference together. DeleteRefType is a byte, so it only holds
        /// values from 0 to 255.
        /// </summary>
        private long DeleteRefID = 0;
        private byte DeleteRefType = 0;
        private string DeleteRefNo = "";
        /// <summary>
        /// Has no initializer, so it holds default(DateTime), which is DateTime.MinValue, until a
        /// value is assigned.
        /// </summary>
        private DateTime DeleteRefDate;
        private string UserName = "";
        decimal CashOrnament = 0;
        string MobileNumber = "";

        /// <summary>
        /// Both visibility flags start false.
        /// </summary>
        bool IsClosingNetVisible = false;
        bool IsClosingQtyVisible = false;

        private DataTable dtDetails;

        private IContainer components;
        /// <summary>
        /// imgMin and imgClose have click handlers below that minimize and close the form.
        /// </summary>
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
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label lblAc;
        private Label lblAccount;
        private Button btnAddNew;
        private ContextMenuStrip cmAddNew;
        private ToolStripMenuItem paymentToolStripMenuItem;
        private ToolStripMenuItem receiptToolStripMenuItem;
        private DataGridView grdCustomer;
        private Button btnDelete;
        private ContextMenuStrip cmDelete;
        private ToolStripMenuItem deleteSettleAccountToolStripMenuItem;
        private ToolStripMenuItem deleteWithCarryForwardToolStripMenuItem;
        private Button btnExit;
        private ComboBox cmbType;
        private CheckBox chkShowDetail;
        private Panel pnlDate;
        private Panel pnlSearch;
        private ContextMenuStrip cmRightClick;
        private ToolStripMenuItem viewModifyEnterToolStripMenuItem;
        private ToolStripMenuItem paymentF1ToolStripMenuItem;
        private ToolStripMenuItem receiptF2ToolStripMenuItem;
        private ToolStripMenuItem deleteF3ToolStripMenuItem;
        private ToolStripMenuItem printDetailF4ToolStripMenuItem;
        private Button btnPreview;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem selectedAccountToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;
        private ToolStripMenuItem jobWorkReceiptToolStripMenuItem;
        private ToolStripMenuItem billF7ToolStripMenuItem;
        private ToolStripMenuItem billToolStripMenuItem;
        private ToolStripMenuItem purchaseToolStripMenuItem;
        private ToolStripMenuItem purchaseF8ToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private ToolStripMenuItem dateWisePrintAllAccount;
        private ToolStripMenuItem UpDownWisePrintAllAccount;
        private Label lblToDate;
        private Label lblFromDate;
        private DateTimePicker dtpFromDate;
        private DateTimePicker dtpToDate;
        private Panel pnlReceiptDetail;
        private Label lblReceipt;
        private DataGridView grdReceiptDetail;
        private Panel pnlPaymentDetail;
        private Label lblPayment;
        private DataGridView grdPaymentDetail;
        private ToolStripMenuItem onlyUdharToolStripMenuItem;
        private ToolStripMenuItem allAccountsCompactToolStripMenuItem;
        private ToolStripMenuItem selectedAccountCompactToolStripMenuItem;
        private ToolStripMenuItem summaryToolStripMenuItem;
        private Panel pnlReceipt;
        private Label lblReceiptJama;
        private DataGridView grdReceipt;
        private Panel pnlPayment;
        private DataGridView grdPayment;
        private Label lblPaymentUdhar;
        private CheckBox chkIncludeOpening;
        private Label lblSearch;
        private ComboBox cmbAccountSearch;
        private CheckBox chkWithSubTotal;
        private DataGridView grdAccountReminder;
        private DataGridViewImageColumn gcReminderAddA;
        private DataGridViewTextBoxColumn gcReminderIDA;
        private DataGridViewTextBoxColumn gcReminderCustIDA;
        private DataGridViewTextBoxColumn gcReminderDateA;
        private DataGridViewTextBoxColumn gcReminderNameA;
        private DataGridViewTextBoxColumn gcReminderReminderA;
        private Label lblSubType;
        private ComboBox cmbSubType;
        private ToolStripMenuItem salesReturnToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private GroupBox grbSummary;
        private Label lblOrnamentAmount;
        private ToolStripMenuItem itemWiseSummoryToolStripMenuItem;
        private ContextMenuStrip cmWhatsapp;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private Button btnWhatsapp;
        private Panel pnlTotal;
        private TextBox txtJamaBank;
        private TextBox txtUdharBank;
        private TextBox txtJamaNet;
        private TextBox txtUdharNet;
        private TextBox txtJamaQty;
        private TextBox txtJamaAmt;
        private TextBox txtUdharQty;
        private TextBox txtUdharAmt;
        private Label lblTotals;
        private TextBox txtJamaCash;
        private TextBox txtUdharCash;
        private GroupBox gbRunning;
        private Label lblRunningQtyCrDb;
        private Label lblRunningQty;
        private Label lblRunningNetCrDb;
        private Label lblRunningNet;
        private Label lblRunningBankCrDb;
        private Label lblRunningBank;
        private Label lblRunningCashCrDb;
        private Label lblRunningCash;
        private Label lblRunningCash1CrDb;
        private Label lblRunningCash1;
        /// <summary>
        /// Receipt grid columns (gcR prefix) mirror the payment grid columns (gcP prefix) below
        /// them one for one. SetLabelText gives each pair the same header text, so renaming one
        /// side means changing the lookup strings there too.
        /// </summary>
        private DataGridViewTextBoxColumn gcRRecDt;
        private DataGridViewTextBoxColumn gcRNet;
        private DataGridViewTextBoxColumn gcRQty;
        private DataGridViewTextBoxColumn gcRCash;
        private DataGridViewTextBoxColumn gcRBank;
        private DataGridViewTextBoxColumn gcRAmount;
        private DataGridViewTextBoxColumn gcRNarration;
        private DataGridViewTextBoxColumn gcRRecNo;
        private DataGridViewTextBoxColumn gcRPRTypeID;
        private DataGridViewTextBoxColumn gcRRecID;
        private DataGridViewTextBoxColumn gcRRefType;
        private DataGridViewImageColumn gcRPrint;
        private DataGridViewTextBoxColumn gcPRecDt;
        private DataGridViewTextBoxColumn gcPNet;
        private DataGridViewTextBoxColumn gcPQty;
        private DataGridViewTextBoxColumn gcPCash;
        private DataGridViewTextBoxColumn gcPBank;
        private DataGridViewTextBoxColumn gcPAmount;
        private DataGridViewTextBoxColumn gcPNarration;
        private DataGridViewTextBoxColumn gcPRecNo;
        private DataGridViewTextBoxColumn gcPPRTypeID;
        private DataGridViewTextBoxColumn gcPRecID;
        private DataGridViewTextBoxColumn gcPRefType;
        private DataGridViewImageColumn gcPPrint;
        private ToolStripMenuItem itemWiseSummaryToolStripMenuItem;
        private Panel pnlAccount;
        private PictureBox pictureBox1;
        private CheckedListBox chkAccountGridCol;
        private Label label4;
        private Button btnClose;
        private Button btnDone;
        private Label label6;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        /// <summary>
        /// Each account-grid measure has three columns: the measure itself, an Udhar column and a
        /// Jama column. For example, gcCustNet goes with gcNetUdhar and gcNetJama.
        /// </summary>
        private DataGridViewTextBoxColumn gcGroupName;
        private DataGridViewTextBoxColumn gcAccTypeID;
        private DataGridViewTextBoxColumn gcID;
        private DataGridViewTextBoxColumn gcAccTypeName;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcCustNet;
        private DataGridViewTextBoxColumn gcNetUdhar;
        private DataGridViewTextBoxColumn gcNetJama;
        private DataGridViewTextBoxColumn gcCustQty;
        private DataGridViewTextBoxColumn gcQtyUdhar;
        private DataGridViewTextBoxColumn gcQtyJama;
        private DataGridViewTextBoxColumn gcCustCash1;
        private DataGridViewTextBoxColumn gcCash1Udhar;
        private DataGridViewTextBoxColumn gcCash1Jama;
        private DataGridViewTextBoxColumn gcCustBank;
        private DataGridViewTextBoxColumn gcCustBankUdhar;
        private DataGridViewTextBoxColumn gcCustBankJama;
        private DataGridViewTextBoxColumn gcCustCash;
        private DataGridViewTextBoxColumn gcCashUdhar;
        private DataGridViewTextBoxColumn gcCashJama;
        private DataGridViewCheckBoxColumn gcIsShow;
        private DataGridViewTextBoxColumn gcContactPerson;
        private DataGridViewTextBoxColumn gcMobile;
        private DataGridViewTextBoxColumn gcPhone;
        private DataGridViewTextBoxColumn gcAddress;
        private DataGridViewTextBoxColumn gcCity;
        private DataGridViewTextBoxColumn gcRemark;
        private DataGridViewTextBoxColumn gcCreditDays;
        private DataGridViewTextBoxColumn gcCreditLimit;
        private CheckBox chkIncludingZero;
        /// <summary>
        /// Receipt detail columns pair with the payment detail columns further down, but the names
        /// differ by more than a suffix. SetLabelText matches gcRecDate with gcRecDt1,
        /// gcPayModeLabel with gcPayMode1, gcQty with gcQty1, gcAmount with gcPayAmount and
        /// gcNarration with gcNarration1.
        /// </summary>
        private DataGridViewTextBoxColumn gcRecDate;
        private DataGridViewTextBoxColumn gcPayModeLabel;
        private DataGridViewTextBoxColumn gcGross;
        private DataGridViewTextBoxColumn gcLess;
        private DataGridViewTextBoxColumn gcNet;
        private DataGridViewTextBoxColumn gcQty;
        private DataGridViewTextBoxColumn gcPer;
        private DataGridViewTextBoxColumn gcWeight;
        private DataGridViewTextBoxColumn gcLabour;
        private DataGridViewTextBoxColumn gcCash;
        private DataGridViewTextBoxColumn gcBank;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcNarration;
        private DataGridViewTextBoxColumn gcPayMode;
        private DataGridViewTextBoxColumn gcRecNo;
        private DataGridViewTextBoxColumn gcPRTypeID;
        private DataGridViewTextBoxColumn gcRecID;
        private DataGridViewTextBoxColumn gcDRefType;
        private DataGridViewTextBoxColumn gcRDataType;
        private DataGridViewTextBoxColumn gcIsOrnament;
        private DataGridViewImageColumn gcRDPrint;
        private DataGridViewTextBoxColumn gcRecDt1;
        private DataGridViewTextBoxColumn gcPayMode1;
        private DataGridViewTextBoxColumn gcGross1;
        private DataGridViewTextBoxColumn gcLess1;
        private DataGridViewTextBoxColumn gcNet1;
        private DataGridViewTextBoxColumn gcQty1;
        private DataGridViewTextBoxColumn gcPer1;
        private DataGridViewTextBoxColumn gcWeight1;
        private DataGridViewTextBoxColumn gcLabour1;
        private DataGridViewTextBoxColumn gcPayCash;
        private DataGridViewTextBoxColumn gcPayBank;
        private DataGridViewTextBoxColumn gcPayAmount;
        private DataGridViewTextBoxColumn gcNarration1;
        private DataGridViewTextBoxColumn gcPay;
        private DataGridViewTextBoxColumn gcRecNo1;
        private DataGridViewTextBoxColumn gcPrTypeID1;
        private DataGridViewTextBoxColumn gcDRecID;
        private DataGridViewTextBoxColumn gcDRefType1;
        private DataGridViewTextBoxColumn gcPDataType;
        private DataGridViewTextBoxColumn gcIsOrnamentI;
        private DataGridViewImageColumn gcPDPrint;

        /// <summary>
        /// SetLabelText is not called here, so captions and headers keep their designer text until
        /// something calls it.
        /// </summary>
        public frmAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the label class by GV.LanguageID: 0 uses GujaratiLabel, 1 uses EnglishLabel and 2
        /// uses HindiLabel. Any other value changes nothing. All three branches set the caption,
        /// labels, check box text, shared grid headers and AccOf. Only the Gujarati branch also
        /// sets lblSubType and chkWithSubTotal, so under English or Hindi those two keep whatever
        /// text they already have.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                this.lblFormCaption.Text = GujaratiLabel._99;
                lblAc.Text = GujaratiLabel._494;
                lblSearch.Text = GujaratiLabel._85;
                chkShowDetail.Text = GujaratiLabel._72;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                lblSubType.Text = GujaratiLabel._817;
                chkWithSubTotal.Text = GujaratiLabel._823;

                // Columns are looked up by their Name string, so each string must match the Name
                // the designer gave the column for the header to be set.
                grdCustomer.Columns["gcName"].HeaderText = GujaratiLabel._496;
                // A chained assignment sets the payment column's header first and then gives the
                // same value to the receipt column, so both grids show the same heading.
                grdReceipt.Columns["gcRRecDt"].HeaderText = grdPayment.Columns["gcPRecDt"].HeaderText = GujaratiLabel._304;
                grdReceipt.Columns["gcRAmount"].HeaderText = grdPayment.Columns["gcPAmount"].HeaderText = GujaratiLabel._57;
                grdReceipt.Columns["gcRNarration"].HeaderText = grdPayment.Columns["gcPNarration"].HeaderText = GujaratiLabel._130;
                grdReceiptDetail.Columns["gcRecDate"].HeaderText = grdPaymentDetail.Columns["gcRecDt1"].HeaderText = GujaratiLabel._304;
                grdReceiptDetail.Columns["gcPayModeLabel"].HeaderText = grdPaymentDetail.Columns["gcPayMode1"].HeaderText = GujaratiLabel._36;
                grdReceiptDetail.Columns["gcQty"].HeaderText = grdPaymentDetail.Columns["gcQty1"].HeaderText = GujaratiLabel._176;
                grdReceiptDetail.Columns["gcAmount"].HeaderText = grdPaymentDetail.Columns["gcPayAmount"].HeaderText = GujaratiLabel._57;
                grdReceiptDetail.Columns["gcNarration"].HeaderText = grdPaymentDetail.Columns["gcNarration1"].HeaderText = GujaratiLabel._130;

                this.lblReceiptJama.Text = GujaratiLabel._824;
                this.lblPaymentUdhar.Text = GujaratiLabel._825;

                // The Gujarati branch fills AreYouSurePrefix, and builds QuestionMark and QueMark
                // by joining entry _82 or _83 to entry _605 with a single space.
                AccOf = GujaratiLabel._117;
                AreYouSurePrefix = GujaratiLabel._96;
                QuestionMark = GujaratiLabel._82 + " " + GujaratiLabel._605;
                this.QueMark = GujaratiLabel._83 + " " + GujaratiLabel._605;
            }
            else if (GV.LanguageID == 1)
            {
                this.lblFormCaption.Text = EnglishLabel._99;
                lblAc.Text = EnglishLabel._494;
                lblSearch.Text = EnglishLabel._85;
                chkShowDetail.Text = EnglishLabel._72;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;

                grdCustomer.Columns["gcName"].HeaderText = EnglishLabel._496;
                grdReceipt.Columns["gcRRecDt"].HeaderText = grdPayment.Columns["gcPRecDt"].HeaderText = EnglishLabel._304;
                grdReceipt.Columns["gcRAmount"].HeaderText = grdPayment.Columns["gcPAmount"].HeaderText = EnglishLabel._57;
                grdReceipt.Columns["gcRNarration"].HeaderText = grdPayment.Columns["gcPNarration"].HeaderText = EnglishLabel._130;
                grdReceiptDetail.Columns["gcRecDate"].HeaderText = grdPaymentDetail.Columns["gcRecDt1"].HeaderText = EnglishLabel._304;
                grdReceiptDetail.Columns["gcPayModeLabel"].HeaderText = grdPaymentDetail.Columns["gcPayMode1"].HeaderText = EnglishLabel._36;
                grdReceiptDetail.Columns["gcQty"].HeaderText = grdPaymentDetail.Columns["gcQty1"].HeaderText = EnglishLabel._176;
                grdReceiptDetail.Columns["gcAmount"].HeaderText = grdPaymentDetail.Columns["gcPayAmount"].HeaderText = EnglishLabel._57;
                grdReceiptDetail.Columns["gcNarration"].HeaderText = grdPaymentDetail.Columns["gcNarration1"].HeaderText = EnglishLabel._130;

                // The English branch fills a different set of prompt fields. AreYouSureToClear
                // takes _82 and AreYouSureToDeleteWithCarryForward takes _83, while QuestionMark
                // and QueMark both get _605 alone. AreYouSurePrefix is not set here, so it keeps
                // its earlier value, which is "" unless set elsewhere.
                AccOf = EnglishLabel._117;
                AreYouSureToClear = EnglishLabel._82;
                QuestionMark = QueMark = EnglishLabel._605;
                AreYouSureToDeleteWithCarryForward = EnglishLabel._83;
            }
            else if (GV.LanguageID == 2)
            {
                this.lblFormCaption.Text = HindiLabel._99;
                lblAc.Text = HindiLabel._494;
                lblSearch.Text = HindiLabel._85;
                chkShowDetail.Text = HindiLabel._72;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;

                grdCustomer.Columns["gcName"].HeaderText = HindiLabel._496;
                grdReceipt.Columns["gcRRecDt"].HeaderText = grdPayment.Columns["gcPRecDt"].HeaderText = HindiLabel._304;
                grdReceipt.Columns["gcRAmount"].HeaderText = grdPayment.Columns["gcPAmount"].HeaderText = HindiLabel._57;
                grdReceipt.Columns["gcRNarration"].HeaderText = grdPayment.Columns["gcPNarration"].HeaderText = HindiLabel._130;
                grdReceiptDetail.Columns["gcRecDate"].HeaderText = grdPaymentDetail.Columns["gcRecDt1"].HeaderText = HindiLabel._304;
                grdReceiptDetail.Columns["gcPayModeLabel"].HeaderText = grdPaymentDetail.Columns["gcPayMode1"].HeaderText = HindiLabel._36;
                grdReceiptDetail.Columns["gcQty"].HeaderText = grdPaymentDetail.Columns["gcQty1"].HeaderText = HindiLabel._176;
                grdReceiptDetail.Columns["gcAmount"].HeaderText = grdPaymentDetail.Columns["gcPayAmount"].HeaderText = HindiLabel._57;
                grdReceiptDetail.Columns["gcNarration"].HeaderText = grdPaymentDetail.Columns["gcNarration1"].HeaderText = HindiLabel._130;

                // The Hindi branch sets the same prompt fields as the Gujarati one, in the same
                // way: _82 or _83 is joined to _605 with a space.
                AccOf = HindiLabel._117;
                AreYouSurePrefix = HindiLabel._96;
                QuestionMark = HindiLabel._82 + " " + HindiLabel._605;
                this.QueMark = HindiLabel._83 + " " + HindiLabel._605;
            }
        }

        public bool FormLoading = false;

        public bool AfterFormLoading = false;

        /// <summary>
        /// All six prompt strings start empty. Which of them hold text depends on the language
        /// branch SetLabelText took, so any prompt built from a field that branch skipped uses ""
        /// in its place.
        /// </summary>
        string AccOf = "";
        string AreYouSurePrefix = "";
        string AreYouSureToClear = "";
        string QuestionMark = "";
        string AreYouSureToDeleteWithCarryForward = "";
        string QueMark = "";

        /// <summary>
        /// new DateTime?() has no value, so both dates start null until they are assigned.
        /// </summary>
        public DateTime? Fromdate = new DateTime?();
        public DateTime? Todate = new DateTime?();
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Cleared before closing, so code that reads the public flag after the form has closed
            // finds it false.
            OntheFly = false;

            this.Close();
        }        

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Turns editing off, passing the rights array so FormNavigation can decide button
            // states. AddEdit is then reset to match.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the account grid and skips autocomplete. Any other key runs
            // autocomplete only while the combo has text, so an emptied combo is left alone.
            if (e.KeyCode == Keys.Enter)
                this.grdCustomer.Focus();
            else
                if (((ComboBox)sender).Text != "")
                {
                    // sender is cast to ComboBox, so this handler must only be attached to combo
                    // boxes. Any other sender throws InvalidCastException.
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
        }
    }
}
