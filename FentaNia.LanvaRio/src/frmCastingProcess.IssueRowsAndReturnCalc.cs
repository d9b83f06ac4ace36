/*
 * Manages the issue and return lines of a process entry form. Issue lines are built from the issue
 * entry controls into dtIssue. DtMetal holds the gross and pieces still available per ISID: adding
 * a line subtracts its amounts, and deleting a line or opening it for editing gives them back, so
 * ValidateIssue can compare each entry with what is left. IsEditIssue and GridIssueIndex mark the
 * dtIssue row being edited and are kept in step as rows are removed. On the return side, each
 * leave handler reformats its box and reruns the calculators, which read text boxes and write the
 * ghat weight and amount into other boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using CastingProcess = FentaNia.BLL.CastingProcess;
using ItemMaster = FentaNia.BLL.ItemMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        #region New Code
        private void btnAddDetails_Click(object sender, EventArgs e)
        {
            // When canIssue returns false, nothing is added and only the warning below is shown.
            if (canIssue())
            {
                // These run before ValidateIssue and before the boxes are copied into the row, so
                // whatever they write is what gets stored.
                CalculateNetI();
                CalculateFineI();
                if (ValidateIssue())
                {
                    // In edit mode the row at GridIssueIndex is overwritten in place. Otherwise a
                    // new row is appended at the end of dtIssue.
                    if (IsEditIssue)
                    {
                        dtIssue.Rows[GridIssueIndex]["IRDate"] = dtpDateI.Value;
                        // A combo with no selection stores ISID 0 instead of throwing on a null
                        // SelectedValue.
                        dtIssue.Rows[GridIssueIndex]["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                        dtIssue.Rows[GridIssueIndex]["IssueTypeID"] = 0;
                        dtIssue.Rows[GridIssueIndex]["IssueTypeName"] = "";
                        dtIssue.Rows[GridIssueIndex]["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["ItemName"] = cmbItemNameI.Text.Trim();
                        // Empty weight boxes fall back to WtDecimal, the same string used as the
                        // weight display format. Convert.ToDecimal parses it, so this only works
                        // while it reads as a number: "0.000" gives 0.
                        dtIssue.Rows[GridIssueIndex]["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["LessString"] = IssueLessString;
                        dtIssue.Rows[GridIssueIndex]["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["MinRate"] = Convert.ToDecimal(txtNetRate.Text.Trim() == "" ? WtDecimal : txtNetRate.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["MinAmount"] = Convert.ToDecimal(txtNetAmount.Text.Trim() == "" ? WtDecimal : txtNetAmount.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Labour"] = Convert.ToDecimal(txtPcRate.Text.Trim() == "" ? "0" : txtPcRate.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["Amount"] = Convert.ToDecimal(txtAmountI.Text.Trim() == "" ? "0" : txtAmountI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["OrderDetails"] = OrderDetails;
                        dtIssue.Rows[GridIssueIndex]["Note"] = txtRemarkI.Text.Trim();
                        dtIssue.Rows[GridIssueIndex]["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                        dtIssue.Rows[GridIssueIndex]["StockValue"] = StockValueI;
                        dtIssue.Rows[GridIssueIndex]["StockMUID"] = StockMUIDI;
                        DataTable dt1 = new DataTable();
                        // ValidateIssue has already required a selected item, so SelectedValue is
                        // set here. Only the first stock row's CostUnitID is used, and 0 is stored
                        // when no row comes back.
                        dt1 = new CastingProcess().GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue));
                        if (dt1.Rows.Count > 0)
                        {
                            //CostUnitID
                            dtIssue.Rows[GridIssueIndex]["CostUnitID"] = dt1.Rows[0]["CostUnitID"];
                        }
                        else
                        {
                            dtIssue.Rows[GridIssueIndex]["CostUnitID"] = 0;
                        }

                        // Edit mode ends once the row is rewritten. Its stock was given back to
                        // DtMetal when editing began and is taken out again below.
                        IsEditIssue = false;
                    }
                    else
                    {
                        DataTable dt1 = new DataTable();
                        dt1 = new CastingProcess().GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue));

                        DataRow dr = dtIssue.NewRow();
                        dr["IRDate"] = dtpDateI.Value;
                        dr["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                        dr["IssueTypeID"] = 0;
                        dr["IssueTypeName"] = "";
                        dr["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                        dr["ItemName"] = cmbItemNameI.Text.Trim();
                        dr["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                        dr["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                        dr["LessString"] = IssueLessString;
                        dr["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                        dr["MinRate"] = Convert.ToDecimal(txtNetRate.Text.Trim() == "" ? WtDecimal : txtNetRate.Text.Trim());
                        dr["MinAmount"] = Convert.ToDecimal(txtNetAmount.Text.Trim() == "" ? WtDecimal : txtNetAmount.Text.Trim());
                        dr["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                        dr["Labour"] = Convert.ToDecimal(txtPcRate.Text.Trim() == "" ? "0" : txtPcRate.Text.Trim());
                        dr["Amount"] = Convert.ToDecimal(txtAmountI.Text.Trim() == "" ? "0" : txtAmountI.Text.Trim());
                        dr["OrderDetails"] = OrderDetails;
                        dr["Note"] = txtRemarkI.Text.Trim();
                        dr["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                        dr["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                        dr["StockValue"] = StockValueI;
                        dr["StockMUID"] = StockMUIDI;

                        if (dt1.Rows.Count > 0)
                        {
                            //CostUnitID
                            dr["CostUnitID"] = dt1.Rows[0]["CostUnitID"];
                        }
                        else
                        {
                            dr["CostUnitID"] = 0;
                        }


                        // The new row's stock is taken out of DtMetal by the block below, the same
                        // as an edited row's.
                        dtIssue.Rows.Add(dr);
                    }

                    // Gross, not net, is taken out of DtMetal. For example, DtMetal has 100 and a
                    // row issued 30, leaving 70. Opening that row restores 100, and saving it as
                    // 40 leaves 60.
                    long ItemREF = Convert.ToInt64(cmbItemNameI.SelectedValue);
                    decimal Weight = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
                    long Pc = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                    // Select only tests that the ISID is present. The loop then decrements every
                    // DtMetal row whose ISID matches.
                    DataRow[] drD = DtMetal.Select("ISID = '" + ItemREF + "'");
                    if (drD.Length > 0)
                    {
                        foreach (DataRow rw in DtMetal.Rows)
                        {
                            if (Convert.ToInt64(rw["ISID"]) == ItemREF)
                            {
                                rw["Gross"] = Convert.ToDecimal(rw["Gross"]) - Weight;
                                rw["Pcs"] = Convert.ToInt64(rw["Pcs"]) - Pc;
                            }
                        }
                    }
                    // Rebinding makes the grid show the added or changed row.
                    grdIssue.DataSource = dtIssue;
                
                    // The entry controls and the per-line strings are cleared so the next line
                    // starts empty.
                    cmbItemNameI.SelectedValue = -1;
                    txtItemIDI.Text = "";
                    txtGrossI.Text = "";
                    txtBagWtI.Text = "";
                    IssueLessString = "";
                    txtNetI.Text = "";
                    txtPcI.Text = "";
                    OrderDetails = "";
                    txtRemarkI.Text = "";
                    txtPcI.Text = "";
                    txtAmountI.Text = "";
                    txtNetRate.Text = "";
                    txtPcRate.Text = "";
                    txtNetAmount.Text = "";
                    cmbItemNameI.Focus();
                }
                // These run whether or not validation passed, so the last row is shown and the
                // totals are refreshed either way.
                DisplayLastRow(grdIssue);
                CalculateTotalIssue();
            }
            else
            {
                MessageBox.Show("You can not issue item beacause your return item has Labour / Ghat on Issue Weight.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        private bool ValidateIssue()
        {
            // Without a selected item there is no ISID to check stock against, so the entry is
            // rejected first.
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }
            long ItemREF = Convert.ToInt64(cmbItemNameI.SelectedValue);
            decimal Weight = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
            DataRow[] drD = DtMetal.Select("ISID = '" + ItemREF + "'");
            // Stock is checked only when the item is in DtMetal and ProcessTypeID is above 0, so
            // step 0 is never limited by stock. For example, with Gross 25.5 left and 30 entered,
            // the message shows "Available Stock : 25.5".
            if (drD.Length > 0 && ProcessTypeID > 0)
            {
                foreach (DataRow rw in DtMetal.Rows)
                {
                    if (Convert.ToInt64(rw["ISID"]) == ItemREF)
                    {
                        if (Convert.ToDecimal(rw["Gross"]) < Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim()))
                        {
                            MessageBox.Show("Available Stock : " + Convert.ToString(rw["Gross"]), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cmbItemNameI.Focus();
                            return false;
                        }

                        // Pieces are checked the same way against the Pcs left for that ISID. An
                        // empty box counts as 0 pieces and always passes.
                        if (Convert.ToDecimal(rw["Pcs"]) < Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim()))
                        {
                            MessageBox.Show("Available Pcs : " + Convert.ToString(rw["Pcs"]), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cmbItemNameI.Focus();
                            return false;
                        }


                    }
                }
            }
            long ISID = Convert.ToInt64(cmbItemNameI.SelectedValue);
            return true;
        }
        /// <summary>
        /// Gives an issue row's gross and pieces back to its DtMetal entry (sign 1), or takes them
        /// out again (sign -1).
        /// </summary>
        private void AddIssueRowToMetal(DataRow issueRow, int sign)
        {
            long REF = Convert.ToInt64(issueRow["ISID"]);
            decimal Weight = Convert.ToDecimal(issueRow["Gross"]);
            long Pc = Convert.ToInt64(issueRow["Pcs"]);
            // Every DtMetal row with a matching ISID is adjusted. When none matches, nothing
            // changes; the double-click handler instead adds a row in that case.
            foreach (DataRow rw in DtMetal.Rows)
            {
                if (Convert.ToInt64(rw["ISID"]) == REF)
                {
                    // With sign -1, a DtMetal gross of 100 and a row gross of 30 give 70. With
                    // sign 1 they give 130.
                    rw["Gross"] = Convert.ToDecimal(rw["Gross"]) + sign * Weight;
                    rw["Pcs"] = Convert.ToInt64(rw["Pcs"]) + sign * Pc;
                }
            }
        }
        private void grdIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click has RowIndex -1 and does nothing.
                if (e.RowIndex >= 0)
                {
                    // The table index is found through the bound DataRowView rather than taken
                    // from e.RowIndex, so it stays correct when the grid is sorted differently
                    // from dtIssue.
                    int i = dtIssue.Rows.IndexOf(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
                    // The order column opens the order panel for this row and remembers its table
                    // index, so the order edit can be written back to the same row.
                    if (grdIssue.Columns[e.ColumnIndex].Name == gcOrderI.Name)
                    {
                        OrderDetails = grdIssue.CurrentRow.Cells[gcOrderDetailsI.Name].Value.ToString();
                        MakeOrderStingToTable();
                        pnlOrder.Visible = true;

                        IsEditIssueOrder = true;
                        GridIssueIndexOrder = i;
                    }
                    else if (grdIssue.Columns[e.ColumnIndex].Name == gcDeleteI.Name)
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + grdIssue.CurrentRow.Cells[gcItemNameI.Name].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The row being edited already had its stock given back when editing
                            // began. Giving it back again would count it twice.
                            if (!(IsEditIssue && GridIssueIndex == i))
                                AddIssueRowToMetal(dtIssue.Rows[i], 1);
                            dtIssue.Rows.RemoveAt(i);
                            grdIssue.DataSource = dtIssue;

                            CalculateTotalIssue();
                            // GridIssueIndex must keep pointing at the edited row. If editing row
                            // 3 and row 1 is deleted, the edited row moves to index 2. Deleting
                            // the edited row itself ends edit mode.
                            if (dtIssue.Rows.Count == 0)
                            {
                                IsEditIssue = false;
                                IsEditIssueOrder = false;
                            }
                            else if (i == GridIssueIndex)
                            {
                                IsEditIssue = false;
                            }
                            else if (i < GridIssueIndex)
                            {
                                GridIssueIndex--;
                            }
                        }
                    }
                    else
                    {
                        // Double-clicking the row already open skips the stock steps, so its
                        // amounts are not returned a second time.
                        if (!IsEditIssue || GridIssueIndex != i)
                        {
                            // When switching from another open row, that row stays issued
                            // unchanged, so its stock is taken out of DtMetal again.
                            if (IsEditIssue)
                                AddIssueRowToMetal(dtIssue.Rows[GridIssueIndex], -1);
                            long ItemREF = Convert.ToInt64(grdIssue.CurrentRow.Cells[gcISIDI.Name].Value);
                            decimal Weight = Convert.ToDecimal(grdIssue.CurrentRow.Cells[gcGrossI.Name].Value);
                            long Pc = Convert.ToInt64(grdIssue.CurrentRow.Cells[gcPcsI.Name].Value);
                            // When the item is missing from DtMetal, a new row is added from the
                            // grid cells in the order ISID, name, gross, less, pieces, item id.
                            // This must match DtMetal's column order.
                            DataRow[] drD = DtMetal.Select("ISID = '" + ItemREF + "'");
                            if (drD.Length > 0)
                            {
                                foreach (DataRow rw in DtMetal.Rows)
                                {
                                    if (Convert.ToInt64(rw["ISID"]) == ItemREF)
                                    {
                                        rw["Gross"] = Convert.ToDecimal(rw["Gross"]) + Weight;
                                        rw["Pcs"] = Convert.ToInt64(rw["Pcs"]) + Pc;
                                    }
                                }
                            }
                            else
                            {
                                DtMetal.Rows.Add(grdIssue.CurrentRow.Cells[gcISIDI.Name].Value, grdIssue.CurrentRow.Cells[gcItemNameI.Name].Value, grdIssue.CurrentRow.Cells[gcGrossI.Name].Value, grdIssue.CurrentRow.Cells[gcLessI.Name].Value, grdIssue.CurrentRow.Cells[gcPcsI.Name].Value, grdIssue.CurrentRow.Cells[gcItemIDI.Name].Value);
                            }
                            // The issue combo is refilled from a copy of DtMetal, with MetalFrom
                            // shown and ISID as the value, so the restored item can be selected
                            // below.
                            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameI, DtMetal.Copy(), true, "MetalFrom", "ISID");
                        }

                        dtpDateI.Value = Convert.ToDateTime(grdIssue.CurrentRow.Cells[gcIRDateI.Name].Value);
                        cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells[gcISIDI.Name].Value);
                        txtItemIDI.Text = grdIssue.CurrentRow.Cells[gcItemIDI.Name].Value.ToString();
                        // GetFormattedValue is given 0 decimals when WtDecimal is "0" and 3
                        // otherwise, matching the grid's weight format.
                        txtGrossI.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue((grdIssue.CurrentRow.Cells[gcGrossI.Name].Value), WtDecimal == "0" ? 0 : 3);
                        txtBagWtI.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue((grdIssue.CurrentRow.Cells[gcLessI.Name].Value), WtDecimal == "0" ? 0 : 3);
                        IssueLessString = grdIssue.CurrentRow.Cells[gcLessStringI.Name].Value.ToString();
                        txtNetI.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue((grdIssue.CurrentRow.Cells[gcNetI.Name].Value), WtDecimal == "0" ? 0 : 3);
                        txtNetRate.Text = grdIssue.CurrentRow.Cells[gcNetRate.Name].Value.ToString();
                        txtNetAmount.Text = grdIssue.CurrentRow.Cells[gcNetAmount.Name].Value.ToString();
                        txtPcI.Text = grdIssue.CurrentRow.Cells[gcPcsI.Name].Value.ToString();
                        txtPcRate.Text = grdIssue.CurrentRow.Cells[gcPcRate.Name].Value.ToString();
                        txtAmountI.Text = grdIssue.CurrentRow.Cells[gcAmountI.Name].Value.ToString();
                        OrderDetails = grdIssue.CurrentRow.Cells[gcOrderDetailsI.Name].Value.ToString();
                        txtRemarkI.Text = grdIssue.CurrentRow.Cells[gcNoteI.Name].Value.ToString();
                        txtCpgI.Text = grdIssue.CurrentRow.Cells[gcCPGI.Name].Value.ToString();
                        txtCatIDI.Text = grdIssue.CurrentRow.Cells[gcCatIDI.Name].Value.ToString();
                        StockValueI = Convert.ToDecimal(grdIssue.CurrentRow.Cells[gcStockValueI.Name].Value); 
                        StockMUIDI = Convert.ToInt32(grdIssue.CurrentRow.Cells[gcStockMUIDI.Name].Value);

                        // Edit mode is set only after all controls are filled, so the next Add
                        // click overwrites row i.
                        IsEditIssue = true;
                        GridIssueIndex = i;
                        cmbItemNameI.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from a missing cell or a failed conversion is shown as a message. The
                // finally block restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbItemNameR_Leave(object sender, EventArgs e)
        {
            // Text that matches no list entry offers to add the item, calling the add handler with
            // null sender and args.
            if (cmbItemNameR.Text.Trim() != "")
            {
                if (cmbItemNameR.SelectedIndex < 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Item does not Exist Do you want to Add ?", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.btnAddItem_Click_1(null, null);
                    }
                }
            }
            else
            {
                // With empty text, focus goes to the first of txtVadharo and chkAdLess that is
                // visible, and otherwise to txtKasarWt.
                if (txtVadharo.Visible)
                {
                    txtVadharo.Focus();
                }
                else if (chkAdLess.Visible)
                {
                    chkAdLess.Focus();
                }
                else
                {
                    txtKasarWt.Focus();
                }
            }
            // PriceList runs before the calculators so weight, pieces and category are filled
            // first. Here ghat runs before net, while the other leave handlers run net first.
            PriceList();

            CalculateGhatR();
            CalculateNetR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void CalculateAmountR()
        {
            try
            {
                // Labour is multiplied by a base chosen by cmbLaborPerR. Index 0 uses the total
                // issue gross: a rate of 50 and a total of 2000 give 50 × 2000 / 1000 = 100. Index
                // 1 uses the return gross in the same way.
                decimal LabourTemp = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0" : txtLaborR.Text.Trim());
                decimal Temp = 0;
                if (cmbLaborPerR.SelectedIndex == 0) //Per GR
                {
                    decimal TotWt = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
                    Temp = LabourTemp * TotWt / 1000;
                }
                else if (cmbLaborPerR.SelectedIndex == 1) //Per Gr.
                {
                    decimal Wt = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? "0" : txtGrossR.Text.Trim());
                    Temp = LabourTemp * Wt / 1000;
                }
                else if (cmbLaborPerR.SelectedIndex == 3)  //Per Pcs
                {
                    // Index 3 multiplies by return pieces, so a rate of 50 for 12 pieces gives
                    // 600. Index 2 takes the rate as the whole amount. Any other index leaves 0.
                    decimal Pc = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    Temp = LabourTemp * Pc;
                }
                else if (cmbLaborPerR.SelectedIndex == 2) //Per Lot
                {
                    Temp = LabourTemp;
                }


                // Non-numeric text throws FormatException, which the catch reports, leaving
                // txtAmountR as it was.
                txtAmountR.Text = Temp.ToString(GV.AmountDigit);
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
        private void CalculateGhatR()
        {
            try
            {
                // The label is cleared first so a failed calculation leaves no stale text.
                lblGhatSujj.Text = "";
                decimal GhatRate = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                decimal WeightDiff = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
                decimal GhatWT = 0;
                decimal Wt = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                // The weight difference minus the return gross is shown on the label as a whole
                // number followed by " As Fix".
                decimal SujjChanging = WeightDiff - Wt;
                if (cmbGhatUnitR.SelectedIndex == 0) //Per GR.
                {
                    decimal TotWt = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
                    // Math.Round with no mode rounds half to even, to a whole number. A rate of 5
                    // on 2100 gives 10.5, which becomes 10. The per-piece and per-lot branches are
                    // not rounded.
                    GhatWT = Math.Round((GhatRate * TotWt) / 1000);
                }
                else if (cmbGhatUnitR.SelectedIndex == 1) //Per Gr.
                {
                    GhatWT = Math.Round(((GhatRate * Wt) / 1000));
                }
                else if (cmbGhatUnitR.SelectedIndex == 3) //Per Pcs
                {
                    decimal Pc = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    GhatWT = GhatRate * Pc;
                }
                else if (cmbGhatUnitR.SelectedIndex == 2) //Per Lot
                {
                    GhatWT = GhatRate;
                }


                lblGhatSujj.Text = SujjChanging.ToString("0") + " As Fix";
                // The ghat weight is written with the weight format WtDecimal.
                txtGhatR.Text = GhatWT.ToString(WtDecimal);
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

        private void CalculateFineR()
        {
            try
            {
                // Unlike the other calculators, errors here are rethrown to the caller instead of
                // being shown.
                decimal NetWt = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                decimal GhatWt = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                decimal Net = NetWt + GhatWt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void PriceList()
        {
            try
            {
                // Nothing is filled unless both a return item and a karigar are selected.
                if (cmbItemNameR.SelectedIndex >= 0)
                {
                    if (cmbKarigar.SelectedIndex >= 0)
                    {
                        long ItemID = Convert.ToInt64(cmbItemNameR.SelectedValue);
                        // Only new return lines take weight and pieces from dtOrderAll. When
                        // several rows share the ItemID, the last one wins.
                        if (!IsEditReturn)
                        {
                            for (int i = 0; i <= dtOrderAll.Rows.Count - 1; i++)
                            {
                                if (Convert.ToInt64(dtOrderAll.Rows[i]["ItemID"].ToString()) == ItemID)
                                {
                                    txtGrossR.Text = dtOrderAll.Rows[i]["Weight"].ToString();
                                    txtPcR.Text = dtOrderAll.Rows[i]["Pc"].ToString();
                                }
                            }
                        }

                        // The item is looked up for the company on the return date. CatID and
                        // CostUnitID are shown as whole numbers, so 12.0 becomes "12".
                        DataTable dt1 = new ItemMaster().GetItemByID(ItemID, GV.CompanyID, dtpDateR.Value);
                        if (dt1.Rows.Count > 0)
                        {
                            txtCatIDR.Text = Convert.ToDecimal(dt1.Rows[0]["CatID"]).ToString("0");
                            txtCostUnitID.Text = Convert.ToDecimal(dt1.Rows[0]["CostUnitID"]).ToString("0");
                            StockValueR = Convert.ToDecimal(dt1.Rows[0]["StockValue"]);
                            StockMUIDR = Convert.ToInt32(dt1.Rows[0]["StockUnitID"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void txtGrossR_Leave(object sender, EventArgs e)
        {

            // A non-numeric entry is replaced by a formatted 0, so the calculators always read a
            // number from this box.
            if (FentaNiaLib.Utilities.NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();

        }

        private void txtTouchR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void txtPcR_Leave(object sender, EventArgs e)
        {
            // Pieces are reformatted with 0 decimals before the calculators read them.
            txtPcR.Text = NumChecking.GetFormattedValue(txtPcR.Text, 0);
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void txtGhatInMgR_Leave(object sender, EventArgs e)
        {
            // The ghat rate is also kept whole, with 0 decimals.
            txtGhatInMgR.Text = NumChecking.GetFormattedValue(txtGhatInMgR.Text, 0);
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void cmbGhatUnitR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void txtLaborR_Leave(object sender, EventArgs e)
        {
            // Labour keeps 2 decimals. Here fine runs before ghat, unlike the gross and pieces
            // handlers.
            txtLaborR.Text = NumChecking.GetFormattedValue(txtLaborR.Text, 2);

            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
        }

        private void cmbLaborPerR_Leave(object sender, EventArgs e)
        {
            // Changing the labour basis reruns the same sequence, so the amount follows the new
            // index.
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
        }
        #endregion New Code
    }
}
