/*
 * Turns selected pending sales orders into a component buying plan and raises purchase orders from
 * it. The flow runs through the buttons in order. btnSearchOrder_Click fills dtOrder for a date
 * range and customer. btnAddItem_Click collects the ticked order IDs into OrderIDs and loads their
 * items into DtItemList. btnAddOrderDetails_Click expands ticked items into components in Listobj,
 * keeps them as JSON in json, and binds the per-component analysis to dtOrderDetails.
 * btnPurchaseOrder_Click validates that table, opens one purchase order per supplier, may open a
 * sales order, and saves the analysis rows. The location search panel, its grid and the add/save
 * buttons are kept hidden by the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Linq;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Reports;
using Newtonsoft.Json;
using CrystalDecisions.CrystalReports.Engine;
using PreCosting = FentaNia.BLL.PreCosting;



namespace FentaNia.LanvaRio
{
    /// <summary>
    /// The grids are bound directly to form-level DataTables, and handlers index those tables by
    /// grid row number, so row i of a grid is taken to be row i of its table.
    /// </summary>
    public class frmCostingPurchaseOrderAnalysis : Form
    {
        #region Class-Level Declarations

        /// <summary>
        /// Set true by btnAddNew_Click and false when a search row is opened; nothing in this form
        /// reads it back.
        /// </summary>
        private bool AddEdit;
        /// <summary>
        /// Record key. It is zeroed on add new, loaded from the search grid, overwritten with an
        /// item ID when the detail popup opens, and sent as PurchaseOrderAnalysisID when the
        /// analysis is saved.
        /// </summary>
        private long ID;
        public bool OnTheFly;
        public long OTFID;
        /// <summary>
        /// Holds four rights flags for the page. The code here reads index 0 to enable Save on add,
        /// index 1 for activate and for save on edit, and index 2 for deactivate.
        /// </summary>
        private readonly bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Comma-separated sales order IDs, for example "12,15,20". btnAddItem_Click builds it, and
        /// it is passed to SaveRecord with the saved analysis.
        /// </summary>
        private string OrderIDs = "";
        /// <summary>
        /// Flat list of required components, one entry per leaf item. It is cleared at the start of
        /// btnAddOrderDetails_Click and filled by that method and by the recursive expansion.
        /// </summary>
        private List<CostingPurchaseOrder> Listobj = new List<CostingPurchaseOrder>();
        /// <summary>
        /// Pending sales orders from the last search. Its IsSelect column holds the tick state of
        /// grdOrders.
        /// </summary>
        private DataTable dtOrder;
        /// <summary>
        /// Per-component analysis rows bound to grdOrdersDetail. Staff edit quantities and
        /// suppliers in this table, and purchase orders are built from it.
        /// </summary>
        private DataTable dtOrderDetails;
        /// <summary>
        /// Items of the chosen orders bound to grdItemList. Its IsCheck column marks which items
        /// get expanded.
        /// </summary>
        private DataTable DtItemList = new DataTable();
        public int OrderID;
        /// <summary>
        /// JSON copy of Listobj from the last expansion. The detail popup reads it back to show
        /// which main items need a component.
        /// </summary>
        public string json = "";


        #endregion

        #region Constructor

        /// <summary>
        /// Only builds the controls here; the combo lists, user rights, button layout and caption
        /// are all set later by the Load handler.
        /// </summary>
        public frmCostingPurchaseOrderAnalysis()
        {
            // Must run before any other code touches a control, because every control field stays
            // null until it is created inside InitializeComponent.
            InitializeComponent();
        }

        #endregion

        #region Event Handeling
        public void SetLableText()
        {
        }

        /// <summary>
        /// Shows a wait cursor while it sets the background and rights for page 73, copies those
        /// rights into ButtonUserRights, and fills the combos. Any exception is shown as a message,
        /// and the finally block always restores the arrow cursor.
        /// </summary>
        private void frmCostingPurchaseOrderAnalysis_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The page-73 rights are looked up in GV.UserRights here, and the same lookup is
                // repeated on the next line to feed the rights array.
                FormBgSettings.SetBg(this, "Costing Purchase Order Analysis", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 73));
                // UserRightsMgmt.UserRights returns the bool array that EnableDisableButtons
                // copies, index by index, into ButtonUserRights.
                EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 73)));
                SetLableText();
                // The supplier column gets its list here, at load, before any detail table is
                // bound to grdOrdersDetail, so later Supplier values can be shown by name.
                FillComboBoxes();

                // Rights must be copied into ButtonUserRights before this call, because
                // EnableEditing receives that array.
                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                // Places the purchase order button 5 px left of Cancel and makes it 20 px wider.
                // With Cancel at Left 657 and Width 95, it becomes 115 wide at Left 657 - 120 =
                // 537.
                btnPurchaseOrder.Height = btnCancel.Height;
                btnPurchaseOrder.Width = btnCancel.Width + 20;
                btnPurchaseOrder.Top = btnCancel.Top;
                btnPurchaseOrder.Left = btnCancel.Left - (btnPurchaseOrder.Width + 5);
                // Focus starts on the from-date picker, the first field of the order search.
                dtpFromDate.Focus();
                // Lets the form's key handlers see each key before the focused control does; the
                // designer sets the same value.
                KeyPreview = true;
                // Print stays disabled until btnPurchaseOrder_Click has raised at least one
                // purchase order.
                btnPrint.Enabled = false;

                // The detail grid's columns exist from InitializeComponent, so their formats can
                // be set here before any data is bound.
                SetWtDecimals();
                // The caption's middle word comes from GV.PurchaseTerm rather than a fixed text.
                lblFormCaption.Text = "Costing " + GV.PurchaseTerm + " Order Analysis";
            }
            catch (Exception Ex)
            {
                // A failure in any step above skips the remaining steps of the try block, so later
                // settings such as the caption may stay unset.
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Format "0" makes these columns show whole numbers only, so 12.6 is shown as 13 while the
        /// stored value keeps its decimals.
        /// </summary>
        private void SetWtDecimals()
        {
            // Each column is found by its designer Name; if a name here stops matching a column,
            // the indexer gives null and the Load handler's catch shows the resulting error.
            grdOrdersDetail.Columns["gcCurrentOrder"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcCurrentStock"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcPendingPurchaseOrder"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcOrderNumber"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcOrder_Date"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcPkgUnitID"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcPendingOrder"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcMinReq"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcExtraQtyToOrder"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcQtyToOrder"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcTotalOrder"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcDueDays"].DefaultCellStyle.Format = "0";
            // PurchaseOrderID is hidden but still formatted; btnPurchaseOrder_Click compares its
            // value with 0 and writes new order IDs into it.
            grdOrdersDetail.Columns["gcPurchaseOrderID"].DefaultCellStyle.Format = "0";
            // The hidden base quantity gets the same whole-number format as the visible quantities
            // derived from it.
            grdOrdersDetail.Columns["gcQtyToOrderWithoutExtraQtyToOrder"].DefaultCellStyle.Format = "0";
           
        }

        /// <summary>
        /// Autocompletes only when the combo has text, so clearing the box does not trigger a
        /// lookup.
        /// </summary>
        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Together with cmbStatusSearch_Leave and btnSearch_Leave, this forms a fixed focus chain:
        /// location combo, status combo, Search button, search grid.
        /// </summary>
        private void Combo_Leave(object sender, EventArgs e)
        {
            // The designer wires this handler only to the Leave event of cmbLocationSearch.
            cmbStatusSearch.Focus();
        }

        /// <summary>
        /// The form has no border (FormBorderStyle None), so this picture box provides the minimise
        /// action.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The Escape handling in both key handlers also reaches this method to close the form.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the rights flags into the fixed four-element ButtonUserRights array, so the input
        /// must not have more than four entries.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Transfer the values in variables
            //
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                // Copies by position, so input index 0 lands in ButtonUserRights[0]; a shorter
                // input leaves the remaining entries at their default false.
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Cancel closes the whole form; this method does not undo purchase orders or analysis rows
        /// already saved by btnPurchaseOrder_Click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the IsActive true/false value with an image at display time. A null cell is
        /// left as it is, and any value other than "true" gets the inactive image.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column is matched by its Name rather than its index, so the check still finds
            // gcIsActive if columns are reordered.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    // ToString then ToLower accepts both a bool true, whose text is "True", and a
                    // text value "true".
                    if (e.Value.ToString().ToLower() == "true")
                    {
                        e.Value = GM.ActiveIcon;
                    }
                    else
                    {
                        e.Value = GM.InactiveIcon;
                    }
                }
            }
        }

        /// <summary>
        /// Repaints the mandatory-field markers each time the main panel paints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces pnlMain to repaint, which runs pnlMain_Paint and so redraws the mandatory-field
        /// markers.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #endregion

        #region User defined Methods

        /// <summary>
        /// The same customer list for group "33" feeds both the customer filter and the supplier
        /// column. cmbName gets a copy taken before the "-" row is added, so the filter has no
        /// blank entry.
        /// </summary>
        private void FillComboBoxes()
        {
            // DisplayMember and ValueMember are set before the list arrives, so the column shows
            // CustName for each stored CustID once DataSource is set.
            gcSupplier.DisplayMember = "CustName";
            gcSupplier.ValueMember = "CustID";
            DataTable dt = GM.GetCustomerListByGroupID("33", false);
            // The copy goes to cmbName before the "-" row is inserted below, so the customer
            // filter list and the supplier list differ only by that row.
            ComboUtils.FillComboBox(cmbName, dt.Copy(), true, "CustName", "CustID");
            // Adds a "-" entry with CustID 0 at the top of the supplier list. ValidateData and
            // btnPurchaseOrder_Click treat supplier 0 as "no supplier chosen".
            DataRow dr= dt.NewRow();
            dr["CustID"] = "0";
            dr["CustName"] = "-";
            // InsertAt position 0 puts the "-" entry first in the supplier dropdown.
            dt.Rows.InsertAt(dr,0);
            // The column receives its own copy of the table, separate from the one given to
            // cmbName, so the two controls never share rows.
            gcSupplier.DataSource = dt.Copy();
        }

        private void SaveData()
        {

        }

        /// <summary>
        /// Returns false at the first problem, checking each selected row in grid order. A selected
        /// row fails first on a missing supplier and then on a QtyToOrder of zero or less. The
        /// method also fails when no row is selected at all.
        /// </summary>
        private bool ValidateData()
        {
            // Stays false until some row is selected; it decides whether the final "select a
            // record" message appears.
            bool IsSelect = false;
            // The loop counts grid rows but reads dtOrderDetails, which relies on grid row i and
            // table row i being the same record.
            for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtOrderDetails.Rows[i]["IsSelect"]))
                {
                    IsSelect = true;
                    // Supplier 0 is the "-" entry that FillComboBoxes inserts at the top of the
                    // supplier list.
                    if (Convert.ToInt64(dtOrderDetails.Rows[i]["Supplier"]) == 0)
                    {
                        MessageBox.Show("Please Select Supplier In " + dtOrderDetails.Rows[i]["ItemName"].ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here stops the scan, so only the first selected row without a
                        // supplier is reported.
                        return false;
                    }
                }
                // QtyToOrder passes through Convert.ToInt64, which rounds, so a quantity of 0.4
                // becomes 0 and fails here while 0.6 becomes 1 and passes.
                if (Convert.ToInt64(dtOrderDetails.Rows[i]["QtyToOrder"]) <= 0 && Convert.ToBoolean(dtOrderDetails.Rows[i]["IsSelect"]))
                {
                    MessageBox.Show("Qty To Order Is Less Then Zero "+dtOrderDetails.Rows[i]["ItemName"].ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Paints the failing row maroon so it can be found. The colour is not reset by
                    // a later successful check.
                    grdOrdersDetail.Rows[i].DefaultCellStyle.BackColor = Color.Maroon;
                    return false;
                }
            }
            // Reached only when every selected row passed both the supplier and the quantity
            // check.
            if (!IsSelect)
            {
                MessageBox.Show("Please Select Record To Save", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void FillControls()
        {
        }

        public void RefreshGridSearch()
        {
        }

        #endregion


        #region Function and Child Control's KeyPesses

        /// <summary>
        /// Escape is routed to Cancel when Cancel is enabled, otherwise to close when Print is
        /// enabled. Enter moves focus to the next control in tab order.
        /// </summary>
        private void frmCostingPurchaseOrderAnalysis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In KeyPress the key arrives as a character code: 27 is Escape and 13 is Enter.
            if (e.KeyChar == 27) // Escape - Cancel
            {
                if (btnCancel.Enabled)
                {
                    // Calls the Cancel handler directly, so Escape closes the form just as a click
                    // on Cancel does.
                    btnCancel_Click(sender, e);
                }
                else if(btnPrint.Enabled)
                {
                    // Reached only when Cancel is disabled; Print being enabled then allows Escape
                    // to close the form.
                    imgClose_Click(sender, e);
                }
            }
            else if (e.KeyChar == 13) //Enter
            {
                // GetNextControl with true walks forward in tab order and returns null when no
                // control follows, which the next line checks.
                Control next = GetNextControl(ActiveControl, true);
                if (next != null)
                    next.Focus();
            }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Clears and re-enables the main panel, reloads the combos, and resets ID to 0. Save is
        /// enabled only if rights index 0 is set.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Every control inside pnlMain is passed to ClearControls before editing is
                // re-enabled below.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();

                // ID 0 is what btnPurchaseOrder_Click later sends as PurchaseOrderAnalysisID when
                // it saves the analysis rows.
                ID = 0;

                // EnableEditing has already run, so this check can only switch Save on; it never
                // switches it off here.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }

                AddEdit = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                RefreshGridSearch();
                // Focus moves to the search grid afterwards, so Enter or a double-click can open a
                // row straight away.
                grdSearch.Focus();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
#endregion

        #region Search Panel Events

        /// <summary>
        /// A double-click on column 0 toggles the active flag of the tblLocation record after a
        /// yes/no prompt, choosing deactivate or activate from the current IsActive value. A
        /// double-click on any other column loads the record into the panel for editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // RowIndex -1 is the header row, so double-clicking a column header does nothing.
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        // The current IsActive value picks the action: true offers deactivation
                        // and false offers activation.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            // Deactivating needs rights index 2 and activating needs index 1.
                            // Without the right, the double-click does nothing.
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcLocationName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    BLL.CommonFunctions cf = new BLL.CommonFunctions();
                                    // ActivateDeactivateRecord receives the flag to write, the
                                    // table name, its key column and the LocationID read from the
                                    // hidden gcID cell.
                                    cf.ActivateDeactivateRecord(false, "tblLocation", "LocationID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    // The grid is refreshed only after a Yes answer and a
                                    // completed call.
                                    RefreshGridSearch();
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcLocationName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    BLL.CommonFunctions cf = new BLL.CommonFunctions();
                                    cf.ActivateDeactivateRecord(true, "tblLocation", "LocationID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    RefreshGridSearch();
                                }
                            }
                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        // The gcID text goes through Convert.ToInt32 and is widened into the long
                        // ID.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();

                        // Collapsing the search panel brings the main panel into view for editing.
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        // When the edit right is missing, the record is still shown but Save is
                        // disabled.
                        if (!ButtonUserRights[1])
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
#endregion

        #region Various Event Handlings

        /// <summary>
        /// One ToolTip is shared by all hover handlers; each SetToolTip call registers text for one
        /// control and replaces any earlier text for it.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Each hover sets the shared ToolTip to show the shortcut text for its button.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnPrint, "Exit(Escape)");
        }
        
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void frmCostingPurchaseOrderAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Picks the key set from the screen state, judged by which buttons are visible and
        /// enabled. Print usable means the browse state, Cancel usable means the edit state. Alt+F4
        /// closes only when Add New is disabled and Save is enabled.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // The branches are tested in order, so when Print and Cancel are both usable, the
            // browse-state keys are the ones handled.
            if (btnPrint.Visible && btnPrint.Enabled) // Form Loaded || Show Records State
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    // Each shortcut checks its button's Enabled state first, so a key never
                    // triggers an action the disabled button would not.
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3) // F3-Toggle Search Panel
                {
                    // With no current cell in the search grid, focus goes to the location combo.
                    // Otherwise it goes to the grid. Either way, F3 flips the search panel's
                    // collapsed state.
                    if (grdSearch.CurrentCell == null)
                    {
                        cmbLocationSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        grdSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.F) // F-Find/Locate
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnPrint.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {

                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled) // Edit Mode
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnPrint.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // With forward, tab-stop-only, nested and wrap all true, Enter moves to the
                    // next tab stop, visits controls inside panels, and wraps from the last
                    // control back to the first.
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
            else if (btnAddNew.Enabled == false && btnSave.Enabled && e.Alt && e.KeyCode == Keys.F4)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter opens the current search row just as a double-click does. SuppressKeyPress stops
        /// the grid from also moving to the next row.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Without a current row nothing opens, but the key is still suppressed below.
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();

                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = false;
                    }
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // This handler never sets the wait cursor; the finally block just reapplies the
                // arrow.
                Cursor = Cursors.Arrow;
            }
        }

        private void btnLoadMore_Click(object sender, EventArgs e)
        {
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            grdSearch.Focus();
        }

        private void cmbStatusSearch_Leave(object sender, EventArgs e)
        {
            btnSearch.Focus();
        }
        #endregion

        /// <summary>
        /// Passes the from and to dates, the company and the chosen customer ID, and binds the
        /// result straight to grdOrders. dtOrder is replaced, so earlier ticks are lost.
        /// </summary>
        private void btnSearchOrder_Click(object sender, EventArgs e)
        {
            // A new Order object is made for each search; nothing is kept between calls.
            BLL.Order objOrder = new BLL.Order();

            // If no customer is selected, SelectedValue is null and Convert.ToInt64 turns it into
            // 0, which is the customer ID then sent with the dates.
            dtOrder = objOrder.GetSalesOrderListForCostingPurchaseOrderAnalysis(dtpFromDate.Value, dtpToDate.Value, GV.CompanyID,Convert.ToInt64(cmbName.SelectedValue));

            // Binding dtOrder lets gcIsSelect show and hold each row's IsSelect value.
            grdOrders.DataSource = dtOrder;
        }

        /// <summary>
        /// grdOrders is read-only, so ticking is done here by flipping IsSelect between 1 and 0 in
        /// dtOrder. These match the column's TrueValue "1" and FalseValue "0".
        /// </summary>
        private void grdOrders_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex >= 0 && grdOrders.Columns[e.ColumnIndex].Name == "gcIsSelect")
            {
                dtOrder.Rows[e.RowIndex]["IsSelect"] = Convert.ToBoolean(dtOrder.Rows[e.RowIndex]["IsSelect"]) == true ? 0 : 1;
            }
        }

        /// <summary>
        /// Writes the checkbox state into every order row. The null check covers the case where no
        /// search has run yet.
        /// </summary>
        private void chkSelectAllOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (dtOrder != null && dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    // Assigns the checkbox's bool; btnAddItem_Click later reads the value through
                    // Convert.ToInt32 and compares it with 1, where true counts as 1.
                    dtOrder.Rows[i]["IsSelect"] = chkSelectAllOrder.Checked;
                }
            }
        }

        /// <summary>
        /// Rebuilds the component list from scratch for each ticked item. Items marked IsPreCosting
        /// are expanded recursively into their components. Other items go in as they are, with
        /// their own ID as MainItemID. The list is serialised into json, sent with the date range
        /// to fetch the analysis table, and that table is bound to the detail grid.
        /// </summary>
        private void btnAddOrderDetails_Click(object sender, EventArgs e)
        {
            // Clearing first makes a second press rebuild the list rather than append duplicate
            // entries.
            Listobj.Clear();
            for (int i = 0; i < DtItemList.Rows.Count; i++)
            {
                // Convert.ToInt32 is compared with 1, so both the 1 written by a cell click and a
                // true written by the select-all box count as ticked.
                if (Convert.ToInt32(DtItemList.Rows[i]["IsCheck"])==1)
                {
                    if (Convert.ToBoolean(DtItemList.Rows[i]["IsPreCosting"]))
                    {
                        // ItemID is passed twice: once as the item to expand and once as the
                        // MainItemID kept on every leaf found under it.
                        GetRequiredQtyWeightForCostingPurchaseOrder(Convert.ToInt64(DtItemList.Rows[i]["ItemID"]), Convert.ToDecimal(DtItemList.Rows[i]["Qty"]), Convert.ToDecimal(DtItemList.Rows[i]["Gross"]), Convert.ToInt64(DtItemList.Rows[i]["ItemID"]), DtItemList.Rows[i]["ItemName"].ToString());
                    }
                    else
                    {
                        // A plain item becomes its own leaf, so its RQty is the order Qty and its
                        // RWeight the order Gross with no multiplier.
                        CostingPurchaseOrder list = new CostingPurchaseOrder();
                        list.ItemID = Convert.ToInt64(DtItemList.Rows[i]["ItemID"]);
                        list.MainItemID = Convert.ToInt64(DtItemList.Rows[i]["ItemID"]);
                        list.MainItemName = DtItemList.Rows[i]["ItemName"].ToString();
                        list.RQty = Convert.ToDecimal(DtItemList.Rows[i]["Qty"]);
                        list.RWeight = Convert.ToDecimal(DtItemList.Rows[i]["Gross"]);
                        list.MUName = DtItemList.Rows[i]["MUName"].ToString();
                        Listobj.Add(list);
                    }
                }
            }

            // Stored in the form-level json, so grdOrdersDetail_CellDoubleClick can later filter
            // the same component list by item.
            json = JsonConvert.SerializeObject(Listobj);
            BLL.Order objOrder = new BLL.Order();
            // The whole component list goes to the data call as one JSON text plus the date range;
            // dtOrderDetails is replaced, so edits made in the previous detail table are lost.
            dtOrderDetails = objOrder.GetOrderDetailsForCostingPurchaseOrderAnalysis(json, dtpFromDate.Value, dtpToDate.Value);
            // Rebinding the grid to the new table resets every cell edit, supplier choice and
            // PurchaseOrderID shown before.
            grdOrdersDetail.DataSource = dtOrderDetails;
        }

        /// <summary>
        /// Errors from the supplier combo column are ignored without a message. Any other bad cell
        /// value, such as text typed into a number column, shows a message.
        /// </summary>
        private void grdOrdersDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Errors from gcSupplier arise when a Supplier value has no entry in the list set by
            // FillComboBoxes, and they pass without a message.
            if (grdOrdersDetail.Columns[e.ColumnIndex].Name != "gcSupplier")
            {
                MessageBox.Show("Please Enter Proper Data", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets IsSelect on each row of dtOrderDetails, using the grid's row count as the bound.
        /// </summary>
        private void chkSelectAllOrderDetail_CheckedChanged(object sender,EventArgs e)
        {
            // The grid only gets rows by being bound to dtOrderDetails, so when it has rows the
            // table is set.
            if (grdOrdersDetail.Rows.Count > 0)
            { 
                // AllowUserToAddRows is false, so the grid has no extra new-row entry and its
                // count matches the table's.
                for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
                {
                    dtOrderDetails.Rows[i]["IsSelect"] = chkSelectAllOrderDetail.Checked;
                }
            }
        }

        /// <summary>
        /// Runs only when ValidateData passes and the detail table exists. It raises purchase
        /// orders, may open a sales order, then saves the analysis and disables this button.
        /// </summary>
        private void btnPurchaseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // Fixed supplier ID handed to the sales-order form below. It is not taken from any
                // grid row.
                long SupplierID = 31;
                // If ValidateData fails, it has already shown its own message and nothing below
                // runs.
                if (ValidateData() && dtOrderDetails != null)
                {
                    // Visits rows in table order; each row either opens its supplier's purchase
                    // order or is passed over.
                    for (int i = 0; i < dtOrderDetails.Rows.Count; i++)
                    {
                        // Rows that already carry a purchase order ID are skipped, so a supplier
                        // gets its order only through its first unstamped row.
                        if (Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPurchaseOrderID"].Value) == 0)
                        {
                            // Supplier is read from the table through its text, so a stored 5
                            // gives SuppID 5.
                            long SuppID = Convert.ToInt64(dtOrderDetails.Rows[i]["Supplier"].ToString());
                            bool flagPO = true;
                            // Scans earlier rows for the same supplier, so only the first row of
                            // each supplier opens an order. If rows 0, 1 and 2 have suppliers 5, 7
                            // and 5, orders open at rows 0 and 1 only.
                            for (int j = 0; j < i; j++)
                            {
                                if (SuppID == Convert.ToInt64(dtOrderDetails.Rows[j]["Supplier"].ToString()))
                                {
                                    flagPO = false;
                                }
                            }
                            // Supplier 0 is the "-" entry, so rows still without a supplier never
                            // open an order.
                            if (flagPO && SuppID > 0)
                            {
                                flagPO = true;
                                // The order form is never shown. Its load handler is called
                                // directly, in read-only mode, with the supplier and a copy of the
                                // whole detail table. Its ID afterwards is taken as the new
                                // purchase order's ID.
                                frmOrder OrderFrm = new frmOrder();
                                // This form is set up with OrderType 2 for the purchase orders,
                                // while the sales order below uses OrderType 1.
                                OrderFrm.OrderType = 2;
                                OrderFrm.OntheFlyPO = true;
                                OrderFrm.OntheFlySupplierID = SuppID;
                                // DataTable.Copy gives the order form its own rows, so changes it
                                // makes to its table do not reach dtOrderDetails.
                                OrderFrm.OntheFlyDT = dtOrderDetails.Copy();
                                OrderFrm.IsReadOnly=true;
                                OrderFrm.frmOrderMgmt_Load(null, null);

                                // Stamps that ID onto every selected row of this supplier with a
                                // positive QtyToOrder. Unselected rows and rows with zero quantity
                                // keep PurchaseOrderID 0 and are left out of the save below.
                                for (int j = 0; j < grdOrdersDetail.Rows.Count; j++)
                                {
                                    // With SuppID 5, if rows 0 and 2 are both supplier 5 and
                                    // ticked with QtyToOrder 4 and 0, only row 0 receives the new
                                    // order ID.
                                    if (Convert.ToBoolean(grdOrdersDetail.Rows[j].Cells["gcSelect"].Value) && Convert.ToInt64(grdOrdersDetail.Rows[j].Cells["gcSupplier"].Value) == SuppID && Convert.ToInt64(dtOrderDetails.Rows[j]["QtyToOrder"]) > 0)
                                    {
                                        // Writing through the cell updates the bound
                                        // PurchaseOrderID, which later passes of the outer loop
                                        // test via gcPurchaseOrderID.
                                        grdOrdersDetail.Rows[j].Cells["gcPurchaseOrderID"].Value = OrderFrm.ID;
                                    }
                                }
                                // Print becomes usable once any purchase order has been raised in
                                // this click.
                                btnPrint.Enabled = true;
                            }
                        }
                    }

                    // A sales order form is opened when any row is unselected or has a negative
                    // +/- quantity. It gets a copy of the whole detail table.
                    bool OpenSO = false;
                    for (int j = 0; j < grdOrdersDetail.Rows.Count; j++)
                    {
                        // gcSelect values go through Convert.ToInt32, so a 0 or a text "0" both
                        // count as unselected.
                        if (Convert.ToInt32(grdOrdersDetail.Rows[j].Cells["gcSelect"].Value) == 0 || Convert.ToInt32(grdOrdersDetail.Rows[j].Cells["gcExtraQtyToOrder"].Value) < 0)
                        {
                            OpenSO = true;
                        }
                    }
                    if (OpenSO)
                    {
                        frmOrder OrderFrm = new frmOrder();
                        OrderFrm.OrderType = 1;
                        OrderFrm.OntheFlySO = true;
                        OrderFrm.OntheFlySupplierID = SupplierID;
                        OrderFrm.OntheFlyDT = dtOrderDetails.Copy();
                        // Unlike the purchase order forms above, IsReadOnly is not set on this
                        // form before its load handler runs.
                        OrderFrm.frmOrderMgmt_Load(null, null);
                    }

                    // This local list and the local json below shadow the form fields of the same
                    // names. The component list and its JSON used by the detail popup therefore
                    // stay unchanged.
                    List<BLL.PurchaseOrderAnalysis> Listobj = new List<BLL.PurchaseOrderAnalysis>();
                    // Runs after all orders are raised, so it sees every PurchaseOrderID stamped
                    // above.
                    for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
                    {
                        // Only rows that received a purchase order ID and still have a positive
                        // QtyToOrder are saved. Each row is read from the grid cells, not from the
                        // table.
                        if (Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPurchaseOrderID"].Value) > 0 && Convert.ToInt64(dtOrderDetails.Rows[i]["QtyToOrder"]) > 0)
                        {
                            BLL.PurchaseOrderAnalysis list = new BLL.PurchaseOrderAnalysis();
                            list.PurchaseOrderAnalysisID = ID;
                            // PurchaseOrderID goes through Convert.ToInt32 while most of the
                            // quantities use Convert.ToInt64.
                            list.PurchaseOrderID = Convert.ToInt32(grdOrdersDetail.Rows[i].Cells["gcPurchaseOrderID"].Value);
                            list.ItemID = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcItemID"].Value);
                            list.CurrentOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcCurrentOrder"].Value);
                            list.PendingOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPendingOrder"].Value);
                            list.TotalOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcTotalOrder"].Value);
                            list.CurrentStock = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcCurrentStock"].Value);
                            list.PendingPurchaseOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPendingPurchaseOrder"].Value);
                            list.QtyToOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcQtyToOrder"].Value);
                            list.ExtraQtyToOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcExtraQtyToOrder"].Value);
                            list.SupplierID = Convert.ToInt32(grdOrdersDetail.Rows[i].Cells["gcSupplier"].Value);
                            list.DueDays = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcDueDays"].Value);
                            // A DBNull due date makes Convert.ToDateTime throw; the catch below
                            // then shows the message and SaveRecord is not reached.
                            list.DueDate = Convert.ToDateTime(grdOrdersDetail.Rows[i].Cells["gcDueDate"].Value);
                            // A bound empty remark arrives as DBNull, whose ToString is an empty
                            // string.
                            list.Remark = grdOrdersDetail.Rows[i].Cells["gcRemark"].Value.ToString();
                            Listobj.Add(list);
                        }
                    }
                    string json = JsonConvert.SerializeObject(Listobj);

                    BLL.PurchaseOrderAnalysis objPO = new BLL.PurchaseOrderAnalysis();
                    // The analysis rows go to SaveRecord together with the comma-separated
                    // OrderIDs of the sales orders they came from.
                    objPO.SaveRecord(json, OrderIDs);
                    // Disabling the button stops a second click from raising the same purchase
                    // orders again.
                    btnPurchaseOrder.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                // Any exception from the loops, the order forms or SaveRecord lands here; orders
                // raised before the failure are not undone by this handler.
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Unlike the other handlers, this one never sets the wait cursor; the finally
                // block only resets it.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Keeps QtyToOrder equal to QtyToOrderWithoutExtraQtyToOrder plus ExtraQtyToOrder,
        /// whichever of the two is edited. With a base of 10, typing 3 extra gives QtyToOrder 13,
        /// and typing QtyToOrder 8 gives extra -2. The two formulas are inverses, so a write-back
        /// from one column leaves the other unchanged. Values pass through Convert.ToInt32, which
        /// rounds decimals to whole numbers.
        /// </summary>
        private void grdOrdersDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header events (RowIndex -1) are skipped, and nothing runs until a detail table
            // exists.
            if (dtOrderDetails!= null && e.RowIndex >= 0)
            {
                if (grdOrdersDetail.Columns[e.ColumnIndex].Name == "gcExtraQtyToOrder")
                {
                    int QtyToOrderWithoutExtraQtyToOrder = Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["QtyToOrderWithoutExtraQtyToOrder"]);
                    int ExtraQtyToOrder = Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["ExtraQtyToOrder"]);
                    int QtyToOrder = QtyToOrderWithoutExtraQtyToOrder + ExtraQtyToOrder;
                    dtOrderDetails.Rows[e.RowIndex]["QtyToOrder"] = QtyToOrder;
                }
                else if(grdOrdersDetail.Columns[e.ColumnIndex].Name == "gcQtyToOrder")
                {
                    // Convert.ToInt32 rounds halves to even, so 12.5 becomes 12 and 13.5 becomes
                    // 14 before the subtraction.
                    int QtyToOrder = Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["QtyToOrder"]);
                    int QtyToOrderWithoutExtraQtyToOrder = Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["QtyToOrderWithoutExtraQtyToOrder"]);
                    int ExtraQtyToOrder = QtyToOrder - QtyToOrderWithoutExtraQtyToOrder;
                    dtOrderDetails.Rows[e.RowIndex]["ExtraQtyToOrder"] = ExtraQtyToOrder;
                }

            }
        }

        /// <summary>
        /// Looks up each row's supplier name by its Supplier ID, taking CustName from the first row
        /// returned. It then hands only the rows with IsSelect 1 to the report form as a separate
        /// copy and shows it modally.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // The report form is created first but shown only after its dt has been set.
            frmRptSalePurOrder frm = new frmRptSalePurOrder();
            for (int i = 0; i < dtOrderDetails.Rows.Count; i++)
            {
                // One customer lookup is made per row, even when several rows share a supplier.
                dtOrderDetails.Rows[i]["SuppilerName"] = GM.GetCustomerListByID((Convert.ToInt32(dtOrderDetails.Rows[i]["Supplier"]))).Rows[0]["CustName"].ToString();
            }
            // CopyToDataTable needs at least one row with IsSelect 1; with none it throws before
            // the report opens.
            frm.dt = dtOrderDetails.AsEnumerable().Where(r => r.Field<int>("IsSelect") == 1).CopyToDataTable().Copy();
            // ShowDialog blocks until the report form is closed.
            frm.ShowDialog();
            return;
        }
        
        /// <summary>
        /// Appends each ticked order's ID to OrderIDs, for example giving "12,15" then "12,15,20".
        /// It then loads the items of those orders into DtItemList, replacing the item grid's data.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // OrderIDs is not reset here, so each click appends the ticked IDs again; ticking 12
            // and 15 and clicking twice gives "12,15,12,15".
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                // Convert.ToInt32 accepts both a 1 from the click handler and a true from the
                // select-all box.
                if (Convert.ToInt32(dtOrder.Rows[i]["IsSelect"]) == 1) 
                {
                    if (OrderIDs == "")
                        OrderIDs = dtOrder.Rows[i]["OrderID"].ToString();
                    else
                        OrderIDs = OrderIDs + "," + dtOrder.Rows[i]["OrderID"].ToString();
                }
            }

            BLL.Order objOrder = new BLL.Order();

            // The lookup receives the whole accumulated OrderIDs text; DtItemList is replaced, so
            // earlier IsCheck ticks are lost.
            DtItemList = objOrder.GetItemListOfPurchaseOrderForCostingPurchaseOrderAnalysis(OrderIDs);

            // The new table is bound, so grdItemList_CellClick and the select-all box now work on
            // these rows.
            grdItemList.DataSource = DtItemList;
        }

        /// <summary>
        /// Expands a pre-costed item into leaf components, adding one Listobj entry per leaf. Table
        /// index 2 of the pre-cost data lists the item's components. A component that is itself
        /// pre-costed is expanded again with the same top-level Qty and Gross. For a leaf, RQty is
        /// component Qty × Qty and RWeight is component Gross × Gross: with order Qty 5 and Gross
        /// 20, a component row of Qty 2 and Gross 0.5 gives RQty 10 and RWeight 10. MainItemID and
        /// MainItemName stay those of the ordered item at every depth.
        /// </summary>
        public void GetRequiredQtyWeightForCostingPurchaseOrder(long ItemID, decimal Qty, decimal Gross, long MainItemID, string MainItemName)
        {
            // Each call, recursive ones included, makes its own PreCosting object.
            PreCosting objPre = new PreCosting();
            // GetPreCostByItemID returns a DataSet, and only its table at index 2 is read.
            DataTable dtPreCosting = objPre.GetPreCostByItemID(ItemID,GV.CompanyID).Tables[2];

            for (int j = 0; j < dtPreCosting.Rows.Count; j++)
            {
                // A pre-costed component adds no entry itself; only the leaves found beneath it
                // are added.
                if (Convert.ToBoolean(dtPreCosting.Rows[j]["IsPreCosting"]))
                {
                    // The original Qty and Gross are passed down, not this row's products: with
                    // order Qty 5, a sub-assembly row of Qty 2 whose leaf row has Qty 3 gives RQty
                    // 15.
                    GetRequiredQtyWeightForCostingPurchaseOrder(Convert.ToInt64(dtPreCosting.Rows[j]["ItemID"]), Qty, Gross, MainItemID, MainItemName);
                }
                else
                {
                    CostingPurchaseOrder list = new CostingPurchaseOrder();
                    list.ItemID = Convert.ToInt64(dtPreCosting.Rows[j]["ItemID"]);
                    list.MainItemID = MainItemID;
                    list.MainItemName = MainItemName;
                    list.RQty = Convert.ToDecimal(dtPreCosting.Rows[j]["Qty"]) * Qty;
                    list.RWeight = Convert.ToDecimal(dtPreCosting.Rows[j]["Gross"]) * Gross;
                    // The unit name comes from the component's own pre-cost row, not from the
                    // ordered item.
                    list.MUName = dtPreCosting.Rows[j]["MUName"].ToString();
                    Listobj.Add(list);
                }
            }
        }

        /// <summary>
        /// Toggles IsCheck between 1 and 0 because the item grid is read-only. These values match
        /// the column's TrueValue "1" and FalseValue "0".
        /// </summary>
        private void grdItemList_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Only clicks on gcIsChecked toggle; clicks in other columns just select the row.
            if (e.RowIndex >= 0 && grdItemList.Columns[e.ColumnIndex].Name == "gcIsChecked")
            {
                DtItemList.Rows[e.RowIndex]["IsCheck"] = Convert.ToBoolean(DtItemList.Rows[e.RowIndex]["IsCheck"]) == true ? 0 : 1;
            }
        }

        /// <summary>
        /// Select-all for the item list. It writes the checkbox state into every row's IsCheck.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // DtItemList starts as an empty table rather than null, so only the row count is
            // checked.
            if (DtItemList.Rows.Count > 0)
            {
                for (int i = 0; i < DtItemList.Rows.Count; i++)
                {
                    DtItemList.Rows[i]["IsCheck"] = checkBox1.Checked;
                }
            }
        }

        /// <summary>
        /// Double-clicking the info column opens a popup. It lists every entry of the last
        /// expansion for the clicked component, showing which main items need it. The detail grid
        /// only has rows after btnAddOrderDetails_Click, and that method has already set json.
        /// </summary>
        private void grdOrdersDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the gcShowDetail info column opens the popup; double-clicks elsewhere do
            // nothing.
            if (e.RowIndex >= 0 && grdOrdersDetail.Columns[grdOrdersDetail.CurrentCell.ColumnIndex].Name == "gcShowDetail")
            {
                
                
                // The table is rebuilt from the JSON text on every double-click; its columns are
                // the CostingPurchaseOrder properties set in btnAddOrderDetails_Click, such as
                // ItemID, MainItemName, RQty and RWeight.
                DataTable dt=(DataTable)JsonConvert.DeserializeObject(json, typeof(DataTable));
                ID= Convert.ToInt64(dtOrderDetails.Rows[e.RowIndex]["ItemID"]);
                // Row filter on ItemID keeps only the clicked component's entries. If item 42 is
                // needed by two main items, the popup shows two rows.
                dt = new DataView(dt) { RowFilter = "ItemID=" + ID }.ToTable();
                // The popup grid's columns bind by DataPropertyName to ItemID, MainItemID,
                // MainItemName, RQty and RWeight.
                grdItemWiseDetails.DataSource = dt;
                pnlItemWiseDetails.Visible = true;
                // The popup is placed 50 px left of and 200 px above the mouse position.
                pnlItemWiseDetails.Location = new Point(Cursor.Position.X-50,Cursor.Position.Y-200);
            }
        }

        /// <summary>
        /// The close image on the item-details popup hides it. The data stays bound until the next
        /// double-click replaces it.
        /// </summary>
        private void imgMetalInProcess_Click(object sender, EventArgs e)
        {
            pnlItemWiseDetails.Hide();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer-created components; Dispose releases them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls and their layout. It also binds grid columns to table fields through
        /// DataPropertyName, and these names must match the columns that the data calls return.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostingPurchaseOrderAnalysis));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlItemWiseDetails = new System.Windows.Forms.Panel();
            this.grdItemWiseDetails = new System.Windows.Forms.DataGridView();
            this.gcItemIDDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMainItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcReqWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgMetalInProcess = new System.Windows.Forms.PictureBox();
            this.lblMetalInProcess = new System.Windows.Forms.Label();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grdItemList = new System.Windows.Forms.DataGridView();
            this.gcIsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsPreCosting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMUNameI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAddOrderDetails = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.btnSearchOrder = new System.Windows.Forms.Button();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.chkSelectAllOrderDetail = new System.Windows.Forms.CheckBox();
            this.btnPurchaseOrder = new System.Windows.Forms.Button();
            this.grdOrdersDetail = new System.Windows.Forms.DataGridView();
            this.gcSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcMUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSuppilerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingPurchaseOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrder_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPkgUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPendingOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMinReq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcExtraQtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPODueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSupplier = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.gcRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTotalOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDueDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPurchaseOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcQtyToOrderWithoutExtraQtyToOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcShowDetail = new System.Windows.Forms.DataGridViewImageColumn();
            this.chkSelectAllOrder = new System.Windows.Forms.CheckBox();
            this.grdOrders = new System.Windows.Forms.DataGridView();
            this.gcIsSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOrders = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lVehNoSearch = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcLocationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbLocationSearch = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatusSearch = new System.Windows.Forms.ComboBox();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            this.pnlItemWiseDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemWiseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMetalInProcess)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemList)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdersDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlItemWiseDetails);
            this.pnlMain.Controls.Add(this.btnAddItem);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.btnAddOrderDetails);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.chkSelectAllOrderDetail);
            this.pnlMain.Controls.Add(this.btnPurchaseOrder);
            this.pnlMain.Controls.Add(this.grdOrdersDetail);
            this.pnlMain.Controls.Add(this.chkSelectAllOrder);
            this.pnlMain.Controls.Add(this.grdOrders);
            this.pnlMain.Controls.Add(this.lblOrders);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new System.Drawing.Point(3, 56);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1123, 527);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // pnlItemWiseDetails
            // 
            this.pnlItemWiseDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlItemWiseDetails.Controls.Add(this.grdItemWiseDetails);
            this.pnlItemWiseDetails.Controls.Add(this.imgMetalInProcess);
            this.pnlItemWiseDetails.Controls.Add(this.lblMetalInProcess);
            this.pnlItemWiseDetails.Location = new System.Drawing.Point(330, 227);
            this.pnlItemWiseDetails.Name = "pnlItemWiseDetails";
            this.pnlItemWiseDetails.Size = new System.Drawing.Size(463, 170);
            this.pnlItemWiseDetails.TabIndex = 562;
            this.pnlItemWiseDetails.Visible = false;
            // 
            // grdItemWiseDetails
            // 
            this.grdItemWiseDetails.AllowUserToAddRows = false;
            this.grdItemWiseDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemWiseDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItemWiseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemWiseDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcItemIDDetails,
            this.gcMainItemID,
            this.dataGridViewTextBoxColumn2,
            this.gcRQty,
            this.gcReqWt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemWiseDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdItemWiseDetails.Location = new System.Drawing.Point(4, 27);
            this.grdItemWiseDetails.Name = "grdItemWiseDetails";
            this.grdItemWiseDetails.ReadOnly = true;
            this.grdItemWiseDetails.RowHeadersVisible = false;
            this.grdItemWiseDetails.Size = new System.Drawing.Size(453, 133);
            this.grdItemWiseDetails.TabIndex = 241;
            this.grdItemWiseDetails.TabStop = false;
            // 
            // gcItemIDDetails
            // 
            this.gcItemIDDetails.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemIDDetails.DataPropertyName = "ItemID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.NullValue = null;
            this.gcItemIDDetails.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcItemIDDetails.HeaderText = "ItemID";
            this.gcItemIDDetails.MinimumWidth = 80;
            this.gcItemIDDetails.Name = "gcItemIDDetails";
            this.gcItemIDDetails.ReadOnly = true;
            this.gcItemIDDetails.Visible = false;
            this.gcItemIDDetails.Width = 80;
            // 
            // gcMainItemID
            // 
            this.gcMainItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMainItemID.DataPropertyName = "MainItemID";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.gcMainItemID.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcMainItemID.HeaderText = "MainItemID";
            this.gcMainItemID.Name = "gcMainItemID";
            this.gcMainItemID.ReadOnly = true;
            this.gcMainItemID.Visible = false;
            this.gcMainItemID.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "MainItemName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Item Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // gcRQty
            // 
            this.gcRQty.DataPropertyName = "RQty";
            this.gcRQty.HeaderText = "RQty";
            this.gcRQty.Name = "gcRQty";
            this.gcRQty.ReadOnly = true;
            // 
            // gcReqWt
            // 
            this.gcReqWt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcReqWt.DataPropertyName = "RWeight";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.NullValue = null;
            this.gcReqWt.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcReqWt.HeaderText = "ReqWt";
            this.gcReqWt.MinimumWidth = 80;
            this.gcReqWt.Name = "gcReqWt";
            this.gcReqWt.ReadOnly = true;
            this.gcReqWt.Width = 80;
            // 
            // imgMetalInProcess
            // 
            this.imgMetalInProcess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgMetalInProcess.BackgroundImage")));
            this.imgMetalInProcess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMetalInProcess.Image = ((System.Drawing.Image)(resources.GetObject("imgMetalInProcess.Image")));
            this.imgMetalInProcess.Location = new System.Drawing.Point(433, 3);
            this.imgMetalInProcess.Margin = new System.Windows.Forms.Padding(0);
            this.imgMetalInProcess.Name = "imgMetalInProcess";
            this.imgMetalInProcess.Size = new System.Drawing.Size(23, 21);
            this.imgMetalInProcess.TabIndex = 240;
            this.imgMetalInProcess.TabStop = false;
            this.imgMetalInProcess.Click += new System.EventHandler(this.imgMetalInProcess_Click);
            // 
            // lblMetalInProcess
            // 
            this.lblMetalInProcess.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetalInProcess.ForeColor = System.Drawing.Color.White;
            this.lblMetalInProcess.Image = ((System.Drawing.Image)(resources.GetObject("lblMetalInProcess.Image")));
            this.lblMetalInProcess.Location = new System.Drawing.Point(5, 3);
            this.lblMetalInProcess.Name = "lblMetalInProcess";
            this.lblMetalInProcess.Size = new System.Drawing.Size(452, 21);
            this.lblMetalInProcess.TabIndex = 239;
            this.lblMetalInProcess.Text = "Item Details";
            this.lblMetalInProcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(703, 70);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(25, 27);
            this.btnAddItem.TabIndex = 138;
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.grdItemList);
            this.panel1.Location = new System.Drawing.Point(739, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(347, 140);
            this.panel1.TabIndex = 137;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 9);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 128;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // grdItemList
            // 
            this.grdItemList.AllowUserToAddRows = false;
            this.grdItemList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdItemList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdItemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsChecked,
            this.dataGridViewTextBoxColumn1,
            this.gcItemName,
            this.gcOrderQty,
            this.gcOrderWeight,
            this.gcIsPreCosting,
            this.gcMUNameI});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItemList.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdItemList.Location = new System.Drawing.Point(3, 4);
            this.grdItemList.MultiSelect = false;
            this.grdItemList.Name = "grdItemList";
            this.grdItemList.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemList.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdItemList.RowHeadersVisible = false;
            this.grdItemList.RowHeadersWidth = 20;
            this.grdItemList.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItemList.Size = new System.Drawing.Size(340, 132);
            this.grdItemList.TabIndex = 127;
            this.grdItemList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemList_CellClick);
            // 
            // gcIsChecked
            // 
            this.gcIsChecked.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsChecked.DataPropertyName = "IsCheck";
            this.gcIsChecked.FalseValue = "0";
            this.gcIsChecked.FillWeight = 3.979405F;
            this.gcIsChecked.HeaderText = "";
            this.gcIsChecked.Name = "gcIsChecked";
            this.gcIsChecked.ReadOnly = true;
            this.gcIsChecked.TrueValue = "1";
            this.gcIsChecked.Width = 25;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ItemID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ItemID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            this.gcItemName.FillWeight = 1F;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcOrderQty
            // 
            this.gcOrderQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderQty.DataPropertyName = "Qty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.NullValue = null;
            this.gcOrderQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcOrderQty.FillWeight = 1F;
            this.gcOrderQty.HeaderText = "Order Qty";
            this.gcOrderQty.Name = "gcOrderQty";
            this.gcOrderQty.ReadOnly = true;
            this.gcOrderQty.Width = 60;
            // 
            // gcOrderWeight
            // 
            this.gcOrderWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderWeight.DataPropertyName = "Gross";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcOrderWeight.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcOrderWeight.HeaderText = "Order Weight";
            this.gcOrderWeight.MinimumWidth = 100;
            this.gcOrderWeight.Name = "gcOrderWeight";
            this.gcOrderWeight.ReadOnly = true;
            // 
            // gcIsPreCosting
            // 
            this.gcIsPreCosting.DataPropertyName = "IsPreCosting";
            this.gcIsPreCosting.HeaderText = "PreCosting";
            this.gcIsPreCosting.Name = "gcIsPreCosting";
            this.gcIsPreCosting.ReadOnly = true;
            this.gcIsPreCosting.Visible = false;
            // 
            // gcMUNameI
            // 
            this.gcMUNameI.DataPropertyName = "MUName";
            this.gcMUNameI.HeaderText = "MUName";
            this.gcMUNameI.Name = "gcMUNameI";
            this.gcMUNameI.ReadOnly = true;
            this.gcMUNameI.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(15, 488);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 23);
            this.btnPrint.TabIndex = 135;
            this.btnPrint.Tag = "*";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrintAll_Click);
            // 
            // btnAddOrderDetails
            // 
            this.btnAddOrderDetails.Location = new System.Drawing.Point(1089, 122);
            this.btnAddOrderDetails.Name = "btnAddOrderDetails";
            this.btnAddOrderDetails.Size = new System.Drawing.Size(25, 27);
            this.btnAddOrderDetails.TabIndex = 134;
            this.btnAddOrderDetails.UseVisualStyleBackColor = true;
            this.btnAddOrderDetails.Click += new System.EventHandler(this.btnAddOrderDetails_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbName);
            this.groupBox1.Controls.Add(this.btnSearchOrder);
            this.groupBox1.Controls.Add(this.dtpToDate);
            this.groupBox1.Controls.Add(this.dtpFromDate);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Location = new System.Drawing.Point(125, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(611, 43);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search";
            // 
            // cmbName
            // 
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(377, 13);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(136, 21);
            this.cmbName.TabIndex = 136;
            this.cmbName.Tag = "";
            // 
            // btnSearchOrder
            // 
            this.btnSearchOrder.Location = new System.Drawing.Point(531, 12);
            this.btnSearchOrder.Name = "btnSearchOrder";
            this.btnSearchOrder.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOrder.TabIndex = 135;
            this.btnSearchOrder.Tag = "*";
            this.btnSearchOrder.Text = "Search";
            this.btnSearchOrder.UseVisualStyleBackColor = true;
            this.btnSearchOrder.Click += new System.EventHandler(this.btnSearchOrder_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(256, 14);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(108, 20);
            this.dtpToDate.TabIndex = 134;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(73, 14);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(108, 20);
            this.dtpFromDate.TabIndex = 133;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(194, 16);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 132;
            this.lblToDate.Text = "To Date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(8, 16);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 131;
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSelectAllOrderDetail
            // 
            this.chkSelectAllOrderDetail.AutoSize = true;
            this.chkSelectAllOrderDetail.Location = new System.Drawing.Point(26, 180);
            this.chkSelectAllOrderDetail.Name = "chkSelectAllOrderDetail";
            this.chkSelectAllOrderDetail.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOrderDetail.TabIndex = 132;
            this.chkSelectAllOrderDetail.UseVisualStyleBackColor = true;
            this.chkSelectAllOrderDetail.CheckedChanged += new System.EventHandler(this.chkSelectAllOrderDetail_CheckedChanged);
            // 
            // btnPurchaseOrder
            // 
            this.btnPurchaseOrder.Location = new System.Drawing.Point(463, 488);
            this.btnPurchaseOrder.Name = "btnPurchaseOrder";
            this.btnPurchaseOrder.Size = new System.Drawing.Size(95, 23);
            this.btnPurchaseOrder.TabIndex = 131;
            this.btnPurchaseOrder.Tag = "*";
            this.btnPurchaseOrder.Text = "Purchase Order";
            this.btnPurchaseOrder.UseVisualStyleBackColor = true;
            this.btnPurchaseOrder.Click += new System.EventHandler(this.btnPurchaseOrder_Click);
            // 
            // grdOrdersDetail
            // 
            this.grdOrdersDetail.AllowUserToAddRows = false;
            this.grdOrdersDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdOrdersDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.grdOrdersDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrdersDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdOrdersDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrdersDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSelect,
            this.gcMUName,
            this.gcSuppilerName,
            this.gcItemID,
            this.gcItem,
            this.gcCurrentOrder,
            this.gcCurrentStock,
            this.gcPendingPurchaseOrder,
            this.gcOrderNumber,
            this.gcOrder_Date,
            this.gcPkgUnitID,
            this.gcPendingOrder,
            this.gcMinReq,
            this.gcDueDate,
            this.gcExtraQtyToOrder,
            this.gcQtyToOrder,
            this.gcPODueDate,
            this.gcSupplier,
            this.gcRemark,
            this.gcTotalOrder,
            this.gcDueDays,
            this.gcPurchaseOrderID,
            this.gcQtyToOrderWithoutExtraQtyToOrder,
            this.gcShowDetail});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOrdersDetail.DefaultCellStyle = dataGridViewCellStyle15;
            this.grdOrdersDetail.Location = new System.Drawing.Point(18, 159);
            this.grdOrdersDetail.MultiSelect = false;
            this.grdOrdersDetail.Name = "grdOrdersDetail";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrdersDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdOrdersDetail.RowHeadersVisible = false;
            this.grdOrdersDetail.RowHeadersWidth = 20;
            this.grdOrdersDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrdersDetail.Size = new System.Drawing.Size(1086, 323);
            this.grdOrdersDetail.TabIndex = 128;
            this.grdOrdersDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrdersDetail_CellDoubleClick);
            this.grdOrdersDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrdersDetail_CellValueChanged);
            this.grdOrdersDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdOrdersDetail_DataError);
            // 
            // gcSelect
            // 
            this.gcSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSelect.DataPropertyName = "IsSelect";
            this.gcSelect.FalseValue = "0";
            this.gcSelect.FillWeight = 30F;
            this.gcSelect.HeaderText = "";
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcSelect.TrueValue = "1";
            this.gcSelect.Width = 25;
            // 
            // gcMUName
            // 
            this.gcMUName.DataPropertyName = "MUName";
            this.gcMUName.HeaderText = "MUName";
            this.gcMUName.Name = "gcMUName";
            this.gcMUName.Visible = false;
            // 
            // gcSuppilerName
            // 
            this.gcSuppilerName.DataPropertyName = "SuppilerName";
            this.gcSuppilerName.HeaderText = "SuppilerName";
            this.gcSuppilerName.Name = "gcSuppilerName";
            this.gcSuppilerName.Visible = false;
            // 
            // gcItemID
            // 
            this.gcItemID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "Item ID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.ReadOnly = true;
            this.gcItemID.Visible = false;
            // 
            // gcItem
            // 
            this.gcItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcItem.DataPropertyName = "ItemName";
            this.gcItem.FillWeight = 58.30967F;
            this.gcItem.HeaderText = "Item Name";
            this.gcItem.Name = "gcItem";
            this.gcItem.ReadOnly = true;
            this.gcItem.Width = 150;
            // 
            // gcCurrentOrder
            // 
            this.gcCurrentOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentOrder.DataPropertyName = "CurrentOrder";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentOrder.DefaultCellStyle = dataGridViewCellStyle17;
            this.gcCurrentOrder.FillWeight = 58.30967F;
            this.gcCurrentOrder.HeaderText = "Current P.O.";
            this.gcCurrentOrder.Name = "gcCurrentOrder";
            this.gcCurrentOrder.ReadOnly = true;
            this.gcCurrentOrder.Width = 60;
            // 
            // gcCurrentStock
            // 
            this.gcCurrentStock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCurrentStock.DefaultCellStyle = dataGridViewCellStyle18;
            this.gcCurrentStock.FillWeight = 58.30967F;
            this.gcCurrentStock.HeaderText = "Current Stock";
            this.gcCurrentStock.Name = "gcCurrentStock";
            this.gcCurrentStock.ReadOnly = true;
            this.gcCurrentStock.Width = 60;
            // 
            // gcPendingPurchaseOrder
            // 
            this.gcPendingPurchaseOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingPurchaseOrder.DataPropertyName = "PendingPurchaseOrder";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingPurchaseOrder.DefaultCellStyle = dataGridViewCellStyle19;
            this.gcPendingPurchaseOrder.FillWeight = 58.30967F;
            this.gcPendingPurchaseOrder.HeaderText = "Issued P.O.";
            this.gcPendingPurchaseOrder.Name = "gcPendingPurchaseOrder";
            this.gcPendingPurchaseOrder.ReadOnly = true;
            this.gcPendingPurchaseOrder.Width = 60;
            // 
            // gcOrderNumber
            // 
            this.gcOrderNumber.DataPropertyName = "OrderNo";
            this.gcOrderNumber.HeaderText = "OrderNo";
            this.gcOrderNumber.Name = "gcOrderNumber";
            this.gcOrderNumber.Visible = false;
            // 
            // gcOrder_Date
            // 
            this.gcOrder_Date.DataPropertyName = "OrderDate";
            this.gcOrder_Date.HeaderText = "OrderDate";
            this.gcOrder_Date.Name = "gcOrder_Date";
            this.gcOrder_Date.Visible = false;
            // 
            // gcPkgUnitID
            // 
            this.gcPkgUnitID.DataPropertyName = "PkgUnitID";
            this.gcPkgUnitID.HeaderText = "PkgUnitID";
            this.gcPkgUnitID.Name = "gcPkgUnitID";
            this.gcPkgUnitID.Visible = false;
            // 
            // gcPendingOrder
            // 
            this.gcPendingOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPendingOrder.DataPropertyName = "PendingOrder";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcPendingOrder.DefaultCellStyle = dataGridViewCellStyle20;
            this.gcPendingOrder.FillWeight = 58.30967F;
            this.gcPendingOrder.HeaderText = "Pending P.O.";
            this.gcPendingOrder.Name = "gcPendingOrder";
            this.gcPendingOrder.ReadOnly = true;
            this.gcPendingOrder.Width = 60;
            // 
            // gcMinReq
            // 
            this.gcMinReq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMinReq.DataPropertyName = "MinReq";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcMinReq.DefaultCellStyle = dataGridViewCellStyle21;
            this.gcMinReq.HeaderText = "Min Req";
            this.gcMinReq.Name = "gcMinReq";
            this.gcMinReq.Width = 60;
            // 
            // gcDueDate
            // 
            this.gcDueDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDueDate.DataPropertyName = "DueDate";
            dataGridViewCellStyle22.Format = "dd/MM/yyyy";
            this.gcDueDate.DefaultCellStyle = dataGridViewCellStyle22;
            this.gcDueDate.FillWeight = 58.30967F;
            this.gcDueDate.HeaderText = "Due Date";
            this.gcDueDate.Name = "gcDueDate";
            this.gcDueDate.Width = 120;
            // 
            // gcExtraQtyToOrder
            // 
            this.gcExtraQtyToOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcExtraQtyToOrder.DataPropertyName = "ExtraQtyToOrder";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcExtraQtyToOrder.DefaultCellStyle = dataGridViewCellStyle23;
            this.gcExtraQtyToOrder.FillWeight = 58.30967F;
            this.gcExtraQtyToOrder.HeaderText = "+/- P.O. Order";
            this.gcExtraQtyToOrder.Name = "gcExtraQtyToOrder";
            this.gcExtraQtyToOrder.Width = 60;
            // 
            // gcQtyToOrder
            // 
            this.gcQtyToOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcQtyToOrder.DataPropertyName = "QtyToOrder";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcQtyToOrder.DefaultCellStyle = dataGridViewCellStyle24;
            this.gcQtyToOrder.FillWeight = 58.30967F;
            this.gcQtyToOrder.HeaderText = "Qty To Order";
            this.gcQtyToOrder.Name = "gcQtyToOrder";
            this.gcQtyToOrder.Width = 60;
            // 
            // gcPODueDate
            // 
            this.gcPODueDate.DataPropertyName = "PODueDate";
            dataGridViewCellStyle25.Format = "d";
            dataGridViewCellStyle25.NullValue = null;
            this.gcPODueDate.DefaultCellStyle = dataGridViewCellStyle25;
            this.gcPODueDate.HeaderText = "P.O. Due Date";
            this.gcPODueDate.Name = "gcPODueDate";
            // 
            // gcSupplier
            // 
            this.gcSupplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSupplier.DataPropertyName = "Supplier";
            this.gcSupplier.FillWeight = 58.30967F;
            this.gcSupplier.HeaderText = "Supplier";
            this.gcSupplier.Name = "gcSupplier";
            this.gcSupplier.Width = 120;
            // 
            // gcRemark
            // 
            this.gcRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcRemark.DataPropertyName = "Remark";
            this.gcRemark.FillWeight = 58.30967F;
            this.gcRemark.HeaderText = "Remark";
            this.gcRemark.Name = "gcRemark";
            // 
            // gcTotalOrder
            // 
            this.gcTotalOrder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTotalOrder.DataPropertyName = "TotalOrder";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcTotalOrder.DefaultCellStyle = dataGridViewCellStyle26;
            this.gcTotalOrder.FillWeight = 58.30967F;
            this.gcTotalOrder.HeaderText = "Total Order";
            this.gcTotalOrder.Name = "gcTotalOrder";
            this.gcTotalOrder.ReadOnly = true;
            this.gcTotalOrder.Visible = false;
            this.gcTotalOrder.Width = 60;
            // 
            // gcDueDays
            // 
            this.gcDueDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDueDays.DataPropertyName = "DueDays";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcDueDays.DefaultCellStyle = dataGridViewCellStyle27;
            this.gcDueDays.FillWeight = 58.30967F;
            this.gcDueDays.HeaderText = "Due Days";
            this.gcDueDays.Name = "gcDueDays";
            this.gcDueDays.Visible = false;
            this.gcDueDays.Width = 60;
            // 
            // gcPurchaseOrderID
            // 
            this.gcPurchaseOrderID.DataPropertyName = "PurchaseOrderID";
            this.gcPurchaseOrderID.HeaderText = "PurchaseOrderID";
            this.gcPurchaseOrderID.Name = "gcPurchaseOrderID";
            this.gcPurchaseOrderID.Visible = false;
            // 
            // gcQtyToOrderWithoutExtraQtyToOrder
            // 
            this.gcQtyToOrderWithoutExtraQtyToOrder.DataPropertyName = "QtyToOrderWithoutExtraQtyToOrder";
            this.gcQtyToOrderWithoutExtraQtyToOrder.HeaderText = "QtyToOrderWithoutExtraQtyToOrder";
            this.gcQtyToOrderWithoutExtraQtyToOrder.Name = "gcQtyToOrderWithoutExtraQtyToOrder";
            this.gcQtyToOrderWithoutExtraQtyToOrder.Visible = false;
            // 
            // gcShowDetail
            // 
            this.gcShowDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcShowDetail.Description = "Double Click To Show Item Details";
            this.gcShowDetail.HeaderText = "";
            this.gcShowDetail.Image = global::FentaNia.LanvaRio.Properties.Resources.Info_Button;
            this.gcShowDetail.Name = "gcShowDetail";
            this.gcShowDetail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gcShowDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gcShowDetail.ToolTipText = "Double Click To Show Item Details";
            this.gcShowDetail.Width = 30;
            // 
            // chkSelectAllOrder
            // 
            this.chkSelectAllOrder.AutoSize = true;
            this.chkSelectAllOrder.Location = new System.Drawing.Point(139, 52);
            this.chkSelectAllOrder.Name = "chkSelectAllOrder";
            this.chkSelectAllOrder.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAllOrder.TabIndex = 127;
            this.chkSelectAllOrder.UseVisualStyleBackColor = true;
            this.chkSelectAllOrder.CheckedChanged += new System.EventHandler(this.chkSelectAllOrder_CheckedChanged);
            // 
            // grdOrders
            // 
            this.grdOrders.AllowUserToAddRows = false;
            this.grdOrders.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdOrders.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.grdOrders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrders.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.grdOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcIsSelect,
            this.gcOrderID,
            this.gcOrderNo,
            this.gcOrderDate,
            this.gcCustomer});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOrders.DefaultCellStyle = dataGridViewCellStyle30;
            this.grdOrders.Location = new System.Drawing.Point(125, 47);
            this.grdOrders.MultiSelect = false;
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.ReadOnly = true;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrders.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.grdOrders.RowHeadersVisible = false;
            this.grdOrders.RowHeadersWidth = 20;
            this.grdOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrders.Size = new System.Drawing.Size(531, 103);
            this.grdOrders.TabIndex = 126;
            this.grdOrders.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrders_CellClick);
            // 
            // gcIsSelect
            // 
            this.gcIsSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsSelect.DataPropertyName = "IsSelect";
            this.gcIsSelect.FalseValue = "0";
            this.gcIsSelect.FillWeight = 3.979405F;
            this.gcIsSelect.HeaderText = "";
            this.gcIsSelect.Name = "gcIsSelect";
            this.gcIsSelect.ReadOnly = true;
            this.gcIsSelect.TrueValue = "1";
            this.gcIsSelect.Width = 25;
            // 
            // gcOrderID
            // 
            this.gcOrderID.DataPropertyName = "OrderID";
            this.gcOrderID.HeaderText = "Order ID";
            this.gcOrderID.Name = "gcOrderID";
            this.gcOrderID.ReadOnly = true;
            this.gcOrderID.Visible = false;
            // 
            // gcOrderNo
            // 
            this.gcOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderNo.DataPropertyName = "OrderNo";
            this.gcOrderNo.FillWeight = 1F;
            this.gcOrderNo.HeaderText = "Order No";
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.ReadOnly = true;
            this.gcOrderNo.Width = 85;
            // 
            // gcOrderDate
            // 
            this.gcOrderDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcOrderDate.DataPropertyName = "OrderDate";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.Format = "dd/MM/yyyy";
            this.gcOrderDate.DefaultCellStyle = dataGridViewCellStyle32;
            this.gcOrderDate.FillWeight = 1F;
            this.gcOrderDate.HeaderText = "Order Date";
            this.gcOrderDate.Name = "gcOrderDate";
            this.gcOrderDate.ReadOnly = true;
            this.gcOrderDate.Width = 110;
            // 
            // gcCustomer
            // 
            this.gcCustomer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcCustomer.DataPropertyName = "Customer";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcCustomer.DefaultCellStyle = dataGridViewCellStyle33;
            this.gcCustomer.HeaderText = "Customer";
            this.gcCustomer.MinimumWidth = 100;
            this.gcCustomer.Name = "gcCustomer";
            this.gcCustomer.ReadOnly = true;
            // 
            // lblOrders
            // 
            this.lblOrders.AutoSize = true;
            this.lblOrders.Location = new System.Drawing.Point(8, 48);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(109, 13);
            this.lblOrders.TabIndex = 125;
            this.lblOrders.Text = "Pending Sales Orders";
            this.lblOrders.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(657, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(561, 488);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(68, 548);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(95, 23);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new System.EventHandler(this.btnAddNew_MouseHover);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lVehNoSearch
            // 
            this.lVehNoSearch.AutoSize = true;
            this.lVehNoSearch.Location = new System.Drawing.Point(18, 38);
            this.lVehNoSearch.Name = "lVehNoSearch";
            this.lVehNoSearch.Size = new System.Drawing.Size(48, 13);
            this.lVehNoSearch.TabIndex = 106;
            this.lVehNoSearch.Text = "Location";
            this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(643, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcID,
            this.gcCompID,
            this.gcIsActive,
            this.gcLocationName});
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle36;
            this.grdSearch.Location = new System.Drawing.Point(10, 65);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(742, 305);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            this.grdSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSearch_KeyDown);
            // 
            // gcID
            // 
            this.gcID.DataPropertyName = "LocationID";
            this.gcID.HeaderText = "ID";
            this.gcID.Name = "gcID";
            this.gcID.ReadOnly = true;
            this.gcID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcID.Visible = false;
            // 
            // gcCompID
            // 
            this.gcCompID.DataPropertyName = "CompID";
            this.gcCompID.HeaderText = "Comp ID";
            this.gcCompID.Name = "gcCompID";
            this.gcCompID.ReadOnly = true;
            this.gcCompID.Visible = false;
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FillWeight = 20F;
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.ReadOnly = true;
            this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcIsActive.Width = 25;
            // 
            // gcLocationName
            // 
            this.gcLocationName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcLocationName.DataPropertyName = "LocationName";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLocationName.DefaultCellStyle = dataGridViewCellStyle38;
            this.gcLocationName.FillWeight = 150F;
            this.gcLocationName.HeaderText = "Location Name";
            this.gcLocationName.Name = "gcLocationName";
            this.gcLocationName.ReadOnly = true;
            // 
            // cmbLocationSearch
            // 
            this.cmbLocationSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbLocationSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocationSearch.FormattingEnabled = true;
            this.cmbLocationSearch.Location = new System.Drawing.Point(96, 34);
            this.cmbLocationSearch.Name = "cmbLocationSearch";
            this.cmbLocationSearch.Size = new System.Drawing.Size(271, 21);
            this.cmbLocationSearch.TabIndex = 0;
            this.cmbLocationSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Combo_KeyUp);
            this.cmbLocationSearch.Leave += new System.EventHandler(this.Combo_Leave);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(435, 38);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 197;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStatusSearch
            // 
            this.cmbStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusSearch.FormattingEnabled = true;
            this.cmbStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cmbStatusSearch.Location = new System.Drawing.Point(514, 34);
            this.cmbStatusSearch.Name = "cmbStatusSearch";
            this.cmbStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cmbStatusSearch.TabIndex = 1;
            this.cmbStatusSearch.Tag = "2";
            this.cmbStatusSearch.Leave += new System.EventHandler(this.cmbStatusSearch_Leave);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cmbStatusSearch);
            this.pnlSearch.Controls.Add(this.lblStatus);
            this.pnlSearch.Controls.Add(this.cmbLocationSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lVehNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1123, 27);
            this.pnlSearch.TabIndex = 0;
            this.pnlSearch.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(74, 0);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(13, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(95, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // frmCostingPurchaseOrderAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 595);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmCostingPurchaseOrderAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPurchaseOrderAnalysis";
            this.Load += new System.EventHandler(this.frmCostingPurchaseOrderAnalysis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCostingPurchaseOrderAnalysis_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCostingPurchaseOrderAnalysis_KeyPress);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlItemWiseDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItemWiseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMetalInProcess)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdersDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        /// <summary>
        /// Holds the working controls; its Paint event draws the mandatory-field markers and
        /// ClearControls is given its child controls.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Hidden by the designer; code only switches its Enabled state.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Hidden by the designer; its click clears pnlMain and resets ID to 0.
        /// </summary>
        private System.Windows.Forms.Button btnAddNew;
        /// <summary>
        /// Its size and position set the size and position of btnPurchaseOrder in the Load handler.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lVehNoSearch;
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// Its columns gcID, gcCompID, gcIsActive and gcLocationName bind to LocationID, CompID,
        /// IsActive and LocationName.
        /// </summary>
        private System.Windows.Forms.DataGridView grdSearch;
        /// <summary>
        /// The only control wired to Combo_KeyUp and Combo_Leave.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLocationSearch;
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Drop-down list fixed to Active, Inactive and All; leaving it moves focus to btnSearch.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbStatusSearch;
        /// <summary>
        /// Collapsible search panel for locations. The designer leaves it hidden and collapsed, and
        /// F3 toggles only its collapsed state.
        /// </summary>
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCompID;
        private System.Windows.Forms.DataGridViewImageColumn gcIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcLocationName;
        /// <summary>
        /// Bound to dtOrderDetails. Its column names are used as string keys throughout the
        /// purchase order, validation and value-changed handlers.
        /// </summary>
        private System.Windows.Forms.DataGridView grdOrdersDetail;
        private System.Windows.Forms.CheckBox chkSelectAllOrder;
        /// <summary>
        /// Read-only and bound to dtOrder; ticks are made by grdOrders_CellClick and the select-all
        /// box.
        /// </summary>
        private System.Windows.Forms.DataGridView grdOrders;
        private System.Windows.Forms.Label lblOrders;
        private System.Windows.Forms.CheckBox chkSelectAllOrderDetail;
        /// <summary>
        /// Its designer width of 95 becomes Cancel's width plus 20 when the form loads.
        /// </summary>
        private System.Windows.Forms.Button btnPurchaseOrder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSearchOrder;
        /// <summary>
        /// Each picker's Value, time of day included, is passed unchanged to the order searches and
        /// the detail lookup.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCustomer;
        private System.Windows.Forms.Button btnAddOrderDetails;
        /// <summary>
        /// Its click runs btnPrintAll_Click; it starts disabled at load and is enabled once a
        /// purchase order is raised.
        /// </summary>
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Customer filter for the order search, filled from the group "33" list without the "-"
        /// entry.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbName;
        /// <summary>
        /// Read-only and bound to DtItemList; ticks come from grdItemList_CellClick and checkBox1.
        /// </summary>
        private System.Windows.Forms.DataGridView grdItemList;
        /// <summary>
        /// Select-all box for the item list above it.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnAddItem;
        /// <summary>
        /// Starts hidden; a double-click on gcShowDetail fills and shows it, and imgMetalInProcess
        /// hides it.
        /// </summary>
        private System.Windows.Forms.Panel pnlItemWiseDetails;
        private System.Windows.Forms.DataGridView grdItemWiseDetails;
        /// <summary>
        /// Close image in the popup's title area.
        /// </summary>
        private System.Windows.Forms.PictureBox imgMetalInProcess;
        private System.Windows.Forms.Label lblMetalInProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemIDDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMainItemID;
        /// <summary>
        /// Shows MainItemName, the ordered item that needs the clicked component.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcReqWt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderWeight;
        /// <summary>
        /// Hidden; btnAddOrderDetails_Click reads IsPreCosting from the table to decide whether an
        /// item is expanded.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcIsPreCosting;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUNameI;
        /// <summary>
        /// Checkbox bound to IsSelect with TrueValue "1" and FalseValue "0". Code reads it from
        /// both the grid cell and the table.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMUName;
        /// <summary>
        /// Hidden; btnPrintAll_Click fills its SuppilerName field before printing.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcSuppilerName;
        /// <summary>
        /// Hidden; its value is read as the ItemID of each saved analysis row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcCurrentStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPendingPurchaseOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcOrder_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPkgUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPendingOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcMinReq;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDueDate;
        /// <summary>
        /// Editable "+/- P.O. Order" column; a negative value in any row makes
        /// btnPurchaseOrder_Click open a sales order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcExtraQtyToOrder;
        /// <summary>
        /// Editable; must be above zero on selected rows, and its edits rewrite ExtraQtyToOrder.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyToOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPODueDate;
        /// <summary>
        /// Supplier combo bound to the Supplier field, with CustID as value and CustName as
        /// display. Its list is set in FillComboBoxes, where the value 0 means none chosen.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn gcSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcTotalOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDueDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPurchaseOrderID;
        /// <summary>
        /// Hidden base quantity that grdOrdersDetail_CellValueChanged adds to or subtracts from the
        /// +/- quantity.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn gcQtyToOrderWithoutExtraQtyToOrder;
        /// <summary>
        /// Info image column; double-clicking it opens the item-details popup.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn gcShowDetail;

        #endregion

    }
}
