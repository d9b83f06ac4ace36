/*
 * Handles the issue side of the melting entry form. The user picks a type and an item and enters
 * gross, bag weight and pieces; btnAddDetails_Click checks these against the metal stock table
 * DtMetal, writes or overwrites a row in dtIssue, deducts the issued gross and pieces from DtMetal
 * and clears the inputs. CalculateTotalIssue then recomputes totals and cost from the grid and
 * rebuilds dtReturnItem and dtOrderAll from the issue rows and their packed order details.
 * Double-clicking a grid row either deletes it or loads it for editing through IsEditIssue and
 * GridIssueIndex. Leave handlers reformat numeric text boxes, and dialogs add karigars and items
 * on the fly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Data;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : Form
    {
        #region "Private Methods"

        /// <summary>
        /// Recomputes issue totals and cost from grdIssue, and rebuilds the order-derived tables
        /// from scratch on every call. Each call first removes from dtReturnItem every row whose
        /// ItemID matches a row in dtOrder or dtOrderAll, then clears those tables. This keeps
        /// repeated calls, such as after each add or delete, from piling up stale entries.
        /// Afterwards it chains into CalculateTotalIssueFinal, CalculateFinal and the return-type
        /// change handler, so all dependent totals refresh together.
        /// </summary>
        private void CalculateTotalIssue()
        {
            try
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    Int64 nitemid = Convert.ToInt64(dtOrder.Rows[i]["ItemID"].ToString());
                    for (int j = 0; j < dtReturnItem.Rows.Count; j++)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == nitemid)
                        {
                            // Removing shifts later rows down by one, so j is stepped back to look
                            // at the row that moved into slot j. Without this, an adjacent
                            // duplicate would be skipped.
                            dtReturnItem.Rows.RemoveAt(j);
                            j--;
                        }
                    }
                }
                // dtOrder is only emptied here and not refilled. Order rows are rebuilt into
                // dtOrderAll only.
                dtOrder.Rows.Clear();
                // Same purge as above, keyed on dtOrderAll. It removes matching dtReturnItem rows
                // whatever their CatID, which includes the CatID 0 issue rows.
                for (int i = 0; i < dtOrderAll.Rows.Count; i++)
                {
                    Int64 nitemid = Convert.ToInt64(dtOrderAll.Rows[i]["ItemID"].ToString());
                    for (int j = 0; j < dtReturnItem.Rows.Count; j++)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == nitemid)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                            j--;
                        }
                    }
                }
                dtOrderAll.Rows.Clear();
                txtTotalGrossI.Text = "";
                txtIssueNet.Text = "";
                txtTotalIssueWeight.Text = "";
                decimal totalgross = 0;
                decimal totalnet = 0;
                decimal TotalItemPc = 0;
                // TotalIssueCost is a shared field, so it is reset before summing. Otherwise every
                // call would add to the previous total.
                TotalIssueCost = 0;
                for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                {
                    totalgross += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcGrossI"].Value);
                    totalnet += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value);
                    TotalItemPc += Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value);
                    // Cost per row uses net weight when gcStockMUIDI is 4 and pieces otherwise,
                    // multiplied by gcStockValueI. For example, MUID 4 with net 10.5 and stock
                    // value 6 gives 63, while any other MUID with 3 pieces and stock value 6 gives
                    // 18.
                    decimal rate = (Convert.ToInt32(grdIssue.Rows[i].Cells["gcStockMUIDI"].Value) == 4 ? Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value) : Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value)) * Convert.ToDecimal(grdIssue.Rows[i].Cells["gcStockValueI"].Value);
                    TotalIssueCost += rate;

                    Int64 nitemid = Convert.ToInt64(grdIssue.Rows[i].Cells["gcItemIDI"].Value);
                    // Keeps a single CatID 0 entry per issued item: any existing one is removed
                    // before a fresh one is inserted below. Rows with other CatIDs and the same
                    // ItemID are left alone.
                    for (int j = 0; j < dtReturnItem.Rows.Count; j++)
                    {
                        if (Convert.ToInt64(dtReturnItem.Rows[j]["ItemID"].ToString()) == nitemid && Convert.ToInt64(dtReturnItem.Rows[j]["CatID"].ToString()) == 0)
                        {
                            dtReturnItem.Rows.RemoveAt(j);
                            j--;
                        }
                    }
                    DataRow dr = dtReturnItem.NewRow();
                    dr["ItemID"] = nitemid;
                    dr["MetalFrom"] = grdIssue.Rows[i].Cells["gcItemNameI"].Value.ToString();
                    dr["CatID"] = 0;
                    // InsertAt(0) puts each new entry at the top of dtReturnItem, so the item
                    // issued last ends up first.
                    dtReturnItem.Rows.InsertAt(dr, 0);

                    string OrderDetails = grdIssue.Rows[i].Cells["gcOrderDetailsI"].Value.ToString();
                    if (OrderDetails != "")
                    {
                        // OrderDetails holds records of five fields, split on either '|' or '#':
                        // ItemID, MetalFrom, Weight, Pc and Detail. For example,
                        // "12|Ring|1.5|2|note" yields one record with ItemID 12, weight 1.5 and 2
                        // pieces.
                        string[] Values = OrderDetails.Split('|', '#');
                        int SNo = 0;
                        int Count = 0;
                        // Integer division drops any trailing tokens that do not fill a whole
                        // record. Seven tokens give Count 1, and the last two are ignored.
                        Count = Values.Length / 5;
                        if (Count != 0)
                        {
                            for (int k = 0; k <= Count - 1; k++)
                            {
                                DataRow dr1 = dtOrderAll.NewRow();
                                DataRow dr2 = dtReturnItem.NewRow();
                                dr1["ItemID"] = Convert.ToInt64(Values[SNo]);
                                dr2["ItemID"] = Convert.ToInt64(Values[SNo]);
                                dr1["MetalFrom"] = Values[SNo + 1].ToString();
                                dr2["MetalFrom"] = Values[SNo + 1].ToString();
                                dr2["CatID"] = 10;
                                // An empty weight falls back to the text of WtDecimal and an empty
                                // piece count falls back to "0". ItemID has no fallback, so a
                                // non-numeric ID token makes Convert.ToInt64 throw.
                                dr1["Weight"] = Convert.ToDecimal(Values[SNo + 2] == "" ? WtDecimal : Values[SNo + 2]);
                                dr1["Pc"] = Convert.ToDecimal(Values[SNo + 3] == "" ? "0" : Values[SNo + 3]);
                                dr1["Detail"] = Values[SNo + 4].ToString();
                                dtOrderAll.Rows.Add(dr1);
                                // Each order record adds one row to dtOrderAll with its weight,
                                // pieces and detail. It also adds one CatID 10 row at the top of
                                // dtReturnItem, marking it as coming from an order rather than a
                                // direct issue.
                                dtReturnItem.Rows.InsertAt(dr2, 0);
                                SNo = SNo + 5;
                            }
                        }
                    }
                }
                // Rebinds the grid to dtIssue after the loop. The text boxes are then filled using
                // WtDecimal as the weight format and "0" for the piece count.
                grdIssue.DataSource = dtIssue;
                txtTotalGrossI.Text = totalgross.ToString(WtDecimal);
                txtIssueNet.Text = totalnet.ToString(WtDecimal);
                TotalIssueGross = totalgross.ToString(WtDecimal);
                txtTotalPcI.Text = TotalItemPc.ToString("0");
                CalculateTotalIssueFinal();
                CalculateFinal();
                cmbTypeR_SelectedIndexChanged(null, null);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Reads the total issue net from txtIssueNet, treating non-numeric text as 0, and writes a
        /// formatted weight into txtNetI. It then calls CalculateGrossI and the gross Leave handler
        /// so the gross box and its formatting follow the new net. btnAddDetails_Click calls it for
        /// type index 3 when gross is 0.
        /// </summary>
        private void CalculateCopperWithTouch()
        {
            try
            {
                decimal total, diff, weight, nettouch, gwt;
                decimal ReqWeight = Convert.ToDecimal(NumChecking.IsNumeric(txtIssueNet.Text) ? txtIssueNet.Text : "0");
                total = ReqWeight;
                diff = total - ReqWeight;
                new CommonFunctions().CalculateFine(diff, 0, 0, GV.RoundOffBase, GV.IsMg);
                weight = ReqWeight;
                nettouch = weight;
                nettouch -= weight;
                gwt = nettouch;
                txtNetI.Text = CommonFunctions.FormatWt((gwt), GV.IsMg);
                CalculateGrossI();
                txtGrossI_Leave(null, null);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Applies the same type and item checks as the first part of ValidateIssue. It does not
        /// check for duplicates or stock.
        /// </summary>
        private bool ValidateDetailsIssue()
        {
            if (cmbTypeI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbTypeI.Focus();
                return false;
            }
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameI.Focus();
                return false;
            }
            return true;
        }

        #endregion
        #region "Control Events"
        /// <summary>
        /// Return moves focus to the next control in tab order. When the search panel is collapsed,
        /// any other key sends focus to btnAddNew.
        /// </summary>
        private void cmbLotNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                    btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Leaving the search button wraps focus back to the process number search box.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbProcessNoSearch.Focus();
        }

        /// <summary>
        /// Reformats the touch value through NumChecking.GetFormattedValue with 2 as the second
        /// argument. The handler reads the sender rather than a named box, so it can be wired to
        /// any TextBox.
        /// </summary>
        private void txtRequireTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// The weight Leave handlers from here on share one pattern. Numeric text is rewritten
        /// through CommonFunctions.FormatWt with GV.IsMg, and anything else is replaced by
        /// FormatWt(0), so these boxes never keep text that cannot be parsed.
        /// </summary>
        private void txtRequireFine_Leave(object sender, EventArgs e)
        {

            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtTargetGross_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtIssueWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            // Formatting runs before CalculateFine, so the fine calculation always sees normalised
            // text.
            CalculateFine();
        }

        /// <summary>
        /// Acts only when a type beyond index 0 is selected. Errors are shown in a message box
        /// instead of being rethrown, and the cursor is reset in finally whatever the outcome.
        /// </summary>
        private void CalculateFine()
        {
            try
            {
                if ((cmbTypeI.SelectedIndex > 0))
                {
                    decimal BagWeight = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                }
            }
            catch (Exception errr)
            {
                MessageBox.Show(errr.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtFine_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtTotalIssueWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtIssueTotalFine_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtPureCopperWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtFinalWeight_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
        }

        private void txtTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void txtIssueAvgTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Opens the customer form in on-the-fly mode as a Karigar tied to the current process. If
        /// the dialog returns an ID above 0, the karigar list is refetched before the new ID is
        /// selected, because selecting it first would find no matching entry. The form is disposed
        /// after ShowDialog because a modal form is not disposed on close.
        /// </summary>
        private void btnAddKarigar_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomer2 frm = new frmCustomer2();
                frm.OnTheFlyAdd = true;
                frm.AccountTypeID = Convert.ToByte(AccountType.Karigar);
                frm.OntheFlyAddProcessID = ProcessTypeID;
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                    cmbKarigar.SelectedValue = frm.ID;
                }
                frm.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 acts as a shortcut for adding a karigar. Other keys run auto-completion, but only
            // when the combo already has text.
            if (e.KeyCode == Keys.F2)
            {
                btnAddKarigar_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private ToolTip searchTip;

        /// <summary>
        /// The tooltip is created on the first hover and reused afterwards, so repeated hovers do
        /// not create a new ToolTip each time.
        /// </summary>
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            if (searchTip == null) searchTip = new ToolTip();
            searchTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }
        /// <summary>
        /// With an item selected, opens the item form on that ID and reselects the returned ID
        /// without refetching the list. With nothing selected, opens the form in add mode seeded
        /// with the typed text. On success it refills the combo from GM.GetItemListByCatIDs before
        /// selecting the new ID, so the new item is present in the list.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            if (cmbItemNameI.SelectedIndex >= 0)
            {
                frmItem2 frm = new frmItem2();
                frm.OnTheFly = true;
                frm.ID = Convert.ToInt32(cmbItemNameI.SelectedValue);
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    cmbItemNameI.SelectedValue = frm.ID;
                }
            }
            else
            {
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemNameI.Text.Trim();
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    DataTable dtitem = GM.GetItemListByCatIDs(1, "", "", -1);
                    // A copy of the table is bound, so the combo does not share the fetched
                    // DataTable instance.
                    ComboUtils.FillComboBox(cmbItemNameI, dtitem.Copy(), true, "ItemName", "ItemID");
                    cmbItemNameI.SelectedValue = frm.ID;
                }
            }
        }
        #endregion

        #region "Grid Events"

        private void grdDetailsIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
            {
                if (grdIssue.Columns[e.ColumnIndex].Name == "gcDeleteIssue")
                {
                    if (MessageBox.Show("Are you sure you want to Delete " + grdIssue.CurrentRow.Cells["gcTypeIssue"].Value.ToString() + " ?",
                        GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The grid row index is used directly as the dtIssue row index, which
                        // assumes the grid shows dtIssue rows in table order. CalculateTotalIssue
                        // then rebuilds the order and return tables without the deleted row.
                        dtIssue.Rows.RemoveAt(e.RowIndex);
                        grdIssue.DataSource = dtIssue;
                        CalculateTotalIssue();
                        CalculateTotalIssueFinal();
                        // Leaves edit mode once the table is empty, so a stale GridIssueIndex is
                        // not used by the next add.
                        if (dtIssue.Rows.Count == 0) IsEditIssue = false;
                    }
                }
                else
                {
                    // Loads the row back into the entry controls. The type comes from
                    // gcTypeIDIssue used as a combo index, the item is restored only for type
                    // index 6, and the weight is written to txtNetI.
                    cmbTypeI.SelectedIndex = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcTypeIDIssue"].Value.ToString());
                    if (cmbTypeI.SelectedIndex == 6)
                    {
                        cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcItemIDIssue"].Value.ToString());
                    }
                    txtNetI.Text = grdIssue.CurrentRow.Cells["gcWeightIssue"].Value.ToString();
                    // IsEditIssue and GridIssueIndex together tell btnAddDetails_Click to
                    // overwrite this row instead of appending one. ValidateIssue also skips its
                    // duplicate check while editing.
                    IsEditIssue = true;
                    GridIssueIndex = e.RowIndex;
                }
            }
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Printing needs a saved process, so nothing happens while ID is 0 or less. The
                // report opens in report-only mode with the closing balance included.
                if (ID > 0)
                {
                    FentaNia.LanvaRio.Reports.frmRptNewProcess frmRpt = new LanvaRio.Reports.frmRptNewProcess();
                    frmRpt.ProcessID = ID;
                    frmRpt.ShowOnlyReport = true;
                    frmRpt.IsPrintClosingBalance = true;
                    frmRpt.ShowDialog();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void frmAdvMelting_Activated(object sender, EventArgs e)
        {
            // Processes pending window messages each time the form is activated.
            Application.DoEvents();
        }

        private void chkReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on return entry requires a karigar. Setting Checked back to false raises
            // CheckedChanged again and runs the else branch, which disables grbReturn before the
            // message is shown.
            if (chkReturn.Checked == true)
            {
                if (cmbKarigar.SelectedIndex < 0)
                {
                    chkReturn.Checked = false;
                    MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbKarigar.Enabled = true;
                    cmbKarigar.Focus();
                    return;
                }
                // The karigar is locked while returns are enabled, so returns stay tied to the
                // selected karigar.
                cmbKarigar.Enabled = false;
                grbReturn.Enabled = true;

                cmbTypeR.Focus();
            }
            else
            {
                grbReturn.Enabled = false;
            }
        }

        /// <summary>
        /// Scrolls so the second-to-last row is the first one displayed. For example, with 10 rows
        /// the first displayed index becomes 8. Grids with two rows or fewer are left alone.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int count = grd.Rows.Count;
            if (count > 2)
                grd.FirstDisplayedScrollingRowIndex = count - 2;
        }

        private void btnAddDetails_Click(object sender, EventArgs e)
        {
            try
            {
                #region "Second Returned From Different Grid"
                // Issue rows can only be added while dtReturn is empty; once any return exists,
                // this handler does nothing.
                if (dtReturn.Rows.Count == 0)
                {
                    // Net is computed first, as gross minus bag weight, so txtNetI holds a current
                    // value before validation and before the row is built.
                    CalculateNetI();
                    CalculateFineI();
                    if (ValidateIssue())
                    {
                        if (Convert.ToInt64(cmbTypeI.SelectedIndex < 0 ? 0 : cmbTypeI.SelectedIndex) != 0)
                        {
                            // For type index 4 or 6, a gross that is non-numeric or 0 only shows a
                            // message. The row is still written afterwards with whatever the boxes
                            // hold.
                            if (cmbTypeI.SelectedIndex == 4 || cmbTypeI.SelectedIndex == 6)
                            {

                                if (!NumChecking.IsNumeric(txtGrossI.Text) || Convert.ToDecimal(txtGrossI.Text) == 0)
                                {
                                    MessageBox.Show("Please Enter Either Weight or Per of Zinc or Cadium", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else if (Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim()) == 0)
                                {
                                    txtNetI.Text = CommonFunctions.FormatWt(new CommonFunctions().CalculateFine(0, 0, 0, GV.RoundOffBase, GV.IsMg), GV.IsMg);
                                    CalculateGrossI();
                                }
                            }
                            else if (cmbTypeI.SelectedIndex == 3)
                            {
                                // For type index 3 with no gross entered, the net and gross are
                                // filled in through CalculateCopperWithTouch before the row is
                                // written.
                                if (Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim()) == 0)
                                {
                                    CalculateCopperWithTouch();
                                }
                            }
                        }
                        if (IsEditIssue)
                        {
                            // Editing overwrites every column of the row at GridIssueIndex with
                            // the current inputs. Empty weight boxes fall back to the text of
                            // WtDecimal, empty pieces to 0, and empty CPG to 0.000000.
                            dtIssue.Rows[GridIssueIndex]["IRDate"] = dtpDateI.Value;
                            dtIssue.Rows[GridIssueIndex]["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                            dtIssue.Rows[GridIssueIndex]["IssueTypeID"] = cmbTypeI.SelectedIndex;
                            dtIssue.Rows[GridIssueIndex]["IssueTypeName"] = cmbTypeI.Text.Trim();
                            dtIssue.Rows[GridIssueIndex]["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["ItemName"] = cmbItemNameI.Text.Trim();
                            dtIssue.Rows[GridIssueIndex]["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["LessString"] = IssueLessString;
                            dtIssue.Rows[GridIssueIndex]["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["OrderDetails"] = OrderDetails;
                            dtIssue.Rows[GridIssueIndex]["Note"] = txtRemarkI.Text.Trim();
                            dtIssue.Rows[GridIssueIndex]["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                            dtIssue.Rows[GridIssueIndex]["StockValue"] = StockValueI;
                            dtIssue.Rows[GridIssueIndex]["StockMUID"] = StockMUIDI;
                            DataTable dt1 = new DataTable();
                            // The stock lookup uses dtpDate, the main process date, not the issue
                            // date dtpDateI. CostUnitID comes from the first returned row, or 0
                            // when the item has no stock row.
                            dt1 = new ProcessNew().GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);
                            if (dt1.Rows.Count > 0)
                            {
                                dtIssue.Rows[GridIssueIndex]["CostUnitID"] = (dt1.Rows[0]["CostUnitID"]);
                            }
                            else
                            {
                                dtIssue.Rows[GridIssueIndex]["CostUnitID"] = 0;
                            }
                            // Edit mode ends after a single save, so the next add appends a new
                            // row.
                            IsEditIssue = false;
                        }
                        else
                        {
                            DataTable dt1 = new DataTable();
                            dt1 = new ProcessNew().GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);
                            // Same field mapping as the edit branch, but on a new row that is
                            // appended to dtIssue.
                            DataRow drow = dtIssue.NewRow();
                            drow["IRDate"] = dtpDateI.Value;
                            drow["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                            drow["IssueTypeID"] = cmbTypeI.SelectedIndex;
                            drow["IssueTypeName"] = cmbTypeI.Text.Trim();
                            drow["ItemID"] = Convert.ToInt64(txtItemIDI.Text.Trim() == "" ? "0" : txtItemIDI.Text.Trim());
                            drow["ItemName"] = cmbItemNameI.Text.Trim();
                            drow["Gross"] = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                            drow["Less"] = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                            drow["LessString"] = IssueLessString;
                            drow["Net"] = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                            drow["Pcs"] = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                            drow["OrderDetails"] = OrderDetails;
                            drow["Note"] = txtRemarkI.Text.Trim();
                            drow["CPG"] = Convert.ToDecimal(txtCpgI.Text.Trim() == "" ? "0.000000" : txtCpgI.Text.Trim());
                            drow["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                            drow["StockValue"] = StockValueI;
                            drow["StockMUID"] = StockMUIDI;
                            if (dt1.Rows.Count > 0)
                            {
                                drow["CostUnitID"] = (dt1.Rows[0]["CostUnitID"]);
                            }
                            else
                            {
                                drow["CostUnitID"] = 0;
                            }
                            dtIssue.Rows.Add(drow);
                        }

                        Int64 nitemid = Convert.ToInt64(cmbItemNameI.SelectedValue);
                        decimal ngross = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
                        Int64 nItemPc = Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim());
                        // Deducts the issued gross and pieces from the matching DtMetal row. This
                        // makes the next ValidateIssue check against the stock that remains. For
                        // example, 25 available minus 10 issued leaves 15 for later entries.
                        // Select only tests whether a match exists; the loop does the matching
                        // itself.
                        DataRow[] tempRow = DtMetal.Select("ISID = '" + nitemid + "'");
                        if (tempRow.Length > 0)
                        {
                            foreach (DataRow dr in DtMetal.Rows)
                            {
                                if (Convert.ToInt64(dr["ISID"]) == nitemid)
                                {
                                    dr["Gross"] = Convert.ToDecimal(dr["Gross"]) - ngross;
                                    dr["Pcs"] = Convert.ToInt64(dr["Pcs"]) - nItemPc;
                                }

                            }
                        }

                        grdIssue.DataSource = dtIssue;
                        // Clears the entry fields and the shared IssueLessString, StockValueI and
                        // OrderDetails values, so they do not carry over into the next row.
                        cmbItemNameI.SelectedValue = -1;
                        txtItemIDI.Text = "";
                        txtGrossI.Text = "";
                        txtBagWtI.Text = "";
                        IssueLessString = "";
                        txtNetI.Text = "";
                        StockValueI = 0;
                        OrderDetails = "";
                        txtRemarkI.Text = "";
                        cmbTypeI.Focus();
                    }
                    // These two calls sit outside the validation check, so the grid scrolls and
                    // the totals are recomputed even when validation fails.
                    DisplayLastRow(grdIssue);
                    CalculateTotalIssue();
                }
                #endregion
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Requires a type and an item. When adding, it rejects an item whose ISID is already in
        /// dtIssue; when editing, that check is skipped because the row being edited holds the same
        /// ISID. It then compares the entered gross and pieces with the matching DtMetal row.
        /// </summary>
        private bool ValidateIssue()
        {
            if (cmbTypeI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbTypeI.Focus();
                return false;
            }
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameI.Focus();
                return false;
            }
            Int64 nID = Convert.ToInt64(cmbItemNameI.SelectedValue);
            if (!IsEditIssue)
            {
                for (int i = 0; i <= dtIssue.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt64(dtIssue.Rows[i]["ISID"].ToString()) == nID)
                    {
                        MessageBox.Show("Item Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cmbItemNameI.Focus();
                        return false;
                    }
                }
            }

            Int64 nitemid = Convert.ToInt64(cmbItemNameI.SelectedValue);
            decimal ngross = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
            DataRow[] tempRow = DtMetal.Select("ISID = '" + nitemid + "'");
            if (tempRow.Length > 0)
            {
                foreach (DataRow dr in DtMetal.Rows)
                {
                    if (Convert.ToInt64(dr["ISID"]) == nitemid)
                    {
                        // DtMetal has already had earlier issues deducted, so this compares
                        // against the remaining stock. For example, if 25.000 remains and 30 is
                        // entered, the check fails and shows "Available Stock : 25.000".
                        if (Convert.ToDecimal(dr["Gross"]) < ngross)
                        {
                            MessageBox.Show("Available Stock : " + dr["Gross"].ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            cmbItemNameI.Focus();
                            return false;
                        }
                        // Empty pieces are treated as 0. Non-numeric text in txtPcI makes
                        // Convert.ToInt64 throw.
                        if (Convert.ToDecimal(dr["Pcs"]) < Convert.ToInt64(txtPcI.Text.Trim() == "" ? "0" : txtPcI.Text.Trim()))
                        {
                            MessageBox.Show("Available Pcs : " + dr["Pcs"].ToString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            cmbItemNameI.Focus();
                            return false;
                        }
                    }

                }
            }
            return true;
        }

        private void CalculateFineI()
        {
            try
            {
                if ((cmbTypeI.SelectedIndex != 4 && cmbTypeI.SelectedIndex != 6))
                {
                    decimal weight = Convert.ToDecimal(txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim());
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Sets net to gross minus bag weight, formatted with WtDecimal; for example, 12.500 minus
        /// 0.350 gives 12.150. Empty boxes fall back to the text of WtDecimal. A parse failure is
        /// shown in a message box rather than thrown, which leaves txtNetI unchanged, and the
        /// cursor is reset in finally.
        /// </summary>
        private void CalculateNetI()
        {
            try
            {
                decimal totalgross = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                decimal bagweight = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());

                decimal totalnet = totalgross - bagweight;
                txtNetI.Text = totalnet.ToString(WtDecimal);
            }
            catch (Exception errr)
            {
                MessageBox.Show(errr.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

    }
}
