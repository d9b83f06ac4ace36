/*
 * Sets up the karigar account screen and answers its title-bar, cancel and search-combo events.
 * The constructor builds the designer controls. The Load handler sizes the form to the primary
 * screen's working area, fills combos and localized text, applies the page's user rights, and
 * shows or hides the cash and bank columns and total boxes according to GV.BalancebiFurcation. A
 * caller that sets OntheFly and the matching OntheFly fields before showing the form gets them
 * copied into AccID, AccTypeID and AccountName during Load. SetLabelText chooses captions by
 * GV.LanguageID and fills the prompt-string fields other members read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        #region Attributes And Designer Code

        /// <summary>
        /// Business-layer account object created with the form.
        /// </summary>
        AccountMaster objACC = new AccountMaster();
        /// <summary>
        /// Editing flag; btnCancel_Click sets it back to false.
        /// </summary>
        private bool AddEdit = false;
        /// <summary>
        /// Set by a caller before the form is shown; Load copies it into AccID only when OntheFly
        /// is true.
        /// </summary>
        public long AccIDOntheFly = 0;
        /// <summary>
        /// Preselects cmbType in Load. The value 3 also locks the type combo, and with OntheFly set
        /// the value is copied into AccTypeID.
        /// </summary>
        public int AccTypeIDOntheFly = 0;
        /// <summary>
        /// Working account id; Load overwrites it with AccIDOntheFly when OntheFly is set.
        /// </summary>
        public long AccID = 0;
        public int AccTypeID = 0;

        public int SubTypeID = 0;

        /// <summary>
        /// Public id field; it starts at 0.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Load resets this flag to false on every run, and the OntheFly path keeps it false.
        /// </summary>
        private bool DisplayDetail = false;
        /// <summary>
        /// Load resets this flag to false, and the OntheFly path then sets it to true.
        /// </summary>
        private bool DisplayTrans = false;
        private bool IsDelete = false;
        private bool IsPrint = false;
        /// <summary>
        /// When true together with OntheFly, Load calls BindAccountDetail at once instead of
        /// waiting for user input.
        /// </summary>
        public bool OntheFlyIsPrint = false;
        public bool OntheFlyIsEdit = false;

        private int rowIndex = 0;
        private int ColumnIndex = 0;
        /// <summary>
        /// Set by the caller before showing the form. It selects the on-the-fly path in Load, and
        /// imgClose_Click clears it before closing.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Takes AccountNameOnTheFly in the OntheFly path and is then shown in lblAccount.
        /// </summary>
        public string AccountName = "";
        public string AccountNameOnTheFly = "";

        /// <summary>
        /// Cash, Net, Qty, Cash1 and Bank each have a plain, Payment and Receipt field. The Qty
        /// fields are long while the others are decimal.
        /// </summary>
        private decimal Cash = 0;
        private decimal CashPayment = 0;
        private decimal CashReceipt = 0;
        private decimal Net = 0;
        private decimal NetPayment = 0;
        private decimal NetReceipt = 0;
        private long Qty = 0;
        private long QtyPayment = 0;
        private long QtyReceipt = 0;
        private decimal Cash1 = 0;
        private decimal Cash1Payment = 0;
        private decimal Cash1Receipt = 0;
        private decimal Bank = 0;
        private decimal BankPayment = 0;
        private decimal BankReceipt = 0;

        public int TempRowID = 0;
        private bool IsClosingNetVisible = false;
        private bool IsClosingQtyVisible = false;


        /// <summary>
        /// These prompt strings stay empty until SetLabelText fills them. Each language branch
        /// fills a different subset, so code reading them must cope with an empty string.
        /// </summary>
        private string AccOf = "";
        private string AreYouSurePrefix = "";
        private string AreYouSureToClear = "";
        private string QuestionMark = "";
        private string AreYouSureToDeleteWithCarryForward = "";
        private string QueMark = "";

        /// <summary>
        /// Data holders created with the form, so they are never null.
        /// </summary>
        DataSet dsAccount = new DataSet();
        DataSet dsPnlSummary = new DataSet();
        DataTable dtReceiptDetail = new DataTable();
        DataTable dtPaymentDetail = new DataTable();

        public DataTable dtCustomer = new DataTable();
        /// <summary>
        /// Nullable dates; both start as null.
        /// </summary>
        public DateTime? Fromdate = null;
        public DateTime? Todate = null;

        /// <summary>
        /// Four flags passed to FormNavigation.EnableEditing in Load and in btnCancel_Click. This
        /// file never writes to them.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// Kept as a string, starting at "0".
        /// </summary>
        private string WtDecimal = "0";

        private string MobileNumber = "";
        private string UserName = "";

        /// <summary>
        /// Designer-generated control fields begin here; InitializeComponent creates them.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private ToolStripMenuItem itemWiseSummaryToolStripMenuItem;
        private Button btnWhatsapp;
        private ContextMenuStrip cmWhatsapp;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private Panel pnlTotal;
        /// <summary>
        /// The Jama/Udhar total boxes. Load moves, resizes or hides them when GV.BalancebiFurcation
        /// is false.
        /// </summary>
        private TextBox txtJamaCash;
        private TextBox txtUdharCash;
        private TextBox txtJamaBank;
        private TextBox txtUdharBank;
        private TextBox txtJamaNet;
        private TextBox txtUdharNet;
        private TextBox txtJamaQty;
        private TextBox txtJamaAmt;
        private TextBox txtUdharQty;
        private TextBox txtUdharAmt;
        private Label lblTotals;
        /// <summary>
        /// Running-balance labels. Load moves the cash pair onto the Cash1 row when cash/bank
        /// bifurcation is off.
        /// </summary>
        private GroupBox gbRunning;
        private Label lblRunningCash1CrDb;
        private Label lblRunningCash1;
        private Label lblRunningQtyCrDb;
        private Label lblRunningQty;
        private Label lblRunningNetCrDb;
        private Label lblRunningNet;
        private Label lblRunningBankCrDb;
        private Label lblRunningBank;
        private Label lblRunningCashCrDb;
        private Label lblRunningCash;
        /// <summary>
        /// Grid column fields. Load and SetLabelText reach several of them through the column name
        /// string, so a designer rename must be matched in those string lookups.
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
        private DataGridViewTextBoxColumn gcRecDate;
        private DataGridViewTextBoxColumn gcPayModeLabel;
        private DataGridViewTextBoxColumn gcGross;
        private DataGridViewTextBoxColumn gcLess;
        private DataGridViewTextBoxColumn gcNet;
        private DataGridViewTextBoxColumn gcQty;
        private DataGridViewTextBoxColumn gcLabour;
        private DataGridViewTextBoxColumn gcPer;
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
        private DataGridViewTextBoxColumn gcLabour1;
        private DataGridViewTextBoxColumn gcPer1;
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
        private DataGridViewTextBoxColumn gcCustBank;
        private DataGridViewTextBoxColumn gcCustBankUdhar;
        private DataGridViewTextBoxColumn gcCustBankJama;
        private DataGridViewTextBoxColumn gcCustCash1;
        private DataGridViewTextBoxColumn gcCash1Udhar;
        private DataGridViewTextBoxColumn gcCash1Jama;
        private DataGridViewTextBoxColumn gcCustCash;
        private DataGridViewTextBoxColumn gcCashUdhar;
        private DataGridViewTextBoxColumn gcCashJama;
        private DataGridViewCheckBoxColumn gcIsShow;
        private ToolStripMenuItem toolStripMenuItem1;
        private CheckBox chkIncludingZero;

        /// <summary>
        /// InitializeComponent must run first, because every control that Load and SetLabelText
        /// touch is created there.
        /// </summary>
        public frmAccountKarigar()
        {
            InitializeComponent();
        }

   
        #endregion
        #region Event Methods

        /// <summary>
        /// Minimizes the form from the custom title-bar image.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Clears OntheFly before closing, so any code that reads the public flag afterwards sees
        /// false.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            OntheFly = false;
            this.Close();
        }

        /// <summary>
        /// Leaves editing mode with the same rights array Load used, and drops the AddEdit flag.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        /// <summary>
        /// Shared KeyUp handler that casts sender to ComboBox, so it must only be attached to
        /// ComboBox controls or the cast throws.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the account grid and returns early, so the Enter key never
            // reaches the autocomplete.
            if (e.KeyCode == Keys.Return)
            {
                grdCustomer.Focus();
                return;
            }
            // Autocomplete runs only while the combo has text. Clearing the box with a key such as
            // Backspace leaves it unprocessed.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Ordered setup of the form. Any exception stops the remaining steps, shows its message,
        /// and the finally block still restores the cursor.
        /// </summary>
        private void frmAccountKarigarMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Fills the primary screen's working area from the top-left corner, so the taskbar
                // area stays uncovered.
                this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                this.Top = 0;
                this.Left = 0;

                // Seeds a three-month range ending now but leaves both pickers unchecked. The
                // OntheFly path clears the check marks again.
                dtpFromDate.Value = DateTime.Now.AddMonths(-3);
                dtpToDate.Value = DateTime.Now;
                dtpFromDate.Checked = false;
                dtpToDate.Checked = false;

                // SetLabelText must run before SetBg, because SetBg receives "Karigar " followed
                // by the caption that SetLabelText has just chosen for the current language.
                FillComboBoxes();
                SetLabelText();
                CalculateTotal();
                FormBgSettings.SetBg(this, "Karigar " + lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 33), GV.LanguageID);

                // Both the background and the button enabling use the rights returned for the same
                // page number, so they stay in step.
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 33)));

                System.Drawing.Font font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                lblAccount.Font = font;
                // Puts the label's right edge at the screen's horizontal midpoint rather than
                // centring it. For example, a 1366-pixel-wide work area and a 200-pixel label give
                // Left = 683 - 200 = 483.
                lblAccount.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;

                lblReceiptJama.Font = font;
                lblPaymentUdhar.Font = font;

                // Each check box gets a new bold Font built from its current font, keeping that
                // font's family and size.
                chkShowDetail.Font = new Font(chkShowDetail.Font, FontStyle.Bold);
                chkWithSubTotal.Font = new Font(chkWithSubTotal.Font, FontStyle.Bold);
                chkIncludingZero.Font = new Font(chkIncludingZero.Font, FontStyle.Bold);

                // Starts with the including-zero option ticked.
                chkIncludingZero.Checked = true;

                // Assigned after FillComboBoxes has run in this method.
                cmbType.SelectedValue = AccTypeIDOntheFly;

                cmbAccountSearch.Focus();
                grdAccountReminder.Visible = GV.ShowReminder;

                // For account type 3 the type is fixed: the combo is locked and its Leave handler
                // runs by hand.
                if (AccTypeIDOntheFly == 3)
                {
                    AccTypeID = AccTypeIDOntheFly;
                    cmbType.Enabled = false;



                    // Called with null sender and args, so cmbType_Leave must not depend on
                    // either.
                    cmbType_Leave(null, null);


                    cmbAccountSearch.Focus();
                }

                SetWeightDecimals();

                // Both display flags are reset here, before the OntheFly block, which can override
                // DisplayTrans. Reversing this order would wipe that override.
                this.DisplayDetail = false;
                this.DisplayTrans = false;


                SetLocalLayout();

                // On-the-fly entry copies the caller's account into the working fields, clears any
                // date filter, and shows transactions rather than details.
                if (OntheFly)
                {
                    this.AccID = this.AccIDOntheFly;
                    this.AccTypeID = this.AccTypeIDOntheFly;
                    dtpFromDate.Checked = false;
                    dtpToDate.Checked = false;
                    this.DisplayDetail = false;
                    this.DisplayTrans = true;
                    this.AccountName = this.AccountNameOnTheFly;
                    lblAccount.Text = AccountName;
                    // Recomputes the position because the label width changes with the new account
                    // name, using the same right-edge-at-midpoint rule as above.
                    lblAccount.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2 - lblAccount.Width;
                    // Detail is bound during Load only when the caller asked for print. Otherwise
                    // binding waits for later interaction.
                    if (OntheFlyIsPrint == true)
                    {
                        BindAccountDetail();
                    }
                }

                // Each pair of menu items gets the same text: the configured debit or credit term,
                // padded with spaces, followed by the key hint.
                paymentToolStripMenuItem.Text = paymentF1ToolStripMenuItem.Text = GV.DbTerm + "                 F4";
                receiptToolStripMenuItem.Text = receiptF2ToolStripMenuItem.Text = GV.CrTerm + "                  F5";
                btnWhatsapp.Visible = GV.WhatsAppInAccount;
                // Matches the WhatsApp button's size to the preview button's size.
                btnWhatsapp.Size = this.btnPreview.Size;

                // Cash and bank columns in all five grids follow GV.BalancebiFurcation. A column
                // name that no longer matches makes the lookup fail, and the catch skips the rest
                // of Load.
                this.grdReceipt.Columns["gcRCash"].Visible = GV.BalancebiFurcation;
                this.grdReceipt.Columns["gcRBank"].Visible = GV.BalancebiFurcation;

                this.grdPayment.Columns["gcPCash"].Visible = GV.BalancebiFurcation;
                this.grdPayment.Columns["gcPBank"].Visible = GV.BalancebiFurcation;

                this.grdReceiptDetail.Columns["gcCash"].Visible = GV.BalancebiFurcation;
                this.grdReceiptDetail.Columns["gcBank"].Visible = GV.BalancebiFurcation;

                this.grdPaymentDetail.Columns["gcPayCash"].Visible = GV.BalancebiFurcation;
                this.grdPaymentDetail.Columns["gcPayBank"].Visible = GV.BalancebiFurcation;

                this.grdCustomer.Columns["gcCash1Udhar"].Visible = GV.BalancebiFurcation;
                this.grdCustomer.Columns["gcCash1Jama"].Visible = GV.BalancebiFurcation;
                this.grdCustomer.Columns["gcCustBankJama"].Visible = GV.BalancebiFurcation;
                this.grdCustomer.Columns["gcCustBankUdhar"].Visible = GV.BalancebiFurcation;


                // Without bifurcation, the cash and bank boxes are hidden and the remaining six
                // are packed into one row, each 88 pixels wide. For example, txtUdharNet then
                // spans x 170 to 258 and txtJamaNet starts at 267.
                if (GV.BalancebiFurcation == false)
                {
                    this.txtUdharNet.Location = new Point(170, 3);
                    this.txtJamaNet.Location = new Point(267, 3);

                    this.txtUdharQty.Location = new Point(359, 3);
                    this.txtJamaQty.Location = new Point(456, 3);

                    this.txtUdharAmt.Location = new Point(552, 3);
                    this.txtJamaAmt.Location = new Point(649, 3);

                    this.lblTotals.Location = new Point(313, 9);

                    this.txtUdharNet.Width = 88;
                    this.txtJamaNet.Width = 88;
                    this.txtUdharQty.Width = 88;
                    this.txtJamaQty.Width = 88;
                    this.txtJamaAmt.Width = 88;
                    this.txtUdharAmt.Width = 88;

                    this.txtUdharBank.Visible = false;
                    this.txtJamaBank.Visible = false;
                    this.txtJamaCash.Visible = false;
                    this.txtUdharCash.Visible = false;

                    // The running cash labels move up onto the Cash1 row.
                    this.lblRunningCash.Top = this.lblRunningCash1.Top;
                    this.lblRunningCashCrDb.Top = this.lblRunningCash1CrDb.Top;
                }


            }
            catch (Exception ex)
            {
                // Errors are shown to the user only, with GV.MsgTitle as the caption.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs even after an exception, so the wait cursor set at the start is always
                // removed.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        /// <summary>
        /// Chooses captions by GV.LanguageID: 0, 1 and 2 each have a branch, and any other value
        /// leaves the designer text in place. Receipt and payment grids share headers through
        /// chained assignment.
        /// </summary>
        private void SetLabelText()
        {
            // Only this branch sets lblSubType, chkWithSubTotal, lblReceiptJama and
            // lblPaymentUdhar. The English and Hindi branches leave those controls with their
            // designer text.
            if (GV.LanguageID == 0)//Gujarati
            {
                lblFormCaption.Text = GujaratiLabel._99;
                lblAc.Text = GujaratiLabel._494;
                lblSearch.Text = GujaratiLabel._85;
                chkShowDetail.Text = GujaratiLabel._72;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                lblSubType.Text = GujaratiLabel._817;
                chkWithSubTotal.Text = GujaratiLabel._823;

                grdCustomer.Columns["gcName"].HeaderText = GujaratiLabel._496;

                grdReceipt.Columns["gcRRecDt"].HeaderText = grdPayment.Columns["gcPRecDt"].HeaderText = GujaratiLabel._304;
                grdReceipt.Columns["gcRAmount"].HeaderText = grdPayment.Columns["gcPAmount"].HeaderText = GujaratiLabel._57;
                grdReceipt.Columns["gcRNarration"].HeaderText = grdPayment.Columns["gcPNarration"].HeaderText = GujaratiLabel._130;

                grdReceiptDetail.Columns["gcRecDate"].HeaderText = grdPaymentDetail.Columns["gcRecDt1"].HeaderText = GujaratiLabel._304;
                grdReceiptDetail.Columns["gcPayModeLabel"].HeaderText = grdPaymentDetail.Columns["gcPayMode1"].HeaderText = GujaratiLabel._36;
                grdReceiptDetail.Columns["gcQty"].HeaderText = grdPaymentDetail.Columns["gcQty1"].HeaderText = GujaratiLabel._176;
                grdReceiptDetail.Columns["gcAmount"].HeaderText = grdPaymentDetail.Columns["gcPayAmount"].HeaderText = GujaratiLabel._57;
                grdReceiptDetail.Columns["gcNarration"].HeaderText = grdPaymentDetail.Columns["gcNarration1"].HeaderText = GujaratiLabel._130;

                lblReceiptJama.Text = GujaratiLabel._824;
                lblPaymentUdhar.Text = GujaratiLabel._825;

                AccOf = GujaratiLabel._117;
                AreYouSurePrefix = GujaratiLabel._96;
                // QuestionMark and QueMark combine two labels with a space, sharing the same
                // second label.
                QuestionMark = GujaratiLabel._82 + " " + GujaratiLabel._605;
                QueMark = GujaratiLabel._83 + " " + GujaratiLabel._605;

            }
            else if (GV.LanguageID == 1)//English
            {
                lblFormCaption.Text = EnglishLabel._99;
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


                // This branch fills AreYouSureToClear and AreYouSureToDeleteWithCarryForward and
                // gives QuestionMark and QueMark one shared label. It does not fill
                // AreYouSurePrefix, so that field stays empty in English.
                AccOf = EnglishLabel._117;
                AreYouSureToClear = EnglishLabel._82;
                QuestionMark = QueMark = EnglishLabel._605;
                AreYouSureToDeleteWithCarryForward = EnglishLabel._83;


            }
            else if (GV.LanguageID == 2)//Hindi
            {
                lblFormCaption.Text = HindiLabel._99;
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
                // Mirrors the Gujarati prompt strings, but leaves lblSubType, chkWithSubTotal and
                // the Jama/Udhar captions unset.
                AccOf = HindiLabel._117;
                AreYouSurePrefix = HindiLabel._96;
                QuestionMark = HindiLabel._82 + " " + HindiLabel._605;
                QueMark = HindiLabel._83 + " " + HindiLabel._605;

            }
        }
    }
}
