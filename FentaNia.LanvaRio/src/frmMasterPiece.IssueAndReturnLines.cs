/*
 * Builds the issue and return sides of one artisan process entry: input controls are turned into
 * rows of the dtIssue and dtReturn tables, which are bound to the two detail grids. After every
 * row change, the issue or return totals are summed back into text boxes, and CalculateFinal turns
 * those totals into differences and closing balances added to the opening values. The search grid
 * reopens, prints or deletes saved entries through the shared ID field. The
 * IsEditIssue/GridIssueIndex and IsEditReturn/GridReturnIndex pairs decide whether the next Add
 * overwrites a row or appends one, and WtDecimal sets how weights are shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;

using FentaNia.BLL;
using MasterPiece = FentaNia.BLL.MasterPiece;
using MessageBox = System.Windows.Forms.MessageBox;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
namespace FentaNia.LanvaRio
{
    public partial class frmMasterPiece : Form
    {

        /// <summary>
        /// Fills the process number from CommonFunctions.SetCode, passing a three-letter prefix
        /// chosen by ProcessTypeID, the table and column, and a filter limited to the current
        /// company and to numbers starting with that prefix. Any ProcessTypeID other than 2 or 3
        /// leaves txtProcessNo unchanged.
        /// </summary>
        private void SetProcessNo()
        {
            CommonFunctions objcm = new CommonFunctions();
            if (ProcessTypeID == 2)
            {
                txtProcessNo.Text = objcm.SetCode("DC1", "tblMasterPiece", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblMasterPiece.ProcessNo,3)='DC1'");
            }
            if (ProcessTypeID == 3)
            {
                txtProcessNo.Text = objcm.SetCode("WP1", "tblMasterPiece", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblMasterPiece.ProcessNo,3)='WP1'");
            }
        }

        /// <summary>
        /// Quantity and single/double columns show whole numbers and money columns show two
        /// decimals. The search grid's weight columns follow WtDecimal, so the GV.IsMg check must
        /// run before those columns are formatted.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdIssueDetails.Columns["gcDieQtyI"].DefaultCellStyle.Format = "0";
             grdIssueDetails.Columns["gcSglDblI"].DefaultCellStyle.Format = "0";
            grdReturnDetails.Columns["gcSglDblR"].DefaultCellStyle.Format = "0";
            grdReturnDetails.Columns["gcDieQtyR"].DefaultCellStyle.Format = "0";
          grdReturnDetails.Columns["gcRateR"].DefaultCellStyle.Format="0.00";
          grdReturnDetails.Columns["gcAmountR"].DefaultCellStyle.Format = "0.00";
          grdReturnDetails.Columns["gcMinAmtR"].DefaultCellStyle.Format = "0.00";

          grdSearch.Columns["gcIssRubberWt"].DefaultCellStyle.Format = WtDecimal;
          grdSearch.Columns["gcRetRubberWt"].DefaultCellStyle.Format = WtDecimal;
          grdSearch.Columns["gcIssRubberAmt"].DefaultCellStyle.Format = "0.00";
          grdSearch.Columns["gcRetRubberAmt"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Returns false when the item selected in cmbItemNameI already appears in Dts, and true
        /// otherwise. It walks as many Dts rows as the issue grid has rows and compares each ItemID
        /// with the combo's SelectedValue.
        /// </summary>
        private bool gridcheck()
        {
            int found = 0;


            Int64 itemId;
            for (int i = 0; i <= grdIssueDetails.Rows.Count - 1; i++)
            {


                itemId = Convert.ToInt64(Dts.Rows[i]["ItemID"]);
                if (itemId == Convert.ToInt64(cmbItemNameI.SelectedValue))
                {
                    found = 1;
                }


            }
            if (found == 1)
            {
                found = 0;
                itemId = 0;
                return false;
            }
            else
            {
                return true;
            }

        }
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }
        /// <summary>
        /// Rewrites the left box as a weight through CommonFunctions.FormatWt, and text that is not
        /// numeric becomes a formatted zero. Because the rubber amount total is refreshed
        /// afterwards, leaving any box wired to this handler keeps that total current.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            CalculateTotalIssueRubberAmount(); 
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
        }

        #region "Grid Events"

        /// <summary>
        /// Double-clicks act by column. The print column prints the row, the delete column deletes
        /// it after rights and confirmation checks, and any other column loads the entry into the
        /// form. Any exception is only shown in a message box.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID must be set before btnPrint_Click, because that handler prints only
                        // when ID is above zero; the entry being edited gets its ID back.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        try
                        {
                            btnPrint_Click(sender, e);
                        }
                        finally
                        {
                            ID = editID;
                        }

                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // As for print, ID points at the clicked entry only while it is deleted,
                        // so a later save still writes the entry being edited.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        // Index 2 of ButtonUserRights gates deleting. Without that right, the
                        // double-click does nothing.
                        if (ButtonUserRights[2] == true)
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                MasterPiece objmsp = new MasterPiece();
                                // The log text joins the form caption with the karigar name, for
                                // example a caption plus ", Karigar: " and the name from the row.
                                String KarigarName = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                // The old amount is the issued amount minus the returned amount.
                                // For example, 500 issued and 120 returned gives 380.
                                OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcIssRubberAmt"].Value.ToString()) - Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcRetRubberAmt"].Value.ToString());
                                objmsp.DeleteMasterPiece(ID, ItemID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString()
                                    , Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString())
                                              , KarigarName, OldCustomer, OldTotalAmount
                                              , GV.UserFullName, GV.CompanyID, 41);
                                // The search grid is reloaded so the deleted entry disappears. If
                                // index 1 of ButtonUserRights is not granted, Save stays disabled
                                // afterwards.
                                RefreshGrid();
                                if (ButtonUserRights[1] == false)
                                {
                                    btnSave.Enabled = false;
                                }
                            }
                        }
                        ID = editID;
                    }

                    else
                    {
                        // Clearing the panel first keeps values from the previous entry out of
                        // fields that FillControls does not set.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        // The Old values are captured from the search row before FillControls
                        // runs. Net is the issued weight minus the returned weight, for example
                        // 10.500 − 4.250 = 6.250.
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcIssRubberAmt"].Value.ToString()) - Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcRetRubberAmt"].Value.ToString());
                        OldTotalNet = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcIssRubberWt"].Value.ToString()) - Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcRetRubberWt"].Value.ToString());
                        FillControls();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

            }
        }

        #endregion


        /// <summary>
        /// Opens the report modally in report-only mode for the saved entry in ID, with the trimmed
        /// form caption as the process type. When ID is zero or below, nothing happens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ID > 0)
            {
                Reports.frmRptMasterPiece p = new Reports.frmRptMasterPiece();
                p.ProcessID = ID;
                p.ProcessType = lblFormCaption.Text.Trim();
                p.ShowOnlyReport = true;
                p.ShowDialog();
             
            }
        }

        /// <summary>
        /// Opens the item form in on-the-fly mode and reads the ID it holds once the dialog closes.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            frmItem2 item = new frmItem2();
            item.OnTheFlyAdd = true;
            item.ShowDialog();
            // ItemID on fly
            Int64 newItemID = item.ID;
        }


        /// <summary>
        /// F2 opens the add-item form. Any other key runs the combo's autocomplete, but only while
        /// the combo has text.
        /// </summary>
        private void cmbItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The return group opens only once a karigar is selected. Setting Checked back to false
        /// re-enters this handler, which takes the else branch and disables grbReturn before the
        /// error message shows.
        /// </summary>
        private void chkReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReturn.Checked == true)
            {
                if (cmbKarigar.SelectedIndex < 0)
                {
                    chkReturn.Checked = false;
                    MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbKarigar.Enabled = true;
                    cmbKarigar.Focus();
                }
                else
                {
                    grbReturn.Enabled = true;
                    cmbItemNameR.Focus();
                }
            }
            else
            {
                grbReturn.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a karigar on the fly with AccountTypeID 3 and the current process ID. When the new
        /// ID is above zero, the karigar list for this process is reloaded before the new ID is
        /// selected, because the old list does not hold it.
        /// </summary>
        private void btnAddKarigar_Click(object sender, EventArgs e)
        {

            try
            {
                frmCustomer2 Format = new frmCustomer2();
                Format.OnTheFlyAdd = true;
                Format.AccountTypeID = 3;
                Format.OntheFlyAddProcessID = ProcessTypeID;
                Format.ShowDialog();
                if (Format.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbKarigar, (new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID,GV.UserID)), true, "CustName", "CustID");
                    cmbKarigar.SelectedValue = Format.ID;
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

        private void btnAddLotNo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sums pieces, issued designs and returned designs over every issue grid row into three
        /// text boxes. CalculateFinal later reads the two design totals, so this method must run
        /// before it. A cell that cannot convert throws, and the catch shows the message.
        /// </summary>
        private void CalculateTotalIssue()
        {
            Int64 dieqty=0, DsgnIssue = 0, DsgnIssueRtn=0;
            try
            {

                for (int i = 0; i <= grdIssueDetails.Rows.Count - 1; i++)
                {
                    dieqty += Convert.ToInt64(grdIssueDetails.Rows[i].Cells["gcDieQtyI"].Value);
                    DsgnIssue += Convert.ToInt64(grdIssueDetails.Rows[i].Cells["gcDesignI"].Value);
                    DsgnIssueRtn += Convert.ToInt64(grdIssueDetails.Rows[i].Cells["gcDesignIR"].Value);
                }
                txtTotalPcI.Text = dieqty.ToString("0");

                txtTotaiDieIssue.Text = DsgnIssue.ToString("0");
                txtTotalDieReturn.Text = DsgnIssueRtn.ToString("0");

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
        /// The return amount is pieces times rate, and a blank box counts as zero. For example, 4
        /// pieces at 12.5 gives 50, shown with WtDecimal, which becomes "0.000" when GV.IsMg is
        /// set.
        /// </summary>
        private void CalculateAmountR()
        {
            decimal rat = 0, wt = 0, amt;
            try
            {
                
                rat = Convert.ToDecimal(txtRateR.Text.Trim() == "" ? "0" : txtRateR.Text.Trim());
                wt = Convert.ToDecimal(txtDieR.Text.Trim() == "" ? "0" : txtDieR.Text.Trim());
                amt = wt * rat;
                txtAmountR.Text =amt.ToString(WtDecimal);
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
        /// Each difference is return minus issue, and each closing value is the opening value plus
        /// its difference. For example, 10 returned designs against 12 issued gives −2, so an
        /// opening quantity of 30 closes at 28.
        /// </summary>
        private void CalculateFinal()
        {
            Int64 qty, amount;
            decimal wt;
            try
            {
                // This uses the design totals written by CalculateTotalIssue, not the piece
                // totals.
                qty = Convert.ToInt64(txtTotalDieReturn.Text.Trim() == "" ? "0" : txtTotalDieReturn.Text.Trim()) - Convert.ToInt64(txtTotaiDieIssue.Text.Trim() == "" ? "0" : txtTotaiDieIssue.Text.Trim());
                wt = Convert.ToDecimal(txtRetWaxWt.Text.Trim() == "" ? "0" : txtRetWaxWt.Text.Trim()) - Convert.ToDecimal(txtIssWaxWt.Text.Trim() == "" ? "0" : txtIssWaxWt.Text.Trim());
                // The amount texts are parsed as whole numbers. CalculateTotalReturn writes
                // txtTotalAmountR, and in detail-wise mode txtRetWaxAmt, with format "0". A value
                // holding a decimal point makes Convert.ToInt64 throw, and the catch reports it.
                amount = Convert.ToInt64(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim()) + Convert.ToInt64(txtRetWaxAmt.Text.Trim() == "" ? "0" : txtRetWaxAmt.Text.Trim()) - Convert.ToInt64(txtIssWaxAmt.Text.Trim() == "" ? "0" : txtIssWaxAmt.Text.Trim()); ;

                txtQtyDiff.Text = qty.ToString("0");
                txtWtDiff.Text = wt.ToString(WtDecimal);
                txtAmtDiff.Text = amount.ToString("0");
                ClosingQty = OpeningQty + qty;
                ClosingGross = OpeningGross + wt;
                ClosingCash = OpeningCash + amount;
                CalculateClosing();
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
        /// Sums the return grid into the total pieces and total amount boxes.
        /// GV.ReturnWaxDetailWise chooses the direction of the wax figures: either the header wax
        /// is spread over the rows, or the rows' wax is summed into the header.
        /// </summary>
        private void CalculateTotalReturn()
        {
            Int64 qty = 0;
            decimal amount = 0, minAmount = 0,minWt = 0;
            try
            {
                // TotalPcs is summed once over the current return grid rows, for the header-wise
                // wax shares below. A zero total is replaced by 1 to avoid dividing by zero.
                decimal returnPcs = 0;
                for (int j = 0; j <= grdReturnDetails.Rows.Count - 1; j++)
                    returnPcs += Convert.ToInt64(grdReturnDetails.Rows[j].Cells["gcDieQtyR"].Value);

                for (int i = 0; i <= grdReturnDetails.Rows.Count - 1; i++)
                {
                    qty += Convert.ToInt64(grdReturnDetails.Rows[i].Cells["gcDieQtyR"].Value);
                    amount += Convert.ToDecimal(grdReturnDetails.Rows[i].Cells["gcAmountR"].Value);
                    minAmount += Convert.ToDecimal(grdReturnDetails.Rows[i].Cells["gcMinAmtR"].Value);
                    minWt += Convert.ToDecimal(grdReturnDetails.Rows[i].Cells["gcMinWtR"].Value);
                    // In header-wise mode, each row's wax weight is its share of the header wax
                    // weight by pieces. For example, 12.000 wax over 4 total pieces gives a
                    // 3-piece row 9.000, and at rate 600 its amount is 9 × 600 / 1000 = 5.4, shown
                    // as "5".
                    if (GV.ReturnWaxDetailWise == false)
                    {
                        decimal WaxWt, WaxAmount, WaxRate;
                        decimal TotalPcs = 0;
                        WaxWt = Convert.ToDecimal(txtRetWaxWt.Text.Trim() == "" ? "0" : txtRetWaxWt.Text.Trim());
                        WaxAmount = Convert.ToDecimal(txtRetWaxAmt.Text.Trim() == "" ? "0" : txtRetWaxAmt.Text.Trim());
                        WaxRate = Convert.ToDecimal(txtRetWaxRate.Text.Trim() == "" ? "0" : txtRetWaxRate.Text.Trim());
                        TotalPcs = returnPcs;
                        grdReturnDetails.Rows[i].Cells["gcMinRateR"].Value=WaxRate.ToString("0.00");
                        grdReturnDetails.Rows[i].Cells["gcMinWtR"].Value = ((WaxWt / (TotalPcs == 0 ? 1 : TotalPcs)) * Convert.ToInt64(grdReturnDetails.Rows[i].Cells["gcDieQtyR"].Value)).ToString(WtDecimal);
                        grdReturnDetails.Rows[i].Cells["gcMinAmtR"].Value=((Convert.ToDecimal(grdReturnDetails.Rows[i].Cells["gcMinWtR"].Value) * WaxRate)/1000).ToString("0");
                    }
                }
                txtTotalPcR.Text = qty.ToString("0");
                txtTotalAmountR.Text = amount.ToString("0");

                // In detail-wise mode, the header takes the summed row wax, and the rate is worked
                // back with the same per-1000 scale. For example, an amount of 54 over 90 weight
                // gives (54 / 90) × 1000 = 600.00.
                if (GV.ReturnWaxDetailWise == true)
                {
                    txtRetWaxWt.Text = minWt.ToString(WtDecimal);
                    txtRetWaxAmt.Text = minAmount.ToString("0");
                    txtRetWaxRate.Text = ((minAmount/(minWt==0?1:minWt))*1000).ToString("0.00");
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

        #region "Issue Details"
        /// <summary>
        /// When ValidateIssue passes, the input is written either over the row being edited
        /// (IsEditIssue with GridIssueIndex) or as a new dtIssue row, and then the inputs are
        /// cleared. The totals are recalculated even when validation fails.
        /// </summary>
        private void btnAddI_Click(object sender, EventArgs e)
        {
            if (ValidateIssue())
            {
                if (IsEditIssue == true)
                {
                    dtIssue.Rows[GridIssueIndex]["IRDate"] = dtpDateI.Value;
                    // ISID and ItemID both take the selected item, or 0 when nothing is selected.
                    dtIssue.Rows[GridIssueIndex]["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    dtIssue.Rows[GridIssueIndex]["ItemID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    dtIssue.Rows[GridIssueIndex]["ItemName"] = cmbItemNameI.Text.Trim();
                    // SglDbl is stored as SelectedIndex + 1, so the second entry is saved as 2,
                    // and no selection is saved as 0. grdIssueDetails_CellDoubleClick reverses
                    // this mapping.
                    dtIssue.Rows[GridIssueIndex]["SglDbl"] = Convert.ToInt32(cmbSglDblI.SelectedIndex < 0 ? 0 : cmbSglDblI.SelectedIndex + 1);
                    dtIssue.Rows[GridIssueIndex]["SglDblName"] = Convert.ToString(cmbSglDblI.Text.Trim() == "" ? "" : cmbSglDblI.Text);
                    dtIssue.Rows[GridIssueIndex]["Pcs"] = Convert.ToInt64(txtDieI.Text.Trim() == "" ? "0" : txtDieI.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["IssRecDesign"] = Convert.ToInt64(txtIssDesign.Text.Trim() == "" ? "0" : txtIssDesign.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["IssRecDesignRet"] = Convert.ToInt64(txtRetDesign.Text.Trim() == "" ? "0" : txtRetDesign.Text.Trim());
                    dtIssue.Rows[GridIssueIndex]["Note"] = txtRemarkI.Text.Trim();
                    // Clearing the flag makes the next Add append a row again.
                    IsEditIssue = false;
                }
                else
                {
                    DataRow dr;
                    dr = dtIssue.NewRow();
                    dr["IRDate"] = dtpDateI.Value;
                    dr["ISID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    dr["ItemID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    dr["ItemName"] = cmbItemNameI.Text.Trim();
                    dr["SglDbl"] = Convert.ToInt32(cmbSglDblI.SelectedIndex < 0 ? 0 : cmbSglDblI.SelectedIndex + 1);
                    dr["SglDblName"] = Convert.ToString(cmbSglDblI.Text.Trim() == "" ? "" : cmbSglDblI.Text);
                    dr["Pcs"] = Convert.ToInt64(txtDieI.Text.Trim() == "" ? "0" : txtDieI.Text.Trim());
                    dr["IssRecDesign"]=Convert.ToInt64(txtIssDesign.Text.Trim()==""?"0":txtIssDesign.Text.Trim());
                    dr["IssRecDesignRet"]=Convert.ToInt64(txtRetDesign.Text.Trim()==""?"0":txtRetDesign.Text.Trim());
                    dr["Note"] = txtRemarkI.Text.Trim();
                    dtIssue.Rows.Add(dr);
                }
                // Rebinding refreshes the grid with the changed table.
                grdIssueDetails.DataSource = dtIssue;

                cmbItemNameI.SelectedValue = -1;
                cmbSglDblI.Text = "";
                txtDieI.Text = "";
                txtRemarkI.Text = "";
                txtIssDesign.Text = "";
                txtRetDesign.Text = "";
                cmbItemNameI.Focus();
            }
            DisplayLastRow(grdIssueDetails);
            // Issue totals must be written before CalculateFinal reads them.
            CalculateTotalIssue();
            CalculateFinal();
        }
        /// <summary>
        /// Scrolls so the row two from the end is the first one shown, which happens only with more
        /// than two rows. For example, 10 rows sets the first displayed index to 8.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int rowscount = grd.Rows.Count;
            if (rowscount > 2)
                grd.FirstDisplayedScrollingRowIndex = rowscount - 2;
        }
        /// <summary>
        /// When nothing from the list is selected, empty text moves focus on to the return
        /// checkbox. Typed text offers to add a new item through btnAddItemName_Click, and
        /// declining shows an error and returns focus to the combo.
        /// </summary>
        private void cmbItemNameI_Leave(object sender, EventArgs e)
        {
            if (cmbItemNameI.SelectedIndex < 0)
            {
                if (cmbItemNameI.Text.Trim() == "")
                {
                    chkReturn.Focus();
                }
                else
                {
                    if (MessageBox.Show("Item Does Not Exist, Do You Want To Add ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItemName_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbItemNameI.Focus();
                    }
                }
            }
        }
        private void txtIssRubberWt_Leave(object sender, EventArgs e)
        {
        }





        #endregion

        #region "Return Details"
        /// <summary>
        /// An empty item moves focus to the remarks box. For a new return row, the first rate row
        /// for the item fills the wax rate (MinRate) and the piece rate (PcRate). In edit mode, the
        /// rates already loaded for that row are kept.
        /// </summary>
        private void cmbItemNameR_Leave(object sender, EventArgs e)
        {
            if (cmbItemNameR.Text.Trim() == "")
            {
                txtRemarks.Focus();
            }
            else
            {
                    if (IsEditReturn == false)
                    {
                        MasterPiece obj = new MasterPiece();
                        DataTable dt = obj.GetRatesForProcess(Convert.ToInt64(cmbItemNameR.SelectedValue));                         
                        if (dt.Rows.Count > 0)
                        {
                            txtWaxRate.Text = dt.Rows[0]["MinRate"].ToString();
                            txtRateR.Text = dt.Rows[0]["PcRate"].ToString();
                        }
                    }
            }
        }

        private void txtRetRubberWt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mirrors btnAddI_Click for the return table: after ValidateReturn, it overwrites the row
        /// at GridReturnIndex when editing or appends a new row, and the row's Note is always
        /// empty. Return totals are recalculated before CalculateFinal, which reads the wax and
        /// amount boxes that CalculateTotalReturn writes.
        /// </summary>
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            if (ValidateReturn())
            {
                if (IsEditReturn == true)
                {
                    dtReturn.Rows[GridReturnIndex]["IRDate"] = dtpDateR.Value;
                    dtReturn.Rows[GridReturnIndex]["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["ItemName"] = cmbItemNameR.Text.Trim();
                    // SglDbl uses the same SelectedIndex + 1 mapping as the issue side, with 0
                    // meaning nothing selected.
                    dtReturn.Rows[GridReturnIndex]["SglDbl"] = Convert.ToInt32(cmbSglDblR.SelectedIndex < 0 ? 0 : cmbSglDblR.SelectedIndex + 1);
                    dtReturn.Rows[GridReturnIndex]["SglDblName"] = Convert.ToString(cmbSglDblR.Text.Trim() == "" ? "" : cmbSglDblR.Text);
                    dtReturn.Rows[GridReturnIndex]["Pcs"] = Convert.ToInt64(txtDieR.Text.Trim() == "" ? "0" : txtDieR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? "0" : txtAmountR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Rate"] = Convert.ToDecimal(txtRateR.Text.Trim() == "" ? "0" : txtRateR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["MinWt"] = Convert.ToDecimal(txtWaxWt.Text.Trim() == "" ? "0" : txtWaxWt.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["MinAmount"] = Convert.ToDecimal(txtWaxAmt.Text.Trim() == "" ? "0" : txtWaxAmt.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["MinRate"] = Convert.ToDecimal(txtWaxRate.Text.Trim() == "" ? "0" : txtWaxRate.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Note"] = "";
                    IsEditReturn = false;
                }
                else
                {
                    DataRow dr;
                    dr = dtReturn.NewRow();
                    dr["IRDate"] = dtpDateR.Value;
                    dr["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    dr["ItemName"] = cmbItemNameR.Text.Trim();
                    dr["SglDbl"] = Convert.ToInt32(cmbSglDblR.SelectedIndex < 0 ? 0 : cmbSglDblR.SelectedIndex + 1);
                    dr["SglDblName"] = Convert.ToString(cmbSglDblR.Text.Trim() == "" ? "" : cmbSglDblR.Text);
                    dr["Pcs"] = Convert.ToInt64(txtDieR.Text.Trim() == "" ? "0" : txtDieR.Text.Trim());
                    dr["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? "0" : txtAmountR.Text.Trim());
                    dr["Rate"] = Convert.ToDecimal(txtRateR.Text.Trim() == "" ? "0" : txtRateR.Text.Trim());
                    dr["MinWt"] = Convert.ToDecimal(txtWaxWt.Text.Trim() == "" ? "0" : txtWaxWt.Text.Trim());
                    dr["MinAmount"] = Convert.ToDecimal(txtWaxAmt.Text.Trim() == "" ? "0" : txtWaxAmt.Text.Trim());
                    dr["MinRate"] = Convert.ToDecimal(txtWaxRate.Text.Trim() == "" ? "0" : txtWaxRate.Text.Trim());
                    dr["Note"] = "";
                    dtReturn.Rows.Add(dr);
                }
                grdReturnDetails.DataSource = dtReturn;

                cmbItemNameR.SelectedValue = -1;
                cmbItemNameR.Text = "";
                cmbSglDblR.Text = "";
                txtRateR.Text = "";
                txtDieR.Text = "";
                txtAmountR.Text = "";
                txtWaxRate.Text = "";
                txtWaxWt.Text = "";
                cmbItemNameR.Focus();
            }
            DisplayLastRow(grdReturnDetails);
            CalculateTotalReturn();
            CalculateFinal();

        }
        /// <summary>
        /// Leaving the lot combo always moves focus to the due-days box.
        /// </summary>
        private void cmbLotNo_Leave(object sender, EventArgs e)
        {            txtDueDays.Focus();
        }

        /// <summary>
        /// Leaving the pieces box or the rate box recomputes the row amount, so the amount stays in
        /// step whichever box changes last.
        /// </summary>
        private void txtDieR_Leave(object sender, EventArgs e)
        {
            CalculateAmountR();
        }

        private void txtRateR_Leave(object sender, EventArgs e)
        {
            CalculateAmountR();
        }
        private void txtIssRubberAmt_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region "Common Events"
        /// <summary>
        /// Enter passes through unfiltered so it can act on the form. Every other key goes through
        /// the integer filter.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
           
        
        }
        #endregion

        /// <summary>
        /// Enter (key code 13) moves focus to the remarks box. Other keys are filtered to numbers
        /// with at most two decimals.
        /// </summary>
        private void txtDec2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtRemarks.Focus();
            }
            else
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        #region "Issue Details"
        /// <summary>
        /// The delete column removes the dtIssue row bound to the clicked grid row, so a sorted grid
        /// removes the row clicked. Any other column loads the row into the issue inputs for
        /// editing.
        /// </summary>
        private void grdIssueDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdIssueDetails.Columns[e.ColumnIndex].Name == "gcDeleteI")
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + grdIssueDetails.CurrentRow.Cells["gcItemNameI"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dtIssue.Rows.Remove(((DataRowView)grdIssueDetails.Rows[e.RowIndex].DataBoundItem).Row);
                            grdIssueDetails.DataSource = dtIssue;

                            // After a delete, the issue totals are recomputed. When the table
                            // becomes empty or the edited row is deleted, edit mode is dropped;
                            // deleting an earlier row moves GridIssueIndex back by one.
                            CalculateTotalIssue();
                            CalculateFinal();
                            if (dtIssue.Rows.Count == 0 || e.RowIndex == GridIssueIndex)
                            {
                                IsEditIssue = false;
                            }
                            else if (e.RowIndex < GridIssueIndex)
                            {
                                GridIssueIndex--;
                            }
                        }
                    }
                    else
                    {
                        Int32 SglDbl = Convert.ToInt32(grdIssueDetails.CurrentRow.Cells["gcSglDblI"].Value);
                        // Stored values 1 and 2 map back to combo indexes 0 and 1. Any other value
                        // is used as the index directly, except 0 (nothing chosen when saved),
                        // which clears the selection.
                        if (SglDbl == 1 || SglDbl == 2)
                        {
                            cmbSglDblI.SelectedIndex = SglDbl - 1;
                        }
                        else
                        {
                            cmbSglDblI.SelectedIndex = SglDbl == 0 ? -1 : SglDbl;
                        }
                        cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssueDetails.CurrentRow.Cells["gcItemIDI"].Value);
                        txtItemIDI.Text = grdIssueDetails.CurrentRow.Cells["gcItemIDI"].Value.ToString();
                        dtpDateI.Value = Convert.ToDateTime(grdIssueDetails.CurrentRow.Cells["gcIRDateI"].Value);
                        txtDieI.Text = NumChecking.GetFormattedValue(grdIssueDetails.CurrentRow.Cells["gcDieQtyI"].Value, 0);
                        txtRemarkI.Text = grdIssueDetails.CurrentRow.Cells["gcNoteI"].Value.ToString();
                        txtIssDesign.Text = NumChecking.GetFormattedValue(grdIssueDetails.CurrentRow.Cells["gcDesignI"].Value, WtDecimal == "0" ? 0 : 0);
                        txtRetDesign.Text = NumChecking.GetFormattedValue(grdIssueDetails.CurrentRow.Cells["gcDesignIR"].Value, WtDecimal == "0" ? 0 : 0);
                        // From here, the next btnAddI_Click overwrites row GridIssueIndex instead
                        // of appending a new row.
                        IsEditIssue = true;
                        GridIssueIndex = e.RowIndex;
                        cmbItemNameI.Focus();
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
        

        #endregion

      
    }
}
