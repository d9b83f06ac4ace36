/*
 * Windows Forms screen for payment and receipt vouchers against a named account. PRType (5 versus
 * any other value) and GV.IsCombinePaymentReceipt choose the captions, the grid tint, whether the
 * pay/receive choice is locked, and which page's user rights are loaded into ButtonUserRights. The
 * load handler runs setup in a fixed order: localized labels, rights, feature switches, combo
 * filling, default dates, then optional start-up actions chosen by public flags the opener sets
 * before showing the form. Some of those actions replay a whole entry and save it, or delete a
 * voucher, and then close the form with no further input. Last, BrPrEditDesable locks the entry
 * areas when the voucher comes from a branch receipt or BTRecID is above zero, leaving only save,
 * cancel and the closing-balance check usable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Web;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Data.SqlClient;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.LanvaRio.Reports;

using System.Drawing;
using Microsoft.VisualBasic;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmReceipt : Form
    {

        #region Global Variables
        /// <summary>
        /// Cleared by the cancel handler when the form goes back to view mode.
        /// </summary>
        private bool AddEdit = false;
        /// <summary>
        /// Account put into cmbName as SelectedValue on the branch-receipt and automatic-payment
        /// start-up paths.
        /// </summary>
        public long CustID = 0;
        public long HavaloRecID = 0;
        /// <summary>
        /// Identifier of the current voucher, passed to FormNavigation.EnableEditing and used as
        /// the key given to DeleteReceipt.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Put into cmbVouNo as SelectedValue on the branch-receipt start-up path.
        /// </summary>
        public long BranchID = 0;
        private decimal AccCash = 0, RecAmt = 0, BankAmt = 0;

        /// <summary>
        /// One of the four start-up flags that the close and cancel handlers reset together.
        /// </summary>
        public bool OntheFlyTour = false;
        string MobileNumber = "";
        /// <summary>
        /// Voucher number shown in the delete confirmation and passed to DeleteReceipt.
        /// </summary>
        public string RecNo = "";
        /// <summary>
        /// 5 selects the payment captions, the Payment page rights and a locked pay/receive index
        /// of 1. Any other value, including the default 6, takes the receipt branch unless combined
        /// mode is on.
        /// </summary>
        public int PRType = 6;
        decimal RunningCashCL = 0;
        public bool OntheFly = false;
        public bool OntheFlyAdd = false;
        public bool IsEdit = false;
        public bool OntheFlyDelete = false;
        public bool OntheFlyPrint = false;
        public bool OntheFlyBranch = false;
        public bool OntheFlyPayment = false;
        /// <summary>
        /// Index into cmbType on the automatic-payment path. After SetLabelText has run in the
        /// LanguageID 1 branch, index 0 is GV.Cash and index 1 is GV.Bank.
        /// </summary>
        public int OntheFlyPaymentTypeID = 0;
        /// <summary>
        /// Put into cmbBank as SelectedValue on the automatic-payment path.
        /// </summary>
        public long OntheFlyPaymentBankID = 0;
        /// <summary>
        /// Turned into text with ToString and typed into txtAmount. A decimal keeps its scale, so
        /// 1500.50m becomes "1500.50".
        /// </summary>
        public decimal OntheFlyPaymentAmount = 0;
        public string OntheFlyPaymentBillIDs = "";
        public string OntheFlyPaymentRemark = "";
        /// <summary>
        /// Index into cmbPayRec for the automatic payment. With the LanguageID 1 items, 1 is
        /// GV.DbTerm and 0 is GV.CrTerm.
        /// </summary>
        public int OntheFlyPaymentPayRec = 1;

        DataTable dtDetails = new DataTable();
        bool IsEditDetails = false;
        int GridDetailsIndex = 0;
        bool IsGridToReport = false;
        private int EditTypeIndex = 0;
        public decimal OldAmount = 0;
        /// <summary>
        /// When above zero, BrPrEditDesable locks the entry controls just as it does for a branch
        /// receipt.
        /// </summary>
        private long BTRecID = 0;
        /// <summary>
        /// Becomes "0.000" when GV.IsMg is set during load.
        /// </summary>
        private string WtDecimal = "0";
        private bool IsReceipt = false;
        #endregion
        private decimal CashKasar = 0;
        private decimal BankKasar = 0;
        private bool AddNewFromPopup = false;
        /// <summary>
        /// Filled from the page rights by EnableDisableButtons. Load reads index 0 to disable save
        /// on the automatic payment and index 2 to allow the start-up delete.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4]; //0 - Save 1 - Edit 2 - Delete 3 - Find
        public decimal OpeningCash = 0;
        public decimal OpeningBank = 0;
        public decimal OpeningAmount = 0;
        public bool OnTheFlyFromCB = false;
        public bool BothMessage = false;
        System.Data.DataSet dsDetails = new DataSet();
        private string FileName = "";

        #region Messages
        /// <summary>
        /// Filled by SetLabelText from the label table of the active language and read when message
        /// boxes are built, such as the delete confirmation in the load handler.
        /// </summary>
        private string SearchMsg;
        private string QuestionMark;
        private string RecordSavedSuccessfullyYouWantToPrintThis;
        private string PleaseSelectTypeFromtheList;
        private string PleaseEnterFine;
        private string PleaseEnterAmount;
        private string PleaseEnterRate;
        private string PleaseEnterGross;
        private string PleaseSelectItemFromtheList;
        private string PleaseEnterTouch;
        private string TouchisLessThan50AreYouSure;
        private string TouchCanNotbeGreaterThen100;
        private string PleaseSelectNameFromList;
        private string PleaseEnterAtLeastOneRecordToSave;
        private string Areyousuretosave;
        private string Payment;
        private string Receipt;
        private string withoutselectinghavalo;
        private string QuesMark;
        private string PleaseenteronlycashTransactionforHavala;
        private string Areyousure;
        private string youwanttoDelete;
        private string QueMark;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.Label lblToDateSearch;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.GroupBox gbPayRecDetail;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.DataGridView grdPayRec;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.Button btnAddCustomer;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.Button btnLoadMore;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.ComboBox cmbRecNoSearch;
        private System.Windows.Forms.Label lblNoSearch;
        private System.Windows.Forms.Label lblJamaUdhar;
        private System.Windows.Forms.GroupBox gbHavalo;
        private System.Windows.Forms.Label lblHavaloName;
        private System.Windows.Forms.ComboBox cmbHavalo;
        private System.Windows.Forms.CheckBox chkHavalo;
        private System.Windows.Forms.Label lblKasarAmount;
        private System.Windows.Forms.TextBox txtKasarAmount;
        private System.Windows.Forms.CheckBox chkPrintClosingBalance;
        private System.Windows.Forms.Label lblPayRec;
        private System.Windows.Forms.ComboBox cmbPayRec;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblNameSearch;
        private System.Windows.Forms.Label lblMainRemarks;
        private System.Windows.Forms.Label lblFromDateSearch;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecID;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcPayecDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRecNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNote;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.Button btnSendSMS1;
        private System.Windows.Forms.ComboBox cmbVouNo;
        private System.Windows.Forms.Label lblAmtInWord;
        private System.Windows.Forms.Button btnWhatsapp;
        private System.Windows.Forms.ContextMenuStrip cmSendWhatsApp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSMS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPDF;
        private System.Windows.Forms.GroupBox gbRunning;
        private System.Windows.Forms.Label lblRunningBankCrDb;
        private System.Windows.Forms.Label lblRunningBank;
        private System.Windows.Forms.Label lblRunningCashCrDb;
        private System.Windows.Forms.Label LBLRUNNINGCASH;
        private System.Windows.Forms.GroupBox gbClosing;
        private System.Windows.Forms.Label LBLCLOSINGBANKCRDB;
        private System.Windows.Forms.Label LBLCLOSINGBANK;
        private System.Windows.Forms.Label LBLCLOSINGCASHCRDB;
        private System.Windows.Forms.Label LBLCLOSINGCASH;
        private System.Windows.Forms.Button btnKasarAdd;
        private System.Windows.Forms.Panel pnlKasar;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtBankKasar;
        private System.Windows.Forms.TextBox txtCashKasar;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox imgBarcode;
        private System.Windows.Forms.Label lblBarcode1;
        private System.Windows.Forms.Button btnKasarSave;
        private System.Windows.Forms.Button btnKasarClose;
        private System.Windows.Forms.Label lblRunningAmountCrDb;
        private System.Windows.Forms.Label LBLRUNNINGAMOUNT;
        private System.Windows.Forms.Label LBLCLOSINGAMOUNTCRDB;
        private System.Windows.Forms.Label LBLCLOSINGAMOUNT;
        private System.Windows.Forms.Label lblVoucherNo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Button btnHint;
        private System.Windows.Forms.Panel pnlHint;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbHintList;
        private System.Windows.Forms.Panel pnlBank;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayRecName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPayMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBankAccID;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.CheckBox chkAddNew;
        private System.Windows.Forms.Button btnWhatsAppAndPrint;
        private System.Windows.Forms.Button btnSendPdf;
        private System.Windows.Forms.Button btnSendSMS2;
        private System.Windows.Forms.Button btnPrint1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnWhatsapp1;
        private System.Windows.Forms.ToolStripMenuItem mnuboth;
        #endregion

        /// <summary>
        /// Builds the form's controls. Everything else, including the start-up actions chosen by
        /// the public flags, happens in frmReceiptMgmt_Load.
        /// </summary>
        public frmReceipt()
        {
            InitializeComponent();
        }

        #region SetLabelText
        /// <summary>
        /// Set Lable Text Function to Set Lables as Per the Selected Language
        /// </summary>
        private void SetLabelText()
        {
            // Each language branch sets the same captions and grid headers from its own label
            // table. Only the LanguageID 1 branch also fills cmbPayRec and cmbType.
            if (GV.LanguageID == 0)
            {
                // PRType 5 gets the payment caption and any other value gets the receipt caption.
                // The chained assignment also keeps that text in the Payment or Receipt field.
                if(PRType == 5)
                {
                    
                    lblFormCaption.Text = Payment = GujaratiLabel._13;
                }
                else
                {
                    lblFormCaption.Text = Receipt = GujaratiLabel._14;
                }
                //////end lblFormCaption

                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcRecNo"].HeaderText = GujaratiLabel._398;
                lblDate.Text = grdSearch.Columns["gcDt"].HeaderText = GujaratiLabel._304;
                // One label text is shared by the entry label, the search label, the havalo label
                // and the search grid's name column header.
                lblName.Text = lblNameSearch.Text = lblHavaloName.Text = grdSearch.Columns["gcName"].HeaderText = GujaratiLabel._19;
                chkPrintClosingBalance.Text = GujaratiLabel._213;
                lblType.Text = grdPayRec.Columns["gcType"].HeaderText = GujaratiLabel._27;
                // The entry label, the detail grid's amount column and the search grid's total
                // column all show the same text.
                lblAmount.Text = grdPayRec.Columns["gcAmount"].HeaderText = grdSearch.Columns["gcTotalAmt"].HeaderText = GujaratiLabel._57;
                lblRemarks.Text = lblMainRemarks.Text = grdPayRec.Columns["gcRemarks"].HeaderText = grdSearch.Columns["gcNote"].HeaderText = GujaratiLabel._58;
                chkHavalo.Text = GujaratiLabel._290;
                lblFromDateSearch.Text = GujaratiLabel._101;
                lblToDateSearch.Text = GujaratiLabel._102;
                lblKasarAmount.Text = GujaratiLabel._353;
                /////////end Labels
                
                pnlSearch.HeaderText = GujaratiLabel._85;
                SearchMsg = GujaratiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = GujaratiLabel._470;
                PleaseSelectTypeFromtheList = GujaratiLabel._66;
                PleaseEnterFine = GujaratiLabel._69;
                PleaseEnterAmount = GujaratiLabel._71;
                PleaseEnterRate = GujaratiLabel._70;
                PleaseEnterGross = GujaratiLabel._68;
                PleaseSelectItemFromtheList = GujaratiLabel._67;
                PleaseEnterTouch = GujaratiLabel._143;
                TouchisLessThan50AreYouSure = GujaratiLabel._42;
                TouchCanNotbeGreaterThen100 = GujaratiLabel._43;
                PleaseSelectNameFromList = GujaratiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = GujaratiLabel._91;
                Areyousuretosave = GujaratiLabel._96;
                withoutselectinghavalo = GujaratiLabel._468 + " " + GujaratiLabel._153;
                QuesMark = GujaratiLabel._605;
                PleaseenteronlycashTransactionforHavala = GujaratiLabel._469;
                Areyousure = GujaratiLabel._96;
                // Two label texts joined by two spaces form the tail of the delete prompt in this
                // language.
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;// gujarati extra space
            }
            else if (GV.LanguageID == 1)
            {
                if (PRType == 5)
                {
                    lblFormCaption.Text = Payment = EnglishLabel._13;
                    // The caption is replaced at once by GV.DbButtonTitle, so the label text
                    // survives only in the Payment field.
                    lblFormCaption.Text = GV.DbButtonTitle;
                    
                }
                else
                {
                    lblFormCaption.Text = Receipt = EnglishLabel._14;
                    // Same pattern as the payment case: the receipt label text stays in Receipt,
                    // while the caption shows GV.CrButtonTitle.
                    lblFormCaption.Text = GV.CrButtonTitle;
                    
                }
                //////end lblFormCaption

                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcRecNo"].HeaderText = EnglishLabel._398;
                lblDate.Text = grdSearch.Columns["gcDt"].HeaderText = EnglishLabel._304;
                lblName.Text = lblNameSearch.Text = lblHavaloName.Text = grdSearch.Columns["gcName"].HeaderText = EnglishLabel._19;
                chkPrintClosingBalance.Text = EnglishLabel._213;
                lblType.Text = grdPayRec.Columns["gcType"].HeaderText = EnglishLabel._27;
                lblAmount.Text = grdPayRec.Columns["gcAmount"].HeaderText = grdSearch.Columns["gcTotalAmt"].HeaderText = EnglishLabel._57;
                lblRemarks.Text = lblMainRemarks.Text = grdPayRec.Columns["gcRemarks"].HeaderText = grdSearch.Columns["gcNote"].HeaderText = EnglishLabel._58;
                chkHavalo.Text = EnglishLabel._290;
                lblFromDateSearch.Text = EnglishLabel._101;
                lblToDateSearch.Text = EnglishLabel._102;
                /////////end Labels

                SearchMsg = EnglishLabel._137;
                QuestionMark = EnglishLabel._605;
                RecordSavedSuccessfullyYouWantToPrintThis = EnglishLabel._470;
                PleaseSelectTypeFromtheList = EnglishLabel._66;
                PleaseEnterFine = EnglishLabel._69;
                PleaseEnterAmount = EnglishLabel._71;
                PleaseEnterRate = EnglishLabel._70;
                PleaseEnterGross = EnglishLabel._68;
                PleaseSelectItemFromtheList = EnglishLabel._67;
                PleaseEnterTouch = EnglishLabel._143;
                TouchisLessThan50AreYouSure = EnglishLabel._42;
                TouchCanNotbeGreaterThen100 = EnglishLabel._43;
                PleaseSelectNameFromList = EnglishLabel._65;
                PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
                Areyousuretosave = EnglishLabel._153;
                withoutselectinghavalo = EnglishLabel._468;
                QuesMark = EnglishLabel._605;
                PleaseenteronlycashTransactionforHavala = EnglishLabel._469;
                Areyousure = EnglishLabel._96;
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;

                // Rebuilt so that index 0 is GV.CrTerm and index 1 is GV.DbTerm. This matches
                // SelectedIndex 0 for receipt or combined mode and 1 for payment mode in the load
                // handler.
                cmbPayRec.Items.Clear();
                cmbPayRec.Items.Add(GV.CrTerm);
                cmbPayRec.Items.Add(GV.DbTerm);

                // Appended in order, so GV.Cash is at index 0 and GV.Bank at index 1 when the list
                // starts out empty.
                cmbType.Items.Add(GV.Cash);
                cmbType.Items.Add(GV.Bank);
            }
            else if (GV.LanguageID == 2)
            {
                if (PRType == 5)
                {
                    // Only the caption is set here. The Payment and Receipt fields are not
                    // assigned in this branch.
                    lblFormCaption.Text = HindiLabel._13;

                }
                else
                {
                    lblFormCaption.Text = HindiLabel._14;

                }
                //////end lblFormCaption

                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcRecNo"].HeaderText = HindiLabel._398;
                lblDate.Text = grdSearch.Columns["gcDt"].HeaderText = HindiLabel._304;
                lblName.Text = lblNameSearch.Text = lblHavaloName.Text = grdSearch.Columns["gcName"].HeaderText = HindiLabel._19;
                chkPrintClosingBalance.Text = HindiLabel._213;
                lblType.Text = grdPayRec.Columns["gcType"].HeaderText = HindiLabel._27;
                lblAmount.Text = grdPayRec.Columns["gcAmount"].HeaderText = grdSearch.Columns["gcTotalAmt"].HeaderText = HindiLabel._57;
                lblRemarks.Text = lblMainRemarks.Text = grdPayRec.Columns["gcRemarks"].HeaderText = grdSearch.Columns["gcNote"].HeaderText = HindiLabel._58;
                chkHavalo.Text = HindiLabel._290;
                lblFromDateSearch.Text = HindiLabel._101;
                lblToDateSearch.Text = HindiLabel._102;
                /////////end Labels

                SearchMsg = HindiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = HindiLabel._470;
                PleaseSelectTypeFromtheList = HindiLabel._66;
                PleaseEnterFine = HindiLabel._69;
                PleaseEnterAmount = HindiLabel._71;
                PleaseEnterRate = HindiLabel._70;
                PleaseEnterGross = HindiLabel._68;
                PleaseSelectItemFromtheList = HindiLabel._67;
                PleaseEnterTouch = HindiLabel._143;
                TouchisLessThan50AreYouSure = HindiLabel._42;
                TouchCanNotbeGreaterThen100 = HindiLabel._43;
                PleaseSelectNameFromList = HindiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = HindiLabel._91;
                Areyousuretosave = HindiLabel._96;
                withoutselectinghavalo = HindiLabel._468 + " " + HindiLabel._153;
                QuesMark = HindiLabel._605;
                PleaseenteronlycashTransactionforHavala = HindiLabel._469;
                Areyousure = HindiLabel._96;
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;
            }

        }
        #endregion
        /// <summary>
        /// Minimize Button
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            // Minimizes the form instead of closing it, so its state is kept.
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Exit close Button
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            // Resets the four start-up flags before closing. The check only guards those
            // assignments; the form closes in every case.
            if (OntheFly || OntheFlyAdd || OntheFlyBranch || OntheFlyTour)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                OntheFlyBranch = false;
                OntheFlyTour = false;
            }
            this.Close();
        }
        /// <summary>
        /// Cancel button click event
        /// Canel Method Click Event 
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form exactly as it was.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // When the form was opened for a start-up action, cancel closes it instead of
            // returning it to view mode.
            if (OntheFly || OntheFlyAdd || OntheFlyBranch || OntheFlyTour)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                OntheFlyBranch = false;
                OntheFlyTour = false;
                this.Close();
                return;
            }

            // Puts the form back into view mode using the current rights and voucher ID, then
            // clears the add/edit marker.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            AddEdit = false;
        }
        string OldCustomer = "";
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Receipt Form Load Event 
        /// </summary>

        public void frmReceiptMgmt_Load(object sender, EventArgs e)
        {
            // The whole setup runs inside one try. Any exception stops the remaining steps, is
            // shown as a message box, and the cursor is reset in finally.
            try
            {
                // Placeholder text. Each branch below replaces it with the caption for the chosen
                // mode.
                lblJamaUdhar.Text = GV.CrButtonTitle + " " + GV.DbButtonTitle;

                // Runs first so that the mode branches below can overwrite the caption with the
                // title values.
                SetLabelText();//Call Labels Set Function

                // Combined mode wins over PRType. It uses the Receipt page rights and a
                // green-tinted grid, and it leaves the pay/receive choice open, starting at index
                // 0.
                if (GV.IsCombinePaymentReceipt)
                {
                    // Replaced on the next line by the slash-joined form, which is the one that
                    // remains.
                    lblFormCaption.Text = GV.CrButtonTitle + " " + GV.DbButtonTitle;
                    
                    lblFormCaption.Text = lblJamaUdhar.Text = GV.CrButtonTitle + "/" + GV.DbButtonTitle;
                    // The same rights value for the page goes to SetBg and, through
                    // UserRightsMgmt.UserRights, to EnableDisableButtons, which fills
                    // ButtonUserRights.
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)ActionType.Form.Receipt), GV.LanguageID);
                    this.EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)ActionType.Form.Receipt)));
                    lblJamaUdhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16, System.Drawing.FontStyle.Bold);
                    grdPayRec.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdPayRec.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                    cmbPayRec.SelectedIndex = 0;
                    cmbPayRec.Enabled = true;
                }
                else if (PRType == 5)
                {
                    lblFormCaption.Text = lblJamaUdhar.Text = GV.DbButtonTitle;
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)ActionType.Form.Payment), GV.LanguageID);
                    this.EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)ActionType.Form.Payment)));
                    lblJamaUdhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16, System.Drawing.FontStyle.Bold);
                    grdPayRec.BackgroundColor = Color.FromArgb(255, 192, 192);
                    grdPayRec.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    cmbPayRec.SelectedIndex = 1;
                    cmbPayRec.Enabled = false;
                }
                else
                {
                    lblFormCaption.Text = lblJamaUdhar.Text = GV.CrButtonTitle;
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)ActionType.Form.Recipt), GV.LanguageID);
                    this.EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)ActionType.Form.Recipt)));
                    lblJamaUdhar.Font = new System.Drawing.Font("Microsoft Sans Serif", 16, System.Drawing.FontStyle.Bold);
                    grdPayRec.BackgroundColor = Color.FromArgb(192, 255, 192);
                    grdPayRec.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                    cmbPayRec.SelectedIndex = 0;
                    cmbPayRec.Enabled = false;
                }

                // The SMS button takes the print button's top and height and sits 5 pixels to its
                // right.
                if (GV.SMSService)
                {
                    btnSendSMS1.Visible = true;
                    btnSendSMS1.Top = btnPrint.Top;
                    btnSendSMS1.Height = btnPrint.Height;
                    btnSendSMS1.Left = btnPrint.Right + 5;

                }

                if (GV.IsMg)
                {
                    WtDecimal = "0.000";//txtPure
                }

                // The voucher-number selector and its label are hidden when branches are turned
                // off.
                if (GV.BranchEnabled == false)
                {
                    lblVoucherNo.Visible = cmbVouNo.Visible = false;
                }


                // Shows the date without time when GV.IsDateWithTime is false.
                if (GV.IsDateWithTime == false)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                }
                // Runs before the start-up paths below assign SelectedValue on cmbName, cmbVouNo
                // and cmbBank.
                FillComboBoxes();

                dtpDate.Value = DateTime.Now;

                // The search range runs from the same time one month earlier to 23:59:59 today.
                // For example, opened at 10:00, it covers 10:00 a month ago through the last
                // second of today.
                dtpFromDate.Value = DateTime.Now.AddMonths(-1);
                dtpToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
                dtpFromDate.Checked = true;
                dtpToDate.Checked = true;
                // The form starts in view mode. Editing is turned on by btnAddNew_Click or by the
                // start-up paths.
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                // The form receives key events before the focused control does.
                KeyPreview = true;

                // The havalo option starts unchecked, with its account combo disabled.
                chkHavalo.Checked = false;
                cmbHavalo.Enabled = false;

                if (OntheFly)
                {
                    FillControls();
                }

                // Branch receipt: starts a new entry and fills customer and voucher number. The
                // Leave handlers are called directly because setting SelectedValue in code does
                // not raise Leave.
                if (OntheFlyBranch && PRType == (int)ActionType.PRType.Receipt)
                {
                    btnAddNew_Click(null, null);
                    this.SetFocus();
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null); //Load Recieived Outstanding in Gridview 
                    cmbVouNo.SelectedValue = BranchID;
                    cmbVouNo_Leave(null, null);
                }
                else if (OntheFlyBranch && PRType == (int)ActionType.PRType.Payment)
                {
                    FillControls();
                }

                // Both adding and editing open the form through the new-entry handler.
                if (OntheFlyAdd || IsEdit)
                {
                    btnAddNew_Click(null, null);
                    this.SetFocus();
                }

                // Replays a full user entry: new entry, customer and its Leave handler,
                // pay/receive, type, bank, amount, remark, then add-detail and save. It then
                // closes and returns, so the remaining setup never runs.
                if (OntheFlyPayment)
                {
                    btnAddNew_Click(null, null);
                    if (!ButtonUserRights[0])
                    {
                        btnSave.Enabled = false;
                    }

                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                    // Set after cmbName_Leave, so this value is the one in place when the detail
                    // row is added.
                    cmbPayRec.SelectedIndex = OntheFlyPaymentPayRec;
                    cmbType.SelectedIndex = OntheFlyPaymentTypeID;
                    cmbBank.SelectedValue = OntheFlyPaymentBankID;
                    txtAmount.Text = OntheFlyPaymentAmount.ToString();
                    txtRemarks.Text = OntheFlyPaymentRemark;
                    btnAddDetail_Click(null, null);
                    btnSave_Click(null, null);
                    // Cleared before closing so the same instance does not replay the payment.
                    OntheFlyPayment = false;
                    this.Close();
                    return;
                }
                // The flag is cleared first. The delete is offered only with right index 2, and
                // the form is closed whether or not anything was deleted.
                if (OntheFlyDelete)
                {
                    OntheFlyDelete = false;
                    if (ButtonUserRights[2])
                    {
                        // Builds the prompt from the localized pieces with RecNo in the middle.
                        // Only Yes goes ahead.
                        if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + RecNo + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            string LogDetails = "";
                            // The log text depends on PRType: 5 logs a payment deletion and
                            // anything else a receipt deletion.
                            if (PRType == 5)
                            {
                                LogDetails = "Delete Payment From Account";
                            }
                            else
                            {
                                LogDetails = "Delete Receipt From Account";
                            }

                            // Gets the voucher key and type, both PayRec codes, the combined-mode
                            // flag, the number, the current time, the log text, OldCustomer, the
                            // user name and the company.
                            new FentaNia.BLL.Receipt().DeleteReceipt(ID, PRType, (int)ActionType.PayRec.Payment, (int)ActionType.PayRec.Receipt, GV.IsCombinePaymentReceipt, RecNo, System.DateTime.Now, LogDetails, OldCustomer, GV.UserFullName, GV.CompanyID);

                        }
                    }
                    this.Close();
                }

                // Puts the search button 125 pixels left of the search grid's right edge.
                btnSearch.Left = grdSearch.Right - 125;
                chkPrintClosingBalance.Font = new System.Drawing.Font(chkPrintClosingBalance.Font, FontStyle.Bold);

                // The amount-in-words label is hidden when GV.IsAmountInWord is false, and its
                // text is cleared either way.
                if (GV.IsAmountInWord == false)
                {
                    lblAmtInWord.Visible = false;
                }
                lblAmtInWord.Text = "";

                // Runs after the start-up paths, so its lock applies on top of whatever those
                // paths enabled.
                BrPrEditDesable();

                // The WhatsApp button copies the print button's top and size. For example, with
                // print at left 100 and width 80 (right edge 180), and no SMS, it starts at 185.
                // With SMS on, it goes 5 pixels right of the SMS button.
                btnWhatsapp.Visible = GV.WhatsAppInVoucher;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;

                if (GV.SMSService)
                {
                    btnWhatsapp.Left = btnSendSMS1.Right + 5;
                }
                else
                {
                    btnWhatsapp.Left = btnPrint.Right + 5;
                }

                // The kasar button is shown only when GV.BalancebiFurcation is set, and in that
                // case the kasar amount box is disabled.
                btnKasarAdd.Visible = GV.BalancebiFurcation;
                if (GV.BalancebiFurcation)
                {
                    txtKasarAmount.Enabled = false;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Locks data entry for a branch receipt or when BTRecID is above zero. It disables the
        /// listed control types in pnlMain, gbPayRecDetail and gbHavalo, then turns back on only
        /// cancel, save and the closing-balance check.
        /// </summary>
        private void BrPrEditDesable()
        {
            if ((OntheFlyBranch && PRType == (int)ActionType.PRType.Receipt) ||
                    (BTRecID > 0))
            {
                // Only direct children of each container are visited. Controls nested deeper, and
                // types not listed here, keep their state.
                foreach (Control ctrl in pnlMain.Controls)
                {
                    // Text boxes are both disabled and made read-only.
                    if (ctrl is TextBox)
                    {
                        ((TextBox)(ctrl)).Enabled = false;
                        ((TextBox)(ctrl)).ReadOnly = true;
                    }

                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)(ctrl)).Enabled = false;
                    }

                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)(ctrl)).Enabled = false;
                    }

                    if (ctrl is Button)
                    {
                        ((Button)(ctrl)).Enabled = false;
                    }

                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)(ctrl)).Enabled = false;
                        ((DataGrid)(ctrl)).ReadOnly = false;
                    }
                }
                // Same pass over the detail group box, where the type, amount and add-detail
                // controls are placed.
                foreach (Control ctrl in gbPayRecDetail.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)(ctrl)).Enabled = false;
                        ((TextBox)(ctrl)).ReadOnly = true;
                    }

                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)(ctrl)).Enabled = false;
                    }

                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)(ctrl)).Enabled = false;
                    }

                    if (ctrl is Button)
                    {
                        ((Button)(ctrl)).Enabled = false;
                    }

                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)(ctrl)).Enabled = false;
                        ((DataGrid)(ctrl)).ReadOnly = false;
                    }
                }

                // Same pass over the havalo group box.
                foreach (Control ctrl in gbHavalo.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)(ctrl)).Enabled = false;
                        ((TextBox)(ctrl)).ReadOnly = true;
                    }

                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)(ctrl)).Enabled = false;
                    }

                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)(ctrl)).Enabled = false;
                    }

                    if (ctrl is Button)
                    {
                        ((Button)(ctrl)).Enabled = false;
                    }

                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)(ctrl)).Enabled = false;
                        ((DataGrid)(ctrl)).ReadOnly = false;
                    }
                }
                // These three are turned back on after the loops, which may have disabled them, so
                // the user can still save, cancel or choose the closing-balance print.
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                // grdPayRec is a DataGridView, which the DataGrid checks above do not match, so it
                // is disabled here by name.
                grdPayRec.Enabled = false;
                chkPrintClosingBalance.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the rights flags into ButtonUserRights (0 save, 1 edit, 2 delete, 3 find) element
        /// by element. A shorter array leaves the later entries unchanged, and one longer than four
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
    }
}
