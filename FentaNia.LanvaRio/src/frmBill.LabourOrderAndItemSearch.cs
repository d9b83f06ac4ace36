/*
 * Handles several pop-up panels of the bill entry form, all sharing the form's fields and
 * controls. Labour lines are kept in dtMulLabour and edited through one set of inputs, with
 * MulLabourIndex and IsEditDetailsMulLabour tracking the row being edited. CalculateMulLabour
 * totals those lines, then calls MakeMulLabourTableToString and CalculateAmount, and locks the
 * main rate while LaborString is non-empty. Order details from chosen orders are collected in
 * dtOrder, where the user adjusts bill quantities and ticks rows; Done feeds each ticked row
 * through the main item controls and btnAdd_Click. The multiple item search filters a copy of
 * dtItem by category, six master lists and a name fragment. Tax amount is worked out from taxable
 * amount less discount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.Report;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using System.Management;
using FentaNia.BOProperties;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using Shell32;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Mail;
using WhatsApp;
using Order = FentaNia.BLL.Order;

namespace FentaNia.LanvaRio
{
    public partial class frmBill
    {
        /// <summary>
        /// Validates the labour inputs, then either overwrites the row picked by a grid
        /// double-click (edit mode) or appends a new row to dtMulLabour. CalculateMulLabour and
        /// DisplayLastRow run even when validation fails.
        /// </summary>
        private void btnAddML_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // On a failed check nothing is written and the inputs are kept, so the user can
                // correct the highlighted field.
                if (ValidateMulLabour())
                {
                    // Edit mode and MulLabourIndex are set by grdLabourMultiple_CellDoubleClick,
                    // which loaded this row into the inputs.
                    if (IsEditDetailsMulLabour)
                    {
                        dtMulLabour.Rows[MulLabourIndex]["Remarks"] = cmbRemarksL.Text.Trim();
                        // Blank text is read as zero. Text that is not a number throws, and the
                        // catch below shows the message.
                        dtMulLabour.Rows[MulLabourIndex]["Qty"] = Convert.ToDecimal(txtQtyL.Text.Trim()== ""?"0.000":txtQtyL.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["Rate"] = Convert.ToDecimal(txtRateL.Text.Trim()== ""?"0.00":txtRateL.Text.Trim());
                        // PerID falls back to 0 with no unit selected, though ValidateMulLabour
                        // already demands a selection.
                        dtMulLabour.Rows[MulLabourIndex]["PerID"] = Convert.ToInt32(cmbPerL.SelectedIndex < 0 ? 0 : cmbPerL.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["Per"] = cmbPerL.Text.Trim();
                        // Amount is taken from txtAmountL as it stands; it is not recomputed here
                        // from Qty and Rate.
                        dtMulLabour.Rows[MulLabourIndex]["Amount"] = Convert.ToDecimal(txtAmountL.Text.Trim() == "" ? "0" : txtAmountL.Text.Trim());                       
                        // Leaving edit mode makes the next Add append instead of overwriting.
                        IsEditDetailsMulLabour = false;
                        MulLabourIndex = -1;
                    }
                    else
                    {
                        DataRow newRow = dtMulLabour.NewRow();
                        newRow["Remarks"] = cmbRemarksL.Text.Trim();
                        newRow["Qty"] = Convert.ToDecimal(txtQtyL.Text.Trim()== ""?"0.000":txtQtyL.Text.Trim());
                        newRow["Rate"] = Convert.ToDecimal(txtRateL.Text.Trim()== ""?"0.00":txtRateL.Text.Trim());
                        newRow["PerID"] = Convert.ToInt32(cmbPerL.SelectedIndex < 0 ? 0 : cmbPerL.SelectedValue);
                        newRow["Per"] = cmbPerL.Text.Trim();
                        newRow["Amount"] = Convert.ToDecimal(txtAmountL.Text.Trim() == "" ? "0" : txtAmountL.Text.Trim());
                        dtMulLabour.Rows.Add(newRow);
                    }

                    // Only these four inputs are cleared; cmbPerL keeps its unit for the next
                    // line.
                    cmbRemarksL.Text = "";
                    txtQtyL.Text = "";
                    txtRateL.Text = "";
                    txtAmountL.Text = "";

                    grdLabourMultiple.DataSource = dtMulLabour;
                    cmbRemarksL.Focus();

                    
                }
                // Outside the validation branch, so the total, the rate unit and the rate lock are
                // refreshed on every click.
                CalculateMulLabour();
                DisplayLastRow(grdLabourMultiple);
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
        /// Checks remarks, qty, rate and unit in that order. The first failure shows a message,
        /// focuses that field and returns false. Non-numeric qty or rate text throws to the
        /// caller's catch.
        /// </summary>
        private bool ValidateMulLabour()
        {
            if (cmbRemarksL.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Remarks", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbRemarksL.Focus();
                return false;
            }
            // Blank and "0.000" both count as zero and are refused. Negative values pass this
            // check.
            if (Convert.ToDecimal(txtQtyL.Text.Trim() == "" ? "0" : txtQtyL.Text.Trim().ToString()) == 0)
            {
                MessageBox.Show("Please Enter Qty", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtQtyL.Focus();
                return false;
            }
            if (Convert.ToDecimal(txtRateL.Text.Trim() == "" ? "0" : txtRateL.Text.Trim().ToString()) == 0)
            {
                MessageBox.Show("Please Enter Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtRateL.Focus();
                return false;
            }
            if (cmbPerL.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Per From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbPerL.Focus();
                return false;

            }
            return true;
        }
        /// <summary>
        /// Sums the Amount column into txtTotalLabourL, serialises the table through
        /// MakeMulLabourTableToString and sets the main rate unit. It then recalculates the amount
        /// and enables or locks the main rate according to LaborString. Exceptions go to the
        /// calling handler, which shows them.
        /// </summary>
        private void CalculateMulLabour()
        {
            try
            {
                decimal TotLabor = 0;
                // An empty table gives a total of 0.
                for (int i = 0; i < dtMulLabour.Rows.Count; i++)
                {
                    TotLabor += Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
                }
                // Example: a total of 1234.5 shows as "1234.500" with the three-digit setting.
                // Otherwise it uses the GV.RateDigit pattern, so "0.00" gives "1234.50".
                if (GV.IsDisplayRateWithThreeDigit)
                {
                    txtTotalLabourL.Text = TotLabor.ToString("0.000");
                }
                else
                {
                    txtTotalLabourL.Text = (TotLabor).ToString(GV.RateDigit);
                }
                // Runs before the LaborString check below, which reads the field after this call
                // and CalculateAmount.
                MakeMulLabourTableToString();

                // The rate unit is set to list value 1 or 3 according to the GV setting, before
                // CalculateAmount uses it.
                if (GV.SetRateUnitToQtyInsteadofFixInBill)
                {
                    cmbRatePer.SelectedValue = 1;
                }
                else
                {
                    cmbRatePer.SelectedValue = 3;
                }

                CalculateAmount();
                // While LaborString holds anything, the main rate is read-only and its unit fixed.
                // With no labour string both are editable again.
                if (LaborString != "")
                {
                    txtRate.ReadOnly = true;
                    cmbRatePer.Enabled = false;
                }
                else
                {
                    txtRate.Enabled = true;
                    txtRate.ReadOnly = false;
                    cmbRatePer.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A double-click in the delete column removes that labour line. A double-click anywhere
        /// else loads the line into the inputs for editing.
        /// </summary>
        private void grdLabourMultiple_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Header clicks have RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdLabourMultiple.Columns[e.ColumnIndex].Name == "gcDeleteMulLabour")
                    {
                        // Removes by grid index. This relies on the grid rows being in the same
                        // order as dtMulLabour's rows.
                        dtMulLabour.Rows.RemoveAt(e.RowIndex);
                        grdLabourMultiple.DataSource = dtMulLabour;
                        CalculateMulLabour();

                        // Keeps the edit index valid. If the edited row is deleted, edit mode
                        // ends. If a row above it is deleted, the index moves up by one, e.g.
                        // editing row 3 and deleting row 1 leaves the index at 2. Deleting a row
                        // below leaves it unchanged.
                        if (dtMulLabour.Rows.Count == 0 || e.RowIndex == MulLabourIndex)
                        {
                            IsEditDetailsMulLabour = false;
                        }
                        else if (e.RowIndex < MulLabourIndex)
                        {
                            MulLabourIndex--;
                        }
                    }
                    else
                    {
                        cmbRemarksL.Text = dtMulLabour.Rows[e.RowIndex]["Remarks"].ToString();
                        txtQtyL.Text = dtMulLabour.Rows[e.RowIndex]["Qty"].ToString();
                        // The number of decimals comes from GV.RateDigit: "0.0000" gives 4,
                        // "0.000" 3, "0.00" 2, "0.0" 1, anything else 0. For example, a stored
                        // rate of 12.5 with "0.00" is formatted with 2 places.
                        txtRateL.Text = NumChecking.GetFormattedValue(dtMulLabour.Rows[e.RowIndex]["Rate"].ToString(), GV.RateDigit== "0.000"?3:GV.RateDigit == "0.00"?2:GV.RateDigit == "0.0"?1:GV.RateDigit == "0.0000"?4:0);
                        cmbPerL.SelectedValue = Convert.ToInt32(dtMulLabour.Rows[e.RowIndex]["PerID"]);
                        txtAmountL.Text = NumChecking.GetFormattedValue(dtMulLabour.Rows[e.RowIndex]["Amount"].ToString(), GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);

                        // The next btnAddML_Click overwrites this row instead of adding one.
                        IsEditDetailsMulLabour = true;
                        MulLabourIndex = e.RowIndex;
                    }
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
        /// Closes the labour panel and recalculates, so the main line reflects the final labour
        /// list before moving on to narration.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            { 
                pnlLabourMultiple.Visible = false;

                CalculateMulLabour();
                txtNarration.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        private void txtRateL_TextChanged(object sender, EventArgs e)
        {

        }  
        /// <summary>
        /// Toggles the LWT panel. Closing it this way recalculates packs with CalPack, just as
        /// btnDoneLWT_Click does.
        /// </summary>
        private void btnAddLWT_Click(object sender, EventArgs e)
        {
            if (pnlLWT.Visible == true)
            {
                pnlLWT.Visible = false;
                cmbPackUnit.Focus();
                CalPack();
            }
            else
            {
                pnlLWT.Visible = true;
                txtLenght.Focus();
            }
        }
        private void btnDoneLWT_Click(object sender, EventArgs e)
        {
            pnlLWT.Visible = false;
            cmbPackUnit.Focus();
            CalPack();
        }
        /// <summary>
        /// Opening the order panel hides the bill's action buttons. pictureBox1_Click and
        /// btnDoneNew_Click show them again.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            pnlOrder.Visible = true;
            btnAddNew.Visible = false;
            btnPrint.Visible = false;
            btnSendSMS.Visible = false;
            btnWhatsapp.Visible = false;
            chkPrintClosingBalance.Visible = false;

        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlOrder.Visible = false;
            btnAddNew.Visible = true;
            btnPrint.Visible = true;
            // SMS and WhatsApp buttons come back only when those services are switched on in GV.
            btnSendSMS.Visible = GV.SMSService;
            btnWhatsapp.Visible = GV.WhatsAppInSale;
            chkPrintClosingBalance.Visible =true;
        }
        /// <summary>
        /// Loads the chosen order and adds its detail rows (table index 2 of the returned set) to
        /// dtOrder. An order already present is refused by ValidateOrderNo.
        /// </summary>
        private void btnAddOrderDetails_Click(object sender, EventArgs e)
        {
            if (ValidateOrderNo(Convert.ToInt64(cmbOrderNoNew.SelectedValue)) == true)
            {
                Order o = new Order();
                DataSet ds = o.GetOrderByID(Convert.ToInt64(cmbOrderNoNew.SelectedValue));
                // The first order's table becomes dtOrder, so its schema is the one later orders
                // merge into. Merge appends rows, or matches them by primary key if the table has
                // one.
                if (dtOrder == null) dtOrder = ds.Tables[2];
                else dtOrder.Merge(ds.Tables[2]);

                grdOrderDetailsNew.DataSource = dtOrder;
                // Clears the order choice; choosing the same order again is refused anyway.
                cmbOrderNoNew.SelectedIndex = -1;

            }
        }
        /// <summary>
        /// Returns false, with a message, when dtOrder already holds any row with this OrderID.
        /// With no dtOrder yet, every order is allowed.
        /// </summary>
        private bool ValidateOrderNo(Int64 OrderID)
        {
            if (dtOrder != null)
            {
                DataView dv = new DataView(dtOrder);
                // OrderID is an Int64, so the filter text is a plain numeric comparison such as
                // "OrderID = 42".
                dv.RowFilter = "OrderID = " + OrderID;
                if (dv.Count > 0)
                {
                    MessageBox.Show("Order Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbOrderNoNew.Focus();
                    return false;
                }
            }
            return true;
        }
        private void btnSearchOrder_Click(object sender, EventArgs e)
        {
            FillOrderList();
        }
        /// <summary>
        /// Turns the ticked order rows into bill lines. Each one is loaded into the main entry
        /// controls and added through btnAdd_Click, after which the order panel closes and the
        /// hidden buttons return.
        /// </summary>
        private void btnDoneNew_Click(object sender, EventArgs e)
        {
            if (grdOrderDetailsNew.DataSource != null)
            {
                (grdOrderDetailsNew.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", "");

                // The filter set above replaces any category or item filter with LIKE '%%', which
                // matches every row whose ItemName is not null, so the grid and the validation
                // work on the full list.
                if (ValidateOrderPopupData())
                {

                    // Walks dtOrder itself, so every ticked row is added whatever the grid view
                    // shows, in table order.
                    for (int j = 0; j < dtOrder.Rows.Count; j++)
                    {
                        if (Convert.ToBoolean(dtOrder.Rows[j]["ISSelect"]))
                        {
                            // Category is set first and cmbMark_Leave runs before the item is
                            // chosen. cmbItemName_Leave then follows the item choice, matching the
                            // order a user's tabbing would fire them.
                            cmbCategory.SelectedValue = Convert.ToInt32(dtOrder.Rows[j]["Category"].ToString());
                            cmbMark_Leave(null, null);
                            cmbItemName.SelectedValue = Convert.ToInt64(dtOrder.Rows[j]["ItemID"].ToString());
                            cmbItemName_Leave(null, null);
                            txtQtyPerPack.Text = dtOrder.Rows[j]["BillQtyPerPack"].ToString();
                            txtPack.Text = NumChecking.GetFormattedValue(dtOrder.Rows[j]["BillPack"], 0);
                            cmbQtyPerPackUnit.SelectedValue = dtOrder.Rows[j]["BillQtyPerPackUnit"];
                            cmbPackUnit.SelectedValue = dtOrder.Rows[j]["BillPackUnit"];
                            // Gross and net are both filled with the order row's BillNet.
                            txtGross.Text = dtOrder.Rows[j]["BillNet"].ToString();
                            txtNet.Text = dtOrder.Rows[j]["BillNet"].ToString();
                            txtRate.Text = NumChecking.GetFormattedValue(dtOrder.Rows[j]["Rate"].ToString(), GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
                            cmbRatePer.SelectedValue = Convert.ToInt32(dtOrder.Rows[j]["RatePerID"]);
                            // Totals are calculated from the quantities just set, then the amount
                            // is written out in words from the resulting txtAmount.
                            CalTotalQty();
                            CalculateAmount();
                            lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
                            txtNarration.Text = "";
                            // These form fields are set for this row just before btnAdd_Click
                            // runs, so the add step sees this row's order values. The next ticked
                            // row overwrites them.
                            OrderID = Convert.ToInt64(dtOrder.Rows[j]["OrderID"].ToString());
                            OrderSrNo = Convert.ToInt32(dtOrder.Rows[j]["OrderSrNo"].ToString());
                            IsCloseOrder = Convert.ToBoolean(dtOrder.Rows[j]["IsClose"]);
                            btnAdd_Click(null, null);
                        }
                    }

                    pnlOrder.Visible = false;
                    btnAddNew.Visible = true;
                    btnPrint.Visible = true;
                    btnSendSMS.Visible = GV.SMSService;
                    btnWhatsapp.Visible = GV.WhatsAppInSale;
                    chkPrintClosingBalance.Visible = true;

                }
            }
        }
        /// <summary>
        /// Shows the chosen category's rows plus rows with Category 0. With no selection the value
        /// 0 is used, leaving only Category 0 rows. Assigning RowFilter replaces any item filter
        /// already applied.
        /// </summary>
        private void cmbOrderCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dtOrder != null && dtOrder.Rows.Count > 0)
            {
                (grdOrderDetailsNew.DataSource as DataTable).DefaultView.RowFilter = string.Format("Category=" + (cmbOrderCategory.SelectedIndex < 0 ? 0 : cmbOrderCategory.SelectedValue) + "OR Category=0");
            }
        }
        /// <summary>
        /// Reapplies the category filter only when the typed text matches a list entry, so partial
        /// typing does not filter the grid.
        /// </summary>
        private void cmbOrderCategory_TextChanged(object sender, EventArgs e)
        {
            if (grdOrderDetailsNew.RowCount > 0 && cmbOrderCategory.SelectedIndex >= 0)
            {
                cmbOrderCategory_SelectedIndexChanged(sender, e);
            }
        }
        /// <summary>
        /// After an edit, recomputes the paired quantity and the three differences against the
        /// ordered amounts.
        /// </summary>
        private void grdOrderDetailsNew_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dtOrder != null)
            {
                DataRow row = ((DataRowView)grdOrderDetailsNew.Rows[e.RowIndex].DataBoundItem).Row;
                if (e.RowIndex >= 0)
                {
                    if (grdOrderDetailsNew.Columns[e.ColumnIndex].Name == "gcBillQty")
                    {

                        // Editing BillQty sets BillPack = BillQty / BillQtyPerPack, rounded to a
                        // whole number, with a zero on either side treated as 1. Example: 125 / 12
                        // = 10.41, stored as "10".
                        row["BillPack"] = ((Convert.ToDecimal(row["BillQty"]) == 0 ? 1 : Convert.ToDecimal(row["BillQty"])) / (Convert.ToDecimal(row["BillQtyPerPack"]) == 0 ? 1 : Convert.ToDecimal(row["BillQtyPerPack"]))).ToString("0");

                    }
                    else
                    {
                        // Editing any other column sets BillQty = BillPack × BillQtyPerPack, again
                        // treating zeros as 1. Example: 10 packs of 12 gives 120; 0 packs of 12
                        // gives 12.
                        row["BillQty"] =((Convert.ToDecimal(row["BillPack"]) == 0 ? 1 : Convert.ToDecimal(row["BillPack"])) * (Convert.ToDecimal(row["BillQtyPerPack"]) == 0 ? 1 : Convert.ToDecimal(row["BillQtyPerPack"]))).ToString("0");

                    }
                }
                // The differences are ordered minus billed, converted with Convert.ToInt64, which
                // rounds halves to even (10.5 becomes 10). For example, PQty 100 and BillQty 120
                // give DiffQty -20.
                row["DiffQty"] = Convert.ToInt64(row["PQty"]) - Convert.ToInt64(row["BillQty"]);
                row["DiffPack"] = Convert.ToInt64(row["PPack"]) - Convert.ToInt64(row["BillPack"]);
                row["DiffNet"] = Convert.ToInt64(row["PNet"]) - Convert.ToInt64(row["BillNet"]);
            }
        }
        /// <summary>
        /// Deletes through the bound DataRowView, so the right dtOrder row goes even when the grid
        /// is filtered and view indexes differ from table indexes.
        /// </summary>
        private void grdOrderDetailsNew_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdOrderDetailsNew.Columns[e.ColumnIndex].Name == "gcDeleteOrder")
            {
                dtOrder.Rows.Remove(((DataRowView)grdOrderDetailsNew.Rows[e.RowIndex].DataBoundItem).Row);
                grdOrderDetailsNew.DataSource = dtOrder;
            }
        }
        /// <summary>
        /// A single click on the select or close column flips that flag between 0 and 1; any
        /// non-zero value counts as set. Clicks on other columns only refresh the grid.
        /// </summary>
        private void grdOrderDetailsNew_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    DataRow row = ((DataRowView)grdOrderDetailsNew.Rows[e.RowIndex].DataBoundItem).Row;
                    if (grdOrderDetailsNew.Columns[e.ColumnIndex].Name == "gcISSelct")
                    {
                        row["ISSelect"] = Convert.ToInt32(row["ISSelect"]) != 0 ? 0 : 1;
                    }
                    else if (grdOrderDetailsNew.Columns[e.ColumnIndex].Name == "gcIsClose")
                    {

                        row["IsClose"] = Convert.ToInt32(row["IsClose"]) != 0 ? 0 : 1;
                    }
                    grdOrderDetailsNew.Refresh();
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
        /// Shows the chosen item's rows plus rows with ItemID 0. This replaces, rather than
        /// narrows, any category filter.
        /// </summary>
        private void cmbOrderItemName_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (dtOrder != null && dtOrder.Rows.Count > 0)
            {
                (grdOrderDetailsNew.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemID=" + (cmbOrderItemName.SelectedIndex < 0 ? 0 : cmbOrderItemName.SelectedValue) + "OR ItemID=0");
            }
        }
        /// <summary>
        /// Leaving the category box empty removes every grid filter.
        /// </summary>
        private void cmbOrderCategory_Leave(object sender, System.EventArgs e)
        {
            if (cmbOrderCategory.Text == "" && grdOrderDetailsNew.DataSource != null)
            {
                (grdOrderDetailsNew.DataSource as DataTable).DefaultView.RowFilter = string.Format("");
            }
        }
        private void cmbOrderItemName_Leave(object sender, System.EventArgs e)
        {
            if (cmbOrderItemName.Text == "" && grdOrderDetailsNew.DataSource != null)
            {
                (grdOrderDetailsNew.DataSource as DataTable).DefaultView.RowFilter = string.Format("");
            }
        }
        /// <summary>
        /// Sets ISSelect on every dtOrder row, including rows hidden by a filter. With no orders
        /// loaded, the error is shown in a message.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            try
            {
                int i = dtOrder.Rows.Count;
                for (int j = 0; j < i; j++)
                {
                    dtOrder.Rows[j]["ISSelect"] = chkSelectAll.Checked;
                }

                grdOrderDetailsNew.DataSource = dtOrder;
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
        /// Checks ticked rows against their ordered amounts. OrderTypeID 0 compares BillQty with
        /// PQty, 1 compares BillNet with PNet, and any other type compares BillPack with PPack. At
        /// the first excess it colours the cell red and returns the user's Yes or No at once, so
        /// later rows are not checked.
        /// </summary>
        private bool ValidateOrderPopupData()
        {
            for (int j = 0; j < dtOrder.Rows.Count; j++)
            {
                // if order is bythe qty
                if (Convert.ToInt32(dtOrder.Rows[j]["OrderTypeID"]) == 0)
                {
                    // Values are compared as whole numbers. Example: BillQty 105 against PQty 100
                    // asks for confirmation, while 100.4 against 100 rounds to 100 and passes.
                    if (Convert.ToBoolean(dtOrder.Rows[j]["ISSelect"]) && Convert.ToInt32(dtOrder.Rows[j]["BillQty"]) > Convert.ToInt32(dtOrder.Rows[j]["PQty"]))
                    {
                        // Grid row j is assumed to be dtOrder row j, which holds while the view is
                        // in table order; the caller clears the filter first.
                        grdOrderDetailsNew.Rows[j].Cells["gcBillQty"].Style.BackColor = Color.Red;
                        if (MessageBox.Show("Bill Qty Is Greater Then Order Qty   Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (Convert.ToInt32(dtOrder.Rows[j]["OrderTypeID"]) == 1)
                {
                    if (Convert.ToBoolean(dtOrder.Rows[j]["ISSelect"]) && Convert.ToInt32(dtOrder.Rows[j]["BillNet"]) > Convert.ToInt32(dtOrder.Rows[j]["PNet"]))
                    {
                        grdOrderDetailsNew.Rows[j].Cells["gcBillNet"].Style.BackColor = Color.Red;
                        if (MessageBox.Show("Bill Weight Is Greater Then Order Weight   Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dtOrder.Rows[j]["ISSelect"]) && Convert.ToInt32(dtOrder.Rows[j]["BillPack"]) > Convert.ToInt32(dtOrder.Rows[j]["PPack"]))
                    {
                        grdOrderDetailsNew.Rows[j].Cells["gcBillPack"].Style.BackColor = Color.Red;
                        if (MessageBox.Show("Bill Pack Is Greater Then Order Pack   Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        private void imgCloseMultipleItemSearch_Click(object sender, EventArgs e)
        {
            pnlMultipleItemSearch.Visible = false;
        }
        private void cmbCategoryMultipleItemSearch_Leave(object sender, EventArgs e)
        {
            SearchMultipleItem();
        }
        /// <summary>
        /// Builds a RowFilter over a copy of dtItem from the category, the six master combos and
        /// the name text, then binds the matches to the grid with only the grid's columns kept.
        /// Runs when the category box is left and on every key release in the name box.
        /// </summary>
        private void SearchMultipleItem()
        {
            // Filtering a copy, and trimming its columns later, leaves dtItem itself untouched.
            DataView dv = new DataView(dtItem.Copy());
            Query = "";
            // Each ID is stored in a form field, 0 when nothing is selected, but only selected
            // combos add a condition.
            MultipleItemSearchCatID = Convert.ToInt64(cmbCategoryMultipleItemSearch.SelectedIndex < 0 ? 0 : cmbCategoryMultipleItemSearch.SelectedValue);
            if (cmbCategoryMultipleItemSearch.SelectedIndex >= 0)
            {
                Query = "CatID = " + MultipleItemSearchCatID + "";
            }
            else
            {
                // "1=1" gives the filter a base expression when no category is chosen, so the
                // master and name clauses can always be appended after it.
                Query = "1=1";
            }

            Master1ID = Convert.ToInt64(cmbMaster1.SelectedIndex < 0 ? 0 : cmbMaster1.SelectedValue);
            if (cmbMaster1.SelectedIndex >= 0)
            {
                Query += "AND Master1ID = " + Master1ID + "";
            }
            Master2ID = Convert.ToInt64(cmbMaster2.SelectedIndex < 0 ? 0 : cmbMaster2.SelectedValue);
            if (cmbMaster2.SelectedIndex >= 0)
            {
                Query += "AND Master2ID = " + Master2ID + "";
            }
            Master3ID = Convert.ToInt64(cmbMaster3.SelectedIndex < 0 ? 0 : cmbMaster3.SelectedValue);
            if (cmbMaster3.SelectedIndex >= 0)
            {
                Query += "AND Master3ID = " + Master3ID + "";
            }
            Master4ID = Convert.ToInt64(cmbMaster4.SelectedIndex < 0 ? 0 : cmbMaster4.SelectedValue);
            if (cmbMaster4.SelectedIndex >= 0)
            {
                Query += "AND Master4ID = " + Master4ID + "";
            }
            Master5ID = Convert.ToInt64(cmbMaster5.SelectedIndex < 0 ? 0 : cmbMaster5.SelectedValue);
            if (cmbMaster5.SelectedIndex >= 0)
            {
                Query += "AND Master5ID = " + Master5ID + "";
            }
            Master6ID = Convert.ToInt64(cmbMaster6.SelectedIndex < 0 ? 0 : cmbMaster6.SelectedValue);
            if (cmbMaster6.SelectedIndex >= 0)
            {
                Query += "AND Master6ID = " + Master6ID + "";
            }
            if (txtItemNameMultipleItemSearch.Text != "")
            {
                // Single quotes are doubled for the filter syntax, e.g. 5' pipe becomes '%5''
                // pipe%'.
                Query += "AND ItemName Like '%" + txtItemNameMultipleItemSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            dv.RowFilter = Query;
            dtMultipleItemSearch = dv.ToTable();
            // Drops columns that the search grid does not define before binding.
            GM.RemoveExtraColumnsFromDataTableByGridView(dtMultipleItemSearch, grdMultipleItemSearch);
            grdMultipleItemSearch.DataSource = dtMultipleItemSearch;
            grdMultipleItemSearch.Refresh();
        }
        /// <summary>
        /// Picks the clicked item into the main entry: category first, then cmbMark_Leave, then the
        /// item. The panel is then closed and its filter controls cleared for the next search.
        /// </summary>
        private void grdMultipleItemSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {


                // Reads from CurrentRow, which the double-click has already moved to the clicked
                // row.
                cmbCategory.SelectedValue = Convert.ToInt32(grdMultipleItemSearch.CurrentRow.Cells["gcMultipleItemSearchCatID"].Value.ToString());
                cmbMark_Leave(null, null);
                cmbItemName.SelectedValue = Convert.ToInt64(grdMultipleItemSearch.CurrentRow.Cells["gcMultipleItemSearchItemID"].Value.ToString());

                cmbItemName.Focus();
                pnlMultipleItemSearch.Visible = false;
                FormNavigation.ClearControls(pnlMultipleItemSearch.Controls);

            }
        }
        /// <summary>
        /// Enter on a result row does the same as a double-click. The key is suppressed while the
        /// item is applied and released before focus moves back to the item box.
        /// </summary>
        private void grdMultipleItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && grdMultipleItemSearch.CurrentRow != null)
            {
                e.SuppressKeyPress = true;
                int i = grdMultipleItemSearch.CurrentRow.Index;

                cmbCategory.SelectedValue = Convert.ToInt32(grdMultipleItemSearch.CurrentRow.Cells["gcMultipleItemSearchCatID"].Value.ToString());
                cmbMark_Leave(null, null);
                cmbItemName.SelectedValue = Convert.ToInt64(grdMultipleItemSearch.CurrentRow.Cells["gcMultipleItemSearchItemID"].Value.ToString());

                pnlMultipleItemSearch.Visible = false;
                FormNavigation.ClearControls(pnlMultipleItemSearch.Controls);
                e.SuppressKeyPress = false;
                cmbItemName.Focus();
            }
        }
        private void cmbMaster6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                grdMultipleItemSearch.Focus();
            }
        }
        /// <summary>
        /// Enter on the last master combo moves to the results and highlights the first row, if
        /// there is one.
        /// </summary>
        private void cmbMaster6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grdMultipleItemSearch.Focus();
                if (grdMultipleItemSearch.Rows.Count > 0)
                {
                    grdMultipleItemSearch.Rows[0].Selected = true;
                }

            }
        }
        /// <summary>
        /// Auto-completes the category box only while it has text.
        /// </summary>
        private void cmbCategoryMultipleItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        private void imgClosePnlItem_Click_1(object sender, System.EventArgs e)
        {
            pnlSearchItem.Visible = false;
        }
        /// <summary>
        /// Enter or Down in the name box moves into the results and highlights the first row, if
        /// there is one.
        /// </summary>
        private void txtItemNameMultipleItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                grdMultipleItemSearch.Focus();
                if (grdMultipleItemSearch.Rows.Count > 0)
                {
                    grdMultipleItemSearch.Rows[0].Selected = true;
                }

            }
        }
        private void txtItemNameMultipleItemSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                grdMultipleItemSearch.Focus();
            }
        }
        /// <summary>
        /// Re-runs the search on every key release, so the results follow each character typed.
        /// </summary>
        private void txtItemNameMultipleItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            SearchMultipleItem();
        }
        /// <summary>
        /// Ctrl+Enter keeps focus in the address box. A plain Enter moves to the Extra tab when
        /// that tab is present, focusing the first extra field if it is visible, otherwise the
        /// second.
        /// </summary>
        private void txtDeliveryAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                txtDeliveryAddress.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (tabDetails.TabPages.Contains(tabExtra))
                {
                    tabDetails.SelectTab(tabExtra);
                    if (txtExFld1.Visible == true)
                    {
                        txtExFld1.Focus();
                    }
                    else
                    {
                        txtExFld2.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates tax on leaving and resets the colour set in txtTaxPer_Enter.
        /// </summary>
        private void txtTaxPer_Leave(object sender, EventArgs e)
        {
            CalculateTaxAmount();
            txtTaxPer.BackColor = Color.White;
        }
        /// <summary>
        /// Tax = (taxable − discount) × percent / 100, shown with two decimals; blank fields count
        /// as 0. Example: 1000 taxable, 100 discount and 5% give 900 × 5 / 100 = "45.00". A
        /// discount above the taxable amount gives a negative tax.
        /// </summary>
        private void CalculateTaxAmount()
        {
            decimal TaxableAmt = 0, DiscountAmt = 0, NetAmt = 0, TaxPer = 0, TaxAmt = 0;
            TaxableAmt = Convert.ToDecimal(txtTaxbleAmt.Text.Trim() == "" ? "0" : txtTaxbleAmt.Text.Trim());
            DiscountAmt = Convert.ToDecimal(txtDiscountAmtMain.Text.Trim() == "" ? "0" : txtDiscountAmtMain.Text.Trim());
            TaxPer = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0" : txtTaxPer.Text.Trim());
            NetAmt = TaxableAmt - DiscountAmt;
            TaxAmt = NetAmt * TaxPer / 100;
            txtTotalTaxAmt.Text = TaxAmt.ToString("0.00");
        }
        /// <summary>
        /// Colours the tax box by bill type: light red for purchase and debit note, light green for
        /// sale and credit note. Other bill types keep the current colour.
        /// </summary>
        private void txtTaxPer_Enter(object sender, EventArgs e)
        {
            if (BillType == (int)GV.BillType.Purchase || BillType == (int)GV.BillType.DebitNote)
            {
                txtTaxPer.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == (int)GV.BillType.Sale || BillType == (int)GV.BillType.CreditNote)
            {
                txtTaxPer.BackColor = Color.FromArgb(192, 255, 192);
            }
        }


    }

}
