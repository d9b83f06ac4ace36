/*
 * Declares the order form's state fields and controls, then handles minimise, close and cancel,
 * loads the form, lays out the item entry row and builds the detail table. frmOrderMgmt_Load picks
 * sale or purchase mode from OrderType, fills the lists, turns editing off, and calls
 * MakeDataTable before SetEntryFieldLayout, because the layout step reorders DtDetails columns and
 * so needs the table to exist. When OntheFlyPO or OntheFlySO is set, Load builds a whole order
 * from OntheFlyDT through the same add-new, add-line and save handlers a user would trigger, then
 * returns early. SetEntryFieldLayout applies the global GV settings to visibility, captions,
 * positions and column widths.
 */
using System;
using System.Windows.Forms;
using System.Data;

using FentaNia;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmOrder : Form
    {
        #region Private Variables
        /// <summary>
        /// Order being shown or edited; 0 marks a new entry, which btnAddNew_Click sets and SetCode
        /// checks before numbering.
        /// </summary>
        public long ID = 0;
        public long PurchaseOrderID;
        /// <summary>
        /// Detail rows bound to grdDetails, replaced by MakeDataTable; Load's on-the-fly paths save
        /// only when it has at least one row.
        /// </summary>
        private DataTable DtDetails;
        private bool IsEdit = false;
        private bool IsEditDetails = false;
        private int GridDetailsIndex;
        /// <summary>
        /// Load sends only 1 to the sale branch, so 0, 2 or any other value is set up as purchase.
        /// </summary>
        public int OrderType = 0;// 1 Sale, otherwise Purchase
        /// <summary>
        /// Read by SetCode when GV.BillNoClientWise is set, so it must be assigned before a new
        /// number is taken.
        /// </summary>
        public long CustID;
        private String SaveMsg;
        private String EnterOneRecord;
        private long OldItemID = 0;
        private int OldCatID = 0;
        private DataTable dtItem;
        public bool OntheFlyAddFromBill = false;
        private decimal OldNet = 0;
        private long OldTotalQty = 0;
        private int MaxDetailNo = 0;
        /// <summary>
        /// When set, Load calls FillControls, Cancel closes the form without asking for anything
        /// else, and a successful save clears it and closes the form.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Each of these is cleared by Load before use, so the automatic build and save runs only
        /// once per flag setting.
        /// </summary>
        public bool OntheFlyPO = false;
        public bool OntheFlySO = false;
        /// <summary>
        /// Selected into cmbName by both on-the-fly paths; the PO path also accepts only OntheFlyDT
        /// rows whose Supplier equals it.
        /// </summary>
        public long OntheFlySupplierID;
        /// <summary>
        /// Rows read by Load's on-the-fly paths through the columns IsSelect, Supplier, QtyToOrder,
        /// ExtraQtyToOrder, ItemID, PkgUnitID and Remark.
        /// </summary>
        public DataTable OntheFlyDT;
        public int IsCreatePO = 0;
        public bool IsReadOnly = false;
        private int CatID;

        private String WtDecimal = "0";

        private string OldCustomer = "";
        private bool WithLWT = false;
        /// <summary>
        /// Read by Load's PO path right after cmbItemName_Leave; 1 or 2 routes the ordered quantity
        /// into gross, any other value into pack.
        /// </summary>
        private int ItemEntryType;

        private int AutoSrNo = 1;
        /// <summary>
        /// Overwritten from GV.AmountDigit at the start of Load.
        /// </summary>
        private string AmountDigit = "00";

        /// <summary>
        /// When set, Load calls FillControls and a completed save clears it and closes the form
        /// once it is back in viewing mode.
        /// </summary>
        public bool OnTheFlyFromReminderMainScreen = false;
        public long IDFromReminderMainScreen;

        private decimal StockValue;
        private decimal MinRate;
        /// <summary>
        /// Cleared to an empty string by btnAddNew_Click for every new entry.
        /// </summary>
        private string OldBarcode = "";
        private AccountMaster ObjAcc = new AccountMaster();
        private DataTable dtPriceList = new DataTable();
        private DataTable dtItemMultipleStock = new DataTable();
        public string ImagePath = "";
        #endregion

        #region Rights

        /// <summary>
        /// Four rights flags, all false until set elsewhere; they are passed to
        /// FormNavigation.EnableEditing, and index 0 alone decides whether Save is enabled on a new
        /// entry and whether Add New stays enabled after a save.
        /// </summary>
        private Boolean[] ButtonUserRights = new Boolean[4] { false, false, false, false };

        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Its Collapse flag is toggled by F3 and forced open by Alt+F before a search.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.ComboBox cmbNameSearch;
        private System.Windows.Forms.DataGridView grdSearch;
        private System.Windows.Forms.Label lVehNoSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnAddCustomer;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.ComboBox cmbAccountType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblAdvAmount;
        private System.Windows.Forms.TextBox txtAdtAmount;
        private System.Windows.Forms.CheckBox chkIsForceClose;
        private System.Windows.Forms.GroupBox gbDetails;
        private System.Windows.Forms.TextBox txtTotalQtyy;
        private System.Windows.Forms.TextBox txtTotalBox;
        private System.Windows.Forms.TextBox txtTotalAmt;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Bound to DtDetails by MakeDataTable; its column widths are matched to the entry boxes in
        /// SetEntryFieldLayout.
        /// </summary>
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDDate;
        private System.Windows.Forms.DataGridView grdItemMultipleStock;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCatName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRateUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLocationID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLocation1;
        private System.Windows.Forms.CheckBox chkIsReadOnly;
        private System.Windows.Forms.DataGridViewImageColumn gcEdit;
        private System.Windows.Forms.DataGridViewImageColumn gcDeleteS;
        private System.Windows.Forms.DataGridViewImageColumn gcPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderIDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderNoS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNameS;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsDelete;
        private System.Windows.Forms.Label lblLess;
        private System.Windows.Forms.TextBox txtLess;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.TextBox txtGross;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.ComboBox cmbRatePer;
        private System.Windows.Forms.Label lblPackUnit;
        private System.Windows.Forms.ComboBox cmbPackUnit;
        private System.Windows.Forms.Label lblRatePer;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.ComboBox cmbItemName;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.TextBox txtTotalQty;
        private System.Windows.Forms.TextBox txtPack;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblNarration;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.TextBox txtQtyPerPack;
        private System.Windows.Forms.Label lblQtyPerPackUnit;
        private System.Windows.Forms.ComboBox cmbQtyPerPackUnit;
        private System.Windows.Forms.Label lblQtyPerPack;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtTotalNet;
        private System.Windows.Forms.TextBox txtTotalLess;
        private System.Windows.Forms.TextBox txtTotalGross;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnAddLWT;
        private System.Windows.Forms.Panel pnlLWT;
        private System.Windows.Forms.Button btnDoneLWT;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtThickness;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtLenght;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.CheckBox chkDirectEntry;
        private System.Windows.Forms.ComboBox cmbBarcode;
        private System.Windows.Forms.CheckBox chkIsBarcode;
        /// <summary>
        /// Detail grid columns; the shortcut and cell-edit code looks them up by these names, so
        /// renaming one breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcThickness;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDPackP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCPackP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPPackP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPkgUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPkgUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyPerPackUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDQtyP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCQtyP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPQtyP;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRatePerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRatePer;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcImagePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNarration;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcStatus;
        /// <summary>
        /// Hidden by Load in purchase mode.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsPO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsForceClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcAutoSrNo;
        private System.Windows.Forms.DataGridViewImageColumn gcImage;
        /// <summary>
        /// Moved to the last display position when GV.WithPack is off, by both MakeDataTable and
        /// SetEntryFieldLayout.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;
        #endregion

        /// <summary>
        /// Only the designer setup runs here; OrderType and the on-the-fly fields are read in
        /// frmOrderMgmt_Load, so callers must set them before the form loads.
        /// </summary>
        public frmOrder()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Also reached from Alt+E and Escape while the form is in viewing mode.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No returns at once and leaves the form in editing mode with its entries
            // untouched.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            else if (OntheFly)
            {
                // A form opened on the fly is closed rather than switched back to viewing mode,
                // and the flag is cleared first.
                OntheFly = false;
                this.Close();
                return;
            }
            // Editing is turned off without the ID overload used after a save.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // Exit is re-enabled explicitly because FunctionToAccessKeys picks the viewing
            // shortcut set only while Exit is visible and enabled.
            btnExit.Enabled = true;
        }

        #region Form Events
        /// <summary>
        /// Sets up mode, lists, editing state, detail table and layout in that order, then runs at
        /// most one automatic build path; any exception stops the remaining steps and is shown in a
        /// message box.
        /// </summary>
        public void frmOrderMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetWtDecimals();
                AmountDigit = GV.AmountDigit;
                // Sale uses rights page 29 and a pink grid, purchase uses rights page 20 and a
                // green grid; the caption joins the configured sale or purchase term with "
                // Order".
                if (OrderType == 1)
                {// sale

                    FormBgSettings.SetBg(this, "Sales Order", UserMgmt.GetUserRightsforPage(GV.UserRights, 29), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 29)));
                    this.grdDetails.BackgroundColor = System.Drawing.Color.FromArgb(255, 192, 192);
                    this.grdDetails.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                    this.lblFormCaption.Text = GV.SaleTerm + " Order";
                }
                else//Purchase
                {
                    FormBgSettings.SetBg(this, "Purchase Order", UserMgmt.GetUserRightsforPage(GV.UserRights, 20), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 20)));
                    this.grdDetails.Columns["gcIsPO"].Visible = false;
                    this.grdDetails.BackgroundColor = System.Drawing.Color.FromArgb(192, 255, 192);//lime
                    this.grdDetails.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                    this.lblFormCaption.Text = GV.PurchaseTerm + " Order";
                }

                // Without time in dates, the picker shows day/month/year only and is narrowed to
                // 107 by 20 pixels.
                if (!GV.IsDateWithTime)
                {
                    this.dtpDate.Format = DateTimePickerFormat.Custom;
                    this.dtpDate.CustomFormat = "dd/MM/yyyy";
                    this.dtpDate.Size = new System.Drawing.Size(107, 20);
                }

                // MakeDataTable must come before SetEntryFieldLayout, which reads and reorders
                // DtDetails columns.
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                MakeDataTable();
                SetEntryFieldLayout();
                // Each chained assignment gives the entry label and the grid header the same
                // configured term.
                lblGross.Text = grdDetails.Columns["gcGross"].HeaderText = GV.Gross;
                lblLess.Text = grdDetails.Columns["gcLess"].HeaderText = GV.Less;
                lblNet.Text = grdDetails.Columns["gcNet"].HeaderText = GV.Net;
                label12.Text = grdDetails.Columns["gcLength"].HeaderText = GV.Length;
                label20.Text = grdDetails.Columns["gcWidth"].HeaderText = GV.Width;
                label10.Text=grdDetails.Columns["gcThickness"].HeaderText=GV.Thickness;
                
                dtpDate.Enabled = true;
                // This runs before the PO and SO checks, so a form with OntheFly and one of those
                // flags set fills its controls first and then starts a fresh entry.
                if (OntheFly)
                {
                    FillControls();
                }

                if (OntheFlyPO)
                {

                    // The flag is cleared before the build so a later Load call won't repeat it.
                    OntheFlyPO = false;
                    // Starts a new entry exactly as the Add New button would, then selects the
                    // supplier and runs its leave handler as if the user had left that box.
                    btnAddNew_Click(null, null);
                    cmbName.SelectedValue = OntheFlySupplierID;
                    cmbName_Leave(null, null);

                    for (int i = 0; i < OntheFlyDT.Rows.Count; i++)
                    {
                        // A row is used only when it is selected, belongs to this supplier and
                        // orders more than zero; for example, a selected row for this supplier
                        // with QtyToOrder 0 is skipped.
                        if (Convert.ToBoolean(OntheFlyDT.Rows[i]["IsSelect"]) && OntheFlySupplierID == Convert.ToInt64(OntheFlyDT.Rows[i]["Supplier"]) && Convert.ToInt64(OntheFlyDT.Rows[i]["QtyToOrder"]) > 0)
                        {
                            cmbItemName.SelectedValue = Convert.ToInt64(OntheFlyDT.Rows[i]["ItemID"]);
                            // The item's leave handler runs before ItemEntryType is checked below.
                            cmbItemName_Leave(null, null);

                            if (ItemEntryType == 2 || ItemEntryType == 1)
                            {
                                // For entry types 1 and 2 the ordered quantity goes into gross and
                                // the row's unit into the quantity-per-pack unit.
                                txtGross.Text = Convert.ToInt64(OntheFlyDT.Rows[i]["QtyToOrder"]).ToString();
                                cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(OntheFlyDT.Rows[i]["PkgUnitID"]);
                            }
                            else
                            {

                                // For other entry types the ordered quantity is a pack count with
                                // the row's unit as pack unit.
                                txtPack.Text = Convert.ToInt64(OntheFlyDT.Rows[i]["QtyToOrder"]).ToString();
                                cmbPackUnit.SelectedValue = Convert.ToInt32(OntheFlyDT.Rows[i]["PkgUnitID"]);
                                // If no item is selected, item ID 0 is looked up and an empty
                                // result leaves the quantity-per-pack fields as they are.
                                DataTable dtItem = GM.GetItemDetailsByItemID(Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue));
                                if (dtItem.Rows.Count > 0)
                                {
                                    // The item's sale quantity per pack is shown as a whole
                                    // number, for example 12.6 as 13; a blank or zero result is
                                    // replaced by 1 so the total isn't zero.
                                    txtQtyPerPack.Text = Convert.ToDecimal(dtItem.Rows[0]["SaleQtyPerPack"]).ToString("0");
                                    if (Convert.ToInt64(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim()) == 0)
                                    {
                                        txtQtyPerPack.Text = "1";
                                    }
                                    cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(dtItem.Rows[0]["SaleQtyUnitID"]);
                                }
                            }
                            // Totals are recalculated before the line is added, and the row's
                            // Remark becomes the line narration.
                            CalTotalQty();
                            txtNarration.Text = OntheFlyDT.Rows[i]["Remark"].ToString();
                            btnAdd_Click(null, null);
                        }
                    }
                    // Save runs only if at least one row was added; btnSave_Click still validates
                    // first, and a successful save may close the form.
                    if (DtDetails.Rows.Count > 0)
                    {
                        btnSave_Click(null, null);
                        IsReadOnly = false;
                    }

                    // Returning here skips the SO path, the reminder fill, the IsReadOnly reset
                    // and the barcode default; the finally block still restores the cursor.
                    return;
                }

                if (OntheFlySO)//SO
                {
                    OntheFlySO = false;
                    btnAddNew_Click(null, null);
                    cmbName.SelectedValue = OntheFlySupplierID;
                    cmbName_Leave(null, null);
                    for (int i = 0; i < OntheFlyDT.Rows.Count; i++)
                    {
                        // Only selected rows with a negative ExtraQtyToOrder are ordered.
                        if (Convert.ToBoolean(OntheFlyDT.Rows[i]["IsSelect"]) && Convert.ToInt32(OntheFlyDT.Rows[i]["ExtraQtyToOrder"]) < 0)
                        {
                            cmbItemName.SelectedValue = Convert.ToInt64(OntheFlyDT.Rows[i]["ItemID"]);
                            cmbItemName_Leave(null, null);
                            // The shortfall is made positive as a pack count with one unit per
                            // pack; for example, ExtraQtyToOrder -5 gives pack 5, quantity per
                            // pack 1.
                            txtPack.Text = (Convert.ToInt64(OntheFlyDT.Rows[i]["ExtraQtyToOrder"]) * -1).ToString();
                            txtQtyPerPack.Text = "1";
                            CalTotalQty();
                            txtNarration.Text = OntheFlyDT.Rows[i]["Remark"].ToString();
                            btnAdd_Click(null, null);
                        }
                    }
                    if (DtDetails.Rows.Count > 0)
                    {
                        btnSave_Click(null, null);
                    }
                    return;
                }


                // A form opened from the reminder main screen loads its record into the controls.
                if (OnTheFlyFromReminderMainScreen)
                {
                    FillControls();
                }



                IsReadOnly = false;

                // The direct-entry default is applied only when barcodes are used for sale.
                if (GV.IsBarcodeForSale)
                {
                    chkDirectEntry.Checked = GV.DirectEntryWithBarcode;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Applies the GV feature switches and terms to the entry row, the detail grid, the stock
        /// grid and the totals row, then lines the grid columns up under the entry boxes.
        /// </summary>
        private void SetEntryFieldLayout()
        {
            // Each chained assignment keeps the stock grid header, the detail grid header and the
            // entry label on the same configured term.
            grdItemMultipleStock.Columns["dataGridViewTextBoxColumn15"].HeaderText =  grdDetails.Columns["gcItemName"].HeaderText = lblItemName.Text = GV.Item;
            grdItemMultipleStock.Columns["gcCatName"].HeaderText = grdDetails.Columns["gcCategory"].HeaderText = lblCategory.Text = GV.Category;
            grdItemMultipleStock.Columns["dataGridViewTextBoxColumn1"].HeaderText = grdDetails.Columns["gcPack"].HeaderText = lblPack.Text = GV.Pack;
            grdItemMultipleStock.Columns["gcPackUnit"].HeaderText = grdDetails.Columns["gcPkgUnit"].HeaderText = lblPackUnit.Text = GV.PacketUnit;
            grdItemMultipleStock.Columns["dataGridViewTextBoxColumn2"].HeaderText =  grdDetails.Columns["gcQtyPerPack"].HeaderText = lblQtyPerPack.Text = GV.QtyPerPkt;
            grdItemMultipleStock.Columns["dataGridViewTextBoxColumn5"].HeaderText = grdDetails.Columns["gcQtyPerPackUnit"].HeaderText = lblQtyPerPackUnit.Text = GV.QtyUnit;
            grdItemMultipleStock.Columns["gcQty1"].HeaderText = grdDetails.Columns["gcQty"].HeaderText = lblTotalQty.Text = GV.Qty;
            grdDetails.Columns["gcGross"].HeaderText = lblGross.Text = GV.Gross;
            lblTotal.Text = "Totals ";
            // The search grid's quantity header is "Total " followed by the quantity label set
            // just above.
            grdSearch.Columns["gcTotalQty"].HeaderText = "Total "+lblTotalQty.Text;

            grdDetails.Columns["gcImage"].Visible = GV.WithCatalogApplication;

            int DisplayIndex;
            // Without packs, the pack columns and box total are hidden, Qty and QtyPerPackUnit
            // swap places in DtDetails and in the grid's display order, and Delete and Image are
            // put last and second to last.
            if (!GV.WithPack)
            {
                grdDetails.Columns["gcPack"].Visible = false;
                grdDetails.Columns["gcPkgUnit"].Visible = false;
                grdDetails.Columns["gcQtyPerPack"].Visible = false;
                txtTotalBox.Visible = false;
                DisplayIndex = 0;
                DisplayIndex = DtDetails.Columns["Qty"].Ordinal;
                DtDetails.Columns["Qty"].SetOrdinal(DtDetails.Columns["QtyPerPackUnit"].Ordinal);
                DtDetails.Columns["QtyPerPackUnit"].SetOrdinal(DisplayIndex);
                DisplayIndex = grdDetails.Columns["gcQty"].DisplayIndex;
                grdDetails.Columns["gcQty"].DisplayIndex = grdDetails.Columns["gcQtyPerPack"].DisplayIndex;
                grdDetails.Columns["gcQtyPerPack"].DisplayIndex = DisplayIndex;
                grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
                grdDetails.Columns["gcImage"].DisplayIndex = grdDetails.Columns.Count - 2;

            }

            // The three blocks below run in order, so a later one wins where they set the same
            // control.
            if (!GV.WithLess)
            {
                grdDetails.Columns["gcLess"].Visible = false;
                grdDetails.Columns["gcNet"].Visible = false;
                txtTotalLess.Visible = false;
                txtTotalNet.Visible = false;
            }
            if (!GV.WithWeight)
            {
                grdDetails.Columns["gcGross"].Visible = false;
                grdDetails.Columns["gcLess"].Visible = false;
                grdDetails.Columns["gcNet"].Visible = false;
                txtTotalGross.Visible = false;
                txtTotalLess.Visible = false;
                txtTotalNet.Visible = false;
            }
            // Quantity-only mode runs last and turns the pack columns and box total back on, even
            // when GV.WithPack hid them above.
            if (GV.WithQtyOnly)
            {
                grdDetails.Columns["gcGross"].Visible = false;
                grdDetails.Columns["gcLess"].Visible = false;
                grdDetails.Columns["gcNet"].Visible = false;
                grdDetails.Columns["gcQtyPerPack"].Visible = false;
                grdDetails.Columns["gcQtyPerPackUnit"].Visible = false;
                grdDetails.Columns["gcQty"].Visible = false;
                grdDetails.Columns["gcPack"].Visible = true;
                grdDetails.Columns["gcPkgUnit"].Visible = true;
                txtTotalBox.Visible = true;
                txtTotalGross.Visible = false;
                txtTotalLess.Visible = false;
                txtTotalNet.Visible = false;
                txtTotalQtyy.Visible = false;
            }

            if (!GV.IsBarcodeForSale)
            {
                // The chained assignment unticks and hides the barcode checkbox along with the
                // barcode box, its label and the direct-entry option.
                chkIsBarcode.Checked = chkIsBarcode.Visible= chkDirectEntry.Visible=cmbBarcode.Visible = lblBarcode.Visible =  false;
                grdDetails.Columns["gcBarcode"].Visible = false;
            }
            else
            {
                // With barcodes on, the same controls are shown and the barcode checkbox starts
                // ticked.
                chkIsBarcode.Checked=chkIsBarcode.Visible = chkDirectEntry.Visible = cmbBarcode.Visible = lblBarcode.Visible =  GV.IsBarcodeForSale;
            }

            this.lblCategory.Visible = this.cmbCategory.Visible = grdDetails.Columns["gcCategory"].Visible = GV.CategoryInBill;
            // The gross, less and net entry boxes are always hidden here, and narration is widened
            // by their three widths to fill the space.
            this.lblGross.Visible = this.txtGross.Visible = this.lblLess.Visible = this.txtLess.Visible = this.lblNet.Visible = this.txtNet.Visible =  false;
            this.txtNarration.Width = this.txtNarration.Width + this.txtGross.Width + this.txtLess.Width + this.txtNet.Width;

            // Each control starts at the right edge of the one before, so changing one control's
            // width moves every control after it.
            btnAddItem.Left = cmbItemName.Right + 2;

            txtPack.Left = btnAddItem.Right ;
            cmbPackUnit.Left = txtPack.Right ;
            txtQtyPerPack.Left = cmbPackUnit.Right ;
            cmbQtyPerPackUnit.Left = txtQtyPerPack.Right ;
            txtTotalQty.Left = cmbQtyPerPackUnit.Right;
            txtRate.Left = txtTotalQty.Right;
            cmbRatePer.Left = txtRate.Right;
            txtAmount.Left = cmbRatePer.Right;
            txtNarration.Left = txtAmount.Right;

            // Rate-per choices are limited to rate unit IDs 0, 1 and 3.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1,3").Copy(), true, "RateUnit", "RateUnitID");

            // With barcode hidden, category moves into the barcode slot and item name takes its
            // extra width.
            if (!cmbBarcode.Visible)
            {
                cmbItemName.Width = cmbItemName.Width + cmbBarcode.Width;
                cmbCategory.Left = cmbBarcode.Left;
                cmbItemName.Left = cmbCategory.Right;
            }
            // With category hidden, item name takes over its left edge and width.
            if (!cmbCategory.Visible)
            {
                cmbItemName.Width = cmbItemName.Width + cmbCategory.Width;
                cmbItemName.Left = cmbCategory.Left;
            }

            

            // When category should follow the item, the item box moves left, the add button
            // follows it, category goes after them, and tab order is set to item first, category
            // second.
            if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
            {
                cmbItemName.Left = cmbCategory.Left;
                btnAddItem.Left = cmbItemName.Right;
                cmbCategory.Left = btnAddItem.Right+ 3; ;
                cmbCategory.TabIndex = 3;
                cmbItemName.TabIndex = 2;
            }


            // Labels are placed only after all the moves above, so each one is given its control's
            // final position.
            GM.LablePosition(lblBarcode, cmbBarcode, 0);
            GM.LablePosition(lblItemName, cmbItemName  , 0);
            GM.LablePosition(lblCategory, cmbCategory, 0);
            GM.LablePosition(lblGross, txtGross , 0);
            GM.LablePosition(lblLess, txtLess , 0);
            GM.LablePosition(lblNet, txtNet, 0);
            GM.LablePosition(lblPack, txtPack , 0);
            GM.LablePosition(lblPackUnit, cmbPackUnit , 0);
            GM.LablePosition(lblQtyPerPack, txtQtyPerPack , 0);
            GM.LablePosition(lblQtyPerPackUnit, cmbQtyPerPackUnit  , 0);
            GM.LablePosition(lblTotalQty, txtTotalQty , 0);
            GM.LablePosition(lblRate, txtRate , 0);
            GM.LablePosition(lblRatePer, cmbRatePer , 0);
            GM.LablePosition(lblAmount, txtAmount , 0);
            GM.LablePosition(lblNarration, txtNarration , 0);

            // Column sorting is turned off, so clicking a header can't reorder the detail rows.
            foreach (DataGridViewColumn dgc in grdDetails.Columns)
            {
                dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Grid widths copy the entry boxes so each column sits under its box; the item column
            // also covers the add button plus 3 pixels.
            grdDetails.Columns["gcItemName"].Width = cmbItemName.Width + btnAddItem.Width + 3;

            grdDetails.Columns["gcCategory"].Width = cmbCategory.Width;
            grdDetails.Columns["gcGross"].Width = txtGross.Width;
            grdDetails.Columns["gcLess"].Width = txtLess.Width;
            grdDetails.Columns["gcNet"].Width = txtNet.Width;
            grdDetails.Columns["gcPack"].Width = txtPack.Width;
            grdDetails.Columns["gcPkgUnit"].Width = cmbPackUnit.Width;
            grdDetails.Columns["gcQtyPerPack"].Width = txtQtyPerPack.Width;
            grdDetails.Columns["gcQtyPerPackUnit"].Width = cmbQtyPerPackUnit.Width;
            grdDetails.Columns["gcRatePer"].Width = cmbPackUnit.Width;
            grdDetails.Columns["gcQty"].Width = txtTotalQty.Width;
            grdDetails.Columns["gcRate"].Width = txtRate.Width;
            grdDetails.Columns["gcAmount"].Width = txtAmount.Width;
            // When the box total is shown, the gross total sits just left of the pack column;
            // otherwise it sits under the gross box.
            if (txtTotalBox.Visible)
            {
                txtTotalGross.Left = txtPack.Left - txtTotalGross.Width;
            }
            else
            {
                txtTotalGross.Left = txtGross.Left;
            }
            txtTotalLess.Left = txtLess.Left;
            txtTotalNet.Left = txtNet.Left;

            txtTotalBox.Left = txtPack.Left;
            txtTotalQtyy.Left = txtTotalQty.Left;
            txtTotalAmt.Left = txtAmount.Left;

            // The "Totals " label is placed just left of the first total that starts the row.
            if (GV.WithPack)
            {
                lblTotal.Left = txtTotalBox.Left - lblTotal.Width;
            }
            else
            {
                lblTotal.Left = txtTotalGross.Left - lblTotal.Width;
            }
        }

        /// <summary>
        /// Loads order 0 only to take its second table as the detail table, then rebinds the grid
        /// to it; Load and Add New both call this, so any unsaved lines in the grid are dropped.
        /// </summary>
        private void MakeDataTable()
        {
            Order objOrder = new Order();
            DataSet ds = objOrder.GetOrderByID(0);
            DtDetails = ds.Tables[1];
            // Without packs, Qty and QtyPerPackUnit swap ordinals before binding, and Delete is
            // moved last afterwards, once the grid's columns match the new table.
            if (!GV.WithPack)
            {
               int DisplayIndex = 0;
                DisplayIndex = DtDetails.Columns["Qty"].Ordinal;
                DtDetails.Columns["Qty"].SetOrdinal(DtDetails.Columns["QtyPerPackUnit"].Ordinal);
                DtDetails.Columns["QtyPerPackUnit"].SetOrdinal(DisplayIndex);
            }
            grdDetails.DataSource = DtDetails;
            if (!GV.WithPack)
            {
                grdDetails.Columns["gcDelete"].DisplayIndex = grdDetails.Columns.Count - 1;
            }
        }
        #endregion
    }
}
