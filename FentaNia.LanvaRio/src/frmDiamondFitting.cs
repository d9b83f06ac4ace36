/*
 * Windows Forms screen for diamond setting jobs. It holds caller-settable public fields, private
 * working state and the designer-declared controls, and switches its captions between Gujarati,
 * English and Hindi. Handlers for the custom title-bar images, the Cancel button, and the numeric
 * key-press and leave events check input as it is typed. Weight boxes are formatted according to
 * GV.IsMg. Cancel resets the editing state and empties the dtIssue and dtDiamondSummary tables, so
 * those tables must already exist when it runs. The constructor must finish InitializeComponent
 * before SetLabelText runs, because that method looks up grid columns by name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting : Form
    {
        /// <summary>
        /// Public identifier of the fitting record. Like every public field here, it keeps its
        /// default of zero, false or null unless code outside the form assigns it.
        /// </summary>
        public long DiaFittingID = 0;
        /// <summary>
        /// Public flags that start out false. OnTheFly, OnTheFlyIssue and OnTheFlyReceipt below
        /// follow the same pattern, each paired with item, weight and touch values that start at
        /// zero.
        /// </summary>
        public bool OntheFlyAdd = false, OntheFlyDelete = false;
        public bool OnTheFly = false;
        public int ProcessTypeID = 0;
        public bool OnTheFlyIssue = false;
        public long IssueItemID = 0, RefLotID = 0;
        public decimal IssueWeight = 0, IssueTouch = 0;
        public bool OnTheFlyReceipt = false;
        public long RetItemID = 0;
        public decimal RetWeight = 0, RetTouch = 0;
        /// <summary>
        /// Issue rows for the job. btnCancel_Click clears its rows without a null check, so it must
        /// be created before Cancel can be pressed.
        /// </summary>
        DataTable dtIssue;
        DataTable dtDiaFittingString;
        /// <summary>
        /// Per-size diamond summary table. Cancel empties it together with dtIssue, using
        /// Rows.Clear, so its columns remain for the next entry.
        /// </summary>
        DataTable dtDiamondSummary;
        /// <summary>
        /// Both row indexes start at -1, which is outside any valid DataGridView row index, so they
        /// can never point at a real row by accident.
        /// </summary>
        int DiaFittingStringRowIndex = -1;
        int DetailGridRowIndex = -1;
        /// <summary>
        /// readonly fixes this reference for the life of the form: one DiaFitting instance serves
        /// every operation. Its contents can still change.
        /// </summary>
        private readonly DiaFitting objDiaFitting = new DiaFitting();
        //Diamond Iformation
        string DiaFittingString = "";
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it cannot throw
        /// before it is first filled.
        /// </summary>
        string GlobalDiamondSummaryString = "";
        public decimal DiaFittingWt = 0;
        public int StatusID = 0;
        public int DiaFittingPcs = 0;
        /// <summary>
        /// Held as text, not as a number, with an initial value of "0".
        /// </summary>
        string WtDecimal = "0";
        public decimal DiaBagWt = 0;
        public long RefProcessID = 0;
        public string ProcessNo = "";
        string MobileNumber = "";
        /// <summary>
        /// Four permission flags, all false by default as with any new bool array. Cancel passes
        /// them unchanged to FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string FileName = "";
        public long CustID;
        /// <summary>
        /// Private decimal that starts at zero. Unlike the public weights above, it cannot be set
        /// from outside the form.
        /// </summary>
        decimal availableWeight = 0;
        /// <summary>
        /// Public tables that stay null until something outside the form assigns them, so any
        /// reader must allow for null.
        /// </summary>
        public DataTable DtIssueOnTheFly, DtReceiptOnTheFly;

        /// <summary>
        /// Designer container for the components the form owns.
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
        /// <summary>
        /// Search area built on CollapsiblePanel from the FentaNia.CollapsiblePanel namespace. It
        /// holds the search buttons, filters and grid declared after it.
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
        private TextBox txtNet;
        private Label lblNet;
        private TextBox txtGross;
        private Label lblGross;
        private ComboBox cmbUnit;
        private Label lblUnit;
        private Label lblItemName;
        private ComboBox cmbItemNameI;
        private DataGridView grdIssue;
        private GroupBox pnlDetails;
        private Button btnAdd;
        private TextBox txtTotalGross;
        private TextBox txtTotalNet;
        private TextBox txtTotalPcs;
        private Panel pnlDiaWt;
        private Button btnDiaWtSave;
        private Panel pnlDiaWtEntry;
        private ComboBox cmbDiaSize;
        private Button btnAddDetail;
        private TextBox txtDiaPiece;
        private TextBox txtDiaWeight;
        private DataGridView grdDiaWt;
        private Button btnDiaWtClose;
        private ComboBox cmbKarigar;
        private Label lblLot;
        private Label label10;
        private Label lblTotal;
        private Label lblMarko;
        private ComboBox cmbLotSrch;
        private Label lblLotForSearch;
        private Label lblBag;
        private TextBox txtBag;
        private Label lblIssuePcs;
        private TextBox txtPcs;
        private Label lblRemarks;
        private TextBox txtRemarks;
        private TextBox txtProcessNo;
        private Label lblParty;
        private ComboBox cmbMarko;
        private Label lblDate;
        private DateTimePicker dtpDate;
        private ComboBox cmbCast;
        private Label lblCast;
        private TextBox txtTotalBag;
        private DataGridView grdDiaIR;
        private TextBox txtTotDiamSummIP;
        private TextBox txtTotDiamSummIW;
        private TextBox txtTotDiamSummRW;
        private TextBox txtTotDiamSummRP;
        private ComboBox cmbPartySearch;
        private Label lblPartySearch;
        private Label lblFromDate;
        private DateTimePicker dtpToDateSearch;
        private Label lblToDateSearch;
        private DateTimePicker dtpFromDateSearch;
        private ComboBox cmbDiaMina;
        private GroupBox gbIssue;
        private TextBox txtTotalWeight;
        private Label lblPcsDiamond;
        private TextBox txtTotalPcsDiamond;
        private Label lblPcsItem;
        private TextBox txtTotalItemPcs;
        private Label lblPcs;
        private Label lblWeightTotal;
        private Label lblWeightDiamond;
        private TextBox txtDiamondsWeight;
        private Label lblItem;
        private Label lblWeight;
        private TextBox txtItemWeight;
        private GroupBox gbReceived;
        private CheckBox chkReturn;
        private Label lblVadhGhatPcs;
        private TextBox txtVadhGhatPcs;
        private Label lblReturnPcs;
        private TextBox txtReturnPcs;
        private Label lblNetJamaWt;
        private TextBox txtNetJamaWt;
        private Label lblReturnDiaWt;
        private TextBox txtReturnDiaWt;
        private Label lblJamaWt;
        private TextBox txtJamaWt;
        private Label lblChotadelaDiamond;
        private TextBox txtChotadelaDiamond;
        private Label lblReturnPcsWt;
        private TextBox txtReturnPcsWt;
        private Label lbl1KgVadharo;
        private TextBox txtMinaNoVadaroPerKg;
        private Label lblTotalVadharo;
        private TextBox txtTotalVadharo;
        private Label lblDiamondVadharo;
        private TextBox txtDiamondVadharo;
        private Label lblMinanoVdharo;
        private TextBox txtMinanoVadharo;
        private Label lblDiamonds;
        private TextBox txtDiaWt;
        private Button btnpopupDiaWt;
        private Label lblLabourPerDiam;
        private TextBox txtLaborPerPiece;
        private TextBox txtHiddenDiamPiece;
        private Label lblTotalLabour;
        private TextBox txtTotalLabor;
        private Label lblRejectionPcs;
        private TextBox txtRejectionPcs;
        private TextBox txtSizeWt;
        private TextBox txtTotDiamSummTotalWt;
        private Button btnPrint;
        /// <summary>
        /// Context menu with two print choices, declared with its two items directly below.
        /// </summary>
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem withSummaryToolStripMenuItem;
        private ToolStripMenuItem withDiamondSummaryToolStripMenuItem;
        private Label lblNote;
        private TextBox txtNarration;
        private TextBox txtTotDiamSummEPcs;
        private TextBox txtTotDiamSummEWt;
        private Label lblReceivedTotal;
        private TextBox txtDiaBagWt;
        private TextBox txtTotDiaBagWt;
        private Label lblProcessLotNo;
        private ComboBox cmbLotNo;
        private Label lblStatus;
        private ComboBox cmbStatus;
        private ComboBox cmbItemNameR;
        private Label label1;
        private ComboBox cmbAmountPer;
        private TextBox txtCatIDI;
        private TextBox txtItemIDI;
        private TextBox txtCpgI;
        private TextBox txtCostUnitID;
        private TextBox txtCatIDR;
        private TextBox txtDiaItemID;
        /// <summary>
        /// Context menu offering the issue-only, receipt-only and parcel choices, declared below
        /// it.
        /// </summary>
        private ContextMenuStrip cmSMS;
        private ToolStripMenuItem cmOnlyIssue;
        private ToolStripMenuItem cmOnlyReceipt;
        private ToolStripMenuItem forParcelToolStripMenuItem;
        private Button btnSendSMS;
        private Button btnAddKarigar;
        private Label lblDueDays;
        private TextBox txtDueDays;
        /// <summary>
        /// Column fields of grdDiaIR. SetLabelText looks up gcSize, gcIssueWt, gcIssuePcs, DiamWt
        /// and TotalWt by name, so each column's Name must match those strings exactly.
        /// </summary>
        private DataGridViewTextBoxColumn gcDiamISID;
        private DataGridViewTextBoxColumn gcSizeID;
        private DataGridViewTextBoxColumn gcSize;
        private DataGridViewTextBoxColumn gcIssueWt;
        private DataGridViewTextBoxColumn gcIssuePcs;
        private DataGridViewTextBoxColumn DiamWt;
        private DataGridViewTextBoxColumn ExtraWt;
        private DataGridViewTextBoxColumn ExtraPcs;
        private DataGridViewTextBoxColumn gcDiamBagWt;
        private DataGridViewTextBoxColumn gcReceiptWt;
        private DataGridViewTextBoxColumn gcReceiptPcs;
        private DataGridViewTextBoxColumn TotalWt;
        private DataGridViewTextBoxColumn gcDiamCatID;
        private DataGridViewTextBoxColumn gcDiamCUI;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDel;
        /// <summary>
        /// Columns of grdSearch. SetLabelText sets the headers of gcLot, gcParty, gcItemName and
        /// gcDate by name.
        /// </summary>
        private DataGridViewTextBoxColumn gcDiaFittingID;
        private DataGridViewTextBoxColumn gcLot;
        private DataGridViewTextBoxColumn gcDate;
        private DataGridViewTextBoxColumn gcParty;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcNote;
        private DataGridViewImageColumn gcPrintSearch;
        /// <summary>
        /// Size, No, Weight and gcMeena in this group are looked up by those exact names in
        /// grdDiaWt inside SetLabelText. Renaming a column without changing that code makes the
        /// lookup return null and then throw.
        /// </summary>
        private DataGridViewTextBoxColumn gcDiaIItemID;
        private DataGridViewTextBoxColumn gcDiaSizeID;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn HiddenSizeWt;
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn Weight;
        private DataGridViewTextBoxColumn gcDiaBagWt;
        private DataGridViewTextBoxColumn gcMeenaID;
        private DataGridViewTextBoxColumn gcMeena;
        private DataGridViewTextBoxColumn gcDiaCatID;
        private DataGridViewTextBoxColumn gcDiaCostUnitID;
        private DataGridViewImageColumn gcDiaWtDel;
        /// <summary>
        /// Columns of grdIssue. SetLabelText finds gcGross, gcBag, gcNet, gcPcs, gcUnitName,
        /// gcDiamonds, gcRemarks, gcSrNo and gcItem by name and shares label text with them.
        /// </summary>
        private DataGridViewTextBoxColumn gcDetailsItemID;
        private DataGridViewTextBoxColumn gcSrNo;
        private DataGridViewTextBoxColumn gcItemID;
        private DataGridViewTextBoxColumn gcItem;
        private DataGridViewTextBoxColumn gcGross;
        private DataGridViewTextBoxColumn gcBag;
        private DataGridViewTextBoxColumn gcNet;
        private DataGridViewTextBoxColumn gcPcs;
        private DataGridViewTextBoxColumn gcUnit;
        private DataGridViewTextBoxColumn gcUnitName;
        private DataGridViewTextBoxColumn gcDiamPc;
        private DataGridViewTextBoxColumn gcDiamonds;
        private DataGridViewTextBoxColumn gcRemarks;
        private DataGridViewTextBoxColumn gcDiaWtString;
        private DataGridViewTextBoxColumn gcDetailsCatID;
        private DataGridViewTextBoxColumn gcDetailsCostUnitID;
        private DataGridViewImageColumn gcDelete;
        private DataGridViewImageColumn gcPrint;
        private Button btnWhatsapp;
        /// <summary>
        /// WhatsApp send menu with issue-only, receipt-only, both and PDF choices.
        /// </summary>
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem onlyIssueToolStripMenuItem;
        private ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private ToolStripMenuItem bothToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuPDF;

        /// <summary>
        /// Builds the form. No data is loaded here and no captions are chosen.
        /// </summary>
        public frmDiamondFitting()
        {
            // Creates every control and grid column. SetLabelText and the event handlers depend on
            // these objects, so none of them may run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Picks the caption set by GV.LanguageID: 0 for Gujarati, 1 for English, 2 for Hindi. Each
        /// branch writes the same controls from its own label class. Any other value changes
        /// nothing, so the designer's texts stay. The string indexer on a DataGridView column
        /// collection returns null for an unknown name, so a missing column makes the HeaderText
        /// assignment throw a NullReferenceException.
        /// </summary>
        private void SetLabelText()
        {
            // The constant pattern "is 0" behaves like an equality test here.
            if (GV.LanguageID is 0)
            {   // Gujarati
                lblFormCaption.Text = GujaratiLabel.DiamondFitting;
                // A chained assignment runs right to left. The grid header is set first, and the
                // same string then flows to both labels, so the three always match.
                lblLot.Text =
                    lblLotForSearch.Text =
                        grdSearch.Columns["gcLot"].HeaderText = GujaratiLabel.Lot;
                // The party caption is shared by the entry label, the search label and the search
                // grid's party column.
                lblParty.Text = lblPartySearch.Text =
                    grdSearch.Columns["gcParty"].HeaderText = GujaratiLabel.Party;
                grdSearch.Columns["gcItemName"].HeaderText = GujaratiLabel.ItemName;
                lblDate.Text = grdSearch.Columns["gcDate"].HeaderText = GujaratiLabel.Date;
                lblMarko.Text = GujaratiLabel.MakingType;
                lblCast.Text = GujaratiLabel.Quantity;
                lblItemName.Text = GujaratiLabel.ItemName;
                lblGross.Text = grdIssue.Columns["gcGross"].HeaderText = GujaratiLabel.Gross;
                lblBag.Text = grdIssue.Columns["gcBag"].HeaderText = GujaratiLabel.Bag;
                lblNet.Text = grdIssue.Columns["gcNet"].HeaderText = GujaratiLabel.Net;
                lblIssuePcs.Text = grdIssue.Columns["gcPcs"].HeaderText = GujaratiLabel.Pieces;
                lblUnit.Text = grdIssue.Columns["gcUnitName"].HeaderText = GujaratiLabel.Unit;
                lblDiamonds.Text = grdIssue.Columns["gcDiamonds"].HeaderText = GujaratiLabel.Diamonds;
                lblRemarks.Text = grdIssue.Columns["gcRemarks"].HeaderText = GujaratiLabel.Remarks;
                grdIssue.Columns["gcSrNo"].HeaderText = GujaratiLabel.SrNo;
                grdIssue.Columns["gcItem"].HeaderText = GujaratiLabel.Item;
                grdDiaWt.Columns["Size"].HeaderText = GujaratiLabel.Size;
                grdDiaWt.Columns["No"].HeaderText = GujaratiLabel.Pieces;
                grdDiaWt.Columns["Weight"].HeaderText = GujaratiLabel.Weight;
                grdDiaWt.Columns["gcMeena"].HeaderText = GujaratiLabel.Stone;
                lblTotal.Text = GujaratiLabel.Weight;
                grdDiaIR.Columns["gcSize"].HeaderText = GujaratiLabel.Size;
                // In this branch and the Hindi one, gcIssueWt, gcIssuePcs, DiamWt and TotalWt take
                // wastage and net captions from the label class.
                grdDiaIR.Columns["gcIssueWt"].HeaderText = GujaratiLabel.WastageQuantity;
                grdDiaIR.Columns["gcIssuePcs"].HeaderText = GujaratiLabel.WastagePcs;
                grdDiaIR.Columns["DiamWt"].HeaderText = GujaratiLabel.Wastage;
                grdDiaIR.Columns["TotalWt"].HeaderText = GujaratiLabel.NetExportRe;

                lblReceivedTotal.Text = GujaratiLabel.Weight;
                lblWeight.Text = GujaratiLabel.Wastage;
                lblItem.Text = GujaratiLabel.Item;
                lblWeightDiamond.Text = GujaratiLabel.Diamonds;
                lblWeightTotal.Text = GujaratiLabel.Weight;

                lblPcs.Text = GujaratiLabel.Pieces;
                lblPcsItem.Text = GujaratiLabel.Item;
                lblPcsDiamond.Text = GujaratiLabel.Diamonds;

                chkReturn.Text = GujaratiLabel.Return;
                lblJamaWt.Text = GujaratiLabel.ReceivedWt;
                lblMinanoVdharo.Text = GujaratiLabel.StoneWastage;
                lbl1KgVadharo.Text = GujaratiLabel.Wastagein1kg;
                lblRejectionPcs.Text = GujaratiLabel.RejectionPcs;
                lblReturnDiaWt.Text = GujaratiLabel.ReturnDiaWt;
                lblReturnPcs.Text = GujaratiLabel.ReturnPcs;
                lblDiamondVadharo.Text = GujaratiLabel.DiamondWastage;
                lblChotadelaDiamond.Text = GujaratiLabel.WeightForBroken;
                lblNetJamaWt.Text = GujaratiLabel.NetReceivedWt;
                lblVadhGhatPcs.Text = GujaratiLabel.ExcessReturnPieds;
                lblTotalVadharo.Text = GujaratiLabel.TotalWastage;
                lblReturnPcsWt.Text = GujaratiLabel.ReturnPedsWt;
                lblLabourPerDiam.Text = GujaratiLabel.DmdSettingPerPc;
                lblTotalLabour.Text = GujaratiLabel.Amount;
                lblFromDate.Text = GujaratiLabel.FromDate;
                lblToDateSearch.Text = GujaratiLabel.ToDate;
                // Returns early so the English and Hindi tests are skipped. An added language
                // needs its own branch, or it keeps the designer text.
                return;
            }
            if (GV.LanguageID is 1)
            {   // English
                lblFormCaption.Text = EnglishLabel.DiamondFitting;
                lblLot.Text =
                    lblLotForSearch.Text =
                        grdSearch.Columns["gcLot"].HeaderText = EnglishLabel.Lot;
                lblParty.Text = lblPartySearch.Text =
                    grdSearch.Columns["gcParty"].HeaderText = EnglishLabel.Party;
                grdSearch.Columns["gcItemName"].HeaderText = EnglishLabel.ItemName;
                lblDate.Text = grdSearch.Columns["gcDate"].HeaderText = EnglishLabel.Date;
                lblMarko.Text = EnglishLabel.MakingType;
                lblCast.Text = EnglishLabel.Quantity;
                lblItemName.Text = EnglishLabel.ItemName;
                lblGross.Text = grdIssue.Columns["gcGross"].HeaderText = EnglishLabel.Gross;
                lblBag.Text = grdIssue.Columns["gcBag"].HeaderText = EnglishLabel.Bag;
                lblNet.Text = grdIssue.Columns["gcNet"].HeaderText = EnglishLabel.Net;
                lblIssuePcs.Text = grdIssue.Columns["gcPcs"].HeaderText = EnglishLabel.Pieces;
                lblUnit.Text = grdIssue.Columns["gcUnitName"].HeaderText = EnglishLabel.Unit;
                lblDiamonds.Text = grdIssue.Columns["gcDiamonds"].HeaderText = EnglishLabel.Diamonds;
                lblRemarks.Text = grdIssue.Columns["gcRemarks"].HeaderText = EnglishLabel.Remarks;
                grdIssue.Columns["gcSrNo"].HeaderText = EnglishLabel.SrNo;
                grdIssue.Columns["gcItem"].HeaderText = EnglishLabel.Item;
                grdDiaWt.Columns["Size"].HeaderText = EnglishLabel.Size;
                // The English branch uses Number for the No column, where the Gujarati and Hindi
                // branches use Pieces.
                grdDiaWt.Columns["No"].HeaderText = EnglishLabel.Number;
                grdDiaWt.Columns["Weight"].HeaderText = EnglishLabel.Weight;
                grdDiaWt.Columns["gcMeena"].HeaderText = EnglishLabel.Stone;
                lblTotal.Text = EnglishLabel.Weight;
                grdDiaIR.Columns["gcSize"].HeaderText = EnglishLabel.Size;
                // Here gcIssueWt is captioned Number and TotalWt is captioned TotalWeight. The
                // other two languages use WastageQuantity and NetExportRe.
                grdDiaIR.Columns["gcIssueWt"].HeaderText = EnglishLabel.Number;
                grdDiaIR.Columns["gcIssuePcs"].HeaderText = EnglishLabel.WastagePcs;
                grdDiaIR.Columns["DiamWt"].HeaderText = EnglishLabel.Wastage;
                grdDiaIR.Columns["TotalWt"].HeaderText = EnglishLabel.TotalWeight;

                lblReceivedTotal.Text = EnglishLabel.Weight;
                lblWeight.Text = EnglishLabel.Wastage;
                lblItem.Text = EnglishLabel.Item;
                lblWeightDiamond.Text = EnglishLabel.Diamonds;
                lblWeightTotal.Text = EnglishLabel.Weight;

                lblPcs.Text = EnglishLabel.Pieces;
                lblPcsItem.Text = EnglishLabel.Item;
                lblPcsDiamond.Text = EnglishLabel.Diamonds;

                chkReturn.Text = EnglishLabel.Return;
                lblJamaWt.Text = EnglishLabel.ReceivedWt;
                lblMinanoVdharo.Text = EnglishLabel.StoneWastage;
                lbl1KgVadharo.Text = EnglishLabel.Wastagein1kg;
                lblRejectionPcs.Text = EnglishLabel.RejectionPcs;
                lblReturnDiaWt.Text = EnglishLabel.ReturnDiaWt;
                lblReturnPcs.Text = EnglishLabel.ReturnPcs;
                lblDiamondVadharo.Text = EnglishLabel.DiamondWastage;
                lblChotadelaDiamond.Text = EnglishLabel.WeightForBroken;
                lblNetJamaWt.Text = EnglishLabel.NetReceivedWt;
                lblVadhGhatPcs.Text = EnglishLabel.ExcessReturnPieds;
                lblTotalVadharo.Text = EnglishLabel.TotalWastage;
                lblReturnPcsWt.Text = EnglishLabel.ReturnPedsWt;
                lblLabourPerDiam.Text = EnglishLabel.DmdSettingPerPc;
                lblTotalLabour.Text = EnglishLabel.Amount;
                lblFromDate.Text = EnglishLabel.FromDate;
                lblToDateSearch.Text = EnglishLabel.ToDate;
                return;
            }
            // This is the last branch, so it needs no return. Values above 2 fall through all
            // three tests.
            if (GV.LanguageID is 2)
            {    //हिन्दी
                lblFormCaption.Text = HindiLabel.DiamondFitting;
                lblLot.Text =
                    lblLotForSearch.Text =
                        grdSearch.Columns["gcLot"].HeaderText = HindiLabel.Lot;
                lblParty.Text = lblPartySearch.Text =
                    grdSearch.Columns["gcParty"].HeaderText = HindiLabel.Party;
                grdSearch.Columns["gcItemName"].HeaderText = HindiLabel.ItemName;
                lblDate.Text = grdSearch.Columns["gcDate"].HeaderText = HindiLabel.Date;
                lblMarko.Text = HindiLabel.MakingType;
                lblCast.Text = HindiLabel.Quantity;
                lblItemName.Text = HindiLabel.ItemName;
                lblGross.Text = grdIssue.Columns["gcGross"].HeaderText = HindiLabel.Gross;
                lblBag.Text = grdIssue.Columns["gcBag"].HeaderText = HindiLabel.Bag;
                lblNet.Text = grdIssue.Columns["gcNet"].HeaderText = HindiLabel.Net;
                lblIssuePcs.Text = grdIssue.Columns["gcPcs"].HeaderText = HindiLabel.Pieces;
                lblUnit.Text = grdIssue.Columns["gcUnitName"].HeaderText = HindiLabel.Unit;
                lblDiamonds.Text = grdIssue.Columns["gcDiamonds"].HeaderText = HindiLabel.Diamonds;
                lblRemarks.Text = grdIssue.Columns["gcRemarks"].HeaderText = HindiLabel.Remarks;
                grdIssue.Columns["gcSrNo"].HeaderText = HindiLabel.SrNo;
                grdIssue.Columns["gcItem"].HeaderText = HindiLabel.Item;
                grdDiaWt.Columns["Size"].HeaderText = HindiLabel.Size;
                grdDiaWt.Columns["No"].HeaderText = HindiLabel.Pieces;
                grdDiaWt.Columns["Weight"].HeaderText = HindiLabel.Weight;
                grdDiaWt.Columns["gcMeena"].HeaderText = HindiLabel.Stone;
                lblTotal.Text = HindiLabel.Weight;
                grdDiaIR.Columns["gcSize"].HeaderText = HindiLabel.Size;
                grdDiaIR.Columns["gcIssueWt"].HeaderText = HindiLabel.WastageQuantity;
                grdDiaIR.Columns["gcIssuePcs"].HeaderText = HindiLabel.WastagePcs;
                grdDiaIR.Columns["DiamWt"].HeaderText = HindiLabel.Wastage;
                grdDiaIR.Columns["TotalWt"].HeaderText = HindiLabel.NetExportRe;

                lblReceivedTotal.Text = HindiLabel.Weight;
                lblWeight.Text = HindiLabel.Wastage;
                lblItem.Text = HindiLabel.Item;
                lblWeightDiamond.Text = HindiLabel.Diamonds;
                lblWeightTotal.Text = HindiLabel.Weight;

                lblPcs.Text = HindiLabel.Pieces;
                lblPcsItem.Text = HindiLabel.Item;
                lblPcsDiamond.Text = HindiLabel.Diamonds;

                chkReturn.Text = HindiLabel.Return;
                lblJamaWt.Text = HindiLabel.ReceivedWt;
                lblMinanoVdharo.Text = HindiLabel.StoneWastage;
                lbl1KgVadharo.Text = HindiLabel.Wastagein1kg;
                lblRejectionPcs.Text = HindiLabel.RejectionPcs;
                lblReturnDiaWt.Text = HindiLabel.ReturnDiaWt;
                lblReturnPcs.Text = HindiLabel.ReturnPcs;
                lblDiamondVadharo.Text = HindiLabel.DiamondWastage;
                lblChotadelaDiamond.Text = HindiLabel.WeightForBroken;
                lblNetJamaWt.Text = HindiLabel.NetReceivedWt;
                lblVadhGhatPcs.Text = HindiLabel.ExcessReturnPieds;
                lblTotalVadharo.Text = HindiLabel.TotalWastage;
                lblReturnPcsWt.Text = HindiLabel.ReturnPedsWt;
                lblLabourPerDiam.Text = HindiLabel.DmdSettingPerPc;
                lblTotalLabour.Text = HindiLabel.Amount;
                lblFromDate.Text = HindiLabel.FromDate;
                lblToDateSearch.Text = HindiLabel.ToDate;
            }
        }


        #region " Form Events "

        /// <summary>
        /// The custom title-bar image minimizes the window, because the form draws its own caption
        /// controls.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Close raises the usual closing events. Whether unsaved entry is lost depends on those
        /// handlers, not on this line.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Discards the entry in progress after a Yes/No confirmation. Answering No returns before
        /// any state changes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?",
                    "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) is DialogResult.No)
                return;

            // Turns editing off using the stored rights array. Passing the same array each time
            // keeps button availability consistent with the user's permissions.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // Clears only the controls under pnlMain. Search filters in pnlSearch keep their
            // values.
            FormNavigation.ClearControls(pnlMain.Controls);
            // Clearing rows rather than replacing the table keeps its columns, so the same table
            // can take the next entry. Both tables must be non-null, or this throws.
            dtDiamondSummary.Rows.Clear();
            dtIssue.Rows.Clear();
        }

        /// <summary>
        /// Key filter for weight boxes. With GV.IsMg set, it accepts decimals with up to three
        /// places. Otherwise it accepts integers only. Two boxes matched by name, txtKasarWt and
        /// txtWeightSilver, get an extra true argument in both modes.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            // Enter is let through before any checks, so the key is never rejected as a non-digit.
            if (e.KeyChar is '\r') return;
            if (GV.IsMg)
            {
                // The match is on the Name string, not on the field. A box renamed in the designer
                // silently loses the extra argument.
                if (((((TextBox)sender).Name == "txtKasarWt") || (((TextBox)sender).Name == "txtWeightSilver")))
                {
                    // The third argument of 3 sets the allowed number of decimal places. The
                    // trailing true is the only difference from the call in the else branch below
                    // it.
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                }
                else
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
            }
            else if (((((TextBox)sender).Name == "txtKasarWt") || (((TextBox)sender).Name == "txtWeightSilver")))
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                else
                    NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// Integer-only key filter for count boxes. As with the three-digit filter, Enter passes
        /// before checking.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar is '\r') return;
            NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// On leaving a count box, rewrites its text through NumChecking.GetFormattedValue with
        /// zero decimal places.
        /// </summary>
        private void TextBoxZeroDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        /// <summary>
        /// Same as the zero-digit leave handler, but it formats to two decimal places.
        /// </summary>
        private void TextBoxTwoDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Weight box leave handler. Text that is not numeric, including an empty box, is replaced
        /// by a formatted zero, so the box never stays blank.
        /// </summary>
        private void TextBoxThreeDigit_Leave(object sender, EventArgs e)
        {
            // The return summary is recalculated first, while the box still holds the text as
            // typed. The box is reformatted only afterwards.
            CalculateReturnSummary();
            // Convert.ToDecimal runs only after IsNumeric passes. FormatWt then applies the weight
            // format that GV.IsMg selects.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        #endregion
    }
}
