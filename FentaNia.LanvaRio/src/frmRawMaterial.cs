/*
 * Holds the state and part of the behaviour of a Windows form that records raw-material bills,
 * where the kind of bill is the numeric BillType. The fields keep the bill being edited, the
 * caller's on-the-fly flags, working DataTables, running serial counters, default serial-port
 * settings and every user-facing message string. SetLabelText picks a string table from
 * GV.LanguageID and a caption from BillType, then fills labels, grid headers and message fields,
 * so both values must be set before it runs. The close and cancel handlers clear the on-the-fly
 * flags before closing, and the key-press handlers filter numeric input but let Enter through.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : Form
    {
        /// <summary>
        /// SetLabelText reads this to choose the form caption. Only 21 to 26, 53 and 54 are matched
        /// there; any other value, including the default 0, leaves the caption with the text it
        /// already had.
        /// </summary>
        public byte BillType;
        
        string MobileNumber = "";
        string OldCustomer = "";
        public long ID;
        public long BranchID;
        public long CustID;
        /// <summary>
        /// Both start as empty strings, so reading them before anything assigns them gives ""
        /// rather than null.
        /// </summary>
        public string CustName = "";
        public string BillNo = "";
        long NewBox;
        long OldBox;
        public long OldQtyTotal;
        public decimal OldTotalAmount;        
        bool IsEditOld;

        /// <summary>
        /// One flag per button, four in all, handed to FormNavigation.EnableEditing when a cancel
        /// leaves edit mode. The array starts with every entry false until something fills it.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        DataTable dtDetails;
        DataTable DtFilterBarcode;
        DataTable dtSubDetails;
        DataTable dtBarcodes;
        /// <summary>
        /// A DataView built with the parameterless constructor has no Table, so it has no rows to
        /// show or filter until a table is assigned to it.
        /// </summary>
        DataView DVBarcode = new DataView();
        bool IsEditDetails;
        bool IsGridToReport;
        int GridDetailsIndex;
        int GridDetailsIndexOfBarcode;
        /// <summary>
        /// OntheFly and OntheFlyAdd are public, and imgClose_Click and btnCancel_Click clear both
        /// before Close. Any code still holding a reference to the form therefore reads false once
        /// it has closed.
        /// </summary>
        public bool OntheFly;
        public int CustTypeID;
        public bool OntheFlyAdd;
        public bool IsEdit;
        public bool OntheFlyBranch;
        public bool OntheFlyDelete;
        public bool OntheFlyAddFromBill;

        decimal OpeningCash;
        decimal ClosingCash;
        int BranchCompanyID;
        long PackingID;
        decimal StockValue;
        int SrNoBarcodeEdit;
        int GridDetailsIndexOfSrNoBarcode;
        public DataSet dsBalance;
        /// <summary>
        /// btnCancel_Click clears this before it asks for confirmation, so it ends up false even
        /// when the user answers No.
        /// </summary>
        bool IsMakeBarcode;
        decimal RunningCashCL;
        public bool IsRawMaterial;

        /// <summary>
        /// These are created when the form is constructed, so they start as empty objects.
        /// dtDetails, dtItem and the other tables declared without an initializer stay null until
        /// they are assigned.
        /// </summary>
        DataSet dsDetails = new DataSet();
        DataTable dt = new DataTable();
        DataTable dtPriceList = new DataTable();
        DataTable dtUpdateRate = new DataTable();
        /// <summary>
        /// A field initializer runs once, when the form object is built. This therefore holds the
        /// construction time as hours, minutes, seconds and milliseconds separated by colons, and
        /// it is not refreshed later.
        /// </summary>
        string Time = DateTime.Now.ToString("HH:mm:ss:fff");
        DataTable dtItem;
        string Narration = "";
        string CatIDs = "0";
        public int ComboSelect;
        /// <summary>
        /// Both running counters start at 1 on every new instance of the form.
        /// </summary>
        int SrNoBarcode = 1;
        int SrNoItemWise = 1;

        private int SI;

        private int SL;
        /// <summary>
        /// Declared without an initializer, so it is null until a SerialPort object is assigned to
        /// it.
        /// </summary>
        private System.IO.Ports.SerialPort _serialPort;

        /// <summary>
        /// Message texts that SetLabelText fills from the chosen language table. None has an
        /// initializer, so each stays null until SetLabelText runs with GV.LanguageID set to 0, 1
        /// or 2.
        /// </summary>
        private string SearchMsg;
        private string QuestionMark;
        private string RecordSavedSuccessfullyYouWantToPrintThis;
        private string PleaseEnterFine;
        private string PleaseSelectItemNameFromList;
        private string PleaseSelectNameFromList;
        private string PleaseEnterAtLeastOneRecordToSave;
        private string PleaseEnterWeight;
        private string PleaseEnterBags;
        private string PleaseEnterPurity;
        private string PleaseSelectUnitFromList;
        private string PleaseSelectPerFromList;
        private string PleaseEnterGrossOrQty;
        private string ItemdoesnotExistDoyouwanttoAdd;
        private string TotalBagWeightCannotbeMoreThanGrossWeight;
        private string ItemAlreadyAdded;
        /// <summary>
        /// BillNoDisplay and youwanttoDelete are assigned only in the English branch of
        /// SetLabelText. The Gujarati and Hindi branches instead put those label entries directly
        /// into AreYouSurePrefix, QueMark and QuestionMark.
        /// </summary>
        private string BillNoDisplay;
        private string AreYouSurePrefix;
        private string Areyousure;
        private string youwanttoDelete;
        private string QueMark;
        /// <summary>
        /// Default serial-port settings held as plain field values: port COM7, 9600 baud, 8 data
        /// bits, and parity as the text "None". IsComAvailable starts true.
        /// </summary>
        string Port = "COM7";
        int BitRate = 9600;
        int Bit = 8;
        string inKg = "0";
        string parity = "None";
        bool IsComAvailable = true;
        string WtDecimal = "0";
        string FileName = "";

        #region Controls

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
        /// <summary>
        /// Its HeaderText is set only in the Gujarati branch of SetLabelText. With the other
        /// languages it keeps the header text it already has.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnSearch;
        private DataGridView grdSearch;
        private Panel pnlMain;
        private Button btnSave;
        private Button btnAddNew;
        private Button btnCancel;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;
        private Label lblName;
        private Label lblPhone;
        private Label lblGroup;
        private Label lblNo;
        private Label lblDate;
        private TextBox txtPhone;
        private ComboBox cmbAccountType;
        private TextBox txtNo;
        private ComboBox cmbName;
        private DataGridView grdDetails;
        private Panel pnlDetail;
        private TextBox txtLabor;
        private Label lblLabor;
        private GroupBox gbDetails;
        private TextBox txtRemarks;
        private Label lblRemarks;
        private DateTimePicker dtpDate;
        private Panel pnlPaidReceived;
        private ComboBox cmbPer;
        private Button btnPrint;
        private Label lblNarration;
        private TextBox txtNarration;
        private Button btnAddCustomer;
        private Label lblLastSale;
        private Label lblMark;
        private ComboBox cmbMark;
        private Panel pnlPaidReceivedSilver;
        private Label lblNameSrch;
        private Label lblToDateSrch;
        private Label lblFromDateSrch;
        private DateTimePicker dtpFromDate;
        private ComboBox cmbAccTypeSearch;
        private Label lblGroupSearch;
        private DateTimePicker dtpToDate;
        private ComboBox cmbNameSearch;
        private GroupBox gbOpening;
        private Label lblOpeningCashCrDb;
        private Label lblOpeningCash;
        private ComboBox cmbNoSearch;
        private Label lblNoSrch;
        private DataGridView grdHistory;
        private Label lblUnit;
        private CheckBox chkJangad;
        private Panel pnlParcel;
        private Button btnParcelSave;
        private Panel panel2;
        private TextBox txtParcelWt;
        private TextBox txtParcelRate;
        private Button btnParcelClose;
        private TextBox txtParcelChargeP;
        private Label lblParcelWeight;
        private Label lblParcelCharge;
        private Label lblParcelRate;
        private Label lblParcelChargeTitle;
        private PictureBox imgParcelCharge;
        private GroupBox gbClosing;
        private Label lblClosingCashCrDb;
        private Label lblClosingCash;
        private CheckBox chkPrintClosingBalance;
        private System.Windows.Forms.Timer timer1;
        private Button btnSendSMS;
        private DataGridViewTextBoxColumn gcRefID;
        /// <summary>
        /// SetLabelText finds this grdHistory column by the name "gcRefType". If the column is
        /// renamed, Columns returns null and the header assignment throws NullReferenceException.
        /// </summary>
        private DataGridViewTextBoxColumn gcRefType;
        /// <summary>
        /// This grdHistory column is looked up by the name "gcDate" and shares its header text with
        /// lblDate, so its name must stay as it is.
        /// </summary>
        private DataGridViewTextBoxColumn gcDate;
        /// <summary>
        /// This column and the next are found in grdHistory by their designer names. They take the
        /// same text as lblAmount and lblNarration, so renaming either one breaks SetLabelText.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn gcColor;
        private DataGridViewImageColumn gcPrintHistory;
        private Label lblAmount;
        private TextBox txtAmount;
        private Label lblTotalAmount;
        private TextBox txtTotalAmt;
        private Button btnParcelAdd;
        private Label lblKasarAmount;
        private TextBox txtKasarAmount;
        private TextBox txtPaidAmount;
        private Label lblPaidAmount;
        private TextBox txtBalanceAmount;
        private Label lblParcelChg;
        private Label lblTotalAmt;
        private TextBox txtTotalAmount;
        private Label lblBalanceAmt;
        private TextBox txtParcelCharge;
        private Label label11;
        private TextBox txtQty;
        private TextBox txtNet;
        private Label lblBox;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem cmPrintAll;
        private ToolStripMenuItem cmPrintThisKOT;
        private TextBox txtTotalQty;
        private Label lblTotalWeight;
        private TextBox txtTotalNet;
        private Label lblDesignNo;
        private ComboBox cmbItemName;
        private Button btnAdd;
        private Button btnAddItem;
        private Label label1;
        private TextBox txtTaxAmount;
        private Label label2;
        private TextBox txtRefNo;
        private Panel pnlBranchTransfer;
        private Label label3;
        private ComboBox cmbBTNo;
        private Panel pnlSearchItem;
        private PictureBox imgClosePnlItem;
        private Label lblItemSearch;
        private TextBox txtItemName;
        private DataGridView grdItemSearch;
        private DataGridViewTextBoxColumn gcItemNameSearch;
        private DataGridViewTextBoxColumn gcItemID;
        private DataGridViewTextBoxColumn gcCatID;
        private DataGridViewTextBoxColumn gcCatType;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Label label8;
        private Panel pnlBarcodeDetail;
        private PictureBox imgSubDetail;
        private Label lblSubDetail;
        private DataGridView grdBarcode;
        private TextBox txtBarcode;
        private Button btnSubDetailsSave;
        private Button btnSubDetailsClose;
        private Button btnGetSubDetails;
        private TextBox txtItemNameFilter;
        private TextBox txtDesignFilter;
        private TextBox txtTotalAmountB;
        private TextBox txtTotalQtyB;
        private TextBox txtTotalBoxB;
        private Label label12;
        private Label label10;
        private Label label9;
        private DataGridViewTextBoxColumn gcNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn gcQtyB;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn gcTotalQtyB;
        private DataGridViewTextBoxColumn gcLaborB;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn gcAmountB;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewImageColumn gcDeleteS;
        private Label label13;
        private TextBox txtTotalBarcode;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDeleteSearch;
        private DataGridViewTextBoxColumn gcBillID;
        /// <summary>
        /// gcBillNoSearch, gcBillDate, gcNameSearch and gcTotalAmountSearch are looked up by name
        /// in grdSearch when SetLabelText assigns their headers.
        /// </summary>
        private DataGridViewTextBoxColumn gcBillNoSearch;
        private DataGridViewTextBoxColumn gcBillDate;
        private DataGridViewTextBoxColumn gcAccID;
        private DataGridViewTextBoxColumn gcNameSearch;
        private DataGridViewTextBoxColumn gcTotalAmountSearch;
        private DataGridViewTextBoxColumn gcQtyTotal;
        private DataGridViewTextBoxColumn gcIsEditS;
        private DataGridViewImageColumn gcPrint;
        private Panel pnlItemStock;
        private DataGridView grdItemStock;
        private DataGridViewTextBoxColumn gcItemTouch;
        private DataGridViewTextBoxColumn gcItemGross;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn gcItemStockColor;
        private Label label17;
        private TextBox txtItemStockTotal;
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem toolStripMenuSMS;
        private ToolStripMenuItem toolStripMenuPDF;
        private Button btnWhatsapp;
        private Label label18;
        private TextBox txtLess;
        private Label lblWeight;
        private TextBox txtGross;
        /// <summary>
        /// grdDetails is searched for this column by the name "gcSrNo". It receives the same header
        /// text as lblNo and lblNoSrch.
        /// </summary>
        private DataGridViewTextBoxColumn gcSrNo;
        private DataGridViewTextBoxColumn gcSrNoBarcode;
        private DataGridViewTextBoxColumn gcSrNoItemWise;
        private DataGridViewTextBoxColumn gcPackingID;
        private DataGridViewTextBoxColumn gcPackingNo;
        private DataGridViewTextBoxColumn gcItemNameID;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcMark;
        private DataGridViewTextBoxColumn gcGross;
        private DataGridViewTextBoxColumn gcLess;
        private DataGridViewTextBoxColumn gcNet;
        private DataGridViewTextBoxColumn gcBox;
        private DataGridViewTextBoxColumn gcNewBox;
        private DataGridViewTextBoxColumn gcIsEdit;
        private DataGridViewTextBoxColumn gcQty;
        private DataGridViewTextBoxColumn gcTotalQty;
        private DataGridViewTextBoxColumn gcLabor;
        private DataGridViewTextBoxColumn gcPerID;
        private DataGridViewTextBoxColumn gcPer;
        private DataGridViewTextBoxColumn gcStockValue;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcSaleRate;
        private DataGridViewTextBoxColumn gcNarration;
        private DataGridViewImageColumn gcPrintBarcode;
        private DataGridViewImageColumn gcDelete;
        private TextBox txtTotalGross;
        private TextBox txtTotalLess;

        #endregion Controls

        /// <summary>
        /// Builds only the designer controls. Captions depend on BillType and GV.LanguageID at the
        /// moment SetLabelText runs, so BillType has to be assigned before that call to get the
        /// right caption.
        /// </summary>
        public frmRawMaterial()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Chooses GujaratiLabel, EnglishLabel or HindiLabel for GV.LanguageID 0, 1 or 2, then sets
        /// the caption, labels, grid headers and message fields from that table. Any other
        /// LanguageID changes nothing. For example, LanguageID 2 with BillType 23 sets the caption
        /// to HindiLabel._471, and BillType 53 gives "Branch Transfer RM" in every language.
        /// </summary>
        private void SetLabelText()
        {            
            if (GV.LanguageID == 0)
            {
                // The else-if chain tests BillType one value at a time, so at most one caption is
                // assigned. An unmatched value leaves lblFormCaption unchanged.
                if (BillType == 21)
                {
                    this.lblFormCaption.Text = GujaratiLabel._328;
                }
                else if (BillType == 22)
                {
                    this.lblFormCaption.Text = GujaratiLabel._361;
                }
                else if (BillType == 26)
                {
                    this.lblFormCaption.Text = GujaratiLabel._360;
                }
                else if (BillType == 25)
                {
                    this.lblFormCaption.Text = GujaratiLabel._253;
                }
                else if (BillType == 23)
                {
                    this.lblFormCaption.Text = GujaratiLabel._471;
                }
                else if (BillType == 53)
                {
                    // This caption, like the one for 54, is fixed English text repeated in all
                    // three language branches rather than taken from a label table.
                    this.lblFormCaption.Text = "Branch Transfer RM";
                }
                else if (BillType == 24)
                {
                    this.lblFormCaption.Text = GujaratiLabel._472;
                }
                else if (BillType == 54)
                {
                    this.lblFormCaption.Text = "Branch Purchase RM";
                }
                this.pnlSearch.HeaderText = GujaratiLabel._85;
                // The chained assignment stores the string right to left, into the column header,
                // then lblNoSrch, then lblNo. If the named column is missing, the indexer returns
                // null and the statement throws before either label changes.
                this.lblNo.Text = this.lblNoSrch.Text = this.grdDetails.Columns["gcSrNo"].HeaderText = GujaratiLabel._398;
                this.lblDate.Text = this.grdHistory.Columns["gcDate"].HeaderText = GujaratiLabel._304;
                this.lblGroup.Text = this.lblGroupSearch.Text = GujaratiLabel._255;
                // The same string goes to both name labels and to the grdSearch name column. The
                // same pattern repeats for each language.
                this.lblName.Text = this.lblNameSrch.Text = this.grdSearch.Columns["gcNameSearch"].HeaderText = GujaratiLabel._47;
                this.lblPhone.Text = GujaratiLabel._21;
                this.chkJangad.Text = GujaratiLabel._395;
                this.lblOpeningCash.Text = GujaratiLabel._49;
                this.lblAmount.Text = this.grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = GujaratiLabel._57;
                this.lblNarration.Text = this.grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = GujaratiLabel._130;
                this.chkPrintClosingBalance.Text = GujaratiLabel._213;
                this.lblRemarks.Text = GujaratiLabel._58;
                this.lblKasarAmount.Text = GujaratiLabel._353;
                // The parcel panel title and both parcel-charge labels share a single label entry.
                this.lblParcelCharge.Text = this.lblParcelChg.Text = lblParcelChargeTitle.Text = GujaratiLabel._474;
                this.lblPaidAmount.Text = GujaratiLabel._286;
                this.lblBalanceAmt.Text = GujaratiLabel._272;
                this.lblFromDateSrch.Text = GujaratiLabel._101;
                this.lblToDateSrch.Text = GujaratiLabel._102;
                this.grdHistory.Columns["gcRefType"].HeaderText = GujaratiLabel._630;
                this.grdSearch.Columns["gcBillNoSearch"].HeaderText = GujaratiLabel._254;
                this.grdSearch.Columns["gcBillDate"].HeaderText = GujaratiLabel._488;
                this.grdSearch.Columns["gcTotalAmountSearch"].HeaderText = GujaratiLabel._61;
                // From here on the lines fill the message fields instead of controls. They take
                // effect only for messages shown after this method has run.
                SearchMsg = GujaratiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = GujaratiLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = GujaratiLabel._734;
                PleaseEnterFine = GujaratiLabel._69;
                PleaseSelectItemNameFromList = GujaratiLabel._67;
                PleaseEnterGrossOrQty = GujaratiLabel._492;
                PleaseSelectUnitFromList = GujaratiLabel._491;
                PleaseSelectPerFromList = GujaratiLabel._534;
                PleaseEnterFine = GujaratiLabel._69;
                PleaseSelectNameFromList = GujaratiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = GujaratiLabel._91;
                PleaseEnterWeight = GujaratiLabel._336;
                PleaseEnterBags = GujaratiLabel._489;
                PleaseEnterPurity = GujaratiLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = GujaratiLabel._493;
                ItemAlreadyAdded = GujaratiLabel._602;
                Areyousure = GujaratiLabel._96;
                // QueMark joins entries _446 and _605 with two spaces, and QuestionMark joins the
                // same two entries with one space. AreYouSurePrefix joins _96 and _254 with a
                // single space.
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;                
                AreYouSurePrefix = GujaratiLabel._96 + " " + GujaratiLabel._254;
                QuestionMark = GujaratiLabel._446 + " " + GujaratiLabel._605;
            }
            else if (GV.LanguageID == 1)
            {
                if (BillType == 21)
                {
                    this.lblFormCaption.Text = EnglishLabel._328;
                }
                else if (BillType == 22)
                {
                    this.lblFormCaption.Text = EnglishLabel._361;
                }
                else if (BillType == 26)
                {
                    this.lblFormCaption.Text = EnglishLabel._360;
                }
                else if (BillType == 25)
                {
                    this.lblFormCaption.Text = EnglishLabel._253;
                }
                else if (BillType == 23)
                {
                    this.lblFormCaption.Text = EnglishLabel._471;
                }
                else if (BillType == 53)
                {
                    this.lblFormCaption.Text = "Branch Transfer RM";
                }
                else if (BillType == 24)
                {
                    this.lblFormCaption.Text = EnglishLabel._472;
                }
                else if (BillType == 54)
                {
                    this.lblFormCaption.Text = "Branch Purchase RM";
                }
                // The English branch sets the same controls as the Gujarati branch, apart from the
                // pnlSearch header and the gcTotalAmountSearch header, which it leaves as they
                // are.
                this.lblNo.Text = this.lblNoSrch.Text = this.grdDetails.Columns["gcSrNo"].HeaderText = EnglishLabel._398;
                this.lblDate.Text = this.grdHistory.Columns["gcDate"].HeaderText = EnglishLabel._304;
                this.lblGroup.Text = this.lblGroupSearch.Text = EnglishLabel._255;
                this.lblName.Text = this.lblNameSrch.Text = this.grdSearch.Columns["gcNameSearch"].HeaderText = EnglishLabel._47;
                this.lblPhone.Text = EnglishLabel._21;
                this.chkJangad.Text = EnglishLabel._395;
                this.lblOpeningCash.Text = EnglishLabel._49;
                this.lblAmount.Text = this.grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = EnglishLabel._57;
                this.lblNarration.Text = this.grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = EnglishLabel._130;
                this.chkPrintClosingBalance.Text = EnglishLabel._213;
                this.lblRemarks.Text = EnglishLabel._58;
                this.lblKasarAmount.Text = EnglishLabel._353;
                this.lblParcelCharge.Text = this.lblParcelChg.Text = lblParcelChargeTitle.Text = EnglishLabel._474;
                this.lblPaidAmount.Text = EnglishLabel._286;
                this.lblBalanceAmt.Text = EnglishLabel._272;
                this.lblFromDateSrch.Text = EnglishLabel._101;
                this.lblToDateSrch.Text = EnglishLabel._102;
                this.grdHistory.Columns["gcRefType"].HeaderText = EnglishLabel._630;
                this.grdSearch.Columns["gcBillNoSearch"].HeaderText = EnglishLabel._254;
                this.grdSearch.Columns["gcBillDate"].HeaderText = EnglishLabel._488;
                SearchMsg = EnglishLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = EnglishLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = EnglishLabel._734;
                PleaseEnterFine = EnglishLabel._69;
                PleaseSelectItemNameFromList = EnglishLabel._67;
                PleaseEnterGrossOrQty = EnglishLabel._492;
                PleaseSelectUnitFromList = EnglishLabel._491;
                PleaseSelectPerFromList = EnglishLabel._534;

                // PleaseEnterFine is assigned once in this branch, above; the Gujarati branch
                // assigns it twice with the same value.
                PleaseSelectNameFromList = EnglishLabel._65;
                PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
                PleaseEnterWeight = EnglishLabel._336;
                PleaseEnterBags = EnglishLabel._489;
                PleaseEnterPurity = EnglishLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = EnglishLabel._493;
                ItemAlreadyAdded = EnglishLabel._602;
                Areyousure = EnglishLabel._96;
                // This is assigned only here. If the language is later switched to Gujarati or
                // Hindi and SetLabelText runs again, youwanttoDelete and BillNoDisplay keep their
                // English text. On a first call in those languages they are null.
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;                
                // Here the prefix, the question mark and the bill-number text are single entries
                // held in separate fields, instead of being joined as in the other two branches.
                AreYouSurePrefix = EnglishLabel._96 ;
                BillNoDisplay= EnglishLabel._254;                
                QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                if (BillType == 21)
                {
                    this.lblFormCaption.Text = HindiLabel._328;
                }
                else if (BillType == 22)
                {
                    this.lblFormCaption.Text = HindiLabel._361;
                }
                else if (BillType == 26)
                {
                    this.lblFormCaption.Text = HindiLabel._360;
                }
                else if (BillType == 25)
                {
                    this.lblFormCaption.Text = HindiLabel._253;
                }
                else if (BillType == 23)
                {
                    this.lblFormCaption.Text = HindiLabel._471;
                }
                else if (BillType == 53)
                {
                    this.lblFormCaption.Text = "Branch Transfer RM";
                }
                else if (BillType == 24)
                {
                    this.lblFormCaption.Text = HindiLabel._472;
                }
                else if (BillType == 54)
                {
                    this.lblFormCaption.Text = "Branch Purchase RM";
                }
                // The Hindi branch mirrors the Gujarati assignments, including the
                // gcTotalAmountSearch header, but not the pnlSearch header.
                this.lblNo.Text = this.lblNoSrch.Text = this.grdDetails.Columns["gcSrNo"].HeaderText = HindiLabel._398;
                this.lblDate.Text = this.grdHistory.Columns["gcDate"].HeaderText = HindiLabel._304;
                this.lblGroup.Text = this.lblGroupSearch.Text = HindiLabel._255;
                this.lblName.Text = this.lblNameSrch.Text = this.grdSearch.Columns["gcNameSearch"].HeaderText = HindiLabel._47;
                this.lblPhone.Text = HindiLabel._21;
                this.chkJangad.Text = HindiLabel._395;
                this.lblOpeningCash.Text = HindiLabel._49;
                this.lblAmount.Text = this.grdHistory.Columns["dataGridViewTextBoxColumn2"].HeaderText = HindiLabel._57;
                this.lblNarration.Text = this.grdHistory.Columns["dataGridViewTextBoxColumn3"].HeaderText = HindiLabel._130;
                this.chkPrintClosingBalance.Text = HindiLabel._213;
                this.lblRemarks.Text = HindiLabel._58;
                this.lblKasarAmount.Text = HindiLabel._353;
                this.lblParcelCharge.Text = this.lblParcelChg.Text = lblParcelChargeTitle.Text = HindiLabel._474;
                this.lblPaidAmount.Text = HindiLabel._286;
                this.lblBalanceAmt.Text = HindiLabel._272;
                this.lblFromDateSrch.Text = HindiLabel._101;
                this.lblToDateSrch.Text = HindiLabel._102;
                this.grdHistory.Columns["gcRefType"].HeaderText = HindiLabel._630;
                this.grdSearch.Columns["gcBillNoSearch"].HeaderText = HindiLabel._254;
                this.grdSearch.Columns["gcBillDate"].HeaderText = HindiLabel._488;
                this.grdSearch.Columns["gcTotalAmountSearch"].HeaderText = HindiLabel._61;
                SearchMsg = HindiLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = HindiLabel._470;
                ItemdoesnotExistDoyouwanttoAdd = HindiLabel._734;
                PleaseEnterFine = HindiLabel._69;
                PleaseSelectItemNameFromList = HindiLabel._67;
                PleaseEnterGrossOrQty = HindiLabel._492;
                PleaseSelectUnitFromList = HindiLabel._491;
                PleaseSelectPerFromList = HindiLabel._534;

                PleaseSelectNameFromList = HindiLabel._65;
                PleaseEnterAtLeastOneRecordToSave = HindiLabel._91;
                PleaseEnterWeight = HindiLabel._336;
                PleaseEnterBags = HindiLabel._489;
                PleaseEnterPurity = HindiLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = HindiLabel._493;
                ItemAlreadyAdded = HindiLabel._602;
                Areyousure = HindiLabel._96;
                // As in Gujarati, QueMark uses two spaces and QuestionMark one space between the
                // same two entries.
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;                
                AreYouSurePrefix = HindiLabel._96 + " " + HindiLabel._254;
                QuestionMark = HindiLabel._446 + " " + HindiLabel._605;                
            }
        }        

        #endregion Methods

        #region Events
       
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Clears both on-the-fly flags, then closes the form. Close raises the usual FormClosing
        /// and FormClosed events, so handlers attached to them see the flags already false.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            // When neither flag is set the reset is skipped, which gives the same end state as
            // clearing both.
            if (this.OntheFly||this.OntheFlyAdd)
            {
                this.OntheFly = false;
                this.OntheFlyAdd = false;
            }
            this.Close();
        }

     
        /// <summary>
        /// Asks for confirmation before leaving the current entry. IsMakeBarcode is cleared
        /// unconditionally, before the question is shown.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsMakeBarcode = false;
            // Answering No returns at once, so neither the flags nor the editing state change.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {  
                return;
            }   
            // In on-the-fly use the form closes outright. Otherwise it stays open, and
            // FormNavigation.EnableEditing is called with false and the ButtonUserRights array.
            if (this.OntheFly||this.OntheFlyAdd)
            {
                this.OntheFly = false;
                this.OntheFlyAdd = false;
                this.Close();
            }
            else
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
        }
        #endregion Events

        #region Key Events

        /// <summary>
        /// Filters key presses for whole-number boxes. The sender is cast to TextBox, so attaching
        /// this handler to any other control throws InvalidCastException on the first key press.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter is not passed to the filter, so e.Handled stays as it came in and the key goes
            // on to the control's normal processing.
            if (e.KeyChar == '\r')
            {
            }
            else
            {
                // The two boxes are matched by their Name strings. Renaming either one in the
                // designer silently moves it onto the one-argument overload, which does not
                // receive the box or its current text.
                if (((TextBox)sender).Name == "txtKasarAmount" || ((TextBox)sender).Name == "txtPaidAmount")
                {
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                    FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Filters key presses for decimal boxes. It passes the box, the event, the current text
        /// and 2 to HandleKeyPressForFloatDecimal, and Enter is skipped as it is in
        /// TextBox_KeyPressForInt.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
            }
            else
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text,2);
            }
        }
        #endregion

    }
}
