/*
 * Lets staff load pending sales orders for a date range into grdOrders, tick some of them, and
 * pull their item lines into grdOrdersDetail, where each row's extra quantity and quantity to
 * order are kept in step and a supplier is picked. The purchase-order button validates the ticked
 * rows and runs an on-the-fly purchase-order form once per distinct supplier, writing the
 * resulting order ID back into the matching rows. It may then run a sales-order form, and it saves
 * the analysis rows as JSON with the collected order IDs. dtOrder and dtOrderDetails are the
 * tables behind the two grids, and handlers address a grid row and its table row by the same
 * index. The expected order is search, add details, edit, purchase order, then print.
 */
using FentaNia.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmPurchaseOrderAnalysis : Form
    {
        #region Variables and Properties
        /// <summary>
        /// Rights flags for this page, copied in by EnableDisableButtons. Index 0 gates Save on add
        /// new, index 1 gates activate and Save when a row is opened, and index 2 gates deactivate.
        /// </summary>
        readonly bool[] ButtonUserRights = new bool[4];
        bool AddEdit;
        /// <summary>
        /// Written as PurchaseOrderAnalysisID on every saved analysis row. It is set to 0 by add
        /// new and to the gcID value when a search row is opened.
        /// </summary>
        long ID;
        public bool OnTheFly = false;
        public long OTFID = 0;
        /// <summary>
        /// Table behind grdOrders, replaced on every order search; its IsSelect column holds the
        /// tick that btnAddOrderDetails_Click reads.
        /// </summary>
        DataTable dtOrder;
        /// <summary>
        /// Table behind grdOrdersDetail, null until details are added. The grid columns bind to its
        /// columns by DataPropertyName, so cell edits land in this table.
        /// </summary>
        DataTable dtOrderDetails;
        /// <summary>
        /// Comma-separated sales order IDs. btnAddOrderDetails_Click appends to whatever it already
        /// holds, and the whole string goes to both the detail query and SaveRecord.
        /// </summary>
        string OrderIDs = "";
        public int OrderID;
        #endregion

        #region Constructor
        public frmPurchaseOrderAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the custom format "0" to the listed detail columns, so numbers display rounded
        /// to whole units while the stored values stay as they are; for example, 12.6 shows as 13.
        /// Load calls it after the columns exist.
        /// </summary>
        private void SetWtDecimals()
        {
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
            grdOrdersDetail.Columns["gcPurchaseOrderID"].DefaultCellStyle.Format = "0";
            grdOrdersDetail.Columns["gcQtyToOrderWithoutExtraQtyToOrder"].DefaultCellStyle.Format = "0";
        }
        #endregion

        #region Set Labels
        public void SetLableText()
        {
        }
        #endregion

        #region Events and Methods
        private void frmPurchaseOrderAnalysis_Load(object sender, EventArgs e)
        {
            // The WaitCursor is reset in finally, so a failure in any setup step still leaves the
            // normal cursor, and the exception message is shown instead.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The same rights lookup feeds both the background setup and the button flags that
                // EnableDisableButtons copies into ButtonUserRights.
                FormBgSettings.SetBg(this, "Purchase Order Analysis", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 20));   //Form Background Setting
                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 20)));
                SetLableText();
                FillComboBoxes();
                // Must follow EnableDisableButtons, because it receives ButtonUserRights and would
                // otherwise see all four flags false.
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Places btnPurchaseOrder just left of btnCancel, 20 px wider with a 5 px gap.
                // With the designer's Cancel at Left 657 and Width 95, the new Width is 115 and
                // Left is 657 - 120 = 537.
                btnPurchaseOrder.Height = btnCancel.Height;
                btnPurchaseOrder.Width = btnCancel.Width + 20;
                btnPurchaseOrder.Top = btnCancel.Top;
                btnPurchaseOrder.Left = btnCancel.Left - (btnPurchaseOrder.Width + 5);

                dtpFromDate.Focus();
                KeyPreview = true;

                // Print stays off until btnPurchaseOrder_Click has handled at least one supplier,
                // because printing reads the supplier columns of dtOrderDetails.
                btnPrint.Enabled = false;
                SetWtDecimals();
                lblFormCaption.Text = GV.PurchaseTerm + " Order Analysis";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Calls the auto-complete helper only when the combo holds text, so clearing the box
        /// triggers no lookup.
        /// </summary>
        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Together with cmbStatusSearch_Leave and btnSearch_Leave, this sets the search panel's
        /// focus order: location combo, status combo, search button, results grid.
        /// </summary>
        private void Combo_Leave(object sender, EventArgs e)
        {
            cmbStatusSearch.Focus();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the flags one by one into the fixed four-slot array, so the input must have at
        /// most four entries or the copy throws IndexOutOfRangeException. Shorter input leaves the
        /// remaining slots false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Swaps the IsActive value for an image. The string is compared in lower case, so a bool
        /// true or "True" both match, a null value is left alone, and every other value gets the
        /// inactive image.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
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
        /// Runs on every repaint of pnlMain; RefreshPanel forces such a repaint so the
        /// mandatory-field marks are drawn again.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }


        /// <summary>
        /// Binds the detail grid's Supplier combo column to a customer list and puts a row with
        /// CustID 0 and name "-" at the top. ValidateData treats 0 as no supplier chosen, and the
        /// purchase-order loop skips it. The column gets a copy of the table, so the inserted row
        /// is not added to the table that was returned.
        /// </summary>
        private void FillComboBoxes()
        {

            //Supplier
            gcSupplier.DisplayMember = "CustName";
            gcSupplier.ValueMember = "CustID";
            DataTable dtSupplier = GM.GetCustomerListByGroupID("33", false);
            DataRow dtRow = dtSupplier.NewRow();
            dtRow["CustID"] = "0";
            dtRow["CustName"] = "-";
            dtSupplier.Rows.InsertAt(dtRow, 0);
            gcSupplier.DataSource = dtSupplier.Copy();
        }

        private void SaveData()
        {
            return;
        }

        /// <summary>
        /// Walks the detail rows and stops at the first problem. A ticked row needs a supplier
        /// other than 0 and a QtyToOrder above 0, and a row failing the quantity check is painted
        /// maroon. If nothing is ticked, a message asks for a selection. For example, rows A
        /// (ticked, supplier 5, qty 10) and B (ticked, supplier 0) produce the message for B and
        /// return false.
        /// </summary>
        private bool ValidateData()
        {
            bool anySelected = false;
            // The loop bound comes from the grid while the values come from dtOrderDetails, which
            // relies on both having the same rows in the same order.
            for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtOrderDetails.Rows[i]["IsSelect"]))
                {
                    anySelected = true;
                    if (Convert.ToInt64(dtOrderDetails.Rows[i]["Supplier"]) == 0)
                    {
                        MessageBox.Show("Please Select Supplier In " + dtOrderDetails.Rows[i]["ItemName"].ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                }
                if (Convert.ToInt64(dtOrderDetails.Rows[i]["QtyToOrder"]) <= 0 && Convert.ToBoolean(dtOrderDetails.Rows[i]["IsSelect"]))
                {
                    MessageBox.Show("Qty To Order Is Less Then Zero " + dtOrderDetails.Rows[i]["ItemName"].ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    grdOrdersDetail.Rows[i].DefaultCellStyle.BackColor = Color.Maroon;
                    return false;
                }
            }
            if (!anySelected)
            {
                MessageBox.Show("Please Select Record To Save", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
        /// <summary>
        /// With KeyPreview on, the form sees keys first. Escape closes through Cancel when Cancel
        /// is enabled, otherwise through imgClose when Print is enabled. Enter moves focus to the
        /// next control in tab order.
        /// </summary>
        private void frmPurchaseOrderAnalysis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnPrint.Enabled)
            {
                imgClose_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                Control next = this.GetNextControl(this.ActiveControl, true);
                if (next != null)
                    next.Focus();
            }

        }
        /// <summary>
        /// Resets the form into add mode: it clears the controls in pnlMain, turns editing back on,
        /// rebinds the supplier list and sets ID to 0. Save is enabled only with right 0, and
        /// AddEdit true marks the add state.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                ID = 0;
                if (ButtonUserRights[0]) btnSave.Enabled = true;
                AddEdit = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Reloads grdSearch through RefreshGridSearch and moves focus to it. The cursor is reset
        /// in finally even when the reload throws.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                {
                    if (((Button)sender).Name == "btnSearch" && cmbStatusSearch.SelectedIndex < 0 && cmbLocationSearch.Text.Trim() == "")
                    {

                    }
                }
                RefreshGridSearch();
                grdSearch.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ignores header double-clicks (RowIndex -1). On the first column it toggles the active
        /// flag of the tblLocation record behind the row, after a Yes confirmation; deactivation
        /// needs right 2 and activation needs right 1. Any other column loads the row into the form
        /// in edit mode.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == 0)
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcLocationName"].Value + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objCommon = new CommonFunctions();
                                    objCommon.ActivateDeactivateRecord(false, "tblLocation", "LocationID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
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
                                    CommonFunctions objCommon = new CommonFunctions();
                                    objCommon.ActivateDeactivateRecord(true, "tblLocation", "LocationID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                                    RefreshGridSearch();
                                }
                            }

                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        // Opening a row takes ID from the hidden gcID cell, collapses the search
                        // panel, and turns Save off when right 1 is missing. AddEdit false marks
                        // edit mode.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1]) btnSave.Enabled = false;
                        AddEdit = false;

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private readonly ToolTip hoverToolTip = new ToolTip();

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

        private void frmPurchaseOrderAnalysis_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Picks a shortcut map by button state, and the branches are exclusive. While Print is
        /// visible and enabled, only Alt+A, F3, Alt+F, Escape and Enter are handled, so the Alt+S
        /// and Alt+C keys of the second branch are not reached. The last branch adds Alt+F4 only
        /// when Add New is off and Save is on.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnPrint.Visible == true && btnPrint.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 focuses the location combo when the grid has no current cell, otherwise
                    // the grid itself. Either way it flips the search panel between collapsed and
                    // expanded.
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
                else if (e.Alt && e.KeyCode == Keys.F)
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
                    return;
                }

            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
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
                    // Enter in the Cancel state moves to the next tab stop, including nested and
                    // wrapping controls, instead of reaching the focused control.
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                    return;
                }

            }
            else if (btnAddNew.Enabled == false && btnSave.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Enter opens the current search row the same way as a double-click on a data column.
        /// SuppressKeyPress keeps the grid from moving to the next row and stops the form's
        /// KeyPress from seeing the Enter.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1]) btnSave.Enabled = false;
                        AddEdit = false;
                    }
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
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

        /// <summary>
        /// Loads pending sales orders between the two picker dates for the current company and
        /// rebinds grdOrders to the new table, so earlier ticks are dropped.
        /// </summary>
        private void btnSearchOrder_Click(object sender, EventArgs e)
        {
            dtOrder = (new Order()).GetSalesOrderListForPurchaseOrderAnalysis(dtpFromDate.Value, dtpToDate.Value, GV.CompanyID);
            grdOrders.DataSource = dtOrder;
        }

        /// <summary>
        /// grdOrders is read-only, so its checkbox cannot be edited directly. A click on gcIsSelect
        /// flips IsSelect in dtOrder between 1 and 0, which match the column's TrueValue "1" and
        /// FalseValue "0".
        /// </summary>
        private void grdOrders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdOrders.Columns[e.ColumnIndex].Name == "gcIsSelect")
            {
                dtOrder.Rows[e.RowIndex]["IsSelect"] = (Convert.ToBoolean(dtOrder.Rows[e.RowIndex]["IsSelect"]) == false) ? 1 : 0;
            }
        }

        /// <summary>
        /// Writes the checkbox state into every loaded order's IsSelect; it does nothing before the
        /// first search.
        /// </summary>
        private void chkSelectAllOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (dtOrder != null && dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    dtOrder.Rows[i]["IsSelect"] = chkSelectAllOrder.Checked;
                }
            }
        }

        /// <summary>
        /// Appends every ticked order's ID to OrderIDs, then loads the item lines for those orders
        /// using the from-date and rebinds the detail grid. For example, with OrderIDs empty and
        /// orders 101 and 105 ticked, the string becomes "101,105". If OrderIDs is still empty, the
        /// detail grid is left untouched.
        /// </summary>
        private void btnAddOrderDetails_Click(object sender, EventArgs e)
        {
            if (dtOrder != null)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtOrder.Rows[i]["IsSelect"]))
                    {
                        if (OrderIDs == "")
                        {
                            OrderIDs = dtOrder.Rows[i]["OrderID"].ToString();
                        }
                        else
                        {
                            OrderIDs = OrderIDs + "," + dtOrder.Rows[i]["OrderID"].ToString();
                        }
                    }
                }
            }
            if (OrderIDs != "")
            {
                dtOrderDetails = (new Order()).GetOrderDetailsForPurchaseOrderAnalysis(OrderIDs, dtpFromDate.Value);
                grdOrdersDetail.DataSource = dtOrderDetails;
            }
        }

        /// <summary>
        /// Handling this event replaces the grid's default error dialog. Errors in the supplier
        /// combo column, such as a Supplier value missing from the list, pass silently; other
        /// columns, such as text typed into a number cell, show a message.
        /// </summary>
        private void grdOrdersDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdOrdersDetail.Columns[e.ColumnIndex].Name == "gcSupplier")
            {

            }
            else
            {
                MessageBox.Show("Please Enter Proper Data", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Ticks or unticks every detail row in dtOrderDetails. The loop uses the grid's row count
        /// as the index into the table.
        /// </summary>
        private void chkSelectAllOrderDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (grdOrdersDetail.Rows.Count > 0)
            {
                for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
                {
                    dtOrderDetails.Rows[i]["IsSelect"] = chkSelectAllOrderDetail.Checked;
                }
            }
        }

        private void btnPurchaseOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // Used only as OntheFlySupplierID for the sales-order form opened further down.
                Int64 SupplierID = 31;
                if (ValidateData())
                {
                    if (dtOrderDetails != null)
                    {
                        for (int i = 0; i < dtOrderDetails.Rows.Count; i++)
                        {
                            // Rows that already carry a purchase order ID are passed over, so a
                            // supplier handled earlier in this run is not handled again from a
                            // later row.
                            if (Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPurchaseOrderID"].Value) == 0)
                            {
                                Int64 tempSuppylier = Convert.ToInt64(dtOrderDetails.Rows[i]["Supplier"].ToString());
                                bool tempisShowed = true;
                                // A supplier is handled only at the first row index where it
                                // appears; any earlier row with the same Supplier, ticked or not,
                                // skips it. With suppliers 5, 7, 5, passes run at rows 0 and 1
                                // only. Row 2 gets its ID from the row-0 pass through the loop
                                // below.
                                for (int j = 0; j < i; j++)
                                {
                                    if (tempSuppylier == Convert.ToInt64(dtOrderDetails.Rows[j]["Supplier"].ToString()))
                                    {
                                        tempisShowed = false;
                                    }
                                }
                                // Supplier 0, the "-" entry, never gets a purchase order.
                                if (tempisShowed == true && tempSuppylier > 0)
                                {
                                    tempisShowed = true;
                                    // The order form is configured as read-only with OrderType 2,
                                    // this supplier and a copy of the whole details table. Its
                                    // Load handler is called directly without showing the form,
                                    // and its ID property is then copied into the rows.
                                    frmOrder objOrders = new frmOrder();
                                    objOrders.OrderType = 2;
                                    objOrders.OntheFlyPO = true;
                                    objOrders.OntheFlySupplierID = tempSuppylier;
                                    objOrders.OntheFlyDT = dtOrderDetails.Copy();
                                    objOrders.IsReadOnly = true;
                                    objOrders.frmOrderMgmt_Load(null, null);
                                    // Writes the ID into every ticked row of this supplier whose
                                    // QtyToOrder is above 0. Only rows stamped this way are saved
                                    // to the analysis below.
                                    for (int k = 0; k < grdOrdersDetail.Rows.Count; k++)
                                    {
                                        if (Convert.ToBoolean(grdOrdersDetail.Rows[k].Cells["gcSelect"].Value) && Convert.ToInt64(grdOrdersDetail.Rows[k].Cells["gcSupplier"].Value) == tempSuppylier && Convert.ToInt64(dtOrderDetails.Rows[k]["QtyToOrder"]) > 0)
                                        {
                                            grdOrdersDetail.Rows[k].Cells["gcPurchaseOrderID"].Value = objOrders.ID;
                                        }
                                    }
                                    btnPrint.Enabled = true;
                                }
                            }
                        }
                        // Set when any row is unticked (its gcSelect value converts to 0) or has a
                        // negative extra quantity. For example, one row with extra -3 opens the
                        // sales-order form once, with OrderType 1.
                        bool isExtraQty = false;
                        for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(grdOrdersDetail.Rows[i].Cells["gcSelect"].Value) == 0 || Convert.ToInt32(grdOrdersDetail.Rows[i].Cells["gcExtraQtyToOrder"].Value) < 0)
                            {
                                isExtraQty = true;
                            }
                        }
                        if (isExtraQty == true)
                        {
                            frmOrder objOrders = new frmOrder();
                            objOrders.OrderType = 1;
                            objOrders.OntheFlySO = true;
                            objOrders.OntheFlySupplierID = SupplierID;
                            objOrders.OntheFlyDT = dtOrderDetails.Copy();
                            objOrders.frmOrderMgmt_Load(null, null);
                        }

                        // Builds one analysis record per row that has a purchase order ID and a
                        // positive QtyToOrder, taking every value from the grid cells.
                        List<PurchaseOrderAnalysis> PurchaseOrderAnalysisList = new List<PurchaseOrderAnalysis>();

                        for (int i = 0; i < grdOrdersDetail.Rows.Count; i++)
                        {
                            if (Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPurchaseOrderID"].Value) > 0 && Convert.ToInt64(dtOrderDetails.Rows[i]["QtyToOrder"]) > 0)
                            {
                                PurchaseOrderAnalysis objPOA = new PurchaseOrderAnalysis();
                                objPOA.PurchaseOrderAnalysisID = ID;
                                objPOA.PurchaseOrderID = Convert.ToInt32(grdOrdersDetail.Rows[i].Cells["gcPurchaseOrderID"].Value);
                                objPOA.ItemID = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcItemID"].Value);
                                objPOA.CurrentOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcCurrentOrder"].Value);
                                objPOA.PendingOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPendingOrder"].Value);
                                objPOA.TotalOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcTotalOrder"].Value);
                                objPOA.CurrentStock = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcCurrentStock"].Value);
                                objPOA.PendingPurchaseOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcPendingPurchaseOrder"].Value);
                                objPOA.QtyToOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcQtyToOrder"].Value);
                                objPOA.ExtraQtyToOrder = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcExtraQtyToOrder"].Value);
                                objPOA.SupplierID = Convert.ToInt32(grdOrdersDetail.Rows[i].Cells["gcSupplier"].Value);
                                objPOA.DueDays = Convert.ToInt64(grdOrdersDetail.Rows[i].Cells["gcDueDays"].Value);
                                objPOA.DueDate = Convert.ToDateTime(grdOrdersDetail.Rows[i].Cells["gcDueDate"].Value);
                                objPOA.Remark = grdOrdersDetail.Rows[i].Cells["gcRemark"].Value.ToString();
                                PurchaseOrderAnalysisList.Add(objPOA);
                            }
                        }

                        // The list goes out as one JSON array with OrderIDs in a single SaveRecord
                        // call. If no row qualified, the array is "[]" and SaveRecord still runs.
                        string sJSONStr = Newtonsoft.Json.JsonConvert.SerializeObject(PurchaseOrderAnalysisList);
                        PurchaseOrderAnalysis objPOA1 = new PurchaseOrderAnalysis();

                        objPOA1.SaveRecord(sJSONStr, OrderIDs);

                        // Reached only after a successful pass, and nothing in this form turns the
                        // button back on. If an exception occurs, work done before it is kept and
                        // only its message is shown.
                        btnPurchaseOrder.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps QtyToOrder equal to QtyToOrderWithoutExtraQtyToOrder plus ExtraQtyToOrder, reading
        /// both values from dtOrderDetails. With a base of 40, typing an extra of 5 sets QtyToOrder
        /// to 45; typing a QtyToOrder of 30 then sets the extra to -10.
        /// </summary>
        private void grdOrdersDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dtOrderDetails != null && e.RowIndex >= 0)
            {
                if (grdOrdersDetail.Columns[e.ColumnIndex].Name == "gcExtraQtyToOrder")
                {
                    Int64 tempQtyToOrder = Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["QtyToOrderWithoutExtraQtyToOrder"]) + Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["ExtraQtyToOrder"]);
                    dtOrderDetails.Rows[e.RowIndex]["QtyToOrder"] = tempQtyToOrder;
                }
                else if (grdOrdersDetail.Columns[e.ColumnIndex].Name == "gcQtyToOrder")
                {
                    Int64 tempMinQtyToOrder = Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["QtyToOrder"]) - Convert.ToInt32(dtOrderDetails.Rows[e.RowIndex]["QtyToOrderWithoutExtraQtyToOrder"]);
                    dtOrderDetails.Rows[e.RowIndex]["ExtraQtyToOrder"] = tempMinQtyToOrder;
                }
            }
        }


        /// <summary>
        /// Fills the hidden SuppilerName column for every row by looking up each Supplier ID, then
        /// hands the report a copy of only the rows whose IsSelect is 1. Field&lt;Int32&gt; needs
        /// IsSelect to be an Int32 column, and CopyToDataTable throws InvalidOperationException
        /// when no row is ticked.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            frmRptSalePurOrder objSalesOrder = new frmRptSalePurOrder();

            for (int i = 0; i < dtOrderDetails.Rows.Count; i++)
            {
                dtOrderDetails.Rows[i]["SuppilerName"] = GM.GetCustomerListByID(Convert.ToInt32(dtOrderDetails.Rows[i]["Supplier"])).Rows[0]["CustName"].ToString();
            }

            objSalesOrder.dt = dtOrderDetails.AsEnumerable().Where(r => r.Field<Int32>("IsSelect") == 1).CopyToDataTable().Copy();
            objSalesOrder.ShowDialog();
        }
        #endregion  
    }
}
