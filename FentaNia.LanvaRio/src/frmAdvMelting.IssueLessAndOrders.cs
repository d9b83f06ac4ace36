/*
 * Handles the issue and return entry parts of a melting form: weights typed for an issue line are
 * combined and validated, and the chosen stock item's cost and stock data are loaded. Two
 * sub-lists belonging to an issue line, bag-weight deductions and order details, are stored as
 * delimited strings in the IssueLessString and OrderDetails fields. Each string is split into
 * dtIssueLess or dtOrder when its popup panel opens, edited through a grid and the panel's text
 * boxes, and joined back into the string when the panel's save button is pressed. Double-clicking
 * an issue grid row opens its orders, deletes it, or loads it back into the editors and returns
 * its weight and pieces to the DtMetal stock pool. On the return side, the chosen return type sets
 * which items are offered and which labour and ghat fields are enabled, and leaving the item box
 * reruns the return price, weight and labour amount calculations in sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : Form
    {
        /// <summary>
        /// Puts net weight plus bag weight into the gross box, e.g. net 10.500 and bag 0.250 give
        /// 10.750. A blank box counts as the WtDecimal text, which is also the output format
        /// string. Non-numeric text throws inside Convert.ToDecimal, and the error is shown in a
        /// message box instead of being raised.
        /// </summary>
        private void CalculateGrossI()
        {
            try
            {
                decimal wt = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim())
                            + Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                txtGrossI.Text = wt.ToString(WtDecimal);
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

        private void cmbTypeR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, so the item list and field states are
            // left as they are.
            if (this.cmbTypeR.SelectedIndex >= 0)
            {
                // filterStr is a comma-separated list placed inside the IN (...) clauses of the
                // row filter below. Each branch picks the list for its return type and enables
                // only the fields that type uses. Index 0 and index 6 enable less, ghat and labour
                // entry. Index 3 enables only the less box. The other branches disable all of
                // them.
                string filterStr = "0";
                if (this.cmbTypeR.SelectedIndex == 0)//RETURN
                {
                    // For this type the ghat unit and labour basis combos are also reset to their
                    // second entry.
                    filterStr = "10,2";
                    cmbGhatUnitR.SelectedIndex = 1;//SET WEIGHT
                    cmbLaborPerR.SelectedIndex = 1;//SET WEIGHT
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                else if (this.cmbTypeR.SelectedIndex == 1)//SCRAP
                {
                    filterStr = "-1";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (this.cmbTypeR.SelectedIndex == 2)//KHATODO
                {
                    filterStr = "-1";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (this.cmbTypeR.SelectedIndex == 3)//IRON
                {
                    filterStr = "0";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (this.cmbTypeR.SelectedIndex == 4)//HAWAI
                {
                    filterStr = "10";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (this.cmbTypeR.SelectedIndex == 5)//AD SCRAP
                {
                    filterStr = "-1";
                    txtLessR.Enabled = false;
                    txtGhatInMgR.Enabled = false;
                    cmbGhatUnitR.Enabled = false;
                    txtLaborR.Enabled = false;
                    cmbLaborPerR.Enabled = false;
                }
                else if (this.cmbTypeR.SelectedIndex == 6)//Ornaments
                {
                    filterStr = "1";
                    txtLessR.Enabled = true;
                    txtGhatInMgR.Enabled = true;
                    cmbGhatUnitR.Enabled = true;
                    txtLaborR.Enabled = true;
                    cmbLaborPerR.Enabled = true;
                }
                DataTable dt = new DataTable();
                DataView dv = new DataView(dtReturnItem);
                // A row is kept when either its CatID or its CatType is in the list, so one list
                // can match on both columns.
                dv.RowFilter = "(CatID in (" + filterStr + ") OR CatType in (" + filterStr + ") )";
                dt = dv.ToTable();
                // A copy of the filtered table is bound, so later changes to the bound rows do not
                // reach dtReturnItem.
                ComboUtils.FillComboBox(this.cmbItemNameR, dt.Copy(), true, "MetalFrom", "ItemID");
                // For these three types no stock item is chosen. The value is cleared to -1, the
                // box is locked, and a fixed label is shown in its place.
                if (this.cmbTypeR.SelectedIndex == 1 || this.cmbTypeR.SelectedIndex == 2 || this.cmbTypeR.SelectedIndex == 5)
                {
                    this.cmbItemNameR.SelectedValue = -1;
                    this.cmbItemNameR.Enabled = false;
                    if (this.cmbTypeR.SelectedIndex == 1)
                    {
                        this.cmbItemNameR.Text = "SCRAP";
                    }
                    else if (this.cmbTypeR.SelectedIndex == 2)
                    {
                        this.cmbItemNameR.Text = "KATODO";
                    }
                    else if (this.cmbTypeR.SelectedIndex == 5)
                    {
                        this.cmbItemNameR.Text = "AD SCRAP";
                    }
                }
                else
                {
                    // For every other type the item box is unlocked and cleared, so a pick made
                    // under the previous type is not carried over.
                    this.cmbItemNameR.Enabled = true;
                    this.cmbItemNameR.Text = "";
                }
            }
        }

        private void cmbItemNameI_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only when there is text, so clearing the box does not trigger a
            // lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemNameI_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank item moves focus on to the return checkbox and skips all lookups.
                if (cmbItemNameI.Text.Trim() == "")
                {
                    this.chkReturn.Focus();
                }
                else
                {
                    // availableWeight is reset first, so it stays 0 unless a matching stock row is
                    // found below. The stock row is not copied when an existing issue line is
                    // being edited, because that line already filled the boxes.
                    availableWeight = 0;
                    if (cmbItemNameI.SelectedIndex >= 0 && IsEditIssue == false && DtMetal.Rows.Count > 0)
                    {
                        foreach (DataRow drI in DtMetal.Rows)
                        {
                            // Finds the DtMetal row whose ISID equals the selected value and
                            // prefills gross and pieces from it. The row's gross is also kept as
                            // the available weight.
                            if (Convert.ToInt64(drI["ISID"]) == Convert.ToInt32(cmbItemNameI.SelectedValue))
                            {
                                availableWeight = Convert.ToDecimal(drI["Gross"].ToString());
                                txtGrossI.Text = drI["Gross"].ToString();
                                txtPcI.Text = drI["Pcs"].ToString();
                            }
                        }
                    }
                    // The order matters: stock data is loaded first, then net is derived, then
                    // fine from net.
                    GetMetalCpg();
                    CalculateNetI();
                    CalculateFineI();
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
        /// Asks the stock layer for the selected item's stock on the issue date. It reads CPG, item
        /// id and category into text boxes and stock value and stock unit into fields that are kept
        /// with the issue line. Only the first returned row is used. An empty result throws on
        /// Rows[0], and the error is shown in a message box.
        /// </summary>
        private void GetMetalCpg()
        {
            try
            {
                ProcessNew obj = new ProcessNew();
                DataTable dtTemp = obj.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDateI.Value);
                txtCpgI.Text = dtTemp.Rows[0]["CPG"].ToString();
                txtItemIDI.Text = dtTemp.Rows[0]["ItemID"].ToString();
                txtCatIDI.Text = dtTemp.Rows[0]["CatID"].ToString();
                StockValueI = Convert.ToDecimal(dtTemp.Rows[0]["StockValue"]);
                StockMUIDI = Convert.ToInt32(dtTemp.Rows[0]["StockUnitID"]);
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

        private void txtGrossI_Leave(object sender, EventArgs e)
        {
            // Numeric input is reformatted with FormatWt using the GV.IsMg setting. Anything else
            // is replaced by a formatted zero. Net and fine are then recalculated from the new
            // gross.
            if (NumChecking.IsNumeric(txtGrossI.Text))
            {
                txtGrossI.Text = CommonFunctions.FormatWt(Convert.ToDecimal(txtGrossI.Text), GV.IsMg);
            }
            else
            {
                txtGrossI.Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
            CalculateNetI();
            CalculateFineI();
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) returns early, before either integer handler sees it.
            // txtKasarTotalLabor gets the overload that also receives the box and its current
            // text.
            if (e.KeyChar == (Char)13) return;
            if (((TextBox)sender).Name == "txtKasarTotalLabor")
            {
                NumChecking.HandleKeyPressForInteger(((TextBox)sender), e, ((TextBox)sender).Text, true);
            }
            else
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Toggles the bag-weight deduction panel. Either way the table is then rebuilt from
        /// IssueLessString, so rows added or changed since the last save are thrown away.
        /// </summary>
        private void btnAddIssueWt_Click(object sender, EventArgs e)
        {
            //Set To Visible
            //Set Focus to txtIssueBagsLess
            if (pnlIssueBagWt.Visible == true)
            {
                this.pnlIssueBagWt.Visible = false;
                this.txtRemarkI.Focus();
            }
            else
            {
                this.pnlIssueBagWt.Visible = true;
                this.txtIssueBagsLess.Focus();
            }
            MakeIssueLessStingToTable();
        }

        #region "Issue Less 1"

        /// <summary>
        /// Turns IssueLessString back into rows. Records are separated by '#' and fields by '|',
        /// and both are split in one pass, so three tokens make one row. Example:
        /// "2|0.500|1.000#3|0.250|0.750" gives six tokens, so two rows (2, 0.500, 1.000) and (3,
        /// 0.250, 0.750). Because of integer division, tokens beyond the last full group of three
        /// are ignored. An empty string leaves the table empty.
        /// </summary>
        private void MakeIssueLessStingToTable()
        {
            dtIssueLess.Rows.Clear();
            if (IssueLessString != "")
            {
                string[] OrderArray = IssueLessString.Split('|', '#');
                int CounterStatus = 0;
                int ArrayLength = 0;
                ArrayLength = (OrderArray.Length / 3);
                if (ArrayLength != 0)
                {
                    for (int i = 0; i < ArrayLength; i++)
                    {
                        DataRow dr = dtIssueLess.NewRow();
                        // Bags is parsed as a whole number, while blank weight fields fall back to
                        // the WtDecimal text.
                        dr["Bags"] = Convert.ToInt64(OrderArray[CounterStatus]);
                        dr["WtPerBag"] = Convert.ToDecimal(OrderArray[CounterStatus + 1] == "" ? WtDecimal : OrderArray[CounterStatus + 1]);
                        dr["BagWt"] = Convert.ToDecimal(OrderArray[CounterStatus + 2] == "" ? WtDecimal : OrderArray[CounterStatus + 2]);
                        dtIssueLess.Rows.Add(dr);
                        CounterStatus = CounterStatus + 3;
                    }
                }
            }
            // The grid is rebound after the table changes, so it shows the rebuilt rows.
            grdIssueLess.DataSource = dtIssueLess;
        }

        private void txtIssueBagsLess_Leave(object sender, EventArgs e)
        {
            // A blank bag count sends focus straight to the save button. Otherwise the count is
            // formatted with zero decimals and the bag weight is recalculated.
            if (this.txtIssueBagsLess.Text.Trim() == "")
            {
                this.btnIssueLessBagWtSave.Focus();
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
                CalculateBagWtLessIssue();
            }
        }

        /// <summary>
        /// Bag weight is bags times weight per bag, written with three decimals, e.g. 4 × 0.125 =
        /// 0.500. Blank inputs count as zero.
        /// </summary>
        private void CalculateBagWtLessIssue()
        {
            try
            {
                decimal bags = Convert.ToDecimal(this.txtIssueBagsLess.Text.Trim() == "" ? "0" : this.txtIssueBagsLess.Text.Trim());
                decimal WtPerBag = Convert.ToDecimal(this.txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtIssueWtPerBagsLess.Text.Trim());
                decimal BagWt = bags * WtPerBag;
                this.txtIssueBagWtLess.Text = BagWt.ToString("0.000");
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

        private void txtIssueWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Limits typing in the per-bag weight box to a decimal number with up to three
            // fractional digits.
            NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3);
        }

        private void txtIssueWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateBagWtLessIssue();
        }

        /// <summary>
        /// Adds the typed bag line to dtIssueLess, or overwrites the row at GridIssueLessIndex when
        /// a row was loaded by double-click. Either way the inputs are cleared and edit mode ends.
        /// IssueLessString and the bag-weight box are not updated here; that happens on the panel's
        /// save.
        /// </summary>
        private void btnAddLessIssue_Click(object sender, EventArgs e)
        {
            if (ValidateIssueLess())
            {
                if (IsEditDetailsIssueLess)
                {
                    dtIssueLess.Rows[GridIssueLessIndex]["Bags"] = Convert.ToDecimal(this.txtIssueBagsLess.Text.Trim() == "" ? "0" : this.txtIssueBagsLess.Text.Trim());
                    dtIssueLess.Rows[GridIssueLessIndex]["WtPerBag"] = Convert.ToDecimal(this.txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtIssueWtPerBagsLess.Text.Trim());
                    dtIssueLess.Rows[GridIssueLessIndex]["BagWt"] = Convert.ToDecimal(this.txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : this.txtIssueBagWtLess.Text.Trim());
                    IsEditDetailsIssueLess = false;
                }
                else
                {
                    DataRow dr = dtIssueLess.NewRow();
                    dr["Bags"] = Convert.ToDecimal(this.txtIssueBagsLess.Text.Trim() == "" ? "0" : this.txtIssueBagsLess.Text.Trim());
                    dr["WtPerBag"] = Convert.ToDecimal(this.txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtIssueWtPerBagsLess.Text.Trim());
                    dr["BagWt"] = Convert.ToDecimal(this.txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : this.txtIssueBagWtLess.Text.Trim());
                    dtIssueLess.Rows.Add(dr);
                }
                this.txtIssueBagsLess.Text = "";
                this.txtIssueWtPerBagsLess.Text = "";
                this.txtIssueBagWtLess.Text = "";
                grdIssueLess.DataSource = dtIssueLess;
            }
            // The grid still scrolls to its last row and focus returns to the bags box when
            // validation fails.
            DisplayLastRow(grdIssueLess);
            this.txtIssueBagsLess.Focus();
        }

        private bool ValidateIssueLess()
        {
            // The checks compare trimmed text exactly: bags must not be blank or "0", and the
            // weight per bag must not be blank or equal to the WtDecimal text.
            if (this.txtIssueBagsLess.Text.Trim() == "" || this.txtIssueBagsLess.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Bags", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtIssueBagsLess.Focus();
                return false;
            }
            if (this.txtIssueWtPerBagsLess.Text.Trim() == "" || this.txtIssueWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtIssueWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }

        private void grdIssueLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The delete column removes the row. Any other cell loads the row into the inputs
                // for editing.
                if (grdIssueLess.Columns[e.ColumnIndex].Name == "gcDeleteIssueLess")
                {
                    // The table index is taken from the row bound to the grid line rather than
                    // from e.RowIndex, so it still finds the right row if the grid's order differs
                    // from the table's.
                    int i = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                    dtIssueLess.Rows.RemoveAt(i);
                    // Keeps the edit target valid after a removal. Deleting the row being edited
                    // cancels the edit. Deleting a row above it shifts the index down, e.g.
                    // editing row 3 and deleting row 1 leaves the index at 2.
                    if (IsEditDetailsIssueLess && GridIssueLessIndex == i)
                        IsEditDetailsIssueLess = false;
                    else if (IsEditDetailsIssueLess && GridIssueLessIndex > i)
                        GridIssueLessIndex--;
                    grdIssueLess.DataSource = dtIssueLess;
                    // Unlike adding, deleting rebuilds IssueLessString and the bag-weight total at
                    // once.
                    MakeIssueLessTableToString();
                    if (dtIssueLess.Rows.Count == 0)
                    {
                        IsEditDetailsIssueLess = false;
                    }
                }
                else
                {
                    this.txtIssueBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcBagsLessIssue"].Value.ToString();
                    this.txtIssueWtPerBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcWtPerBagLessIssue"].Value.ToString();
                    this.txtIssueBagWtLess.Text = grdIssueLess.CurrentRow.Cells["gcBagWtLessIssue"].Value.ToString();
                    IsEditDetailsIssueLess = true;
                    // The index is stored so btnAddLessIssue knows which table row to overwrite.
                    GridIssueLessIndex = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                }
            }
        }

        /// <summary>
        /// Joins the rows in the format MakeIssueLessStingToTable reads: fields joined by '|' and
        /// rows by '#'. The BagWt values are summed into txtBagWtI without formatting. Example:
        /// rows (2, 0.500, 1.000) and (3, 0.250, 0.750) give "2|0.500|1.000#3|0.250|0.750" and a
        /// total of 1.750. An empty table gives an empty string and a total of "0".
        /// </summary>
        private void MakeIssueLessTableToString()
        {
            decimal LessWt = 0;
            IssueLessString = "";
            for (int i = 0; i < dtIssueLess.Rows.Count; i++)
            {
                if (IssueLessString != "")
                    IssueLessString = IssueLessString + "#" + dtIssueLess.Rows[i]["Bags"].ToString()
                                    + "|" + dtIssueLess.Rows[i]["WtPerBag"].ToString()
                                    + "|" + dtIssueLess.Rows[i]["BagWt"].ToString();
                else
                    IssueLessString = dtIssueLess.Rows[i]["Bags"].ToString()
                                    + "|" + dtIssueLess.Rows[i]["WtPerBag"].ToString()
                                    + "|" + dtIssueLess.Rows[i]["BagWt"].ToString();

                LessWt += Convert.ToDecimal(dtIssueLess.Rows[i]["BagWt"]);
            }
            txtBagWtI.Text = LessWt.ToString();
        }

        /// <summary>
        /// Saving hides the panel, commits the table to the string and bag-weight box, then
        /// recalculates net weight from the new deduction.
        /// </summary>
        private void btnIssueLessBagWtSave_Click(object sender, EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            MakeIssueLessTableToString();
            CalculateNetI();
        }

        /// <summary>
        /// Closing only hides the panel. The string is untouched, so the next opening reloads it
        /// and drops any unsaved grid edits.
        /// </summary>
        private void btnIssueLessBagWtClose_Click(object sender, EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
        }
        #endregion
        #region "Order Details"

        /// <summary>
        /// Opening the order panel always rebuilds dtOrder from OrderDetails first, so the grid
        /// shows what was last saved for the line being entered.
        /// </summary>
        private void btnpopupLesswt_Click(object sender, EventArgs e)
        {
            if (this.pnlOrder.Visible == true)
            {
                this.pnlOrder.Visible = false;
                this.txtRemarkI.Focus();
            }
            else
            {
                MakeOrderStingToTable();
                this.pnlOrder.Visible = true;
                this.cmbItemNameO.Focus();
            }
        }

        /// <summary>
        /// Parses OrderDetails with five fields per record: item id, item name, weight, pieces and
        /// detail. Example: "5|Ring|10.000|2|note" gives one row. Records and fields are split
        /// together, so a count that is not a multiple of five drops the trailing tokens. A blank
        /// weight falls back to the WtDecimal text and a blank piece count to "0".
        /// </summary>
        private void MakeOrderStingToTable()
        {
            dtOrder.Rows.Clear();
            if (OrderDetails != "")
            {
                string[] OrderArray = OrderDetails.Split('|', '#');
                int CounterStatus = 0;
                int ArrayLength = 0;
                ArrayLength = (OrderArray.Length / 5);
                if (ArrayLength != 0)
                {
                    for (int i = 0; i < ArrayLength; i++)
                    {
                        DataRow dr = dtOrder.NewRow();
                        dr["ItemID"] = Convert.ToInt64(OrderArray[CounterStatus]);
                        dr["ItemName"] = OrderArray[CounterStatus + 1].ToString();
                        dr["Weight"] = Convert.ToDecimal(OrderArray[CounterStatus + 2] == "" ? WtDecimal : OrderArray[CounterStatus + 2]);
                        dr["Pc"] = Convert.ToDecimal(OrderArray[CounterStatus + 3] == "" ? "0" : OrderArray[CounterStatus + 3]);
                        dr["Detail"] = OrderArray[CounterStatus + 4].ToString();
                        dtOrder.Rows.Add(dr);
                        CounterStatus = CounterStatus + 5;
                    }
                }
            }
            grdOrder.DataSource = dtOrder;
        }

        /// <summary>
        /// Appends a new order row, or overwrites the row at GridOrderIndex when one was loaded for
        /// editing. The item box is then reset to -1 and the other inputs cleared. OrderDetails is
        /// rebuilt only when the panel is saved.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateOrder())
            {
                if (IsEditOrder)
                {
                    dtOrder.Rows[GridOrderIndex]["ItemID"] = Convert.ToInt64(this.cmbItemNameO.SelectedValue);
                    dtOrder.Rows[GridOrderIndex]["ItemName"] = this.cmbItemNameO.Text.Trim();
                    dtOrder.Rows[GridOrderIndex]["Weight"] = Convert.ToDecimal(this.txtWeightO.Text.Trim() == "" ? WtDecimal : this.txtWeightO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Pc"] = Convert.ToDecimal(this.txtPcO.Text.Trim() == "" ? "0" : this.txtPcO.Text.Trim());
                    dtOrder.Rows[GridOrderIndex]["Detail"] = this.txtDetailO.Text.Trim();
                    IsEditOrder = false;
                }
                else
                {
                    DataRow dr = dtOrder.NewRow();
                    dr["ItemID"] = Convert.ToInt64(this.cmbItemNameO.SelectedValue);
                    dr["ItemName"] = this.cmbItemNameO.Text.Trim();
                    dr["Weight"] = Convert.ToDecimal(this.txtWeightO.Text.Trim() == "" ? WtDecimal : this.txtWeightO.Text.Trim());
                    dr["Pc"] = Convert.ToDecimal(this.txtPcO.Text.Trim() == "" ? "0" : this.txtPcO.Text.Trim());
                    dr["Detail"] = this.txtDetailO.Text.Trim();
                    dtOrder.Rows.Add(dr);
                }
                this.cmbItemNameO.SelectedValue = -1;
                this.txtWeightO.Text = "";
                this.txtPcO.Text = "";
                this.txtDetailO.Text = "";
                grdOrder.DataSource = dtOrder;
            }
            DisplayLastRow(grdOrder);
        }

        private bool ValidateOrder()
        {
            // The only rule is that the item must be chosen from the list. Weight, pieces and
            // detail may be left blank.
            if (this.cmbItemNameO.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.cmbItemNameO.Focus();
                return false;
            }
            return true;
        }

        private void grdOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The delete column removes the row. The order string is left alone until the
                    // panel is saved. Any other cell loads the row back into the order inputs and
                    // marks it for overwrite.
                    if (grdOrder.Columns[e.ColumnIndex].Name == "gcDeleteO")
                    {
                        int i = dtOrder.Rows.IndexOf(((DataRowView)grdOrder.Rows[e.RowIndex].DataBoundItem).Row);
                        dtOrder.Rows.RemoveAt(i);
                        grdOrder.DataSource = dtOrder;
                        if (dtOrder.Rows.Count == 0)
                        {
                            IsEditOrder = false;
                        }
                    }
                    else
                    {
                        // The grid cell holds the id as text, so it is converted to Int64 to match
                        // the combo's value type before being selected.
                        this.cmbItemNameO.SelectedValue = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcItemIDO"].Value.ToString());
                        this.txtWeightO.Text = grdOrder.CurrentRow.Cells["gcWeightO"].Value.ToString();
                        this.txtPcO.Text = grdOrder.CurrentRow.Cells["gcPcO"].Value.ToString();
                        this.txtDetailO.Text = grdOrder.CurrentRow.Cells["gcDetailO"].Value.ToString();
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
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// AFTER CLICK THAT CONVERT ROW TO STRING AND CLOSE PANEL OTHERWISE
        /// ROW WOULD BE DELETED IF PRESS ESCAPE OR NOT EXIT BY PROPER WAY...
        /// </summary>
        private void btnOrderSave_Click(object sender, EventArgs e)
        {
            try
            {
                MakeOrderTableToString();
                this.pnlOrder.Visible = false;
                this.txtRemarkI.Focus();
                // When the order panel was opened from an issue grid row, the saved string is
                // written into that row. OrderDetails is then cleared so the next new issue line
                // starts without orders, and issue totals are recomputed. Otherwise OrderDetails
                // is kept for the issue line still being entered.
                if (IsEditIssueOrder == true)
                {
                    dtIssue.Rows[GridIssueIndexOrder]["OrderDetails"] = OrderDetails;
                    grdIssue.DataSource = dtIssue;
                    IsEditIssueOrder = false;
                    OrderDetails = "";
                    CalculateTotalIssue();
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

        #region Save Order Data To String

        /// <summary>
        /// Produces the '#'/'|' format that MakeOrderStingToTable parses. Any '|' or '#' typed in
        /// the item name or the detail is replaced with a space, so free text cannot shift the
        /// five-field split. Weight and pieces are numbers and are written as they are.
        /// </summary>
        private void MakeOrderTableToString()
        {
            OrderDetails = "";
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                if (OrderDetails != "")
                {
                    OrderDetails = OrderDetails + "#" + dtOrder.Rows[i]["ItemID"].ToString()
                                    + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ")
                                    + "|" + dtOrder.Rows[i]["Weight"].ToString()
                                    + "|" + dtOrder.Rows[i]["Pc"].ToString()
                                    + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ");
                }
                else
                {
                    OrderDetails = dtOrder.Rows[i]["ItemID"].ToString()
                                    + "|" + dtOrder.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ")
                                    + "|" + dtOrder.Rows[i]["Weight"].ToString()
                                    + "|" + dtOrder.Rows[i]["Pc"].ToString()
                                    + "|" + dtOrder.Rows[i]["Detail"].ToString().Replace("|", " ").Replace("#", " ");
                }
            }
        }
        #endregion

        /// <summary>
        /// Closing drops the changes. When editing an issue row's orders, the edit mode and the
        /// working string are also reset, so that row keeps its previous orders.
        /// </summary>
        private void btnCloseOrder_Click(object sender, EventArgs e)
        {
            this.pnlOrder.Visible = false;
            this.txtRemarkI.Focus();
            if (IsEditIssueOrder == true)
            {
                IsEditIssueOrder = false;
                OrderDetails = "";
            }
        }
        #endregion
        #region Issue Melting/Ad-Gold Details

        private void grdIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The dtIssue index is resolved once from the bound row and used by every
                    // branch below.
                    int i = dtIssue.Rows.IndexOf(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdIssue.Columns[e.ColumnIndex].Name == "gcOrderI")
                    {
                        // The order column opens the order editor on this row's stored string. The
                        // saved result goes back to this row through GridIssueIndexOrder.
                        OrderDetails = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
                        MakeOrderStingToTable();
                        this.pnlOrder.Visible = true;
                        IsEditIssueOrder = true;
                        GridIssueIndexOrder = i;
                    }
                    else if (grdIssue.Columns[e.ColumnIndex].Name == "gcDeleteI")
                    {
                        // Deleting or editing issue lines is allowed only while dtReturn has no
                        // rows. Otherwise the double-click does nothing.
                        if (dtReturn.Rows.Count == 0)
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdIssue.CurrentRow.Cells["gcItemNameI"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                dtIssue.Rows.RemoveAt(i);
                                grdIssue.DataSource = dtIssue;
                                CalculateTotalIssue();
                                if (dtIssue.Rows.Count == 0)
                                {
                                    IsEditIssueOrder = false;
                                }
                                // Deleting also cancels any issue edit in progress, so a later add
                                // does not target the removed row.
                                IsEditIssue = false;
                            }
                        }
                    }
                    else
                    {
                        if (dtReturn.Rows.Count == 0)
                        {
                            // Before the line is loaded for editing, its gross and pieces are
                            // added back to the matching ISID entry in DtMetal, or added as a new
                            // entry if none exists. This is skipped while an edit is already open,
                            // so the same weight is not added back twice.
                            if (IsEditIssue == false)
                            {
                                Int64 ISID = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcISIDI"].Value);
                                decimal GrossAddI = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcGrossI"].Value);
                                Int64 PCSAddI = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcPcsI"].Value);
                                DataRow[] foundRows;
                                foundRows = DtMetal.Select("ISID = '" + ISID + "'");
                                if (foundRows.Length > 0)
                                {
                                    foreach (DataRow drI in DtMetal.Rows)
                                    {
                                        if (Convert.ToInt64(drI["ISID"]) == ISID)
                                        {
                                            drI["Gross"] = Convert.ToDecimal(drI["Gross"]) + GrossAddI;
                                            drI["Pcs"] = Convert.ToInt64(drI["Pcs"]) + PCSAddI;
                                        }
                                    }
                                }
                                else
                                {
                                    // The values are passed by position, so they must stay in the
                                    // order of DtMetal's columns: ISID, name, gross, less, pieces,
                                    // item id.
                                    DtMetal.Rows.Add(grdIssue.CurrentRow.Cells["gcISIDI"].Value, grdIssue.CurrentRow.Cells["gcItemNameI"].Value,
                                                                grdIssue.CurrentRow.Cells["gcGrossI"].Value, grdIssue.CurrentRow.Cells["gcLessI"].Value,
                                                                grdIssue.CurrentRow.Cells["gcPcsI"].Value, grdIssue.CurrentRow.Cells["gcItemIDI"].Value);
                                }
                                DtMetal.AcceptChanges();
                                ComboUtils.FillComboBox(cmbItemNameI, DtMetal.Copy(), true, "MetalFrom", "ISID");
                            }
                            // Date and issue type are restored first, and cmbTypeI_Leave is run
                            // with null arguments to apply its side effects before the item list
                            // is rebuilt.
                            dtpDateI.Value = Convert.ToDateTime(grdIssue.CurrentRow.Cells["gcIRDateI"].Value);
                            this.cmbTypeI.SelectedIndex = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcIssueTypeID"].Value.ToString());
                            this.cmbTypeI_Leave(null, null);
                            ProcessNew obj = new ProcessNew();
                            // The item box is rebound to a fresh stock list with this line's own
                            // entry appended. This makes the ISID selected just below present in
                            // the list even when stock holds none of it.
                            DataTable dt = obj.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[0];
                            dt.Rows.Add(grdIssue.CurrentRow.Cells["gcISIDI"].Value, grdIssue.CurrentRow.Cells["gcItemNameI"].Value,
                                            grdIssue.CurrentRow.Cells["gcGrossI"].Value, grdIssue.CurrentRow.Cells["gcLessI"].Value,
                                                grdIssue.CurrentRow.Cells["gcPcsI"].Value, grdIssue.CurrentRow.Cells["gcItemIDI"].Value);
                            ComboUtils.FillComboBox(cmbItemNameI, dt, true, "MetalFrom", "ISID");
                            cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcISIDI"].Value);

                            txtItemIDI.Text = grdIssue.CurrentRow.Cells["gcItemIDI"].Value.ToString();
                            // Weights are shown with 0 decimals when WtDecimal is "0" and with 3
                            // decimals otherwise.
                            txtGrossI.Text = NumChecking.GetFormattedValue(grdIssue.CurrentRow.Cells["gcGrossI"].Value, WtDecimal == "0" ? 0 : 3);
                            txtBagWtI.Text = NumChecking.GetFormattedValue(grdIssue.CurrentRow.Cells["gcLessI"].Value, WtDecimal == "0" ? 0 : 3);
                            // The line's deduction and order strings are restored, so opening
                            // either panel next shows this line's sub-rows.
                            IssueLessString = grdIssue.CurrentRow.Cells["gcLessStringI"].Value.ToString();
                            txtNetI.Text = NumChecking.GetFormattedValue(grdIssue.CurrentRow.Cells["gcNetI"].Value, WtDecimal == "0" ? 0 : 3);
                            OrderDetails = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
                            txtRemarkI.Text = grdIssue.CurrentRow.Cells["gcNoteI"].Value.ToString();
                            txtCpgI.Text = grdIssue.CurrentRow.Cells["gcCPGI"].Value.ToString();
                            txtCatIDI.Text = grdIssue.CurrentRow.Cells["gcCatIDI"].Value.ToString();
                            StockValueI = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcStockValueI"].Value);
                            StockMUIDI = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcStockMUIDI"].Value);
                            // GridIssueIndex records which dtIssue row will be replaced when this
                            // edit is saved.
                            IsEditIssue = true;
                            GridIssueIndex = i;
                            cmbItemNameI.Focus();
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
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion
        #region Return Details Process

        private void cmbItemNameR_Leave(object sender, EventArgs e)
        {
            // Text that does not match a list entry offers to add a new item. A blank item moves
            // focus to the kasar weight box. In every case the price and weights are recomputed
            // afterwards.
            if (this.cmbItemNameR.Text.Trim() != "")
            {
                if (cmbItemNameR.SelectedIndex < 0)
                {
                    if (MessageBox.Show("Item does not Exist Do you want to Add ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.btnAddItem_Click_1(null, null);
                    }
                }
            }
            else
            {
                this.txtKasarWt.Focus();
            }
            // Called in dependency order: price, then ghat, then net, then fine, then the labour
            // amount.
            PriceList();
            CalculateGhatR();
            CalculateNetR();
            CalculateFineR();
            CalculateAmountR();
        }

        #region Labour r

        /// <summary>
        /// Computes the labour amount from the rate and the chosen basis. Index 0 is per 1000 of
        /// the total issue gross, index 1 per 1000 of the return gross, index 2 a flat amount and
        /// index 3 per piece. Example: rate 500 on a return gross of 20 gives 500 × 20 / 1000 = 10.
        /// Any other index leaves 0. The result is rounded to a whole number by the "0" format.
        /// </summary>
        private void CalculateAmountR()
        {
            try
            {
                decimal labor = Convert.ToDecimal(this.txtLaborR.Text.Trim() == "" ? "0" : this.txtLaborR.Text.Trim());
                decimal Amt = 0;
                // Blank inputs count as zero, and the branches test indexes 3 and 2 in that order;
                // since only one index can match, the order does not change the result.
                if (this.cmbLaborPerR.SelectedIndex == 0)
                {
                    decimal Gross = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
                    Amt = labor * Gross / 1000;
                }
                else if (this.cmbLaborPerR.SelectedIndex == 1)
                {
                    decimal grossR = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? "0" : txtGrossR.Text.Trim());
                    Amt = labor * grossR / 1000;
                }
                else if (this.cmbLaborPerR.SelectedIndex == 3)
                {
                    decimal pcR = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    Amt = labor * pcR;
                }
                else if (this.cmbLaborPerR.SelectedIndex == 2)
                {
                    Amt = labor;
                }
                this.txtAmountR.Text = Amt.ToString("0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Common Functions

        private void CalculateFineR()
        {
            try
            {
                decimal grossWt = Convert.ToDecimal(this.txtNetR.Text.Trim() == "" ? WtDecimal : this.txtNetR.Text.Trim())
                                  + Convert.ToDecimal(this.txtGhatR.Text.Trim() == "" ? WtDecimal : this.txtGhatR.Text.Trim());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

    }
}
