/*
 * Windows Forms screen for a process record with an issue side and a return side, each shown in
 * its own grid bound to tables from ProcessNew.GetProcessNewByID. On load it applies caption and
 * rights when ProcessTypeID is 15, colours the two grids, prepares combos and tables, and then
 * picks one start mode from the public flags the caller sets before showing it: fill an existing
 * record, open on receipt entry, start a new issue for a given lot and item, or delete and close.
 * Side tables for the less, AD and order entries get their columns from MakeLessTables, which has
 * to run once per instance before any rows are added. Cancel, close and minimise handle leaving
 * the screen.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio {
    public partial class frmVibratorProcess : Form {
        public bool OntheFlyAdd;
        /// <summary>
        /// When true, Load clears it, asks whether to delete the record named by ID and ProcessNo,
        /// and then closes the form. Load checks it only after OnTheFly, OnTheFlyReceipt and
        /// OnTheFlyIssue in an else-if chain, so if any of those is also true, the delete never
        /// runs.
        /// </summary>
        public bool OntheFlyDelete;
        /// <summary>
        /// Passed unchanged to DeleteProcessNew in the delete mode of Load.
        /// </summary>
        public int StatusID;
        /// <summary>
        /// Record key passed to DeleteProcessNew in delete mode; the issue mode of Load sets it
        /// back to 0.
        /// </summary>
        public long ID;
        /// <summary>
        /// Shown in the delete confirmation text and passed to DeleteProcessNew, so the caller must
        /// set it before showing the form in delete mode.
        /// </summary>
        public string ProcessNo = "";
        private long CompanyID;
        /// <summary>
        /// First start mode Load checks; when true, Load only calls FillControls and skips the
        /// receipt and issue setup.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// Only the value 15 makes Load set the caption, apply rights, copy IsSameIssueReceipt and
        /// decide on pnlExternal; any other value leaves those as the designer and caller set them.
        /// </summary>
        public int ProcessTypeID;
        /// <summary>
        /// Third start mode in Load; it uses RefLotID and IssueItemID to preselect the lot and
        /// issue item on a fresh record.
        /// </summary>
        public bool OnTheFlyIssue;
        public long IssueItemID;
        public long RefLotID;
        public decimal IssueWeight;
        public decimal IssueTouch;
        /// <summary>
        /// Second start mode in Load: it fills the controls, ticks chkReturn, sets the receipt date
        /// to now and puts focus on the receipt item combo.
        /// </summary>
        public bool OnTheFlyReceipt;
        public long RetItemID;
        public decimal RetWeight;
        public decimal RetTouch;

        private string WtDecimal = "0";
        private bool IsExternal = true;
        /// <summary>
        /// Empty placeholder until SetDataTables replaces it with Tables[1] of the fetched dataset
        /// and binds it to grdIssue; dtReturn gets Tables[2] the same way for grdReturn.
        /// </summary>
        private DataTable dtIssue = new DataTable();
        private DataTable dtReturn = new DataTable();
        /// <summary>
        /// Four rights flags. In Load, index 0 lets Save be enabled in issue mode, index 1 keeps
        /// Save enabled after a delete, and index 2 must be true before the delete prompt is shown
        /// at all.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        private bool IsEditIssue;
        private int GridIssueIndex;
        private bool IsEditReturn;
        private int GridReturnIndex;

        private string OrderDetails = "";
        private DataTable dtOrder = new DataTable();
        private DataTable dtOrderAll = new DataTable();
        private bool IsEditOrder;
        private int GridOrderIndex;

        private string IssueLessADString = "";
        /// <summary>
        /// Schema is added by MakeLessTables; until then this table has no columns, so rows cannot
        /// be added to it.
        /// </summary>
        private DataTable dtIssueLessAD = new DataTable();
        private bool IsEditIssueOrder;
        private int GridIssueIndexOrder;
        private bool IsNextProcess;

        private string ReturnLessADString = "";
        private DataTable dtReturnLessAD = new DataTable();

        private decimal availableWeight;
        private decimal StockValueI;
        private int StockMUIDI;
        private decimal StockValueR;
        private int StockMUIDR;
        private decimal TotalIssueCost;
        private decimal TotalExRetCost;
        private decimal TotalReturnCost;
        private string MobileNumber = "";
        private string OldCustomer = "";
        private string FileName="";

        private int GridIssueLessADIndex;
        private bool IsEditDetailsIssueLessAD;
        private int GridReturnLessADIndex;
        private bool IsEditDetailsReturnLessAD;

        private int GridIssueLessIndex;
        private bool IsEditDetailsIssueLess;
        private int GridReturnLessIndex;
        private bool IsEditDetailsReturnLess;
        private string IssueLessString = "";
        private DataTable dtIssueLess = new DataTable();
        private string ReturnLessString = "";
        private DataTable dtReturnLess = new DataTable();
        private DataTable dtReturnItem = new DataTable();
        private decimal OldGrossI;
        private decimal OldGrossR;
        private decimal OldLessADI;
        private decimal OldLessADR;

        /// <summary>
        /// The caller can pass rows in DtIssueOnTheFly or DtReceiptOnTheFly below; if either is
        /// non-null, Load calls btnAddNew_Click after its mode branch has run.
        /// </summary>
        public long CustID;
        public DataTable DtIssueOnTheFly;
        public DataTable DtReceiptOnTheFly;
        public decimal OldTotalAmount;
        public decimal OldTotalNet;
        /// <summary>
        /// Public, but Load overwrites it from GV.IsSameIssueReceiptVibratore when ProcessTypeID is
        /// 15, before SetDataTables passes it to GetProcessNewByID.
        /// </summary>
        public bool IsSameIssueReceipt;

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
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel pnlMain;
        private Button btnAddLotNo;
        private GroupBox grbIssue;
        private TextBox txtCatIDI;
        private TextBox txtItemIDI;
        private Panel pnlIssueAD;
        private Button btnIssueADWtSave;
        private Panel panelIssueADItem;
        private ComboBox cmbIssueADItem;
        private Button btnAddADIssue;
        private TextBox txtIssueADWeight;
        private TextBox txtIssueADPc;
        private DataGridView grdIssueAD;
        private Button btnIssueADWtClose;
        private TextBox txtTotalNetI;
        private Button btnAddWeightIssue;
        private Label lblBagWt;
        private TextBox txtLessI;
        private Label label11;
        private TextBox txtNetI;
        private TextBox txtCpgI;
        private Panel pnlOrder;
        private Button btnOrderSave;
        private Button btnCloseOrder;
        private Button btnLessItemSave;
        private Panel panelOrderItem;
        private TextBox txtDetailO;
        private ComboBox cmbItemNameO;
        private Button btnAddDetail;
        private TextBox txtWeightO;
        private TextBox txtPcO;
        private DataGridView grdOrder;
        private Button btnLessItemClose;
        private Label label1;
        private TextBox txtRemarkI;
        private Label lblWeight;
        private Label label12;
        private Label lblTouch;
        private DateTimePicker dtpDateI;
        private Label lblFine;
        private TextBox txtTotalPcI;
        private Button btnAddDetails;
        private TextBox txtAvgTouchI;
        private TextBox txtGrossI;
        private TextBox txtTouchI;
        private TextBox txtFineI;
        private DataGridView grdIssue;
        private TextBox txtTotalFineI;
        private ComboBox cmbItemNameI;
        private TextBox txtTotalGrossI;
        private Label lblMeltingMetal;
        private GroupBox grbTotalSummary;
        private ComboBox cmbAmountPer;
        private Label label7;
        private Label label13;
        private TextBox txtTotalAmount;
        private TextBox txtTotalReturnWeight;
        private Label label14;
        private TextBox txtTotalIssueWeight;
        private Label label5;
        private TextBox txtFineDiff;
        private Label label6;
        private TextBox txtWeightDiff;
        private Button btnAddKarigar;
        private Label lblStatus;
        private ComboBox cmbStatus;
        private TextBox txtRemarks;
        private Label lblLotCmb;
        private ComboBox cmbLotNo;
        private GroupBox grbReturn;
        private Panel pnlReturnAD;
        private Button btnReturnADWtSave;
        private Panel panelReturnADItem;
        private ComboBox cmbReturnADItem;
        private TextBox txtReturnADWeight;
        private TextBox txtReturnADPc;
        private Button btnAddADReturn;
        private DataGridView grdReturnAD;
        private Button btnReturnADWtClose;
        private TextBox txtTotalNetR;
        private Button btnAddWeightReturn;
        private Label label15;
        private TextBox txtLessR;
        private Label label16;
        private TextBox txtNetR;
        private TextBox txtCostUnitID;
        private TextBox txtCatIDR;
        private TextBox txtTotalFineR;
        private Label label9;
        private DateTimePicker dtpDateR;
        private TextBox txtTotalAmountR;
        private ComboBox cmbTypeR;
        private Label lblItem;
        private ComboBox cmbItemNameR;
        private Panel pnlExternal;
        private Label lblPerLabor;
        private TextBox txtAmountR;
        private Label lblReceiptAmount;
        private ComboBox cmbLaborPerR;
        private TextBox txtLaborR;
        private Label lblLabor;
        private Button btnAddReturn;
        private TextBox txtAvgTouchR;
        private TextBox txtTotalGrossR;
        private DataGridView grdReturn;
        private Label lblRecDate;
        private TextBox txtGrossR;
        private Label lblRetWeight;
        private ComboBox cmbKarigar;
        private DateTimePicker dtpDate;
        private TextBox txtProcessNo;
        private Label lblKarigar;
        private Label lblLotDate;
        private Label lblLotNo;
        private Label lblRemarks;
        private Button btnCancel;
        private Button btnSave;
        private Button btnPrint;
        private Button btnAddNew;
        private Button btnExit;
        private ContextMenuStrip cmReceiptGridMenu;
        private ToolStripMenuItem cmMelting;
        private ToolStripMenuItem cmCutting;
        private ToolStripMenuItem cmManualCasting;
        private ToolStripMenuItem cmWaxCasting;
        private ToolStripMenuItem cmFiling;
        private ToolStripMenuItem cmBuffing;
        private ToolStripMenuItem cmSoldering;
        private ToolStripMenuItem cmMeena;
        private ToolStripMenuItem cmMagnet;
        private ToolStripMenuItem cmPolish;
        private ToolStripMenuItem cmMachineCut;
        private ToolStripMenuItem cmSetting;
        private ToolStripMenuItem cmRepolish;
        private ToolStripMenuItem cmAccesaryWork;
        private ToolStripMenuItem cmGilding;
        private ToolStripMenuItem cmAcid;
        private ToolStripMenuItem cmTar;
        private ToolStripMenuItem cmRhodium;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private DataGridView grdSearch;
        private DateTimePicker dtpToDateSearch;
        private Label lblToDateSearch;
        private DateTimePicker dtpFromDateSearch;
        private Label lblFromDateSearch;
        private ComboBox cmbKarigarSearch;
        private Label lblKarigarSearch;
        private ComboBox cmbProcessNoSearch;
        private Button btnSearch;
        private Label lblLotNoSearch;
        private Label label17;
        private Button btnAddIssueWt;
        private Label label18;
        private TextBox txtBagWtI;
        private Panel pnlIssueBagWt;
        private Button btnIssueLessBagWtSave;
        private Panel panelIssueLessItem;
        private TextBox txtIssueBagsLess;
        private Button btnAddLessIssue;
        private TextBox txtIssueWtPerBagsLess;
        private TextBox txtIssueBagWtLess;
        private DataGridView grdIssueLess;
        private Button btnIssueLessBagWtClose;
        private Button btnAddRetWt;
        private Label lblRetBagWt;
        private TextBox txtBagWtR;
        private Panel pnlReturnLess;
        private DataGridView grdReturnLess;
        private Button btnReturnLessWtSave;
        private Panel panelReturnLessItem;
        private TextBox txtReturnBagsLess;
        private Button btnAddLessReturn;
        private TextBox txtReturnWtPerBagsLess;
        private TextBox txtReturnBagWtLess;
        private Button btnReturnLessWtClose;
        private DataGridViewTextBoxColumn gcBagsLessIssue;
        private DataGridViewTextBoxColumn gcWtPerBagLessIssue;
        private DataGridViewTextBoxColumn gcBagWtLessIssue;
        private DataGridViewImageColumn gcDeleteIssueLess;
        private DataGridViewTextBoxColumn gcBagsLessReturn;
        private DataGridViewTextBoxColumn gcWtPerBagLessReturn;
        private DataGridViewTextBoxColumn gcBagWtLessReturn;
        private DataGridViewImageColumn gcDeleteReturnLess;
        private DataGridViewTextBoxColumn gcItemIDLessIssue;
        private DataGridViewTextBoxColumn gcItemNameLessIssue;
        private DataGridViewTextBoxColumn gcWeightLessIssue;
        private DataGridViewTextBoxColumn gcPcLessIssue;
        private DataGridViewImageColumn gcDeleteIssueAD;
        private DataGridViewTextBoxColumn gcItemIDO;
        private DataGridViewTextBoxColumn gcItemNameO;
        private DataGridViewTextBoxColumn gcWeightO;
        private DataGridViewTextBoxColumn gcPcO;
        private DataGridViewTextBoxColumn gcDetailO;
        private DataGridViewImageColumn gcDeleteO;
        private DataGridViewTextBoxColumn gcItemIDLessAD;
        private DataGridViewTextBoxColumn gcItemNameLessReturn;
        private DataGridViewTextBoxColumn gcWeightLessReturn;
        private DataGridViewTextBoxColumn gcPcLessReturn;
        private DataGridViewImageColumn gcDeleteReturnAD;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcDeleteSearch;
        private DataGridViewTextBoxColumn gcProcessID;
        private DataGridViewTextBoxColumn gcProcessDate;
        private DataGridViewTextBoxColumn gcProcessNo;
        private DataGridViewTextBoxColumn gcLotNo;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcTotalIssueWt;
        private DataGridViewTextBoxColumn gcTotalRetWt;
        private DataGridViewTextBoxColumn gcTotalAmount;
        private DataGridViewTextBoxColumn gcReqTouch;
        private DataGridViewTextBoxColumn gcReqWeight;
        private DataGridViewTextBoxColumn gcStatus;
        private DataGridViewTextBoxColumn gcStatusID;
        private DataGridViewImageColumn gcPrint;
        private CheckBox chkReturn;
        private Button btnpopupLesswt;
        private TextBox txtKasarWt;
        private ComboBox cmbWtDiffPer;
        private ComboBox cmbFineDiffPer;
        private ContextMenuStrip cmSMS;
        private ToolStripMenuItem cmOnlyIssue;
        private ToolStripMenuItem cmOnlyReceipt;
        private ToolStripMenuItem forParcelToolStripMenuItem;
        private Button btnSendSMS;
        private TextBox txtGhat;
        private Label label2;
        private Label lblStockValueI;
        private TextBox txtStockValueI;
        private TextBox txtPcI;
        private Label lblIssuePc;
        private DataGridViewTextBoxColumn gcIRDateI;
        private DataGridViewTextBoxColumn gcISIDI;
        private DataGridViewTextBoxColumn gcIssueTypeID;
        private DataGridViewTextBoxColumn gcIssueTypeName;
        private DataGridViewTextBoxColumn gcItemIDI;
        private DataGridViewTextBoxColumn gcItemNameI;
        private DataGridViewTextBoxColumn gcGrossI;
        private DataGridViewTextBoxColumn gcLessI;
        private DataGridViewTextBoxColumn gcLessStringI;
        private DataGridViewTextBoxColumn gcNetI;
        private DataGridViewTextBoxColumn gcPcsI;
        private DataGridViewTextBoxColumn gcAmountI;
        private DataGridViewTextBoxColumn gcOrderDetailsI;
        private DataGridViewTextBoxColumn gcNoteI;
        private DataGridViewTextBoxColumn gcCPGI;
        private DataGridViewTextBoxColumn gcCatIDI;
        private DataGridViewTextBoxColumn gcCostUnitIDI;
        private DataGridViewTextBoxColumn gcStockValueI;
        private DataGridViewTextBoxColumn gcStockMUIDI;
        private DataGridViewImageColumn gcOrderI;
        private DataGridViewImageColumn gcDeleteI;
        private TextBox txtPcR;
        private Label lblPc;
        private DataGridViewTextBoxColumn gcIRDateR;
        private DataGridViewTextBoxColumn gcRetTypeIDR;
        private DataGridViewTextBoxColumn gcRetTypeNameR;
        private DataGridViewTextBoxColumn gcItemIDR;
        private DataGridViewTextBoxColumn gcItemNameR;
        private DataGridViewTextBoxColumn gcGrossR;
        private DataGridViewTextBoxColumn gcLessR;
        private DataGridViewTextBoxColumn gcLessStringR;
        private DataGridViewTextBoxColumn gcNetR;
        private DataGridViewTextBoxColumn gcPcsR;
        private DataGridViewTextBoxColumn gcGhatInMLR;
        private DataGridViewTextBoxColumn gcUnitIDR;
        private DataGridViewTextBoxColumn gcUnitR;
        private DataGridViewTextBoxColumn gcGhatR;
        private DataGridViewTextBoxColumn gcLabourR;
        private DataGridViewTextBoxColumn gcLabourPerIDR;
        private DataGridViewTextBoxColumn gcLabourPerR;
        private DataGridViewTextBoxColumn gcAmountR;
        private DataGridViewTextBoxColumn gcCPGR;
        private DataGridViewTextBoxColumn gcCatIDR;
        private DataGridViewTextBoxColumn gcCostUnitIDR;
        private DataGridViewTextBoxColumn gcMetalTypeIDR;
        private DataGridViewTextBoxColumn gcUsedWtR;
        private DataGridViewTextBoxColumn gcStockValueR;
        private DataGridViewTextBoxColumn gcStockMUIDR;
        private DataGridViewImageColumn gcDeleteR;
        private Button btnWhatsapp;
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem onlyIssueToolStripMenuItem;
        private ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private ToolStripMenuItem bothToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuPDF;

        /// <summary>
        /// Builds only the designer controls; all data loading waits for the Load event, so public
        /// fields set after construction and before Show are what Load sees.
        /// </summary>
        public frmVibratorProcess() {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Nothing changes if the user answers No. In any on-the-fly mode the form closes, because
        /// it was opened for one task; otherwise it makes the same EnableEditing(false) call Load
        /// makes before its mode branches.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue) {
                Close();
                return;
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        /// <summary>
        /// Every step runs inside one try block, so an exception from any of them shows its message
        /// in a box, and the cursor is reset in finally.
        /// </summary>
        private void frmVibratorProcessMgmt_Load(object sender, EventArgs e) {
            try {
                this.Cursor=Cursors.WaitCursor;
                // Caption, rights and external-panel setup apply only to this process type.
                if (ProcessTypeID == 15) {
                    // LanguageID 0 picks VibratoreProcessNameG, 2 picks VibratoreProcessNameH, and
                    // any other value, for example 1, falls through to VibratoreProcessNameE.
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.VibratoreProcessNameG : GV.LanguageID == 2 ? GV.VibratoreProcessNameH : GV.VibratoreProcessNameE;
                    // The same GetUserRightsforPage result with page 92 feeds both the background
                    // setup and EnableDisableButtons, so the two stay consistent.
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 92), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 92)));

                    IsSameIssueReceipt = GV.IsSameIssueReceiptVibratore;

                    // pnlExternal is only ever enabled here, and only when GV.IsInternalVibratore
                    // is false; in the other case it keeps its designer state.
                    if (!GV.IsInternalVibratore) {
                        pnlExternal.Enabled = true;
                    }
                }

                // The issue grid and its cells get a light red tint, and the return grid below
                // gets a light green one, so the two sides can be told apart.
                grdIssue.BackgroundColor = Color.FromArgb(255, 192, 192);
                grdIssue.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                grdReturn.BackgroundColor = Color.FromArgb(192, 255, 192);
                grdReturn.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);

                // These run in this order before EnableEditing and the mode branches. Because of
                // that, the SelectedValue assignments and the grid bindings used below are made
                // after the combos and tables are prepared.
                FillComboBoxes();
                SetWtDecimals();
                SetInitialValue();
                MakeLessTables();
                // SetDataTables resets the cursor to the arrow in its own finally block, so the
                // wait cursor ends here rather than at the end of Load.
                SetDataTables();
                // The SMS button is placed just right of Print with the same top and height. Its
                // position must be set before the WhatsApp button below reads btnSendSMS.Right.
                if (GV.SMSService) {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }
                // Every mode starts out of editing; only the issue branch switches editing back
                // on.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                if (OnTheFly) {
                    FillControls();
                }
                else if (OnTheFlyReceipt) {
                    FillControls();
                    chkReturn.Checked = true;
                    dtpDateR.Value = DateTime.Now;
                    cmbItemNameR.Focus();
                }
                else if(OnTheFlyIssue) {
                    // Issue mode turns editing on, takes a new process number, and runs
                    // SetInitialValue a second time after SetProcessNo, then clears ID and presets
                    // the date, lot, receipt type and issue item.
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    SetProcessNo();
                    SetInitialValue();
                    // Save is enabled only when rights index 0 allows it.
                    if (ButtonUserRights[0])
                        btnSave.Enabled = true;
                    ID = 0;
                    chkReturn.Checked = false;
                    dtpDate.Value = DateTime.Now;
                    cmbLotNo.SelectedValue = RefLotID;
                    cmbTypeR.SelectedIndex = 0;
                    cmbItemNameI.SelectedValue = IssueItemID;
                    // Calls the Leave handler directly with null sender and args, so the same
                    // logic that runs when the user leaves the combo runs for the preset item;
                    // that handler must cope with null arguments.
                    cmbItemNameI_Leave(null, null);
                }
                else if (OntheFlyDelete) {
                    // The flag is cleared first, so it is not still set after this pass.
                    OntheFlyDelete = false;
                    // Short-circuit: without rights index 2, no prompt is shown and nothing is
                    // deleted, but Close below still runs.
                    if (ButtonUserRights[2] && MessageBox.Show("Are You Sure, You Want To Delete " + ProcessNo + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        ProcessNew objProcessNew = new ProcessNew();
                        string str1 = "Delete " + lblFormCaption.Text + " From Account";
                        // Needs a current row in grdSearch. If there is none, or the gcTotalAmount
                        // cell is not numeric, the exception goes to the catch below, shows its
                        // message, and Close is not reached.
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        // The description passed in is built from the current caption; the
                        // customer and amount come from the search grid row, and the user name and
                        // company come from GV.
                        objProcessNew.DeleteProcessNew(ID, 38, StatusID, ProcessNo, DateTime.Now, str1, OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);
                        // If rights index 1 is false, Save is disabled after the delete.
                        if (!ButtonUserRights[1])
                            btnSave.Enabled = false;
                    }
                    // Runs whether or not the user confirmed, so delete mode always ends by
                    // closing the form.
                    Close();
                }
                // Runs after whichever mode branch ran, so rows passed in either table start a new
                // entry on top of that setup.
                if (DtIssueOnTheFly != null || DtReceiptOnTheFly != null) {
                    btnAddNew_Click(null, null);
                }
                // Placed just right of the SMS button when SMS is on, otherwise just right of
                // Print. For example, with Print.Right at 500 and SMS on, SMS starts at 505; with
                // an SMS width of 80, WhatsApp starts at 590.
                btnWhatsapp.Visible = GV.WhatsAppInKarigar;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService) {
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                } else {
                    btnWhatsapp.Left = btnPrint.Right + 5;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally {
                this.Cursor=Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads an empty template: passing ID 0 with IsSameIssueReceipt returns a dataset whose
        /// second and third tables become the issue and return grid sources, and whose first table
        /// is not used here.
        /// </summary>
        private void SetDataTables() {
            try {
                DataSet dsPF = new DataSet();
                ProcessNew objSalesAdjustment = new ProcessNew();
                dsPF = objSalesAdjustment.GetProcessNewByID(0,IsSameIssueReceipt);
                // If the dataset has fewer than three tables, the index throws, and the catch
                // below shows the message; dtIssue and dtReturn then keep their empty
                // placeholders.
                dtIssue = dsPF.Tables[1];
                dtReturn = dsPF.Tables[2];
                // After binding, the grids display and edit these same DataTable instances, so
                // later code reading dtIssue or dtReturn sees the grid rows.
                grdIssue.DataSource = dtIssue;
                grdReturn.DataSource = dtReturn;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally {
               // Runs even on success, which is why the wait cursor set by Load ends when this
               // method returns.
               this.Cursor= Cursors.Arrow;
            }
        }

        /// <summary>
        /// Adds the column schema to the six side tables. It must be called exactly once per
        /// instance: a second call adds names that already exist, and DataColumnCollection.Add
        /// throws DuplicateNameException for them.
        /// </summary>
        public void MakeLessTables() {
            // The AD tables for issue and return share one schema: item id, name, weight and piece
            // count.
            dtIssueLessAD.Columns.Add("ItemID", typeof(long));
            dtIssueLessAD.Columns.Add("ItemName", typeof(string));
            dtIssueLessAD.Columns.Add("Weight", typeof(decimal));
            dtIssueLessAD.Columns.Add("Pc", typeof(long));

            dtReturnLessAD.Columns.Add("ItemID", typeof(long));
            dtReturnLessAD.Columns.Add("ItemName", typeof(string));
            dtReturnLessAD.Columns.Add("Weight", typeof(decimal));
            dtReturnLessAD.Columns.Add("Pc", typeof(long));

            // dtOrder and dtOrderAll share one schema, the AD columns plus a free-text Detail, so
            // rows can be copied between them column by column.
            dtOrder.Columns.Add("ItemID", typeof(long));
            dtOrder.Columns.Add("ItemName", typeof(string));
            dtOrder.Columns.Add("Weight", typeof(decimal));
            dtOrder.Columns.Add("Pc", typeof(long));
            dtOrder.Columns.Add("Detail", typeof(string));

            dtOrderAll.Columns.Add("ItemID", typeof(long));
            dtOrderAll.Columns.Add("ItemName", typeof(string));
            dtOrderAll.Columns.Add("Weight", typeof(decimal));
            dtOrderAll.Columns.Add("Pc", typeof(long));
            dtOrderAll.Columns.Add("Detail", typeof(string));

            // The less tables for issue and return hold integer bag counts with decimal weight per
            // bag and decimal bag weight.
            dtIssueLess.Columns.Add("Bags", typeof(int));
            dtIssueLess.Columns.Add("WtPerBag", typeof(decimal));
            dtIssueLess.Columns.Add("BagWt", typeof(decimal));

            dtReturnLess.Columns.Add("Bags", typeof(int));
            dtReturnLess.Columns.Add("WtPerBag", typeof(decimal));
            dtReturnLess.Columns.Add("BagWt", typeof(decimal));
        }
    }
}
