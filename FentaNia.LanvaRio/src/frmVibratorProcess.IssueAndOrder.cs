/*
 * Handles the issue side of a polishing-process form. Picking a stock item fills its gross weight,
 * pieces and cost fields, and adding it writes a row into dtIssue, which is bound to the issue
 * grid. Each issue row can carry a packed order-details string that is edited in a popup panel
 * through the dtOrder table and written back as text. After each change, totals are recomputed
 * from the grid, the return item list is rebuilt from issued items and their order entries, and
 * the weight difference is refreshed. OrderDetails, StockValueI and the edit flags carry state
 * between handlers, so the order popup must be saved before its issue row is added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using CrystalDecisions;
using ProcessNew = FentaNia.BLL.ProcessNew;

namespace FentaNia.LanvaRio
{
    public partial class frmVibratorProcess : Form
    {
        #region IssueEvents

        /// <summary>
        /// Runs when focus leaves the issue item combo. An empty name skips every lookup and just
        /// moves focus to the return checkbox. Otherwise a new (non-edit) issue loads the item's
        /// stock row, pre-fills gross and pieces, and then refreshes cost, net and fine for the
        /// chosen item.
        /// </summary>
        private void cmbItemNameI_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbItemNameI.Text.Trim() == "")
                {
                    chkReturn.Focus();
                }
                else
                {
                    // Reset first so that, when the stock lookup returns no rows, the weight of a
                    // previously chosen item does not carry over.
                    availableWeight = 0;
                    if (cmbItemNameI.SelectedIndex >= 0 && IsEditIssue == false)
                    {
                        ProcessNew prp = new ProcessNew();
                        DataTable dt = new DataTable();
                        if (IsEditIssue == true && ID > 0)
                        {
                            dt = prp.GetItemStockListForEditProcess(Convert.ToInt32(cmbItemNameI.SelectedValue), ID).Tables[0];
                        }
                        else
                        {
                            // Only the first row of the returned table is read. Extra rows for the
                            // same item are ignored.
                            dt = prp.GetItemStockListForProcess(Convert.ToInt64(cmbItemNameI.SelectedValue), GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[0];
                        }
                        if (dt.Rows.Count > 0)
                        {
                            // availableWeight and the gross box get the same stock gross, so the
                            // user starts from the full available weight and can reduce it.
                            availableWeight = Convert.ToDecimal(dt.Rows[0]["Gross"].ToString());
                            txtGrossI.Text = dt.Rows[0]["Gross"].ToString();
                            txtPcI.Text = dt.Rows[0]["Pcs"].ToString();
                        }

                        // GetMetalCpg must run before the net calculation so that the CPG, item
                        // and category boxes match the newly selected item.
                        GetMetalCpg();
                        CalculateNetI();
                        CalculateFineI();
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
        /// Reads the selected item's stock row as of dtpDate. It copies CPG, ItemID and CatID into
        /// the issue boxes, which btnAddDetails_Click later reads when building the issue row. An
        /// empty result throws on Rows[0]; the catch reports it in a message box and leaves the
        /// boxes as they were.
        /// </summary>
        private void GetMetalCpg()
        {
            try
            {
                ProcessNew ds = new ProcessNew();
                DataTable dt = ds.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);

                txtCpgI.Text = dt.Rows[0]["CPG"].ToString();
                txtItemIDI.Text = dt.Rows[0]["ItemID"].ToString();
                txtCatIDI.Text = dt.Rows[0]["CatID"].ToString();

                // In edit mode StockValueI and StockMUIDI keep the values they already hold, and
                // only the display boxes are refreshed.
                if (IsEditIssue == false)
                {
                    // A ProcessID of zero forces the stock value to zero. That in turn shows the
                    // manual stock value box below.
                    if (Convert.ToInt32(dt.Rows[0]["ProcessID"]) == 0)
                    {
                        StockValueI = 0;
                    }
                    else
                    {
                        StockValueI = Convert.ToDecimal(dt.Rows[0]["StockValue"]);
                    }
                    // StockMUIDI is taken from CostUnitID. CalculateTotalIssue later uses it to
                    // decide whether cost is charged on net weight or on pieces.
                    StockMUIDI = Convert.ToInt32(dt.Rows[0]["CostUnitID"]);
                }

                // ValidateIssue rejects a zero stock value, so the manual entry box is shown and
                // focused here to let the user supply one before adding.
                if (StockValueI == 0)
                {
                    lblStockValueI.Visible = true;
                    txtStockValueI.Visible = true;

                    txtStockValueI.Focus();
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
                decimal Net = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Normalises the typed gross through CommonFunctions.FormatWt, using GV.IsMg. Any
        /// non-numeric text becomes a formatted zero, so the net calculation never sees text it
        /// cannot parse.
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
        
        /// <summary>
        /// A touch change affects only net, so fine is not recalculated here.
        /// </summary>
        private void txtTouchI_Leave(object sender, EventArgs e)
        {
            CalculateNetI();
        }

        private void txtPcI_Leave(object sender, EventArgs e)
        {
            CalculateNetI();
            CalculateFineI();
        }

        /// <summary>
        /// Toggles the order-details popup. Opening rebuilds dtOrder from the current OrderDetails
        /// string so the grid shows this issue's entries. Closing through this button hides the
        /// panel without writing dtOrder back; only btnOrderSave_Click serialises the edits.
        /// </summary>
        private void btnpopupLesswt_Click(object sender, EventArgs e)
        {
            if (pnlOrder.Visible)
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

        #endregion

        #region

        /// <summary>
        /// Parses OrderDetails into dtOrder. Records are separated by '#' and fields by '|', in the
        /// order ItemID, ItemName, Weight, Pc, Detail. A Detail or ItemName holding either
        /// separator would shift every later field, so MakeOrderTableToString writes them as
        /// spaces.
        /// </summary>
        private void MakeOrderStingToTable()
        {
            dtOrder.Rows.Clear();
            if (OrderDetails != "")
            {
                // Splitting on both separators at once gives one flat array. For example,
                // "5|Ring|1.250|2|a#7|Chain|3.000|1|b" yields 10 elements, five per record.
                string[] array = OrderDetails.Split('|', '#');
                int a = 0;
                int Tlen = 0;

                // Integer division gives the record count: 10 elements give 2 records, and 12
                // elements would also give 2, so trailing incomplete fields are dropped.
                Tlen = array.Length / 5;

                if (Tlen != 0)
                {
                    for (int i = 0; i < Tlen; i++)
                    {
                        DataRow newrow1 = dtOrder.NewRow();
                        newrow1["ItemID"] = Convert.ToInt64(array[a]);
                        newrow1["ItemName"] = array[a + 1].ToString();
                        // An empty weight falls back to the WtDecimal string and empty pieces fall
                        // back to "0", so Convert.ToDecimal never receives an empty string.
                        newrow1["Weight"] = Convert.ToDecimal(array[a + 2] == "" ? WtDecimal : array[a + 2]);
                        newrow1["Pc"] = Convert.ToDecimal(array[a + 3] == "" ? "0" : array[a + 3]);
                        newrow1["Detail"] = array[a + 4].ToString();
                        dtOrder.Rows.Add(newrow1);
                        a = a + 5;
                    }
                }
            }
            // Rebinding makes the grid show the cleared or refilled rows even when the table is
            // empty.
            grdOrder.DataSource = dtOrder;
        }

        #endregion

        #region Order

        /// <summary>
        /// Reformats the weight with the same argument of 3 that grdOrder_CellDoubleClick uses when
        /// WtDecimal is not "0".
        /// </summary>
        private void txtWeightO_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Adds or updates an order entry in dtOrder only. When IsEditOrder is set by a
        /// double-click, the row at GridOrderIndex is overwritten; otherwise a new row is appended.
        /// Nothing reaches the issue row until btnOrderSave_Click serialises the table.
        /// DisplayLastRow runs even when validation fails.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateOrder())
            {
                if (IsEditOrder == true)
                {
                    dtOrder.Rows[GridOrderIndex]["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    dtOrder.Rows[GridOrderIndex]["ItemName"] = cmbItemNameO.Text.Trim();
                    dtOrder.Rows[GridOrderIndex]["Weight"] = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? WtDecimal : txtWeightO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Pc"] = Convert.ToDecimal(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Detail"] = txtDetailO.Text.Trim();
                    // Clearing the flag makes the next add append instead of overwriting the same
                    // row again.
                    IsEditOrder = false;
                }
                else
                {
                    DataRow newRow = dtOrder.NewRow();
                    newRow["ItemID"] = Convert.ToInt64(cmbItemNameO.SelectedValue);
                    newRow["ItemName"] = cmbItemNameO.Text.Trim();
                    newRow["Weight"] = Convert.ToDecimal(txtWeightO.Text.Trim() == "" ? WtDecimal : txtWeightO.Text.Trim());
                    newRow["Pc"] = Convert.ToDecimal(txtPcO.Text.Trim() == "" ? "0" : txtPcO.Text.Trim());
                    newRow["Detail"] = txtDetailO.Text.Trim();
                    dtOrder.Rows.Add(newRow);
                }
                // Clears the entry fields so the next entry starts blank and ValidateOrder again
                // requires an item choice.
                cmbItemNameO.SelectedValue = -1;
                txtWeightO.Text = "";
                txtPcO.Text = "";
                txtDetailO.Text = "";
                grdOrder.DataSource = dtOrder;
            }
            DisplayLastRow(grdOrder);
        }

        /// <summary>
        /// Only the item choice is required. Empty weight, pieces and detail are accepted and
        /// default when the row is built.
        /// </summary>
        private bool ValidateOrder()
        {

            if (cmbItemNameO.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameO.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A double-click on the delete column removes the dtOrder row behind the clicked grid row,
        /// so a sorted grid removes the row clicked. Any other column loads the row into the
        /// editor and remembers its dtOrder index for btnAddDetail_Click.
        /// </summary>
        private void grdOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdOrder.Columns[e.ColumnIndex].Name == "gcDeleteO")
                    {
                        int i = dtOrder.Rows.IndexOf(((DataRowView)grdOrder.Rows[e.RowIndex].DataBoundItem).Row);
                        dtOrder.Rows.RemoveAt(i);
                        if (IsEditOrder && GridOrderIndex == i)
                            IsEditOrder = false;
                        else if (IsEditOrder && GridOrderIndex > i)
                            GridOrderIndex--;
                        grdOrder.DataSource = dtOrder;
                        // With no rows left, the edit flag is dropped so the next add appends
                        // rather than writing to an index that no longer exists.
                        if (dtOrder.Rows.Count == 0)
                        {
                            IsEditOrder = false;
                        }
                    }
                    else
                    {
                        cmbItemNameO.SelectedValue = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcItemIDO"].Value.ToString());
                        // When WtDecimal is "0", the weight is shown with 0 as the precision
                        // argument; otherwise 3 is passed.
                        txtWeightO.Text = NumChecking.GetFormattedValue(grdOrder.CurrentRow.Cells["gcWeightO"].Value, WtDecimal == "0" ? 0 : 3);
                        txtPcO.Text = grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString();
                        txtDetailO.Text = grdOrder.CurrentRow.Cells["gcDetailO"].Value.ToString();
                        IsEditOrder = true;
                        GridOrderIndex = dtOrder.Rows.IndexOf(((DataRowView)grdOrder.Rows[e.RowIndex].DataBoundItem).Row);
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
        /// Serialises dtOrder into OrderDetails and hides the panel. For a new issue the string
        /// stays in OrderDetails until btnAddDetails_Click copies it into the new row. When an
        /// existing issue row's orders are being edited, the string is written straight into that
        /// row and the totals are rebuilt so the return list picks up the changed order items.
        /// </summary>
        private void btnOrderSave_Click(object sender, EventArgs e)
        {
            MakeOrderTableToString();
            pnlOrder.Visible = false;
            txtRemarkI.Focus();

            if (IsEditIssueOrder == true)
            {
                dtIssue.Rows[GridIssueIndexOrder]["OrderDetails"] = OrderDetails;
                grdIssue.DataSource = dtIssue;

                IsEditIssueOrder = false;
                // Cleared so the string just stored is not attached again to the next new issue
                // row.
                OrderDetails = "";

                CalculateTotalIssue();
            }
        }

        /// <summary>
        /// Key filter shared by weight boxes. Enter (character 13) always passes through. With
        /// GV.IsMg, input is limited to a decimal with 3 places; otherwise input is limited to
        /// integers. txtKasarWt and txtWeightSilver pass an extra true flag to both checks.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
                    {
                        NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3);
                    }
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarWt" || ((TextBox)sender).Name == "txtWeightSilver")
                    {
                        NumChecking.HandleKeyPressForInteger(((TextBox)sender), e, ((TextBox)sender).Text, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds all issue-derived state. It first removes from dtReturnItem the items listed in
        /// dtOrder and dtOrderAll and empties both tables. It then walks the issue grid to sum
        /// gross, net, pieces and cost, re-adding each issued item and its order entries to
        /// dtReturnItem. Finally it writes the totals and refreshes the weight difference and the
        /// return item combo.
        /// </summary>
        private void CalculateTotalIssue()
        {
            try
            {
                #region To Clear Existing Records of Metal From
                int i = 0, j = 0;
                long ItemID, itemID;
                for (i = 0; i < dtOrder.Rows.Count; i++)
                {
                    ItemID = Convert.ToInt64(dtOrder.Rows[i]["ItemID"].ToString());

                    for (j = 0; j < dtReturnItem.Rows.Count; j++)
                    {
                        itemID = Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString());
                        if (itemID == ItemID)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                            j--;
                        }
                    }
                }
                // dtOrder is emptied here, so the popup always reloads from an issue row's
                // OrderDetails string the next time it opens.
                dtOrder.Rows.Clear();
                int i1 = 0, j1 = 0;
                long ItemID1, itemID1;
                for (i1 = 0; i1 < dtOrderAll.Rows.Count; i1++)
                {
                    ItemID1 = Convert.ToInt64(dtOrderAll.Rows[i1]["ItemID"].ToString());

                    for (j1 = 0; j1 < dtReturnItem.Rows.Count; j1++)
                    {
                        itemID1 = Convert.ToInt64(dtReturnItem.Rows[j1]["ItemID"].ToString());
                        if (itemID1 == ItemID1)
                        {
                            dtReturnItem.Rows.RemoveAt(j1);
                        }
                    }
                }
                dtOrderAll.Rows.Clear();
                #endregion

                #region To Get Totals Of Metal
                txtTotalGrossI.Text = "";
                txtTotalNetI.Text = "";
                txtTotalFineI.Text = "";
                txtTotalPcI.Text = "";
                txtTotalIssueWeight.Text = "";

                decimal TotalGross = 0, TotalNet = 0, TotalFine = 0, TotalPcs = 0;
                // TotalIssueCost is a field that is zeroed and then rebuilt from the grid, so each
                // call replaces the cost rather than adding to it.
                TotalIssueCost = 0;

                for (int i2 = 0; i2 <= grdIssue.Rows.Count - 1; i2++)
                {
                    TotalGross = TotalGross + Convert.ToDecimal(grdIssue.Rows[i2].Cells["gcGrossI"].Value);
                    TotalNet = TotalNet + Convert.ToDecimal(grdIssue.Rows[i2].Cells["gcNetI"].Value);

                    TotalPcs = TotalPcs + Convert.ToDecimal(grdIssue.Rows[i2].Cells["gcPcsI"].Value);

                    // When the row's StockMUID is 4, cost is net weight times stock value;
                    // otherwise it is pieces times stock value. For example, net 2.5 with value
                    // 100 gives 250, while 3 pieces with value 100 give 300.
                    decimal StockValue = (Convert.ToInt32(grdIssue.Rows[i2].Cells["gcStockMUIDI"].Value) == 4 ? Convert.ToDecimal(grdIssue.Rows[i2].Cells["gcNetI"].Value) : Convert.ToDecimal(grdIssue.Rows[i2].Cells["gcPcsI"].Value)) * Convert.ToDecimal(grdIssue.Rows[i2].Cells["gcStockValueI"].Value);
                    TotalIssueCost = TotalIssueCost + StockValue;

                    long catid = Convert.ToInt64(grdIssue.Rows[i2].Cells["gcCatIDI"].Value);
                    long IssueItemID = Convert.ToInt64(grdIssue.Rows[i2].Cells["gcItemIDI"].Value);

                    int l = 0;
                    for (l = 0; l <= dtReturnItem.Rows.Count - 1; l++)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[l]["ItemID"].ToString()) == IssueItemID && Convert.ToInt64(dtReturnItem.Rows[l]["CatID"].ToString()) == 0)
                        {
                            dtReturnItem.Rows.RemoveAt(l);
                        }
                    }
                    // Each issued item is inserted at the top of dtReturnItem with CatID 0, which
                    // is the category the return type at index 3 filters on.
                    DataRow drretitem = dtReturnItem.NewRow();
                    drretitem["ItemID"] = IssueItemID;
                    drretitem["MetalFrom"] = grdIssue.Rows[i2].Cells["gcItemNameI"].Value.ToString();
                    drretitem["CatID"] = 0;
                    dtReturnItem.Rows.InsertAt(drretitem, 0);

                    string OrderDetails1;

                    OrderDetails1 = grdIssue.Rows[i2].Cells["gcOrderDetailsI"].Value.ToString();
                    if (OrderDetails1 != "")
                    {
                        // Uses the same five-field parsing as MakeOrderStingToTable. Each order
                        // entry goes to dtOrderAll with all its fields, and to dtReturnItem with
                        // only ItemID, ItemName and CatID 10, so it is offered by return types 0
                        // and 4.
                        string[] array = OrderDetails1.Split('|', '#');
                        int a = 0;
                        int Tlen = 0;

                        Tlen = array.Length / 5;
                        if (Tlen != 0)
                        {
                            for (int a1 = 0; a1 < Tlen; a1++)
                            {
                                DataRow newrow1 = dtOrderAll.NewRow();
                                DataRow newrow2 = dtReturnItem.NewRow();

                                newrow1["ItemID"] = Convert.ToInt64(array[a]);
                                newrow2["ItemID"] = Convert.ToInt64(array[a]);

                                newrow1["ItemName"] = array[a + 1].ToString();
                                newrow2["ItemName"] = array[a + 1].ToString();

                                newrow2["CatID"] = 10;

                                newrow1["Weight"] = Convert.ToDecimal(array[a + 2] == "" ? WtDecimal : array[a + 2]);
                                newrow1["Pc"] = Convert.ToDecimal(array[a + 3] == "" ? "0" : array[a + 3]);
                                newrow1["Detail"] = array[a + 4].ToString();

                                dtOrderAll.Rows.Add(newrow1);

                                dtReturnItem.Rows.InsertAt(newrow2, 0);

                                a = a + 5;
                            }
                        }
                    }
                }
                // Rebinding refreshes the grid after the loop, which only read the grid cells.
                grdIssue.DataSource = dtIssue;


                txtTotalGrossI.Text = TotalGross.ToString(WtDecimal);
                txtTotalNetI.Text = TotalNet.ToString(WtDecimal);
                txtTotalFineI.Text = TotalFine.ToString(WtDecimal);
                txtTotalPcI.Text = TotalPcs.ToString("0");
                // Issue weight is total net, not gross, and CalculateFinal subtracts the return
                // and kasar weights from it.
                txtTotalIssueWeight.Text = TotalNet.ToString(WtDecimal);
                #endregion

                // CalculateFinal reads txtTotalIssueWeight, so it must run after the totals are
                // written. The return type handler is then called directly to re-filter the return
                // item combo against the rebuilt dtReturnItem.
                CalculateFinal();
                cmbTypeR_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Weight difference is issue weight minus return weight minus less weight minus kasar
        /// weight, with less weight fixed at zero here. For example, an issue of 10.000, a return
        /// of 9.200 and a kasar of 0.300 give 0.500. Empty boxes fall back to WtDecimal or "0";
        /// non-numeric text throws and is shown in a message box.
        /// </summary>
        private void CalculateFinal()
        {
            try
            {
                decimal TotalIssueWt = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? WtDecimal : txtTotalIssueWeight.Text.Trim());
                decimal TotalReturnWt = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? WtDecimal : txtTotalReturnWeight.Text.Trim());
                decimal TotalAmount = Convert.ToDecimal(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim());
                decimal LessWt = 0;
                decimal KasarWt = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? WtDecimal : txtKasarWt.Text.Trim());
                decimal WeightDif;
                WeightDif = TotalIssueWt - TotalReturnWt - LessWt - KasarWt;

                txtWeightDiff.Text = WeightDif.ToString(WtDecimal);
                // The amount is shown rounded to a whole number by the "0" format.
                txtTotalAmount.Text = TotalAmount.ToString("0");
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
        /// The reverse of MakeOrderStingToTable: each row becomes ItemID|ItemName|Weight|Pc|Detail,
        /// and rows are joined with '#'. Two rows produce "5|Ring|1.250|2|a#7|Chain|3.000|1|b", and
        /// an empty table leaves OrderDetails as an empty string.
        /// </summary>
        private void MakeOrderTableToString()
        {
            OrderDetails = "";

            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                if (OrderDetails != "")
                {
                    OrderDetails = OrderDetails + "#" + dtOrder.Rows[i]["ItemID"].ToString() + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Weight"].ToString() + "|" + dtOrder.Rows[i]["Pc"].ToString() + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ");
                }
                else
                {
                    OrderDetails = dtOrder.Rows[i]["ItemID"].ToString() + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ") + "|" + dtOrder.Rows[i]["Weight"].ToString() + "|" + dtOrder.Rows[i]["Pc"].ToString() + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ");
                }
            }
        }

        /// <summary>
        /// Maps the return type index to a CatID filter and to which inputs are editable. Indexes 0
        /// and 4 filter on "10", index 3 on "0", index 6 on "1", and indexes 1, 2 and 5 on "-1".
        /// The less box is enabled for 0, 3 and 6, and labour percent only for 0 and 6.
        /// </summary>
        private void cmbTypeR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTypeR.SelectedIndex >= 0)
            {
                String catid = "0";
                if (cmbTypeR.SelectedIndex == 0)
                {
                    catid = "10";
                    txtLessR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (cmbTypeR.SelectedIndex == 1)
                {
                    catid = "-1";
                    txtLessR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 2)
                {
                    catid = "-1";
                    txtLessR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 3)
                {
                    catid = "0";
                    txtLessR.Enabled = true;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 4)
                {
                    catid = "10";
                    txtLessR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 5)
                {
                    catid = "-1";
                    txtLessR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (cmbTypeR.SelectedIndex == 6)
                {
                    catid = "1";
                    txtLessR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }

                DataTable dt = new DataTable();
                // The RowFilter expands to, for example, "(CatID in (10))". ToTable copies the
                // matching rows, so the combo gets its own table instead of a view over
                // dtReturnItem.
                dt = new DataView(dtReturnItem) { RowFilter = "(CatID in (" + catid + "))" }.ToTable();

                ComboUtils.FillComboBox(cmbItemNameR, dt.Copy(), true, "ItemName", "ItemID");


                #region For Item Scrap As Item On Issue
                // Types 1, 2 and 5 lock the item combo and show fixed text. The selection is
                // cleared first so the text is not tied to a previously selected item.
                if (cmbTypeR.SelectedIndex == 1 || cmbTypeR.SelectedIndex == 2 || cmbTypeR.SelectedIndex == 5)
                {
                    cmbItemNameR.SelectedValue = -1;
                    cmbItemNameR.Enabled = false;

                    if (cmbTypeR.SelectedIndex == 1)
                    {
                        cmbItemNameR.Text = "SCRAP";
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        cmbItemNameR.Text = "KATODO";
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        cmbItemNameR.Text = "AD SCRAP";
                    }
                }
                else
                {
                    // For every other type the combo is re-enabled and blanked, so the user picks
                    // from the freshly filtered list.
                    cmbItemNameR.Enabled = true;
                    cmbItemNameR.Text = "";
                }
                #endregion
            }
        }

        /// <summary>
        /// Closes the popup without serialising, so edits made in dtOrder are discarded. When an
        /// existing issue row was being edited, OrderDetails is cleared so its string is not copied
        /// into the next new issue row.
        /// </summary>
        private void btnCloseOrder_Click(object sender, EventArgs e)
        {
            pnlOrder.Visible = false;
            txtRemarkI.Focus();

            if (IsEditIssueOrder == true)
            {
                IsEditIssueOrder = false;
                OrderDetails = "";
            }
        }

        /// <summary>
        /// Scrolls so the second-to-last row is the first one displayed. With 10 rows the grid
        /// starts at index 8. With two rows or fewer, nothing changes.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int TotalRows = grd.Rows.Count;
            if (TotalRows > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = TotalRows - 2;
            }
        }

        #endregion

        #region New Issue Add
        /// <summary>
        /// Recomputes net and fine before validating so the stored row uses the latest values. It
        /// then overwrites row GridIssueIndex in edit mode or appends a new row, clears the entry
        /// fields, and rebuilds all totals. DisplayLastRow and CalculateTotalIssue run even when
        /// validation fails.
        /// </summary>
        private void btnAddDetails_Click(object sender, EventArgs e)
        {
            CalculateNetI();
            CalculateFineI();

            if (ValidateIssue())
            {
                if (IsEditIssue)
                {
                    dtIssue.Rows[GridIssueIndex]["IRDate"] = dtpDateI.Value;
                    // ISID stores the combo's selected value, while ItemID comes from txtItemIDI,
                    // which GetMetalCpg fills from the stock row.
                    dtIssue.Rows[GridIssueIndex]["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    dtIssue.Rows[GridIssueIndex]["IssueTypeID"] = 0;
                    dtIssue.Rows[GridIssueIndex]["IssueTypeName"] = "";
                    dtIssue.Rows[GridIssueIndex]["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["ItemName"] = cmbItemNameI.Text.Trim();
                    dtIssue.Rows[GridIssueIndex]["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["LessString"] = IssueLessString;
                    dtIssue.Rows[GridIssueIndex]["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["Amount"] = 0;
                    dtIssue.Rows[GridIssueIndex]["OrderDetails"] = OrderDetails;
                    dtIssue.Rows[GridIssueIndex]["Note"] = txtRemarkI.Text.Trim();
                    dtIssue.Rows[GridIssueIndex]["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["StockValue"] = StockValueI;
                    dtIssue.Rows[GridIssueIndex]["StockMUID"] = StockMUIDI;

                    DataTable dt = new DataTable();
                    ProcessNew ds = new ProcessNew();
                    // The stock row is read again only to copy CostUnitID. When no row is found,
                    // CostUnitID is stored as 0.
                    dt = ds.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value); // For User Control

                    if (dt.Rows.Count > 0)
                    {
                        dtIssue.Rows[GridIssueIndex]["CostUnitID"] = dt.Rows[0]["CostUnitID"];
                    }
                    else
                    {
                        dtIssue.Rows[GridIssueIndex]["CostUnitID"] = 0;
                    }
                    // Clearing the edit flag makes the next add append a new row.
                    IsEditIssue = false;
                }
                else
                {
                    DataTable dt = new DataTable();
                    ProcessNew ds = new ProcessNew();
                    dt = ds.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value); // For User Control

                    DataRow newRow = dtIssue.NewRow();
                    newRow["IRDate"] = dtpDateI.Value;
                    newRow["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    newRow["IssueTypeID"] = 0;
                    newRow["IssueTypeName"] = "";
                    newRow["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                    newRow["ItemName"] = cmbItemNameI.Text.Trim();
                    newRow["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                    newRow["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                    newRow["LessString"] = IssueLessString;
                    newRow["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                    newRow["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                    newRow["Amount"] = 0;
                    newRow["OrderDetails"] = OrderDetails;
                    newRow["Note"] = txtRemarkI.Text.Trim();
                    newRow["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                    newRow["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                    newRow["StockValue"] = StockValueI;
                    newRow["StockMUID"] = StockMUIDI;

                    if (dt.Rows.Count > 0)
                    {
                        newRow["CostUnitID"] = dt.Rows[0]["CostUnitID"];
                    }
                    else
                    {
                        newRow["CostUnitID"] = 0;
                    }

                    dtIssue.Rows.Add(newRow);
                }
                grdIssue.DataSource = dtIssue;

                cmbItemNameI.SelectedValue = -1;
                txtItemIDI.Text = "";
                txtGrossI.Text = "";
                txtBagWtI.Text = "";
                IssueLessString = "";
                txtNetI.Text = "";
                // The stock value is reset so the next item must get its value from GetMetalCpg or
                // from manual entry before ValidateIssue accepts it.
                StockValueI = 0;
                txtPcI.Text = "";
                // OrderDetails has just been copied into the row, so clearing it keeps the next
                // issue from inheriting these order entries.
                OrderDetails = "";
                txtRemarkI.Text = "";
                cmbItemNameI.Focus();
            }
            DisplayLastRow(grdIssue);
            CalculateTotalIssue();
        }

        /// <summary>
        /// Requires a selected item and a non-zero stock value. For a new row, it rejects any
        /// existing row whose ISID equals the combo's selected value. Edits skip the duplicate
        /// check, so a row being edited can keep its own item.
        /// </summary>
        private bool ValidateIssue()
        {
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }
            if (StockValueI == 0)
            {
                MessageBox.Show("Please Enter Stock Value,It Can Not Be Zero", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }

            long itemid = Convert.ToInt64(cmbItemNameI.SelectedValue);

            if (IsEditIssue == false)
            {
                for (int i = 0; i <= dtIssue.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt64(dtIssue.Rows[i]["ISID"].ToString()) == itemid)
                    {
                        MessageBox.Show("Item Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbItemNameI.Focus();
                        return false;
                    }
                }
            }
            return true;
        }


        #endregion
    }
}
