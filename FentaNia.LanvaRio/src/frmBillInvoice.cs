/*
 * Declares the state, message text and control fields of a bill entry form, and sets its caption
 * and labels for the chosen language. SetLabelText reads GV.LanguageID (0 Gujarati, 1 English, 2
 * Hindi, per its own comments) and BillType. It writes the caption, several labels and grid
 * headers, then fills the private message string fields from the matching GujaratiLabel,
 * EnglishLabel or HindiLabel constants. BillType has to hold its final value before SetLabelText
 * runs, because the caption is picked from it only at that moment. The grid header lookups by
 * column name need those columns to exist in grdDetails and grdSearch.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaNia.Report;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.ComponentModel;
using System.IO.Ports;
using System.IO.Compression;
using System.Threading;
using System.Management;
using Shell32;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using WhatsApp;
using System.Data.SqlTypes;
using PdfSharp.Drawing;

namespace FentaNia.LanvaRio
{
    public partial class frmBillInvoice : Form
    {
        #region ' Global Declaration '
        /// <summary>
        /// BillType is compared in SetLabelText against Bill_Type values cast to byte, and a value
        /// matching none of them leaves lblFormCaption unchanged. It is public, so the caller can
        /// set it before the labels are applied.
        /// </summary>
        public byte BillType = 0;
        public long ID = 0;
        private long OldItemID = 0;
        public long BranchID = 0;
        public long CustID = 0;
        private long NewBox = 0;
        private long OldBox = 0;
        /// <summary>
        /// OldQtyTotal and OldTotalAmount are public, unlike OldItemID, NewBox and OldBox, so only
        /// these two of the Old values can be set or read from outside the class.
        /// </summary>
        public long OldQtyTotal = 0;
        public decimal OldTotalAmount = 0;
        private bool IsEditOld = false;
        /// <summary>
        /// All four DataTables start as null, so any code that reads their rows or columns needs
        /// them created first or it throws NullReferenceException.
        /// </summary>
        private DataTable dtDetails;
        private DataTable DtFilterBarcode;
        private DataTable dtSubDetails;
        private DataTable dtBarcodes;
        private bool IsEditDetails = false;
        private bool IsGridToReport = false;
        /// <summary>
        /// The three index fields start at -1, which no DataTable or grid row can have, so a stored
        /// -1 refers to no row.
        /// </summary>
        private int GridDetailsIndex = -1;
        private int GridDetailsIndexOfBarcode = -1;
        /// <summary>
        /// OntheFly, OntheFlyAdd, OntheFlyBranch, OntheFlyDelete and OntheFlyAddFromBill start
        /// false explicitly; IsEdit and CustTypeID have no initializer and take the language
        /// defaults of false and 0. All are public, so a caller can set them before showing the
        /// form.
        /// </summary>
        public bool OntheFly = false;
        public int CustTypeID;
        public bool OntheFlyAdd = false;
        public bool IsEdit;
        public bool OntheFlyBranch = false;
        public bool OntheFlyDelete = false;
        public bool OntheFlyAddFromBill = false;
        private decimal OpeningCash = 0;
        private decimal ClosingCash = 0;
        private int BranchCompanyID = 0;
        private long PackingID = 0; 
        private decimal StockValue = 0;
        private int SrNoBarcodeEdit = 0;
        private int GridDetailsIndexOfSrNoBarcode = -1;
        /// <summary>
        /// dsBalance is public and stays null until something assigns it.
        /// </summary>
        public DataSet dsBalance;
        private bool IsMakeBarcode = false;
        private decimal RunningCashCL = 0;
        public bool IsRawMaterial = false;

        /// <summary>
        /// Declared without an access modifier, so it is private like the fields above, and null
        /// until assigned.
        /// </summary>
        DataTable dtItem;        
        #endregion
        public int ComboSelect;
        int SI = 0;
        int SL = 0;

        #region ' Set Language '
        /// <summary>
        /// Any GV.LanguageID other than 0, 1 or 2 skips all three branches. The caption and labels
        /// then keep their current text, and every message string field stays null. Each branch
        /// runs in the same order: caption by BillType, then control labels and grid headers, then
        /// message strings.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)//Gujarati (Default)
            {
                // The if-else chain sets at most one caption. In this Gujarati branch, STaxInvoice
                // takes label _471, the same text as Quotation.
                if (BillType == (byte)Bill_Type.Sale)
                {
                    lblFormCaption.Text = GujaratiLabel._328;
                }
                else if (BillType == (byte)Bill_Type.Purchase)
                {
                    lblFormCaption.Text = GujaratiLabel._361;
                }
                else if (BillType == (byte)Bill_Type.PurchaseOrder)
                {
                    lblFormCaption.Text = GujaratiLabel._360;
                }
                else if (BillType == (byte)Bill_Type.DeliveryChallan)
                {
                    lblFormCaption.Text = GujaratiLabel._253;
                }
                else if (BillType == (byte)Bill_Type.Quotation)
                {
                    lblFormCaption.Text = GujaratiLabel._471;
                }
                else if (BillType == (byte)Bill_Type.STaxInvoice)
                {
                    lblFormCaption.Text = GujaratiLabel._471;
                }
                else if (BillType == (byte)Bill_Type.Scrap)
                {
                    lblFormCaption.Text = GujaratiLabel._472;
                }

                // chkIsBarcode and the pnlSearch header are set only in this Gujarati branch.
                // Under English or Hindi they keep whatever text they already have.
                chkIsBarcode.Text = GujaratiLabel._822;
                pnlSearch.HeaderText = GujaratiLabel._85;
                // The chained assignment gives lblNo, lblNoSrch and the gcSrNo column header the
                // same text. A string lookup in Columns returns null when no column has that name,
                // and this line would then throw NullReferenceException.
                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = GujaratiLabel._398;
                lblGroup.Text = lblGroupSearch.Text = GujaratiLabel._255;
                // grdSearch columns are found through each column field's Name. The lookup follows
                // a renamed column, unlike the literal "gcSrNo" used for grdDetails.
                lblName.Text = lblNameSrch.Text = grdSearch.Columns[gcNameSearch.Name].HeaderText = GujaratiLabel._47;
                lblOpeningCash.Text = GujaratiLabel._49;
                lblUnit.Text = GujaratiLabel._288;
                lblAmount.Text = GujaratiLabel._57;
                lblNarration.Text = GujaratiLabel._130;
                lblFromDateSrch.Text = GujaratiLabel._101;
                lblToDateSrch.Text = GujaratiLabel._102;
                grdSearch.Columns[gcBillNoSearch.Name].HeaderText = GujaratiLabel._254;
                grdSearch.Columns[gcBillDate.Name].HeaderText = GujaratiLabel._488;
                grdSearch.Columns[gcTotalAmountSearch.Name].HeaderText = GujaratiLabel._61;

                // From here the branch fills message fields instead of controls. These hold text
                // only, so nothing on screen changes until that text is shown somewhere.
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
                // QueMark and QuestionMark join the same two labels, _446 and _605, with two
                // spaces and one space respectively. AreYouSurePrefix joins _96 and _254 with one
                // space.
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;
                AreYouSurePrefix = GujaratiLabel._96 + " " + GujaratiLabel._254;
                QuestionMark = GujaratiLabel._446 + " " + GujaratiLabel._605;
            }
            else if (GV.LanguageID == 1)//English
            {
                // The English captions match the Gujarati list except that there is no STaxInvoice
                // branch. For that BillType the caption keeps its current text.
                if (BillType == (byte)Bill_Type.Sale)
                {
                    lblFormCaption.Text = EnglishLabel._328;
                }
                else if (BillType == (byte)Bill_Type.Purchase)
                {
                    lblFormCaption.Text = EnglishLabel._361;
                }
                else if (BillType == (byte)Bill_Type.PurchaseOrder)
                {
                    lblFormCaption.Text = EnglishLabel._360;
                }
                else if (BillType == (byte)Bill_Type.DeliveryChallan)
                {
                    lblFormCaption.Text = EnglishLabel._253;
                }
                else if (BillType == (byte)Bill_Type.Quotation)
                {
                    lblFormCaption.Text = EnglishLabel._471;
                }
                else if (BillType == (byte)Bill_Type.Scrap)
                {
                    lblFormCaption.Text = EnglishLabel._472;
                }

                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = EnglishLabel._398;
                lblGroup.Text = lblGroupSearch.Text = EnglishLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns[gcNameSearch.Name].HeaderText = EnglishLabel._47;
                lblOpeningCash.Text = EnglishLabel._49;
                lblUnit.Text = EnglishLabel._288;
                lblAmount.Text = EnglishLabel._57;
                lblNarration.Text = EnglishLabel._130;
                lblFromDateSrch.Text = EnglishLabel._101;
                lblToDateSrch.Text = EnglishLabel._102;
                grdSearch.Columns[gcBillNoSearch.Name].HeaderText = EnglishLabel._254;
                // Unlike the Gujarati and Hindi branches, this one leaves the gcTotalAmountSearch
                // header as it is.
                grdSearch.Columns[gcBillDate.Name].HeaderText = EnglishLabel._488;

                SearchMsg = EnglishLabel._137;
                RecordSavedSuccessfullyYouWantToPrintThis = EnglishLabel._470;
                PleaseEnterGrossOrQty = EnglishLabel._492;
                PleaseSelectUnitFromList = EnglishLabel._491;
                ItemdoesnotExistDoyouwanttoAdd = EnglishLabel._734;

                PleaseEnterFine = EnglishLabel._69;
                PleaseSelectItemNameFromList = EnglishLabel._67;
                PleaseSelectPerFromList = EnglishLabel._534;
                PleaseSelectNameFromList = EnglishLabel._65;
                PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
                PleaseEnterWeight = EnglishLabel._336;
                PleaseEnterBags = EnglishLabel._489;
                PleaseEnterPurity = EnglishLabel._490;
                TotalBagWeightCannotbeMoreThanGrossWeight = EnglishLabel._493;
                ItemAlreadyAdded = EnglishLabel._602;
                Areyousure = EnglishLabel._96;
                // Only the English branch sets youwanttoDelete and BillNoDisplay. Here QueMark and
                // AreYouSurePrefix hold single labels (_605 and _96). The other two branches build
                // them by joining _446 or _254 to those labels, so English keeps the same words in
                // separate fields.
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;
                AreYouSurePrefix = EnglishLabel._96;
                BillNoDisplay = EnglishLabel._254;
                QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)//Hindi
            {
                // Hindi follows the Gujarati layout, including the combined QueMark, QuestionMark
                // and AreYouSurePrefix strings. Like English, it has no STaxInvoice caption and
                // does not set chkIsBarcode or the search panel header.
                if (BillType == (byte)Bill_Type.Sale)
                {
                    lblFormCaption.Text = HindiLabel._328;
                }
                else if (BillType == (byte)Bill_Type.Purchase)
                {
                    lblFormCaption.Text = HindiLabel._361;
                }
                else if (BillType == (byte)Bill_Type.PurchaseOrder)
                {
                    lblFormCaption.Text = HindiLabel._360;
                }
                else if (BillType == (byte)Bill_Type.DeliveryChallan)
                {
                    lblFormCaption.Text = HindiLabel._253;
                }
                else if (BillType == (byte)Bill_Type.Quotation)
                {
                    lblFormCaption.Text = HindiLabel._471;
                }
                else if (BillType == (byte)Bill_Type.Scrap)
                {
                    lblFormCaption.Text = HindiLabel._472;
                }

                lblNo.Text = lblNoSrch.Text = grdDetails.Columns["gcSrNo"].HeaderText = HindiLabel._398;
                lblGroup.Text = lblGroupSearch.Text = HindiLabel._255;
                lblName.Text = lblNameSrch.Text = grdSearch.Columns[gcNameSearch.Name].HeaderText = HindiLabel._47;
                lblOpeningCash.Text = HindiLabel._49;
                lblUnit.Text = HindiLabel._288;
                lblAmount.Text = HindiLabel._57;
                lblNarration.Text = HindiLabel._130;
                lblFromDateSrch.Text = HindiLabel._101;
                lblToDateSrch.Text = HindiLabel._102;
                grdSearch.Columns[gcBillNoSearch.Name].HeaderText = HindiLabel._254;
                grdSearch.Columns[gcBillDate.Name].HeaderText = HindiLabel._488;
                grdSearch.Columns[gcTotalAmountSearch.Name].HeaderText = HindiLabel._61;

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
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;
                AreYouSurePrefix = HindiLabel._96 + " " + HindiLabel._254;
                QuestionMark = HindiLabel._446 + " " + HindiLabel._605;
            }
        }
        #endregion
        /// <summary>
        /// Declared without an access modifier, so it is private, and it holds null until assigned.
        /// </summary>
        System.IO.Ports.SerialPort _serialPort;
        #region ' All Try_Catch Message Variables '

        /// <summary>
        /// IsPrintWithBarcode sits among the message strings but is a boolean flag. SetLabelText
        /// does not touch it, so it starts false.
        /// </summary>
        private bool IsPrintWithBarcode;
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
        /// BillNoDisplay and youwanttoDelete are assigned only under English, so with Gujarati or
        /// Hindi they stay null.
        /// </summary>
        private string BillNoDisplay;
        private string AreYouSurePrefix;
        private string Areyousure;
        private string youwanttoDelete;
        private string QueMark;
        #endregion

        #region ' Controls '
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
        /// <summary>
        /// pnlSearch is the project's CollapsiblePanel type rather than a standard Panel. Its
        /// HeaderText is set only for Gujarati in SetLabelText.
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
        private Label lblGroup;
        private Label lblNo;
        private ComboBox cmbAccountType;
        private TextBox txtNo;
        private ComboBox cmbName;
        private DataGridView grdDetails;
        private Panel pnlDetail;
        private TextBox txtRate;
        private Label lblLabor;
        private GroupBox gbDetails;
        private DateTimePicker dtpDate;
        private ComboBox cmbQtyPerPackUnit;
        private Button btnPrint;
        private TextBox txtQtyPerPack;
        private Label lblQtyPerPack;
        private Label lblNarration;
        private TextBox txtNarration;
        private Button btnAddCustomer;
        private Label lblLastSale;
        private Label lblMark;
        private ComboBox cmbMark;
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
        private Label lblUnit;
        /// <summary>
        /// The full name System.Windows.Forms.Timer is needed because System.Threading, also
        /// imported, declares its own Timer. The short name alone would be ambiguous and would not
        /// compile.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private CheckBox chkIsBarcode;
        private Button btnSendSMS;
        private ComboBox cmbBarcode;
        private Label lblAmount;
        private TextBox txtAmount;
        private Label lblTotalAmount;
        private TextBox txtTotalAmt;
        private TextBox txtSaleRate;
        private Label lblSaleRate;
        private Label label11;
        private TextBox txtTotalQty;
        private TextBox txtPack;
        private Label lblBox;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem cmPrintAll;
        private ToolStripMenuItem cmPrintThisKOT;
        private Label lblTotalQtyy;
        private TextBox txtTotalQtyy;
        private Label lblTotalBox;
        private TextBox txtTotalBox;
        private CheckBox chkDirectEntry;
        private Label lblBarcode;
        private Label lblDesignNo;
        private ComboBox cmbItemName;
        private Button btnAdd;
        private Button btnAddItem;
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
        private Label label14;
        private ComboBox cmbRateUnit;
        private ContextMenuStrip cmPrintBarcode;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem printWithBarcodeToolStripMenuItem;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDeleteSearch;
        private DataGridViewTextBoxColumn gcBillID;
        private DataGridViewTextBoxColumn gcBillNoSearch;
        private DataGridViewTextBoxColumn gcBillDate;
        private DataGridViewTextBoxColumn gcAccID;
        private DataGridViewTextBoxColumn gcNameSearch;
        private DataGridViewTextBoxColumn gcTotalAmountSearch;
        private DataGridViewTextBoxColumn gcQtyTotal;
        private DataGridViewTextBoxColumn gcIsEditS;
        private DataGridViewImageColumn gcPrint;
        private Label lblAmtInWord;
        private ContextMenuStrip cmPrintSrNo;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private Panel pnlItemStock;
        private Label label17;
        private TextBox txtItemStockTotal;
        private DataGridView grdItemStock;
        private DataGridViewTextBoxColumn gcItemTouch;
        private DataGridViewTextBoxColumn gcItemGross;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn gcItemStockColor;
        private ContextMenuStrip cmPrintA4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem printA42ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem printWithBarcodeA42ToolStripMenuItem;
        private ContextMenuStrip cmPrintPurchase;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem printWithBarcodeA4ToolStripMenuItem;
        private ToolStripMenuItem printWithBarcodeA42ToolStripMenuItem1;
        private ToolStripMenuItem printSrNoWiseStickerToolStripMenuItem;
        private Label lblOrderNo;
        private ComboBox cmbOrderNo;
        private Label lblBoxUnit;
        private ComboBox cmbPackUnit;
        private DataGridView grdItemMultipleStock;
        private ComboBox cmbRatePer;
        /// <summary>
        /// SetLabelText finds a grdDetails column by the literal name "gcSrNo". The column's Name
        /// must match that string for the header to be set.
        /// </summary>
        private DataGridViewTextBoxColumn gcSrNo;
        private DataGridViewTextBoxColumn gcSrNoBarcode;
        private DataGridViewTextBoxColumn gcSrNoItemWise;
        private DataGridViewTextBoxColumn gcPackingID;
        private DataGridViewTextBoxColumn gcPackingNo;
        private DataGridViewTextBoxColumn gcItemNameID;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcMark;
        private DataGridViewTextBoxColumn gcBox;
        private DataGridViewTextBoxColumn gcPkgUnit;
        private DataGridViewTextBoxColumn gcPkgUnitID;
        private DataGridViewTextBoxColumn gcNewBox;
        private DataGridViewTextBoxColumn gcIsEdit;
        private DataGridViewTextBoxColumn gcQty;
        private DataGridViewTextBoxColumn gcMUID;
        private DataGridViewTextBoxColumn gcUnit;
        private DataGridViewTextBoxColumn gcTotalQty;
        private DataGridViewTextBoxColumn gcLabor;
        private DataGridViewTextBoxColumn gcPerID;
        private DataGridViewTextBoxColumn gcPer;
        private DataGridViewTextBoxColumn gcDiscPer;
        private DataGridViewTextBoxColumn gcDiscAmt;
        private DataGridViewTextBoxColumn gcTaxGroupID;
        private DataGridViewTextBoxColumn gcTaxGroup;
        private DataGridViewTextBoxColumn gcTaxPer;
        private DataGridViewTextBoxColumn gcTaxAmt;
        private DataGridViewTextBoxColumn gcStockValue;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcSaleRate;
        private DataGridViewTextBoxColumn gcNarration;
        private DataGridViewTextBoxColumn gcOrderID;
        private DataGridViewTextBoxColumn gcRatePer;
        private DataGridViewTextBoxColumn gcLocationID;
        private DataGridViewTextBoxColumn gcLocation;
        private DataGridViewTextBoxColumn gcSerialNo;
        private DataGridViewTextBoxColumn gcBatchNo;
        private DataGridViewTextBoxColumn gcExpDate;
        private DataGridViewTextBoxColumn gcMRP;
        private DataGridViewTextBoxColumn gcExFld1;
        private DataGridViewTextBoxColumn gcExFld2;
        private DataGridViewTextBoxColumn gcExFld3;
        private DataGridViewImageColumn gcPrintBarcode;
        private DataGridViewImageColumn gcDelete;
        private Button btnWhatsapp;
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem toolStripMenuSMS;
        private ToolStripMenuItem toolStripMenuPDF;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn gcCatName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn gcPack;
        private DataGridViewTextBoxColumn gcPackUnitID;
        private DataGridViewTextBoxColumn gcPackUnit;
        private DataGridViewTextBoxColumn gcQtyPerPack;
        private DataGridViewTextBoxColumn gcQtyPerPackUnitID;
        private DataGridViewTextBoxColumn gcQtyPerPackUnit;
        private DataGridViewTextBoxColumn gcQty1;
        private DataGridViewTextBoxColumn gcRate1;
        private DataGridViewTextBoxColumn gcRateUnit;
        private DataGridViewTextBoxColumn gcRateUnitID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn gcLocationID1;
        private DataGridViewTextBoxColumn gcLocation1;
        private Label lblDueDays;
        /// <summary>
        /// txtCreditDays is public, unlike the other controls, so code outside the form can read or
        /// set its text.
        /// </summary>
        public TextBox txtCreditDays;
        private DateTimePicker dtpRefDate;
        private TextBox txtReferenceNo;
        private TextBox txtCstTin;
        private Label lblAddres;
        private TextBox txtAddress;
        private Label lblRefDate;
        private Label lblCSTTIN;
        private TextBox txtVatTin;
        private Label lblRefNo;
        private Label lblVATTINAndGSTTIN;
        private Label label20;
        private TextBox txtInvoiceType;
        private Label lblType;
        private Button btnBarcodeClose;
        private Button btnBarcodeSave;
        private Label lblBarcode1;
        private PictureBox imgBarcode;
        private ComboBox cmbItemNameBarcode;
        private Label label7;
        private Label lblFine;
        private TextBox txtQtyBarcode;
        private Label lblTouch;
        private ComboBox cmbUnitBarcode;
        private TextBox txtInfoBarcode;
        private Label label5;
        private TextBox txtRateBarcode;
        private Label label4;
        private TextBox txtTotalQtyBarcode;
        private Label label6;
        private TextBox txtBarcodeNew;
        private Label label3;
        private Panel pnlBarcode;
        private Panel pnlPaymentRelated;
        private Button btnGTot;
        private Label lblGrandTotal;
        private TextBox txtGrandTotal;
        private Panel pnlGTot;
        private GroupBox groupBox1;
        private ComboBox cmbAccount;
        private RadioButton rbOnAcc;
        private RadioButton rbBank;
        private RadioButton rbCash;
        private Label label27;
        private TextBox textBox6;
        private Panel pnlTCSAmt;
        private CheckBox chkIsTCSRounded;
        private TextBox txtTCSBaseAmount;
        private Label label12;
        private CheckBox chkIsTCS;
        private ComboBox cmbTCS;
        private TextBox txtTCSPer;
        private Label label13;
        private Label label21;
        private TextBox textBox4;
        private Button btnTaxAmt;
        private Panel pnlTaxAmt;
        private CheckBox chkReverseCharge;
        private CheckBox chkIsTaxRounded;
        private Label lblTax;
        private ComboBox cmbTaxMain;
        private TextBox txtTaxPerMain;
        private Label label19;
        private Label label1;
        private TextBox textBox2;
        private Panel pnlTCS;
        private Button btnTCSAmt;
        private TextBox txtTaxPlusTotal;
        private Label label2;
        private TextBox txtTCSAmount;
        private Label label9;
        private Panel pnlGrandTotal;
        private Label lblRoundOffAmount;
        private TextBox txtRoundOffAmount;
        private TabControl tabDetails;
        private TabPage tabPage2;
        private TextBox textBox1;
        private TabPage tabPage1;
        private Label label10;
        private TextBox txtNoOfParcel;
        private Label label15;
        private TextBox txtLRNo;
        private Label label16;
        private Label label18;
        private ComboBox cmbPlaceOfSup;
        private TextBox txtVehicleNo;
        private ComboBox cmbTransporter;
        private ComboBox cmbMode;
        private Label label22;
        private Label label23;
        private TabPage tabDelivery;
        private TextBox txtDeliveryAddress;
        private Label label26;
        private TextBox txtTotalAmountMain;
        private TextBox txtTAXAmountMain;
        private Label lblVATAmount;
        #endregion
    }
}
