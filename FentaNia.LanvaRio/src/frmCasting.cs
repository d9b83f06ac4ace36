/*
 * A Windows Forms partial class for entering casting records, holding the state and the label and
 * message text behind that screen. Public fields such as ID, CustID, CastNo and the OntheFly flags
 * can be set by whoever creates the form. Private fields hold balances, row tables, edit flags and
 * grid positions. SetLabelText fills labels, grid headers and the message strings from one of
 * three label classes chosen by GV.LanguageID. The close and cancel handlers clear the OntheFly
 * flags before closing; cancel first hides the bag-weight panel when it is open, and otherwise
 * either closes the form or turns editing off through FormNavigation.EnableEditing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using WhatsApp;
using CastingBags = FentaNia.BLL.CastingBags;

namespace FentaNia.LanvaRio {
    public partial class frmCasting : Form {

        /// <summary>
        /// Public identifiers default to 0 and an empty CastNo, so a form created without setting
        /// them starts with zero ids and casting type 0.
        /// </summary>
        public long ID = 0;
        public long CustID = 0;
        public int CastingType = 0;
        public String CastNo = "";
        public long ProcessID = 0;

        /// <summary>
        /// Opening balance figures: cash, fine and gross are decimal and quantity is a whole-number
        /// long, all starting at zero.
        /// </summary>
        decimal OpeningCash = 0;
        decimal OpeningFine = 0;
        decimal OpeningGross = 0;
        long OpeningQty = 0;

        /// <summary>
        /// Closing balance figures mirror the opening set, with the same types and zero start
        /// values.
        /// </summary>
        decimal ClosingCash = 0;
        decimal ClosingFine = 0;
        decimal ClosingGross = 0;
        long ClosingQty = 0;

        /// <summary>
        /// Both tables are declared without an instance, so they stay null until something assigns
        /// them; reading their rows before that throws NullReferenceException.
        /// </summary>
        private DataTable dtDetails;
        private DataTable dtSilver;

        /// <summary>
        /// Edit flag for the silver rows, false at start; GridSilverIndex below starts at 0, which
        /// is also a valid row position, so the index alone cannot say that no row is being edited.
        /// </summary>
        private bool IsEditSilver = false;

        int GridSilverIndex = 0;

        /// <summary>
        /// Separate edit flags for detail rows and bag rows, each false until set.
        /// </summary>
        private bool IsEditDetails = false;
        private bool IsEditBags = false;

        /// <summary>
        /// Serial number of the detail row under edit, 0 at start.
        /// </summary>
        int GridEditSrNo = 0;

        /// <summary>
        /// Row positions in the details and bag grids, both starting at 0, the index of a first
        /// row.
        /// </summary>
        int GridDetailsIndex = 0;
        int GridBagsIndex = 0;

        long ItemID = 0;
        bool IsGridToReport = false;
        /// <summary>
        /// OntheFly and OntheFlyAdd are cleared by imgClose_Click and btnCancel_Click before the
        /// form closes; OntheFlyDelete is not touched by either handler.
        /// </summary>
        public bool OntheFly = false;
        public bool OntheFlyAdd = false;
        public bool OntheFlyDelete = false;

        public int CustTypeID = 0;

        /// <summary>
        /// Public DataSet with no initial instance, so it is null unless assigned from outside or
        /// later.
        /// </summary>
        public DataSet dsBalance;

        /// <summary>
        /// InitializeComponent creates the controls and grid columns; SetLabelText must only run
        /// after it, because every line there dereferences those controls and looks up columns by
        /// name.
        /// </summary>
        public frmCasting() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets each label, grid header and message field from GujaratiLabel when GV.LanguageID is
        /// 0, EnglishLabel when 1, HindiLabel when 2; any other value matches no branch and leaves
        /// everything as it was, message fields included. The three branches do not set the same
        /// members, so which controls change depends on the language.
        /// </summary>
        private void SetLabelText() {

            if (GV.LanguageID == 0) {

                // Chained assignment runs right to left: the label-class string goes to the grid
                // header first, then the same string to each label, so one value fills three
                // targets.
                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcCastNo"].HeaderText = GujaratiLabel.CastNo;
                lblDate.Text = grdSearch.Columns["gcCastDate"].HeaderText = GujaratiLabel.CastDate;
                lblGroup.Text = lblGroupSearch.Text = GujaratiLabel.Group;
                lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = GujaratiLabel.Name;
                lblItemName.Text = grdDetails.Columns["gcItemName"].HeaderText = GujaratiLabel.ItemName;
                lblGross.Text = grdDetails.Columns["gcGross"].HeaderText = GujaratiLabel.Gross;
                lblBagWt.Text = grdDetails.Columns["gcBagWt"].HeaderText = GujaratiLabel.BagWt;
                lblNetWt.Text = grdDetails.Columns["gcNetWt"].HeaderText = GujaratiLabel.NetWeight;
                lblGhatKg.Text = grdDetails.Columns["gcGhatInKg"].HeaderText = GujaratiLabel.GhatKg;
                lblGhat.Text = grdDetails.Columns["gcGhat"].HeaderText = GujaratiLabel.GhatPlus;
                lblTouch.Text = grdDetails.Columns["gcTouch"].HeaderText = GujaratiLabel.Touch;
                lblWast.Text = grdDetails.Columns["gcWastage"].HeaderText = GujaratiLabel.WastagePlus;
                lblFineWt.Text = grdDetails.Columns["gcFine"].HeaderText = GujaratiLabel.Fine;
                lblPcPairs.Text = grdDetails.Columns["gcPairs"].HeaderText = GujaratiLabel.PcPair;
                lblRate.Text = grdDetails.Columns["gcRate"].HeaderText = GujaratiLabel.Rate;
                lblPer.Text = grdDetails.Columns["gcPer"].HeaderText = GujaratiLabel.Per;
                lblAmount.Text = grdDetails.Columns["gcAmount"].HeaderText = GujaratiLabel.Amount;
                lblRemarks.Text = grdDetails.Columns["gcRemarks"].HeaderText = GujaratiLabel.Remarks;
                // Total headers go on the search grid, while the matching labels sit on the entry
                // part of the form.
                lblTotalGrossWt.Text = grdSearch.Columns["gcTotalGross"].HeaderText = GujaratiLabel.TotalGrossWt;
                lblTotalFineWt.Text = grdSearch.Columns["gcTotalFine"].HeaderText = GujaratiLabel.TotalFineWt;
                lblTotalAmount.Text = grdSearch.Columns["gcTotalAmount"].HeaderText = GujaratiLabel.TotalAmount;
                grdDetails.Columns["gcSrNo"].HeaderText = GujaratiLabel.SrNo;

                // Only this branch sets the Badlo label and header.
                lblWastBadlo.Text = grdDetails.Columns["gcBadlo"].HeaderText = GujaratiLabel.Badlo;

                // Bag and net total headers on the search grid have no matching label to share the
                // text.
                grdSearch.Columns["gcTotalBagWt"].HeaderText = GujaratiLabel.TotalBagWt;
                grdSearch.Columns["gcTotalNet"].HeaderText = GujaratiLabel.TotalNetWt;
                lblRemark.Text = GujaratiLabel.Remarks;

                lblFromDateSearch.Text = GujaratiLabel.FromDate;
                lblToDateSearch.Text = GujaratiLabel.ToDate;
                pnlSearch.HeaderText = GujaratiLabel.Search;

                // Opening and closing cash labels get the same word; the closing check box gets
                // the closing caption.
                lblOpeningCash.Text = GujaratiLabel.Cash;
                lblClosingCash.Text = GujaratiLabel.Cash;
                chkPrintClosingBalance.Text = GujaratiLabel.Closing;

                // Only this branch sets the kasar fine and kasar amount labels.
                lblKasarFine.Text = GujaratiLabel.KasarFineWt;
                lblKasarAmt.Text = GujaratiLabel.KasarAmount;

                // These strings are kept in fields rather than controls, so they can later be used
                // as message text in the chosen language.
                RecordSavedSuccessfully = GujaratiLabel.RecordSavedSuccessfully;
                SearchMsg = GujaratiLabel.SearchMSG;

                PleaseSelectNameFromList = GujaratiLabel.PleaseSelectNameFromList;
                PleaseEnterAtLeastOneRecordToSave = GujaratiLabel.PleaseEnterAtLeastOneRecordToSave;
                PleaseSelectGroupFromList = GujaratiLabel.PleaseSelectGroupFromList;

                PleaseSelectItemNameFromList = GujaratiLabel.PleaseSelectItemNameFromList;
                PleaseEnterGrossOrQty = GujaratiLabel.PleaseEnterGrossOrQty;
                PleaseEnterProperTouch = GujaratiLabel.PleaseEnterProperTouch;
                PleaseSelectPerFromList = GujaratiLabel.PleaseSelectPerFromList;
                PleaseSelectItemFromList = GujaratiLabel.PleaseSelectItemFromList;
                ItemdoesnotExistDoyouwanttoAdd = GujaratiLabel.ItemdoesnotExistDoyouwanttoAdd;
                PleaseEnterBags = GujaratiLabel.PleaseEnterBags;
                PleaseEnterWeight = GujaratiLabel.PleaseEnterWeight;
                TotalBagWeightCannotbeMoreThanGrossWeight = GujaratiLabel.TotalBagWeightCannotbeMoreThanGrossWeight;
                Areyousure = GujaratiLabel.AreYouSure;
                // Here the delete phrase and the question mark are joined with two spaces into
                // QueMark, and youwanttoDelete is left unset.
                QueMark = GujaratiLabel.YouwanttoDelete + "  " + GujaratiLabel.QueMark;
            }

            if (GV.LanguageID == 1) {
                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcCastNo"].HeaderText = EnglishLabel.CastNo;
                lblDate.Text = grdSearch.Columns["gcCastDate"].HeaderText = EnglishLabel.CastDate;
                lblGroup.Text = lblGroupSearch.Text = EnglishLabel.Group;
                lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = EnglishLabel.Name;
                lblItemName.Text = grdDetails.Columns["gcItemName"].HeaderText = EnglishLabel.ItemName;
                lblGross.Text = grdDetails.Columns["gcGross"].HeaderText = EnglishLabel.Gross;
                // One bag weight string fills the label, the bag-weight grid header and the
                // details grid header; the Gujarati branch does not set the bag-weight grid
                // header.
                lblBagWt.Text = grdBagWtLess.Columns["gcBagWtLess"].HeaderText = grdDetails.Columns["gcBagWt"].HeaderText = EnglishLabel.BagWt;
                lblNetWt.Text = grdDetails.Columns["gcNetWt"].HeaderText = EnglishLabel.NetWeight;
                lblGhatKg.Text = grdDetails.Columns["gcGhatInKg"].HeaderText = EnglishLabel.GhatKg;
                lblGhat.Text = grdDetails.Columns["gcGhat"].HeaderText = EnglishLabel.GhatPlus;
                lblTouch.Text = grdDetails.Columns["gcTouch"].HeaderText = EnglishLabel.Touch;
                lblWast.Text = grdDetails.Columns["gcWastage"].HeaderText = EnglishLabel.WastagePlus;
                lblFineWt.Text = grdDetails.Columns["gcFine"].HeaderText = EnglishLabel.Fine;
                lblPcPairs.Text = grdDetails.Columns["gcPairs"].HeaderText = EnglishLabel.PcPair;
                lblRate.Text = grdDetails.Columns["gcRate"].HeaderText = EnglishLabel.Rate;
                lblPer.Text = grdDetails.Columns["gcPer"].HeaderText = EnglishLabel.Per;
                lblAmount.Text = grdDetails.Columns["gcAmount"].HeaderText = EnglishLabel.Amount;
                lblRemarks.Text = grdDetails.Columns["gcRemarks"].HeaderText = EnglishLabel.Remarks;
                lblTotalGrossWt.Text = grdSearch.Columns["gcTotalGross"].HeaderText = EnglishLabel.TotalGrossWt;
                lblTotalFineWt.Text = grdSearch.Columns["gcTotalFine"].HeaderText = EnglishLabel.TotalFineWt;
                lblTotalAmount.Text = grdSearch.Columns["gcTotalAmount"].HeaderText = EnglishLabel.TotalAmount;
                grdDetails.Columns["gcSrNo"].HeaderText = EnglishLabel.SrNo;

                grdSearch.Columns["gcTotalBagWt"].HeaderText = EnglishLabel.TotalBagWt;
                grdSearch.Columns["gcTotalNet"].HeaderText = EnglishLabel.TotalNetWt;

                // Per-bag weight and bag count headers belong to grdBagWtLess, the grid inside the
                // bag-weight panel.
                grdBagWtLess.Columns["gcWtPerBagLess"].HeaderText = EnglishLabel.WtPerBag;
                grdBagWtLess.Columns["gcBagsLess"].HeaderText = EnglishLabel.Bags;

                lblRemark.Text = EnglishLabel.Remarks;

                lblFromDateSearch.Text = EnglishLabel.FromDate;
                lblToDateSearch.Text = EnglishLabel.ToDate;
                pnlSearch.HeaderText = EnglishLabel.Search;

                lblOpeningCash.Text = EnglishLabel.Cash;
                lblClosingCash.Text = EnglishLabel.Cash;
                chkPrintClosingBalance.Text = EnglishLabel.Closing;

                RecordSavedSuccessfully = EnglishLabel.RecordSavedSuccessfully;
                SearchMsg = EnglishLabel.SearchMSG;

                PleaseSelectNameFromList = EnglishLabel.PleaseSelectNameFromList;
                PleaseEnterAtLeastOneRecordToSave = EnglishLabel.PleaseEnterAtLeastOneRecordToSave;
                PleaseSelectGroupFromList = EnglishLabel.PleaseSelectGroupFromList;

                PleaseSelectItemNameFromList = EnglishLabel.PleaseSelectItemNameFromList;
                PleaseEnterGrossOrQty = EnglishLabel.PleaseEnterGrossOrQty;
                PleaseEnterProperTouch = EnglishLabel.PleaseEnterProperTouch;
                PleaseSelectPerFromList = EnglishLabel.PleaseSelectPerFromList;
                PleaseSelectItemFromList = EnglishLabel.PleaseSelectItemFromList;
                ItemdoesnotExistDoyouwanttoAdd = EnglishLabel.ItemdoesnotExistDoyouwanttoAdd;
                PleaseEnterBags = EnglishLabel.PleaseEnterBags;
                PleaseEnterWeight = EnglishLabel.PleaseEnterWeight;
                TotalBagWeightCannotbeMoreThanGrossWeight = EnglishLabel.TotalBagWeightCannotbeMoreThanGrossWeight;

                Areyousure = EnglishLabel.AreYouSure;
                // The English branch keeps the delete phrase in youwanttoDelete and only the
                // question mark in QueMark, unlike the other two branches, which put both in
                // QueMark.
                youwanttoDelete = EnglishLabel.YouwanttoDelete;
                QueMark = EnglishLabel.QueMark;
            }


            if (GV.LanguageID == 2) {
                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcCastNo"].HeaderText = HindiLabel.CastNo;
                lblDate.Text = grdSearch.Columns["gcCastDate"].HeaderText = HindiLabel.CastDate;
                lblGroup.Text = lblGroupSearch.Text = HindiLabel.Group;
                lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = HindiLabel.Name;
                lblItemName.Text = grdDetails.Columns["gcItemName"].HeaderText = HindiLabel.ItemName;
                lblGross.Text = grdDetails.Columns["gcGross"].HeaderText = HindiLabel.Gross;
                // Like the English branch, this also sets the bag-weight grid header.
                lblBagWt.Text = grdBagWtLess.Columns["gcBagWtLess"].HeaderText = grdDetails.Columns["gcBagWt"].HeaderText = HindiLabel.BagWt;
                lblNetWt.Text = grdDetails.Columns["gcNetWt"].HeaderText = HindiLabel.NetWeight;
                // This branch has no lines for the ghat-in-kg and ghat labels, so with LanguageID
                // 2 those keep their earlier text.
                lblTouch.Text = grdDetails.Columns["gcTouch"].HeaderText = HindiLabel.Touch;
                lblWast.Text = grdDetails.Columns["gcWastage"].HeaderText = HindiLabel.WastagePlus;
                lblFineWt.Text = grdDetails.Columns["gcFine"].HeaderText = HindiLabel.Fine;
                lblPcPairs.Text = grdDetails.Columns["gcPairs"].HeaderText = HindiLabel.PcPair;
                lblRate.Text = grdDetails.Columns["gcRate"].HeaderText = HindiLabel.Rate;
                lblPer.Text = grdDetails.Columns["gcPer"].HeaderText = HindiLabel.Per;
                lblAmount.Text = grdDetails.Columns["gcAmount"].HeaderText = HindiLabel.Amount;
                lblRemarks.Text = grdDetails.Columns["gcRemarks"].HeaderText = HindiLabel.Remarks;
                lblTotalGrossWt.Text = grdSearch.Columns["gcTotalGross"].HeaderText = HindiLabel.TotalGrossWt;
                lblTotalFineWt.Text = grdSearch.Columns["gcTotalFine"].HeaderText = HindiLabel.TotalFineWt;
                lblTotalAmount.Text = grdSearch.Columns["gcTotalAmount"].HeaderText = HindiLabel.TotalAmount;
                grdDetails.Columns["gcSrNo"].HeaderText = HindiLabel.SrNo;
                grdSearch.Columns["gcTotalBagWt"].HeaderText = HindiLabel.TotalBagWt;
                grdSearch.Columns["gcTotalNet"].HeaderText = HindiLabel.TotalNetWt;
                grdBagWtLess.Columns["gcWtPerBagLess"].HeaderText = HindiLabel.WtPerBag;
                grdBagWtLess.Columns["gcBagsLess"].HeaderText = HindiLabel.Bags;
                lblRemark.Text = HindiLabel.Remarks;
                lblFromDateSearch.Text = HindiLabel.FromDate;
                lblToDateSearch.Text = HindiLabel.ToDate;
                pnlSearch.HeaderText = HindiLabel.Search;
                lblOpeningCash.Text = HindiLabel.Cash;
                lblClosingCash.Text = HindiLabel.Cash;
                chkPrintClosingBalance.Text = HindiLabel.Closing;
                RecordSavedSuccessfully = HindiLabel.RecordSavedSuccessfully;
                SearchMsg = HindiLabel.SearchMSG;

                PleaseSelectNameFromList = HindiLabel.PleaseSelectNameFromList;
                PleaseEnterAtLeastOneRecordToSave = HindiLabel.PleaseEnterAtLeastOneRecordToSave;
                PleaseSelectGroupFromList = HindiLabel.PleaseSelectGroupFromList;

                PleaseSelectItemNameFromList = HindiLabel.PleaseSelectItemNameFromList;
                PleaseEnterGrossOrQty = HindiLabel.PleaseEnterGrossOrQty;
                PleaseEnterProperTouch = HindiLabel.PleaseEnterProperTouch;
                PleaseSelectPerFromList = HindiLabel.PleaseSelectPerFromList;
                PleaseSelectItemFromList = HindiLabel.PleaseSelectItemFromList;
                ItemdoesnotExistDoyouwanttoAdd = HindiLabel.ItemdoesnotExistDoyouwanttoAdd;
                PleaseEnterBags = HindiLabel.PleaseEnterBags;
                PleaseEnterWeight = HindiLabel.PleaseEnterWeight;
                TotalBagWeightCannotbeMoreThanGrossWeight = HindiLabel.TotalBagWeightCannotbeMoreThanGrossWeight;

                Areyousure = HindiLabel.AreYouSure;
                // Same two-space join as the Gujarati branch, leaving youwanttoDelete unset.
                QueMark = HindiLabel.YouwanttoDelete + "  " + HindiLabel.QueMark;
            }
        }
        /// <summary>
        /// Four rights flags, all false until set, passed to FormNavigation.EnableEditing when
        /// cancel turns editing off.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Weight decimal setting kept as the string "0", not as a number.
        /// </summary>
        string WtDecimal = "0";


        /// <summary>
        /// Message fields are null until SetLabelText assigns them; youwanttoDelete gets a value
        /// only in the English branch.
        /// </summary>
        string RecordSavedSuccessfully; string SearchMsg;
        string PleaseSelectNameFromList;
        string PleaseEnterAtLeastOneRecordToSave;
        string PleaseSelectGroupFromList;

        string PleaseSelectItemNameFromList;
        string PleaseEnterGrossOrQty;
        string PleaseEnterProperTouch;
        string PleaseSelectPerFromList;
        string PleaseSelectItemFromList;
        string ItemdoesnotExistDoyouwanttoAdd;
        string PleaseEnterBags;
        string PleaseEnterWeight;
        string TotalBagWeightCannotbeMoreThanGrossWeight;

        string Areyousure;
        string youwanttoDelete;
        string QueMark;

        /// <summary>
        /// Minimizes the window; the form stays open and keeps its state.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Clears the on-the-fly flags so they are false when the form closes; the if only guards
        /// the reset, and Close runs in every case.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e) {

            if (OntheFly || OntheFlyAdd) {
                OntheFly = false;
                OntheFlyAdd = false;
            }
            Close();
        }

        /// <summary>
        /// Asks for confirmation, then closes the innermost open part: the bag-weight panel if it
        /// is showing, else the whole form in on-the-fly mode, else it turns editing off.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Answering No returns before any state changes, so panels, flags and editing stay as
            // they were.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
            }
            else {

                // When the bag-weight panel is open, cancel only hides it and puts focus back on
                // the quantity box; the rest of the form stays in its current mode.
                if (pnllessBagWt.Visible) {
                    pnllessBagWt.Visible = false;
                    txtQty.Focus();
                }
                else {
                    // In on-the-fly mode the form resets both flags and closes, and the return
                    // skips the editing switch below.
                    if (OntheFly || OntheFlyAdd) {
                        OntheFly = false; OntheFlyAdd = false;
                        Close(); return;
                    }
                    // Otherwise editing is turned off through the shared helper, using the rights
                    // array as it stands.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                }
            }
        }

        /// <summary>
        /// Shared KeyUp handler for name combo boxes; F2 calls the add-customer handler, passing
        /// the key arguments as plain EventArgs.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F2) {
                btnAddCustomer_Click(sender, e);
            }

            // Auto-complete runs only for non-empty text, and still runs after F2; the cast
            // assumes the sender is a ComboBox and throws InvalidCastException if it is not.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Bag-less state: a text form, a DataTable created empty here, and a List of BLL
        /// CastingBags that starts empty rather than null.
        /// </summary>
        string LessString;
        DataTable dtLess = new DataTable();
        public List<CastingBags> LessList = new List<CastingBags>();
        /// <summary>
        /// Lot identifier, 0 at start.
        /// </summary>
        long LotID = 0;

        /// <summary>
        /// Public earlier totals, all zero at start; OldQty is decimal here, while the opening and
        /// closing quantities are long.
        /// </summary>
        public decimal OldAmount = 0;
        public decimal OldNet = 0;
        public decimal OldQty = 0;
        /// <summary>
        /// Mobile number and file name start as empty strings, not null.
        /// </summary>
        string MobileNumber = "";

        string FileName = "";

        /// <summary>
        /// Earlier customer name, public and empty at start.
        /// </summary>
        public string OldCustomer = "";

        /// <summary>
        /// Container for components that belong to the form, in the usual Windows Forms designer
        /// style.
        /// </summary>
        private IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        /// <summary>
        /// Collapsible search panel; SetLabelText writes its HeaderText.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnSearch;
        private Label lblNameSearch;
        /// <summary>
        /// grdSearch columns are declared below; SetLabelText finds them by name strings, so a
        /// changed column Name would stop those lookups from finding the column.
        /// </summary>
        private DataGridView grdSearch;
        private Panel pnlMain;
        private Button btnSave;
        private Button btnAddNew;
        private Button btnCancel;
        private ComboBox cmbNameSearch;
        private Label lblToDateSearch;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;
        private DateTimePicker dtpDate;
        private Label lblDate;
        private TextBox txtCastingNo;
        private Label lblNo;
        private TextBox txtTotalGrossWt;
        private TextBox txtTotalFine;
        private TextBox txtMainRemarks;
        private GroupBox gbPayRecDetail;
        private Label lblRemarks;
        private Button btnAddDetail;
        private TextBox txtNarration;
        private ComboBox cmbItemName;
        private TextBox txtAmount;
        private Label lblItemName;
        private TextBox txtLabor;
        private TextBox txtTouch;
        private TextBox txtFine;
        private TextBox txtGross;
        private Label lblTouch;
        private DateTimePicker dtpFromDateSearch;
        private Label lblFromDateSearch;
        private DateTimePicker dtpToDateSearch;
        private Label lblAmount;
        private Label lblGross;
        private Label lblFineWt;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private Label lblFormCaption;
        private Label lblTotalGrossWt;
        private Button btnPrint;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private Label lblName;
        private ComboBox cmbName;
        private Label lblGhatKg;
        private TextBox txtGhatInKg;
        private Label lblRate;
        private Label lblPcPairs;
        private TextBox txtQty;
        private Label lblCastingJama;
        private Label lblNetWt;
        private TextBox txtNetWt;
        private Label lblBagWt;
        private TextBox txtBagWt;
        private ComboBox cmbPer;
        private TextBox txtWastage;
        private TextBox txtGhat;
        private Label lblGhat;
        private Label lblWast;
        private Label lblRemark;
        private Label lblTotalFineWt;
        private TextBox txtTotalBagWt;
        private TextBox txtTotalNetWt;
        /// <summary>
        /// Entry grid for detail rows; its columns run from gcSrNo to gcDelete further down.
        /// </summary>
        private DataGridView grdDetails;
        private Label lblGroup;
        private ComboBox cmbAccountType;
        private Label lblNoSearch;
        private ComboBox cmbNoSearch;
        private Label lblGroupSearch;
        private ComboBox cmbAccountTypeSearch;
        /// <summary>
        /// Search grid columns: an id, edit and delete image columns, the cast number, date and
        /// name, totals, and a print image column.
        /// </summary>
        private DataGridViewTextBoxColumn gcCastID;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDeleteSearch;
        private DataGridViewTextBoxColumn gcCastNo;
        private DataGridViewTextBoxColumn gcCastDate;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcTotalGross;
        private DataGridViewTextBoxColumn gcTotalBagWt;
        private DataGridViewTextBoxColumn gcTotalNet;
        private DataGridViewTextBoxColumn gcTotalFine;
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridViewImageColumn gcPrint;
        private Label lblPer;
        private Button btnAddItem;
        private Button btnLessWeight;
        private CheckBox chkPrintClosingBalance;
        private Label lblKasarFine;
        private TextBox txtKasarFine;
        private ComboBox cmbWastOrBadlo;
        private Label lblWastBadlo;
        private Button btnSendSMS;
        private Label lblKasarAmt;
        private TextBox txtKasarAmount;
        private Label lblTotalAmount;
        private TextBox txtTotalAmt;
        private GroupBox gbPaidReceivedSilver;
        private Panel pnlRMPDetail;
        private TextBox txtFineSilver;
        private TextBox txtPuritySilver;
        private TextBox txtWeightSilver;
        private Button btnAddReceivedPieces;
        private TextBox txtTotalFineSilver;
        private TextBox txtTotalWeightSilver;
        private DataGridView grdSilver;
        /// <summary>
        /// Silver grid columns hold weight, purity and fine, plus a delete image column.
        /// </summary>
        private DataGridViewTextBoxColumn gcWeightSilver;
        private DataGridViewTextBoxColumn gcPuritySilver;
        private DataGridViewTextBoxColumn gcFineSilver;
        private DataGridViewImageColumn gcDeleteSilver;
        private TextBox txtPaidAmount;
        private Label lblPaidAmount;
        private Label lblFineBalance;
        private TextBox txtFineBalance;
        private TextBox txtBalanceAmount;
        private Label lblBalanceAmt;
        private Label lblPaidFine;
        private TextBox txtPaidFine;
        /// <summary>
        /// Detail grid columns; gcLessString, gcIsBadlo and gcPerID sit next to the visible text
        /// columns.
        /// </summary>
        private DataGridViewTextBoxColumn gcSrNo;
        private DataGridViewTextBoxColumn gcItemID;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcGross;
        private DataGridViewTextBoxColumn gcBagWt;
        private DataGridViewTextBoxColumn gcLessString;
        private DataGridViewTextBoxColumn gcNetWt;
        private DataGridViewTextBoxColumn gcGhatInKg;
        private DataGridViewTextBoxColumn gcBadlo;
        private DataGridViewTextBoxColumn gcGhat;
        private DataGridViewTextBoxColumn gcTouch;
        private DataGridViewTextBoxColumn gcWastage;
        private DataGridViewTextBoxColumn gcIsBadlo;
        private DataGridViewTextBoxColumn gcFine;
        private DataGridViewTextBoxColumn gcPairs;
        private DataGridViewTextBoxColumn gcRate;
        private DataGridViewTextBoxColumn gcPerID;
        private DataGridViewTextBoxColumn gcPer;
        private DataGridViewTextBoxColumn gcAmount;
        private DataGridViewTextBoxColumn gcRemarks;
        private DataGridViewImageColumn gcDelete;
        /// <summary>
        /// Opening and closing groups each hold cash, weight and quantity labels, each next to its
        /// own CrDb label.
        /// </summary>
        private GroupBox gbOpening;
        private Label lblOpeningQty;
        private Label lblOpeningQtyCrDb;
        private Label lblOpeningCashCrDb;
        private Label lblOpeningWeight;
        private Label lblOpeningCash;
        private Label lblOpeningWeightCrDb;
        private GroupBox gbClosing;
        private Label lblClosingQty;
        private Label lblClosingQtyCrDb;
        private Label lblClosingCashCrDb;
        private Label lblClosingWeight;
        private Label lblClosingCash;
        private Label lblClosingWeightCrDb;
        /// <summary>
        /// Bag-weight panel: btnCancel_Click checks its Visible state first and hides it before
        /// doing anything else.
        /// </summary>
        private Panel pnllessBagWt;
        private Button btnLessBagWtSave;
        private Panel panelLessItem;
        private TextBox txtBagsLess;
        private Button btnAddLess;
        private TextBox txtWtPerBagsLess;
        private TextBox txtBagWtLess;
        private DataGridView grdBagWtLess;
        /// <summary>
        /// Bag-weight grid columns; SetLabelText sets headers for gcBagWtLess, gcWtPerBagLess and
        /// gcBagsLess only in the English and Hindi branches.
        /// </summary>
        private DataGridViewTextBoxColumn gcSrNoLess;
        private DataGridViewTextBoxColumn gcBagsLess;
        private DataGridViewTextBoxColumn gcWtPerBagLess;
        private DataGridViewTextBoxColumn gcBagWtLess;
        private DataGridViewImageColumn gcDeleteLess;
        private Button btnLessBagWtClose;
        private TextBox txtTotalQty;
        private Panel pnlItemStock;
        private Label label10;
        private TextBox txtItemStockTotal;
        private DataGridView grdItemStock;
        private Button btnWhatsapp;
        /// <summary>
        /// Context menu with SMS and PDF items next to the WhatsApp button.
        /// </summary>
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem toolStripMenuSMS;
        private ToolStripMenuItem toolStripMenuPDF;
        private Button btnAddItemLot;
        private Label label1;
        private ComboBox cmbLotNo;
        private Label lblStatus;
        private ComboBox cmbStatus;
        /// <summary>
        /// Lot panel with its own date, lot number, item, quantity and weight inputs and its own
        /// save and close buttons.
        /// </summary>
        private Panel pnlLot;
        private DateTimePicker dtpLotDate;
        private Label label16;
        private Label lblOrderQty;
        private TextBox txtQtyLotNew;
        private Label lblOrderWeight;
        private TextBox txtWeightLotNew;
        private Button btnAddItemNewLot;
        private Label label5;
        private TextBox txtLotNo;
        private Label label7;
        private ComboBox cmbItemNameNewLot;
        private PictureBox imgLot;
        private Label lblLot;
        private Button btnLotSave;
        private Button btnLotClose;
        private CheckBox chkAuto;
        private PictureBox imgCloseItemStock;
        private Label label2;
        /// <summary>
        /// Item stock grid columns hold name, net, quantity, unit and a color column.
        /// </summary>
        private DataGridViewTextBoxColumn gcItemNameStock;
        private DataGridViewTextBoxColumn gcItemNet;
        private DataGridViewTextBoxColumn gcItemQty;
        private DataGridViewTextBoxColumn gcUnit;
        private DataGridViewTextBoxColumn gcItemStockColor;
    }
}
