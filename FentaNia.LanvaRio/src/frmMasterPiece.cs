/*
 * Runs one Windows Forms screen for die-cutting or wax piece jobs, where items are issued to a
 * craftsman and returned, each side kept in its own grid. The public fields are the inputs:
 * callers set ProcessTypeID and the on-the-fly fields after construction and before the form is
 * shown, because the Load handler reads them. Load picks labels, columns and the item ID from
 * ProcessTypeID, copies user rights into ButtonUserRights, prepares tables and combos, then opens
 * an existing record, a prefilled issue or a list of issue lines. Cancel, search-grid formatting
 * and panel painting are handled here too.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    #region "Class Declaration"
    public partial class frmMasterPiece : Form
    {
        /// <summary>
        /// When true, Load calls btnAddNew_Click, and Cancel closes the form instead of returning
        /// it to view mode.
        /// </summary>
        public bool OnTheFlyAdd = false;
        /// <summary>
        /// When true, Load calls FillControls to show an existing record, and Cancel closes the
        /// form after clearing both on-the-fly flags.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Record key. Every path that starts a fresh issue in Load sets it back to 0.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Craftsman to preselect in cmbKarigar, read only when DtIssueOnTheFly is supplied. The
        /// combo is then locked so the caller's choice stays fixed.
        /// </summary>
        public long CustID = 0;
        /// <summary>
        /// Set in Load from GV.RubberItemID when ProcessTypeID is 2, or from GV.WaxItemID when it
        /// is 3. For any other type it stays 0.
        /// </summary>
        long ItemID = 0;
        bool IsEditIssue = false;
        bool IsEditReturn = false;
        DataTable dtIssue = new DataTable();
        DataTable dtReturn = new DataTable();
        int GridIssueIndex = 0;
        int GridReturnIndex = 0;
        /// <summary>
        /// Four permission flags filled by EnableDisableButtons and passed to every
        /// FormNavigation.EnableEditing call. Index 0 decides whether Save is enabled when Load
        /// opens an on-the-fly issue.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string WtDecimal = "0";
        /// <summary>
        /// 2 selects the die-cutting layout with the rights of page 105, and 3 selects the wax
        /// piece layout with the rights of page 106. Any other value gets the "Rubber Cutting"
        /// caption with page 105 rights and the default layout.
        /// </summary>
        public int ProcessTypeID = 0;
        /// <summary>
        /// When true, Load starts a new issue with IssueItemID selected and IssueQty written into
        /// txtIssDesign. IssueWeight is not read in Load.
        /// </summary>
        public bool OnTheFlyIssue = false;
        public long IssueItemID = 0;
        public decimal IssueWeight = 0;
        public decimal IssueQty = 0;
        /// <summary>
        /// Each row must have "ItemID" and "Pcs" columns. Load turns every row into one issue line.
        /// </summary>
        public DataTable DtIssueOnTheFly = null;
        public decimal OldTotalAmount = 0;
        public decimal OldTotalNet = 0;
        string OldCustomer = "";
        DataTable dtReturnItem = new DataTable();
        long LotID = 0;
        decimal OpeningCash = 0;
        decimal OpeningGross = 0;
        long OpeningQty = 0;
        decimal ClosingCash = 0;
        decimal ClosingGross = 0;
        long ClosingQty = 0;
        public DataSet dsBalance;
        DataTable DtMetal;
        DataTable DtMetalReturn;
        /// <summary>
        /// Copied in Load from the per-type GV flag, IsSameIssueReceiptDieCutting or
        /// IsSameIssueReceiptWaxPiece. For other types it stays false.
        /// </summary>
        public bool IsSameIssueReceipt = false;
        string MobileNumber = "";
        string FileName = "";
        private int selectedRow;
        DataTable Dts = new DataTable();
        int slc =0;
        int UpdateNew = 0;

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
        private Button btnAddNew;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;
        private OpenFileDialog openFileDialog1;
        private Button btnSearch;
        private DataGridView grdSearch;
        private Label lblNoSearch;
        private ComboBox cmbNoSearch;
        private Label lblFromDateSearch;
        private DateTimePicker dtpFromDateSearch;
        private Label lblToDateSearch;
        private DateTimePicker dtpToDateSearch;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnPrint;
        private Button btnSave;
        private Button btnCancel;
        private Label lblDate;
        private TextBox txtRemarks;
        private Label label12;
        private DateTimePicker dtpDate;
        private Panel pnlMain;
        private GroupBox grbReturn;
        private DateTimePicker dtpDateR;
        private Label label2;
        private Label lblRateR;
        private TextBox txtRateR;
        private DataGridView grdReturnDetails;
        private Label lblAmountR;
        private TextBox txtAmountR;
        private Label label10;
        private ComboBox cmbItemNameR;
        private TextBox txtTotalAmountR;
        private GroupBox grbIssue;
        private TextBox txtTotalPcI;
        private DateTimePicker dtpDateI;
        private DataGridView grdIssueDetails;
        private Label lblDieQtyI;
        private TextBox txtDieI;
        private Label lblSglDbl;
        private Label lblItemName;
        private ComboBox cmbItemNameI;
        private Button btnAddI;
        private Label lblIssRubberWt;
        private TextBox txtIssWaxWt;
        private Label lblDieQtyR;
        private TextBox txtDieR;
        private Label lblSglDblR;
        private Label label11;
        private TextBox txtDueDays;
        private Button btnAdd1;
        private TextBox txtProcessNo;
        private Label lblLotNo;
        private Button btnAddKarigar;
        private ComboBox cmbKarigar;
        private Label lblKarigar;
        private TextBox txtRemarkI;
        private Label lblRemarkI;
        private ComboBox cmbKarigarSearch;
        private Label lblKarigarSearch;
        private TextBox txtRetWaxAmt;
        private Label lblIssRubberAmt;
        private TextBox txtIssWaxAmt;
        private Label lblIssRubberRate;
        private TextBox txtIssWaxRate;
        private ComboBox cmbSglDblI;
        private ComboBox cmbSglDblR;
        private CheckBox chkReturn;
        private TextBox txtIssDesign;
        private Label label3;
        private Label lblMinRate;
        private TextBox txtWaxRate;
        private Label lblMinWt;
        private TextBox txtWaxWt;
        private Label lblMinAmount;
        private TextBox txtWaxAmt;
        private TextBox txtItemIDI;
        private CheckBox chkIsProcessFinish;
        private Label label6;
        private TextBox txtQtyDiff;
        private DataGridViewImageColumn gcDeleteSearch;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewTextBoxColumn gcProcessID;
        private DataGridViewTextBoxColumn gcProcessDate;
        private DataGridViewTextBoxColumn gcProcessNo;
        private DataGridViewTextBoxColumn gcLotNo;
        private DataGridViewTextBoxColumn gcName;
        private DataGridViewTextBoxColumn gcIssRubberWt;
        private DataGridViewTextBoxColumn gcIssRubberAmt;
        private DataGridViewTextBoxColumn gcRetRubberWt;
        private DataGridViewTextBoxColumn gcRetRubberAmt;
        private DataGridViewTextBoxColumn gcCustId;
        private DataGridViewImageColumn gcPrint;
        private Label lblRubberWtDiff;
        private TextBox txtWtDiff;
        private Label label7;
        private TextBox txtAmtDiff;
        private Label label1;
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
        private TextBox txtTotalPcR;
        private Label lblRetRubberRate;
        private TextBox txtRetWaxRate;
        private Label lblRetRubberAmt;
        private Label lblRetRubberWt;
        private TextBox txtRetWaxWt;
        private Label label4;
        private TextBox txtRetDesign;
        private TextBox txtTotalDieReturn;
        private TextBox txtTotaiDieIssue;
        private Label lblLotCmb;
        private ComboBox cmbLotNo;
        private Panel pnlLot;
        private Button btnAddItemNewLot;
        private Label label19;
        private TextBox txtLotNo;
        private Label lblTouch;
        private TextBox txtWeightLotNew;
        private Label label20;
        private ComboBox cmbItemNameNewLot;
        private PictureBox imgLot;
        private Label lblLot;
        private Button btnLotSave;
        private Button btnLotClose;
        private Button btnAddLotNo;
        private DateTimePicker dtpLotDate;
        private Label label8;
        private DataGridViewTextBoxColumn gcIRDateR;
        private DataGridViewTextBoxColumn gcItemIDR;
        private DataGridViewTextBoxColumn gcItemNameR;
        private DataGridViewTextBoxColumn gcSglDblR;
        private DataGridViewTextBoxColumn gcSglDblNameR;
        private DataGridViewTextBoxColumn gcDieQtyR;
        private DataGridViewTextBoxColumn gcRateR;
        private DataGridViewTextBoxColumn gcAmountR;
        private DataGridViewTextBoxColumn gcNoteR;
        private DataGridViewTextBoxColumn gcMinWtR;
        private DataGridViewTextBoxColumn gcMinRateR;
        private DataGridViewTextBoxColumn gcMinAmtR;
        private DataGridViewImageColumn gcDeleteR;
        private DataGridViewTextBoxColumn gcIRDateI;
        private DataGridViewTextBoxColumn gcItemIdI;
        private DataGridViewTextBoxColumn gcISIDI;
        private DataGridViewTextBoxColumn gcItemNameI;
        private DataGridViewTextBoxColumn gcSglDblI;
        private DataGridViewTextBoxColumn gcSglDblNameI;
        private DataGridViewTextBoxColumn gcDieQtyI;
        private DataGridViewTextBoxColumn gcNoteI;
        private DataGridViewTextBoxColumn gcDesignI;
        private DataGridViewTextBoxColumn gcDesignIR;
        private DataGridViewImageColumn gcDeleteI;
        private CheckBox chkAuto;
        private ContextMenuStrip cmSendWhatsApp;
        private ToolStripMenuItem onlyIssueToolStripMenuItem;
        private ToolStripMenuItem onlyReceiptToolStripMenuItem;
        private ToolStripMenuItem bothToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuPDF;
        private Button btnSendSMS;
        private ContextMenuStrip cmSMS;
        private ToolStripMenuItem cmOnlyIssue;
        private ToolStripMenuItem cmOnlyReceipt;
        private ToolStripMenuItem forParcelToolStripMenuItem;
        private Button btnWhatsapp;
        #endregion

        #region "Contructors & Destructors"
        /// <summary>
        /// Only builds the designer controls. All setup waits for Load, so public fields assigned
        /// between construction and Show still take effect.
        /// </summary>
        public frmMasterPiece()
        {
            InitializeComponent();
        }
        #endregion
       
        #region "Form Events"

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Asks for confirmation first, and answering No leaves the form untouched. A form opened
        /// on the fly clears both flags and closes, because it exists only for that one record.
        /// Otherwise editing is switched off with the current rights and the form stays open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            if (OnTheFlyAdd || OntheFly)
            {
                OntheFly = false;
                OnTheFlyAdd = false;
                this.Close();
                return;
            }

            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        /// <summary>
        /// Order matters here. The layout and rights come first, then SetDataTables and
        /// SetWtDecimals, then the optional AddNew or else view mode, dates, process number and combos.
        /// Only after that is one of the prefill paths applied. Any exception is shown in a message
        /// box, and the finally block always restores the arrow cursor.
        /// </summary>
        private void frmIRDetailsMgmt_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Die cutting shows the SglDbl combos and renames labels and columns to rubber
                // wording. It also hides the Rub. Wt/Rate/Amt return fields and columns while
                // keeping their captions set.
                if (ProcessTypeID == 2)
                {
                    if (GV.RubberItemID == 0)
                    {
                        MessageBox.Show("Rubber Item Not Available,Please Select Rubber Item From Company Setting", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }
                    // The rights string for page 105 drives both the background setup and the
                    // button rights, so die cutting and the default type share permissions.
                    FormBgSettings.SetBg(this, "Die Cutting", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 105), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 105)));

                    lblSglDbl.Visible = true;
                    cmbSglDblI.Visible = true;
                    lblSglDblR.Visible = true;
                    cmbSglDblR.Visible = true;
                    chkAuto.Visible = false;
                    // The checkbox is hidden, but its Checked state still takes GV.WithAutoLotNo,
                    // so the value is kept without being offered to the user.
                    chkAuto.Checked = GV.WithAutoLotNo;
                    lblDieQtyI.Text = "Rub. Pcs";
                    lblIssRubberWt.Text = "Iss Rub. Wt";
                    lblDieQtyR.Text = "Rub. Pcs";
                    lblRateR.Text = "Rub. Pcs Rate";

                    lblMinWt.Text = "Rub. Wt";
                    lblMinRate.Text = "Rub. Rate";
                    lblMinAmount.Text = "Rub. Amt";
                    lblRetRubberWt.Text = "Ret Rub. Wt";
                    lblRubberWtDiff.Text = "Rub. Wt. Diff.";
                    grdReturnDetails.Columns["gcMinWtR"].HeaderText = "Rub. Wt";
                    grdReturnDetails.Columns["gcMinRateR"].HeaderText = "Rub. Rate";
                    grdReturnDetails.Columns["gcMinAmtR"].HeaderText = "Rub. Amt";
                    lblOpeningWeight.Text = "Rub. Wt";
                    lblClosingWeight.Text = "Rub. Wt";
                    grdIssueDetails.Columns["gcSglDblNameI"].Visible = true;
                    grdIssueDetails.Columns["gcNoteI"].Width = 365;
                    grdReturnDetails.Columns["gcSglDblNameR"].Visible = true;
                    grdReturnDetails.Columns["gcMinWtR"].Visible = false;
                    grdReturnDetails.Columns["gcMinRateR"].Visible = false;
                    grdReturnDetails.Columns["gcMinAmtR"].Visible = false;
                    grdReturnDetails.Columns["gcNoteR"].Visible = true;
                    grdReturnDetails.Columns["gcNoteR"].Width = 204;
                    lblMinRate.Visible = false;
                    lblMinWt.Visible = false;
                    lblMinAmount.Visible = false;
                    txtWaxAmt.Visible = false;
                    txtWaxRate.Visible = false;
                    txtWaxWt.Visible = false;
                    // Index 0 is chosen on both SglDbl combos, so their items must already come
                    // from the designer. An empty combo would throw here and fall into the catch.
                    cmbSglDblR.SelectedIndex = 0;
                    cmbSglDblI.SelectedIndex = 0;
                    
                   
                    ItemID = GV.RubberItemID;
                    // One chained assignment gives the lot label, lot combo and add-lot button the
                    // same visibility from GV.IsLotNo.
                    lblLotCmb.Visible = cmbLotNo.Visible = btnAddLotNo.Visible = GV.IsLotNo;
                    IsSameIssueReceipt = GV.IsSameIssueReceiptDieCutting;
                }
                else if (ProcessTypeID == 3)
                {
                    // The wax piece layout hides the SglDbl label, combo and grid columns, and
                    // renames the issued-weight label to wax.
                    if (GV.WaxItemID == 0)
                    {
                        MessageBox.Show("Wax Item Not Available,Please Select Wax Item From Company Setting", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }

                    FormBgSettings.SetBg(this, "Wax Piece", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 106), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 106))); ;
                    lblSglDbl.Visible = false;
                    cmbSglDblI.Visible = false;
                    lblSglDblR.Visible = false;
                    cmbSglDblR.Visible = false;
                    lblLotCmb.Visible = cmbLotNo.Visible = btnAddLotNo.Visible = GV.IsLotNo;
                    // While the SglDbl combos are hidden, the issue item combo grows by 80 pixels
                    // and the return item combo by 73.
                    cmbItemNameI.Width = cmbItemNameI.Width + 80;
                    cmbItemNameR.Width = cmbItemNameR.Width + 73;
                    grdIssueDetails.Columns["gcSglDblNameI"].Visible = false;
                    grdReturnDetails.Columns["gcSglDblNameR"].Visible = false;
                    lblIssRubberWt.Text = "Iss Wax Wt";
                    ItemID = GV.WaxItemID;
                    IsSameIssueReceipt = GV.IsSameIssueReceiptWaxPiece;
                }
                else
                {
                    FormBgSettings.SetBg(this, "Rubber Cutting", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 105), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 105)));
                }

                // When GV.ReturnWaxDetailWise is false, the return wax weight and rate in
                // txtRetWaxWt and txtRetWaxRate become editable. The matching txtWaxWt and
                // txtWaxRate boxes are locked.
                if (GV.ReturnWaxDetailWise == false)
                {
                    txtRetWaxWt.Enabled = true;
                    txtRetWaxWt.ReadOnly = false;

                    txtRetWaxRate.Enabled = true;
                    txtRetWaxRate.ReadOnly = false;

                    txtWaxWt.Enabled = false;
                    txtWaxWt.ReadOnly = true;

                    txtWaxRate.Enabled = false;
                    txtWaxRate.ReadOnly = true;
                }

                // A reddish tint for the issue grid and a green tint for the return grid, on both
                // the background and the default cells, tell the two sides apart.
                grdIssueDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                grdIssueDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                grdReturnDetails.BackgroundColor = Color.FromArgb(192, 255, 192);
                grdReturnDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);

                SetDataTables();
                SetWtDecimals();
                // The form drops to view mode here, except after the on-the-fly AddNew, which stays
                // in entry. The prefill branches below switch editing back on when they need it.
                if (OnTheFlyAdd == true)
                {
                    btnAddNew_Click(null, null);
                }
                else
                {
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                }
                btnAddNew.Focus();

                dtpDate.Value = DateTime.Now;
                // The search range starts one month before today at midnight. The to-date below
                // ends at 23:59:59 today, so records saved at any time today fall inside the
                // range.
                dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
                SetProcessNo();
                FillComboBoxes();
                dtpToDateSearch.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
                // Without GV.IsDateWithTime, the main date picker shows only day, month and year
                // and is narrowed to 101 by 20 pixels.
                if (GV.IsDateWithTime == false)
                {
                    this.dtpDate.Format = DateTimePickerFormat.Custom;
                    this.dtpDate.CustomFormat = "dd/MM/yyyy";
                    this.dtpDate.Size = new System.Drawing.Size(101, 20);
                }

                if (this.OntheFly == true)
                {
                    this.FillControls();
                }
                else if (OnTheFlyIssue == true)
                {
                    // This opens a new issue straight in edit mode. Save is enabled only when
                    // ButtonUserRights[0] allows it, and the return checkbox is cleared.
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    this.SetProcessNo();
                    if (this.ButtonUserRights[0])
                        this.btnSave.Enabled = true;
                    ID = 0;
                    chkReturn.Checked = false;
                    dtpDate.Value = DateTime.Now;
                    // This comes after FillComboBoxes, because a SelectedValue assignment can only
                    // pick a value the combo's list already holds.
                    cmbItemNameI.SelectedValue = IssueItemID;
                    txtIssDesign.Text = IssueQty.ToString();
                    cmbKarigar.Focus();
                }

                // This is a separate check, not an else, so it also runs when OntheFly or
                // OnTheFlyIssue was set. It opens a new record for the fixed craftsman CustID.
                if (DtIssueOnTheFly != null)
                {

                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    this.SetProcessNo();
                    if (this.ButtonUserRights[0])
                        this.btnSave.Enabled = true;
                    ID = 0;
                    chkReturn.Checked = false;
                    dtpDate.Value = DateTime.Now;
                    cmbKarigar.SelectedValue = CustID;
                    cmbKarigar.Enabled = false;
                    // Each row selects its item, puts its Pcs into txtIssDesign and clicks Add.
                    // Two rows, for example, make two issue lines. An empty table adds nothing,
                    // but the form still ends up in edit mode with Cancel disabled.
                    for (int i = 0; i <= DtIssueOnTheFly.Rows.Count - 1; i++)
                    {
                        cmbItemNameI.SelectedValue = DtIssueOnTheFly.Rows[i]["ItemID"];
                        txtIssDesign.Text = DtIssueOnTheFly.Rows[i]["Pcs"].ToString();
                        btnAddI_Click(null, null);
                    }

                    // With Cancel disabled, the prefilled issue cannot be thrown away through the
                    // Cancel button.
                    btnCancel.Enabled = false;
                }

                // The WhatsApp button takes the Print button's top and size. It is then placed 5
                // pixels right of the SMS button when GV.SMSService is on, or else 5 pixels right
                // of Print. For example, if the chosen button's Right is 300, its Left becomes
                // 305.
                btnWhatsapp.Visible = GV.WhatsAppInKarigar;

                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService)
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                else
                    btnWhatsapp.Left = btnPrint.Right + 5;

                
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK); }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Copies the rights array one flag at a time into ButtonUserRights, in matching positions.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {

            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Runs for every search-grid cell that is formatted.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    // Text "true" in any letter case shows the active image. Any other non-null
                    // value shows the inactive one, and a null value is left unchanged. The two
                    // images are made once.
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = GM.ActiveIcon;
                    else
                        e.Value = GM.InactiveIcon;
                }
            }

            // For these four columns, each cell shows its column's tooltip, so the text is set
            // once per column and repeated on every row.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcItemRegister" || grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" || grdSearch.Columns[e.ColumnIndex].Name == "gcEdit" || grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = grdSearch.Columns[e.ColumnIndex].ToolTipText;
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls FormBgSettings.SetMandatoryFields on every repaint of pnlMain, so whatever it
        /// draws comes back after each redraw.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Refresh repaints pnlMain at once, which runs pnlMain_Paint and so SetMandatoryFields
        /// again.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }
        #endregion

    }

}
