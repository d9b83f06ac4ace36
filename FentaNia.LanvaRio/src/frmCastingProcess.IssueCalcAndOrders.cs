/*
 * Handles the casting screen's entry of issue lines, their order lines and the bag deductions on
 * returns, and keeps the totals, losses and weight and amount differences up to date. Each grid is
 * bound to a DataTable. Order lines and less lines travel between tables as delimited strings,
 * held in fields such as OrderDetails and in each issue row's gcOrderDetailsI and gcLessStringI
 * cells. CalculateTotalIssue walks the issue grid to rebuild the totals and dtReturnItem, the list
 * of items that can be returned. It then calls CalculateFinal and cmbTypeR_SelectedIndexChanged,
 * so the differences and the return item combo follow. Edit flags paired with row indexes
 * (IsEditOrder with GridOrderIndex, IsEditIssueOrder with GridIssueIndexOrder) decide whether a
 * save overwrites an existing row or adds a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {

        /// <summary>
        /// Double-click on the return-less grid. A click in the gcDeleteReturnLess column removes
        /// that row. A click in any other column loads the row's bags, weight per bag and bag
        /// weight into the edit boxes and remembers the row index for editing. The values are read
        /// from CurrentRow, not from e.RowIndex, so they depend on the grid having moved its
        /// current row to the clicked cell.
        /// </summary>
        private void grdReturnLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    int i = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdReturnLess.Columns[e.ColumnIndex].Name == "gcDeleteReturnLess")
                    {
                        // Removing the row from the bound table also removes it from the grid.
                        // MakeReturnLessTableToString then repacks the remaining rows, so the
                        // stored string never keeps a deleted line.
                        dtReturnLess.Rows.RemoveAt(i);
                        grdReturnLess.DataSource = dtReturnLess;
                        MakeReturnLessTableToString();
                        // Once the table is empty, or the row being edited is removed, there is
                        // no row left to edit, so edit mode is switched off; removing an earlier
                        // row moves the edited row's index up by one.
                        if (dtReturnLess.Rows.Count == 0 || i == GridReturnLessIndex)
                        {
                            IsEditDetailsReturnLess = false;
                        }
                        else if (i < GridReturnLessIndex)
                        {
                            GridReturnLessIndex--;
                        }
                    }
                    else
                    {
                        txtReturnBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcBagsLessReturn"].Value.ToString();
                        txtReturnWtPerBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcWtPerBagLessReturn"].Value.ToString();
                        txtReturnBagWtLess.Text = grdReturnLess.CurrentRow.Cells["gcBagWtLessReturn"].Value.ToString();

                        IsEditDetailsReturnLess = true;
                        // Together with IsEditDetailsReturnLess, this index marks which
                        // dtReturnLess row the next save should overwrite.
                        GridReturnLessIndex = i;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any conversion or lookup error is shown to the user instead of closing the form.
                // The finally block puts the cursor back to the arrow in every case.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Closes the deduction panel and repacks its rows into a string. It then reruns the
        /// return-side calculations in this order, with net first, computed from gross and the bag
        /// weight.
        /// </summary>
        private void btnReturnLessWtSave_Click(object sender, EventArgs e)
        {
            pnlReturnLess.Visible = false;
            MakeReturnLessTableToString();
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
            txtPcR.Focus();
        }

        /// <summary>
        /// Net return weight is gross minus the bag weight. A blank box falls back to the WtDecimal
        /// text, so WtDecimal must parse as a number as well as serve as the output format. For
        /// example, gross 10.500 minus bag weight 0.250 gives net 10.250. The result can go
        /// negative when the bag weight exceeds the gross. Non-numeric text throws, and the error
        /// is shown by the catch block.
        /// </summary>
        private void CalculateNetR()
        {
            try
            {
                decimal Gross = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                decimal Less = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                decimal Net = Gross - Less;
                txtNetR.Text = Net.ToString(WtDecimal);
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

        /// <summary>
        /// Closes the deduction panel without repacking, so the stored deduction string is left as
        /// it was.
        /// </summary>
        private void btnReturnLessWtClose_Click(object sender, EventArgs e)
        {
            pnlReturnLess.Visible = false;
            txtPcR.Focus();
        }

        /// <summary>
        /// Clears the remembered available weight every time the combo gains focus, so a value from
        /// the previous item cannot carry over.
        /// </summary>
        private void cmbItemNameI_Enter(object sender, EventArgs e)
        {
            availableWeight = 0;
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// When the user leaves the issue item combo, a blank entry just moves focus to chkReturn.
        /// For a new issue line (not in edit mode), the selected item is looked up in DtMetal to
        /// prefill gross and pieces. GetMetalCpg then fills the cpg, item ID and category, net and
        /// fine are recomputed, and the net and piece rates are loaded.
        /// </summary>
        private void cmbItemNameI_Leave(object sender, EventArgs e)
        {

            try
            {
                if (cmbItemNameI.Text.Trim() == "")
                {
                    chkReturn.Focus();
                    return;
                }
                availableWeight = 0;
                if (cmbItemNameI.SelectedIndex >= 0 && !IsEditIssue)
                {
                    // Every DtMetal row whose ISID matches is applied, so if several match, the
                    // last one's gross and pieces win. If none match, availableWeight stays 0 and
                    // the boxes keep their text.
                    if (DtMetal.Rows.Count > 0)
                    {
                        foreach (DataRow row in DtMetal.Rows)
                        {
                            // SelectedValue goes through Convert.ToInt32, so a value outside the
                            // Int32 range throws OverflowException, which the catch block shows.
                            if (Convert.ToInt64(row["ISID"]) == Convert.ToInt32(cmbItemNameI.SelectedValue))
                            {
                                availableWeight = Convert.ToDecimal(row["Gross"].ToString());
                                txtGrossI.Text = row["Gross"].ToString();
                                txtPcI.Text = row["Pcs"].ToString();
                            }
                        }
                    }
                    GetMetalCpg();
                    CalculateNetI();
                    CalculateFineI();
                    MasterPiece objMasterPiece = new MasterPiece();
                    // This must run after GetMetalCpg, because it reads the txtItemIDI that
                    // GetMetalCpg has just written. If that call failed and left the box blank,
                    // Convert.ToInt64 throws here and the catch block shows the message.
                    DataTable dtTempRates = objMasterPiece.GetRatesForProcess(Convert.ToInt64(txtItemIDI.Text));
                    // The rates are copied only when at least one row comes back; otherwise the
                    // rate boxes keep their earlier values.
                    if (dtTempRates.Rows.Count > 0)
                    {
                        txtNetRate.Text = dtTempRates.Rows[0]["MinRate"].ToString();
                        txtPcRate.Text = dtTempRates.Rows[0]["PcRate"].ToString();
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

        private void CalculateFineI()
        {
            try
            {
                Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the cpg, item ID and category boxes for the selected issue item. With
        /// ProcessTypeID 0 there is no stock lookup: cpg and category are set to 0 and the item ID
        /// is the combo value itself. Otherwise the values come from the first row of the item's
        /// stock record.
        /// </summary>
        private void GetMetalCpg()
        {
            try
            {
                if (ProcessTypeID == 0)
                {
                    txtCpgI.Text = "0";
                    txtItemIDI.Text = cmbItemNameI.SelectedValue.ToString();
                    txtCatIDI.Text = "0";
                }
                else
                {
                    CastingProcess objCastingProcess = new CastingProcess();
                    DataTable dtItemCpg = objCastingProcess.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue));
                    // Rows[0] on an empty result throws IndexOutOfRangeException, which is caught
                    // and shown; in that case the boxes are cleared.
                    txtCpgI.Text = dtItemCpg.Rows[0]["CPG"].ToString();
                    txtItemIDI.Text = dtItemCpg.Rows[0]["ItemID"].ToString();
                    txtCatIDI.Text = dtItemCpg.Rows[0]["CatID"].ToString();

                    // StockValueI and StockMUIDI change only for a new line, so editing an issue
                    // line keeps the stock value and cost unit it was entered with.
                    if (!IsEditIssue)
                    {
                        StockValueI = Convert.ToDecimal(dtItemCpg.Rows[0]["StockValue"]);
                        StockMUIDI = Convert.ToInt32(dtItemCpg.Rows[0]["CostUnitID"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                txtCpgI.Text = "";
                txtItemIDI.Text = "";
                txtCatIDI.Text = "";
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Normalises the gross text on leaving the box. A numeric entry is reformatted with
        /// FormatWt according to GV.IsMg; anything else becomes a formatted zero. Net and fine are
        /// then recomputed from the cleaned value.
        /// </summary>
        private void txtGrossI_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateNetI();
            CalculateFineI();
        }

        private void txtTouchI_Leave(object sender, EventArgs e)
        {
            CalculateNetI();
            CalculateFineI();
        }

        /// <summary>
        /// Pieces feed the net and fine calculation and also CalculateMinPiece, so all three run
        /// whenever the piece count is left.
        /// </summary>
        private void txtPcI_Leave(object sender, EventArgs e)
        {
            CalculateNetI();
            CalculateFineI();
            CalculateMinPiece();
        }

        /// <summary>
        /// Toggles the order panel. Opening it first rebuilds dtOrder from the packed OrderDetails
        /// string, so the grid shows the current lines. Closing it this way saves nothing.
        /// </summary>
        private void btnpopupLesswt_Click(object sender, EventArgs e)
        {
            if (pnlOrder.Visible == true)
            {
                pnlOrder.Visible = false;
                txtRemarkI.Focus();
            }
            else
            {
                MakeOrderStingToTable();
                pnlOrder.Visible = true;
                cmbItemNameO.Focus();
            }
        }

        /// <summary>
        /// Unpacks OrderDetails into dtOrder. Rows are joined by '#' and fields by '|', five fields
        /// per row: ItemID, ItemName, Weight, Pc, Detail. Splitting on both separators gives one
        /// flat array that is read five entries at a time. For example,
        /// "5|Ring|2.5|1|a#7|Chain||2|b" gives 10 entries and so two rows, and the blank weight of
        /// the second row becomes the WtDecimal value. A field containing '|' or '#' would shift
        /// every later field, so MakeOrderTableToString writes them as spaces.
        /// </summary>
        private void MakeOrderStingToTable()
        {
            // The table is cleared first, so an empty OrderDetails leaves an empty grid.
            dtOrder.Rows.Clear();
            if (OrderDetails != "")
            {
                string[] riggedRow = OrderDetails.Split('|', '#');
                int i = 0, rowCount = 0;
                // Integer division drops a trailing partial group: 11 entries give 2 rows, and the
                // last entry is ignored.
                rowCount = riggedRow.Length / 5;
                if (rowCount != 0)
                {
                    for (int j = 0; j < rowCount; j++)
                    {
                        DataRow dr = dtOrder.NewRow();
                        dr["ItemID"] = Convert.ToInt64(riggedRow[i]);
                        dr["ItemName"] = riggedRow[i + 1].ToString();
                        dr["Weight"] = Convert.ToDecimal(riggedRow[i + 2] == "" ? WtDecimal : riggedRow[i + 2]);
                        dr["Pc"] = Convert.ToDecimal(riggedRow[i + 3] == "" ? "0" : riggedRow[i + 3]);
                        dr["Detail"] = riggedRow[i + 4].ToString();
                        dtOrder.Rows.Add(dr);
                        i += 5;
                    }
                }
            }
            grdOrder.DataSource = dtOrder;
        }

        private void txtWeightO_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Adds a new order line, or overwrites row GridOrderIndex when a double-click has put the
        /// panel in edit mode. A blank weight is stored as the WtDecimal value and blank pieces as
        /// 0. After a successful add or update, the inputs are cleared for the next line.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateOrder())
            {
                if (IsEditOrder)
                {
                    dtOrder.Rows[GridOrderIndex]["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    dtOrder.Rows[GridOrderIndex]["ItemName"] = cmbItemNameO.Text.Trim();
                    dtOrder.Rows[GridOrderIndex]["Weight"] = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? WtDecimal : txtWeightO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Pc"] = Convert.ToDecimal(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Detail"] = txtDetailO.Text.Trim();
                    // Edit mode applies to one save only; the next add appends a new row unless
                    // another double-click sets it again.
                    IsEditOrder = false;
                }
                else
                {
                    DataRow dr = dtOrder.NewRow();
                    dr["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    dr["ItemName"] = cmbItemNameO.Text.Trim();
                    dr["Weight"] = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? WtDecimal : txtWeightO.Text.Trim());
                    dr["Pc"] = Convert.ToDecimal(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                    dr["Detail"] = txtDetailO.Text.Trim();
                    dtOrder.Rows.Add(dr);
                }
                // Setting SelectedValue to -1 clears the item selection.
                cmbItemNameO.SelectedValue = -1;
                txtWeightO.Text = "";
                txtPcO.Text = "";
                txtDetailO.Text = "";
                grdOrder.DataSource = dtOrder;
            }
            // Runs even when validation fails, so the grid still scrolls to the end.
            DisplayLastRow(grdOrder);
        }

        /// <summary>
        /// The only requirement is a chosen item. Weight, pieces and detail may be blank.
        /// </summary>
        private bool ValidateOrder() 
        {
            if (cmbItemNameO.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameO.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Double-click on the order grid, following the same pattern as the return-less grid. The
        /// delete column removes the row; any other column loads the line into the inputs and sets
        /// IsEditOrder and GridOrderIndex so btnAddDetail_Click overwrites it.
        /// </summary>
        private void grdOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    int i = dtOrder.Rows.IndexOf(((DataRowView)grdOrder.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdOrder.Columns[e.ColumnIndex].Name == "gcDeleteO")
                    {
                        dtOrder.Rows.RemoveAt(i);
                        grdOrder.DataSource = dtOrder;
                        if (dtOrder.Rows.Count == 0 || i == GridOrderIndex)
                        {
                            IsEditOrder = false;
                        }
                        else if (i < GridOrderIndex)
                        {
                            GridOrderIndex--;
                        }
                    }
                    else
                    {
                        cmbItemNameO.SelectedValue = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcItemIDO"].Value.ToString());
                        // The weight is shown with no decimals when WtDecimal is "0" and with
                        // three decimals otherwise.
                        txtWeightO.Text = NumChecking.GetFormattedValue(grdOrder.CurrentRow.Cells["gcWeightO"].Value, WtDecimal == "0" ? 0 : 3);
                        txtPcO.Text = grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString();
                        txtDetailO.Text = grdOrder.CurrentRow.Cells["gcDetailO"].Value.ToString();
                        IsEditOrder = true;
                        GridOrderIndex = i;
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

        /// <summary>
        /// Packs dtOrder into OrderDetails and closes the panel. When the panel was opened for an
        /// existing issue row (IsEditIssueOrder), the string is written into that row's
        /// OrderDetails column. The flag and the string are then cleared, and the totals and return
        /// items are rebuilt. In other cases OrderDetails stays set.
        /// </summary>
        private void btnOrderSave_Click(object sender, EventArgs e)
        {
            MakeOrderTableToString();
            pnlOrder.Visible = false;
            txtRemarkI.Focus();
            if (IsEditIssueOrder)
            {
                dtIssue.Rows[GridIssueIndexOrder]["OrderDetails"] = OrderDetails;
                grdIssue.DataSource = dtIssue;
                IsEditIssueOrder = false;
                OrderDetails = "";
                // CalculateTotalIssue clears dtOrder and dtOrderAll, then rebuilds dtOrderAll from
                // every issue row's order string, so the edited orders reach the return item list.
                CalculateTotalIssue();
            }
        }

        /// <summary>
        /// Filters keystrokes for weight boxes, and Enter always passes. When GV.IsMg is set,
        /// decimal input with three places is allowed; otherwise only integers. txtKasarWt and
        /// txtWeightSilver call the same helpers with an extra true argument.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    else
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    else
                        NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        /// <summary>
        /// Recomputes the issue totals from the grid and rebuilds the list of returnable items.
        /// Items tied to the old dtOrder and dtOrderAll lines are first removed from dtReturnItem,
        /// and both order tables are emptied. Then, for each issue row, the running amounts are
        /// added and the item is reinserted into dtReturnItem. The row's order and less strings are
        /// unpacked to add order items and count bags. Finally, the totals are written out and the
        /// dependent calculations are refreshed.
        /// </summary>
        private void CalculateTotalIssue()
        {
            try
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    Int64 ItemID = Convert.ToInt64(dtOrder.Rows[i]["ItemID"].ToString());
                    for (int j = dtReturnItem.Rows.Count - 1; j >= 0; j--)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == ItemID)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                        }
                    }
                }
                dtOrder.Rows.Clear();

                for (int i = 0; i < dtOrderAll.Rows.Count; i++)
                {
                    Int64 ItemID = Convert.ToInt64(dtOrderAll.Rows[i]["ItemID"].ToString());
                    for (int j = dtReturnItem.Rows.Count - 1; j >= 0; j--)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == ItemID)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                        }
                    }
                }
                dtOrderAll.Rows.Clear();
                txtTotalGrossI.Text = "";
                txtTotalNetI.Text = "";
                txtTotalPcI.Text = "";
                txtTotalBags.Text = "";
                txtTotalIssueWeight.Text = "";
                txtTotalAmountI.Text = "";
                decimal TempWtI = 0, TempWt9I = 0;
                decimal TempAmountI = 0, TempPcI = 0, TempBagsI = 0;
                decimal TempAmountNetI = 0;
                // TotalIssueCost restarts at zero on every call and is summed again from the grid
                // rows; ProcessCostAmount restarts from the return rows' share.
                TotalIssueCost = 0;
                ProcessCostAmount = ReturnCostAmount;

                for (int k = 0; k <= grdIssue.Rows.Count - 1; k++)
                {
                    int StockTypeID = Convert.ToInt32(GM.GetItemDetailsByItemID(Convert.ToInt64(grdIssue.Rows[k].Cells["gcItemIDI"].Value)).Rows[0]["StockTypeID"]);
                    // When the StockTypeID read for the item is 1, ProcessCostAmount grows by net
                    // times stock value; otherwise by pieces times stock value. The row's amount
                    // is then added on top.
                    if (StockTypeID == 1)
                        ProcessCostAmount += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcNetI"].Value) * Convert.ToDecimal(grdIssue.Rows[k].Cells["gcStockValueI"].Value);
                    else
                        ProcessCostAmount += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcPcsI"].Value) * Convert.ToDecimal(grdIssue.Rows[k].Cells["gcStockValueI"].Value);
                    ProcessCostAmount += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcAmountI"].Value);
                    TempWtI += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcGrossI"].Value);

                    TempWt9I += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcNetI"].Value);
                    TempAmountI += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcAmountI"].Value);
                    TempAmountNetI += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcNetAmount"].Value);

                    TempPcI += Convert.ToDecimal(grdIssue.Rows[k].Cells["gcPcsI"].Value);
                    // Cost unit ID 4 prices the line by net weight, and any other unit prices it
                    // by pieces. For example, net 10.000 at stock value 5 gives 50, while 3 pieces
                    // at 5 give 15.
                    decimal ItemCost = (Convert.ToInt32(grdIssue.Rows[k].Cells["gcStockMUIDI"].Value) == 4 ? Convert.ToDecimal(grdIssue.Rows[k].Cells["gcNetI"].Value) : Convert.ToDecimal(grdIssue.Rows[k].Cells["gcPcsI"].Value))
                                            * Convert.ToDecimal(grdIssue.Rows[k].Cells["gcStockValueI"].Value);
                    TotalIssueCost += ItemCost;

                    Int64 ItemID = Convert.ToInt64(grdIssue.Rows[k].Cells["gcItemIDI"].Value);
                    // Any earlier entry for this item with CatID 0 is removed before it is
                    // reinserted, so each issued item appears once with CatID 0.
                    for (int i = 0; i <= dtReturnItem.Rows.Count - 1; i++)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[i]["ItemID"].ToString()) == ItemID && Convert.ToInt64(dtReturnItem.Rows[i]["CatID"].ToString()) == 0)
                        {
                            dtReturnItem.Rows.RemoveAt(i);
                        }
                    }

                    DataRow drItem = dtReturnItem.NewRow();
                    drItem["ItemID"] = ItemID;
                    drItem["MetalFrom"] = grdIssue.Rows[k].Cells["gcItemNameI"].Value.ToString();
                    drItem["CatID"] = 0;
                    // Inserting at index 0 puts the newest entries at the top of the return list.
                    dtReturnItem.Rows.InsertAt(drItem, 0);

                    // The order string uses the same five-field layout as OrderDetails. Each order
                    // line goes into dtOrderAll and also into dtReturnItem with CatID 10, which
                    // the "10" and "10,129,14" filters in cmbTypeR_SelectedIndexChanged select.
                    String OrderSummaryDetails = grdIssue.Rows[k].Cells["gcOrderDetailsI"].Value.ToString();
                    if (OrderSummaryDetails != "")
                    {
                        string[] riggedRow = OrderSummaryDetails.Split('|', '#');
                        int i = 0, rowCount = 0;
                        rowCount = riggedRow.Length / 5;
                        if (rowCount != 0)
                        {
                            for (int j = 0; j < rowCount; j++)
                            {
                                DataRow dr = dtOrderAll.NewRow();
                                DataRow drItem1 = dtReturnItem.NewRow();
                                dr["ItemID"] = Convert.ToInt64(riggedRow[i]);
                                drItem1["ItemID"] = Convert.ToInt64(riggedRow[i]);
                                dr["ItemName"] = riggedRow[i + 1].ToString();
                                drItem1["MetalFrom"] = riggedRow[i + 1].ToString();
                                drItem1["CatID"] = 10;
                                dr["Weight"] = Convert.ToDecimal(riggedRow[i + 2] == "" ? WtDecimal : riggedRow[i + 2]);
                                dr["Pc"] = Convert.ToDecimal(riggedRow[i + 3] == "" ? "0" : riggedRow[i + 3]);
                                dr["Detail"] = riggedRow[i + 4].ToString();
                                dtOrderAll.Rows.Add(dr);
                                dtReturnItem.Rows.InsertAt(drItem1, 0);
                                i += 5;
                            }
                        }
                    }

                    // The less string is read in groups of three fields. Only the first field of
                    // each group, the bag count, is used here, and it is summed into the bag
                    // total. A blank or non-numeric bag count throws, and the exception is
                    // rethrown to the caller.
                    String LessString = grdIssue.Rows[k].Cells["gcLessStringI"].Value.ToString();
                    if (LessString != "")
                    {
                        string[] riggedRow = LessString.Split('|', '#');
                        int i = 0, rowCount = 0;
                        rowCount = riggedRow.Length / 3;
                        if (rowCount != 0)
                        {
                            for (int j = 0; j < rowCount; j++)
                            {
                                DataRow dr = dtIssueLess.NewRow();
                                TempBagsI += Convert.ToInt64(riggedRow[i]);
                                i += 3;
                            }
                        }
                    }
                }

                grdIssue.DataSource = dtIssue;
                txtTotalGrossI.Text = TempWtI.ToString(WtDecimal);
                txtTotalNetI.Text = TempWt9I.ToString(WtDecimal);
                txtTotalPcI.Text = TempPcI.ToString("0");
                txtTotalBags.Text = TempBagsI.ToString("0");
                // Total issue weight equals total net weight, and CalculateFinal reads it from
                // this box.
                txtTotalIssueWeight.Text = TempWt9I.ToString(WtDecimal);
                // Line amount and net amount are added and shown without decimals. For example,
                // 1200 plus 300 shows 1500.
                txtTotalAmountI.Text = (TempAmountI + TempAmountNetI).ToString("0");
                CalculateFinal();
                // The handler ignores its arguments, so it is called directly to refill the return
                // item combo from the rebuilt dtReturnItem.
                cmbTypeR_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works out the final figures. Total loss is the returned ghat total plus Kasar. The
        /// weight difference is issue weight minus return weight minus total loss minus Vadharo.
        /// For example, issue 100.000, return 95.000, ghat 1.500, Kasar 0.500 and Vadharo 1.000
        /// give a loss of 2.000 and a difference of 2.000. The amount difference is the return
        /// amount minus the issue amount, Gayanu and the rejection amount. For example, 5000 − 3000
        /// − 200 − 100 = 1700, shown without decimals.
        /// </summary>
        private void CalculateFinal()
        {
            try
            {
                decimal TempTotalIssueWeight = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? WtDecimal : txtTotalIssueWeight.Text.Trim());
                decimal TempTotalReturnWeight = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? WtDecimal : txtTotalReturnWeight.Text.Trim());
                decimal Kasar = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? WtDecimal : txtKasarWt.Text.Trim());
                decimal TotalLoss = (Convert.ToDecimal(txtTotalGhatR.Text.Trim() == "" ? WtDecimal : txtTotalGhatR.Text.Trim())) + Kasar;
                decimal TotalAmountIssue = Convert.ToDecimal(txtTotalAmountI.Text.Trim() == "" ? "0" : txtTotalAmountI.Text.Trim());
                decimal Gayanu = Convert.ToDecimal(txtGayanu.Text.Trim() == "" ? "0" : txtGayanu.Text.Trim());
                decimal RejectionAmt = Convert.ToDecimal(txtRejectionAmt.Text.Trim() == "" ? "0" : txtRejectionAmt.Text.Trim());
                decimal TotalAmountReturn = Convert.ToDecimal(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim());
                decimal VadharoWt = Convert.ToDecimal(txtVadharo.Text.Trim() == "" ? WtDecimal : txtVadharo.Text.Trim());
                decimal WeightDiff = TempTotalIssueWeight - TempTotalReturnWeight - TotalLoss - VadharoWt;

                txtTotalLoss.Text = TotalLoss.ToString(WtDecimal);
                txtWeightDiff.Text = WeightDiff.ToString(WtDecimal);
                txtTotalAmount.Text = (TotalAmountReturn - TotalAmountIssue - Gayanu - RejectionAmt).ToString("0");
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

        /// <summary>
        /// Packs dtOrder into OrderDetails, the reverse of MakeOrderStingToTable. Fields are joined
        /// by '|' and rows by '#' (a '|' or '#' in an item name or detail is written as a space),
        /// and an empty table yields "".
        /// </summary>
        private void MakeOrderTableToString()
        {
            OrderDetails = "";
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                string OrderRow = dtOrder.Rows[i]["ItemID"].ToString() + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Weight"].ToString() + "|" + dtOrder.Rows[i]["Pc"].ToString() + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ");
                if (OrderDetails != "")
                    OrderDetails = OrderDetails + "#" + OrderRow;
                else
                    OrderDetails = OrderRow;
            }
        }

        /// <summary>
        /// Sets up the return side for the chosen return type. The index picks a CatID filter for
        /// the item list and decides which of the less, ghat, ghat unit, labor and labor-per inputs
        /// are enabled. Indexes 0 and 6 enable all five, index 3 enables only the less box, and
        /// every other index disables them all.
        /// </summary>
        private void cmbTypeR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTypeR.SelectedIndex >= 0)
            {
                String CatIDs = "0";
                if (cmbTypeR.SelectedIndex == 0)
                {
                    CatIDs = "10,129,14";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (cmbTypeR.SelectedIndex == 1)
                {
                    // A filter of -1 matches none of the CatIDs this code puts into dtReturnItem
                    // (0 for issued items, 10 for order items). These types therefore get an empty
                    // list and fixed item text further down.
                    CatIDs = "-1";  //Scrap
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 2)
                {
                    CatIDs = "-1";  //Katodo
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 3)
                {
                    CatIDs = "0";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 4)
                {
                    CatIDs = "10";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 5)
                {
                    CatIDs = "-1";  //AD Scrap
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 6)
                {
                    CatIDs = "1";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                // With ProcessTypeID 0 every return item is offered whatever the type; otherwise
                // only rows whose CatID is in the chosen list are offered.
                if (ProcessTypeID == 0)
                {
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameR, dtReturnItem.Copy(), true, "MetalFrom", "ItemID");
                }
                else
                {
                    DataTable dtTemp = new DataTable();
                    // The filter becomes, for example, "(CatID in (10,129,14))" for index 0.
                    // ToTable gives a separate table, so the combo does not track later changes to
                    // dtReturnItem.
                    dtTemp = new DataView(dtReturnItem) { RowFilter = "(CatID in (" + CatIDs + "))" }.ToTable();
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameR, dtTemp.Copy(), true, "MetalFrom", "ItemID");
                }

                // When issue and receipt are the same, indexes 3 and 4 replace the list with the
                // items for category "10", and index 6 with the items for category "1".
                if (IsSameIssueReceipt)
                {
                    if (cmbTypeR.SelectedIndex == 3 || cmbTypeR.SelectedIndex == 4)
                    {
                        FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameR, GM.GetItemListByCatIDs(2, "10", ""), true, "ItemName", "ItemID");
                    }
                    if (cmbTypeR.SelectedIndex == 6)
                    {
                        FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemNameR, GM.GetItemListByCatIDs(2, "1", ""), true, "ItemName", "ItemID");
                    }
                }
                // For scrap, KATODO and AD SCRAP the item combo is cleared, disabled and given
                // fixed text, so those returns have no item selection.
                if (cmbTypeR.SelectedIndex == 1 || cmbTypeR.SelectedIndex == 2 || cmbTypeR.SelectedIndex == 5)
                {
                    cmbItemNameR.SelectedValue = -1;
                    cmbItemNameR.Enabled = false;

                    if (cmbTypeR.SelectedIndex == 1)
                        cmbItemNameR.Text = "SCRAP";
                    else if (cmbTypeR.SelectedIndex == 2)
                        cmbItemNameR.Text = "KATODO";
                    else if (cmbTypeR.SelectedIndex == 5)
                        cmbItemNameR.Text = "AD SCRAP";
                }
                else
                {
                    cmbItemNameR.Enabled = true;
                    cmbItemNameR.Text = "";
                }
            }
        }

        /// <summary>
        /// Closes the order panel without packing dtOrder. An in-place edit of an issue row's
        /// orders is abandoned, and OrderDetails is cleared.
        /// </summary>
        private void btnCloseOrder_Click(object sender, EventArgs e)
        {
            pnlOrder.Visible = false;
            txtRemarkI.Focus();
            if (IsEditIssueOrder)
            {
                IsEditIssueOrder = false;
                OrderDetails = "";
            }
        }

        /// <summary>
        /// Scrolls so the second-to-last row is the first one shown, which keeps the newest rows in
        /// view. For example, 10 rows scroll to index 8. With two rows or fewer nothing moves.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int count = 0;
            count = grd.Rows.Count;
            if (count > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = count - 2;
            }
        }

        private bool canIssue()
        {
            return true;
        }
    }
}
