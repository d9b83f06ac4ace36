/*
 * Runs the entry and search side of the diamond fitting form. It totals the issued rows, works out
 * the return summary, fills the combo boxes, checks the data, maps keyboard shortcuts, and handles
 * new, save, search, delete and load-for-edit. The DataTable dtIssue is bound to grdIssue and is
 * shared by all of this: BindGrid adds or overwrites its rows, CalculateTotal sums them into text
 * boxes, and CalculateReturnSummary reads those text boxes back. DetailGridRowIndex tells BindGrid
 * whether to append or edit a row, and BindGrid resets it to -1 afterwards. DiaFittingID is 0 for
 * a new record and the grid's ID for a loaded one, and this changes which stock lookup the diamond
 * size combo uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using FentaNia.BOProperties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia;
using DiaFitting = FentaNia.BLL.DiaFitting;
using JobWorkReceipt = FentaNia.BLL.JobWorkReceipt;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using ProcessNew = FentaNia.BLL.ProcessNew;

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting : Form
    {
        #region Math
        /// <summary>
        /// Sums gross, net and bag weight and piece quantity over every dtIssue row and writes
        /// them, formatted with WtDecimal, into the total text boxes. It then adds the diamond
        /// weight shown in the diamond summary to get the overall total weight.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // Weights are added as decimal so that no binary rounding creeps into the totals.
                // Piece counts are added as long.
                decimal totalGross = 0;
                decimal totalNet = 0;
                decimal totalbag = 0;
                long totaldiamPCS = 0;
                long totalQty = 0;
                decimal totaldiamWt = 0;
                // A DBNull or non-numeric value in any summed column makes Convert throw. The
                // catch below passes that exception on to the caller, so no text box from the
                // failing point onward is updated.
                for (int i = 0; i < dtIssue.Rows.Count; i++)
                {
                    totalGross = totalGross + Convert.ToDecimal(dtIssue.Rows[i]["GrossWt"]);
                    totalNet = totalNet + Convert.ToDecimal(dtIssue.Rows[i]["NetWt"]);
                    totalbag = totalbag + Convert.ToDecimal(dtIssue.Rows[i]["BagWt"]);
                    totaldiamPCS = totaldiamPCS + Convert.ToInt64(dtIssue.Rows[i]["DiamPc"]);
                    totalQty = totalQty + Convert.ToInt64(dtIssue.Rows[i]["Qty"]);
                    totaldiamWt = totaldiamWt + Convert.ToDecimal(dtIssue.Rows[i]["DiamWt"]);
                }

                txtTotalGross.Text = totalGross.ToString(WtDecimal);
                txtTotalBag.Text = totalbag.ToString(WtDecimal);
                txtTotalNet.Text = totalNet.ToString(WtDecimal);
                txtItemWeight.Text = txtTotalGross.Text = totalGross.ToString(WtDecimal);
                // The chained assignment puts the same piece total into both the item-pieces and
                // total-pieces boxes. CalculateReturnSummary later reads txtTotalItemPcs from
                // here.
                txtTotalItemPcs.Text = txtTotalPcs.Text = totalQty.ToString("0");
                // Diamond pieces come from the diamond summary text boxes, not from the DiamPc
                // column. An empty box counts as 0, so IW "12" and EPcs "" give "12".
                txtTotalPcsDiamond.Text = (Convert.ToDecimal(txtTotDiamSummIW.Text == "" ? "0" : txtTotDiamSummIW.Text) + Convert.ToDecimal(txtTotDiamSummEPcs.Text == "" ? "0" : txtTotDiamSummEPcs.Text)).ToString("0");
                txtDiamondsWeight.Text = txtTotDiamSummTotalWt.Text.Trim();
                // Total weight is issued gross plus diamond weight. For example, gross 10.500 plus
                // diamonds 0.250 gives 10.750. CalculateReturnSummary compares this value against
                // the weight received back (jama).
                txtTotalWeight.Text = (totalGross + Convert.ToDecimal(txtDiamondsWeight.Text == "" ? "0" : txtDiamondsWeight.Text)).ToString(WtDecimal);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Works out return differences only when chkReturn is checked. It reads txtTotalWeight,
        /// txtDiamondsWeight and txtTotalItemPcs as CalculateTotal last wrote them, so it uses
        /// stale totals if dtIssue has changed since then.
        /// </summary>
        public void CalculateReturnSummary()
        {
            try
            {
                if (chkReturn.Checked == true)
                {
                    // An empty jama box falls back to WtDecimal here. That format string therefore
                    // also has to parse as a decimal, or Convert throws. The weight differences
                    // are only recomputed when jama weight is above zero; otherwise the earlier
                    // values stay in their boxes.
                    if (Convert.ToDecimal(txtJamaWt.Text == "" ? WtDecimal : txtJamaWt.Text.Trim()) > 0)
                    {
                        // Net jama is jama minus returned diamond weight minus returned piece
                        // weight. For example, 10.000 − 0.200 − 1.000 gives 8.800.
                        txtNetJamaWt.Text = (Convert.ToDecimal(txtJamaWt.Text == "" ? "0" : txtJamaWt.Text.Trim()) - Convert.ToDecimal(txtReturnDiaWt.Text == "" ? "0" : txtReturnDiaWt.Text.Trim()) - Convert.ToDecimal(txtReturnPcsWt.Text == "" ? "0" : txtReturnPcsWt.Text.Trim())).ToString(WtDecimal);

                        // Metal difference is jama minus the issued total weight. For example,
                        // jama 10.000 against a total of 10.750 gives −0.750.
                        txtMinanoVadharo.Text = ((Convert.ToDecimal(txtJamaWt.Text == "" ? "0" : txtJamaWt.Text.Trim()) - (Convert.ToDecimal(txtTotalWeight.Text == "" ? "0" : txtTotalWeight.Text.Trim())))).ToString(WtDecimal);

                        // Diamond difference is issued diamond weight minus returned diamond
                        // weight. For example, 0.250 − 0.200 gives 0.050.
                        txtDiamondVadharo.Text = ((Convert.ToDecimal(txtDiamondsWeight.Text == "" ? "0" : txtDiamondsWeight.Text.Trim()) - Convert.ToDecimal(txtReturnDiaWt.Text == "" ? "0" : txtReturnDiaWt.Text.Trim()))).ToString(WtDecimal);

                        // Adds the two differences computed just above by reading their formatted
                        // text back, so it uses the rounded values. With the examples above,
                        // −0.750 + 0.050 gives −0.700.
                        txtTotalVadharo.Text = (Convert.ToDecimal(txtMinanoVadharo.Text == "" ? "0" : txtMinanoVadharo.Text.Trim()) + Convert.ToDecimal(txtDiamondVadharo.Text == "" ? "0" : txtDiamondVadharo.Text.Trim())).ToString(WtDecimal);
                    }
                    // The piece difference is only computed when some pieces were rejected or
                    // returned; otherwise it is forced to "0". For example, 20 issued, 2 rejected
                    // and 15 returned gives 3.
                    if (Convert.ToInt32(txtRejectionPcs.Text == "" ? "0" : txtRejectionPcs.Text) > 0 || Convert.ToInt32(txtReturnPcs.Text == "" ? "0" : txtReturnPcs.Text) > 0)
                    {
                        txtVadhGhatPcs.Text = (Convert.ToInt32(txtTotalItemPcs.Text == "" ? "0" : txtTotalItemPcs.Text) - Convert.ToInt32(txtRejectionPcs.Text == "" ? "0" : txtRejectionPcs.Text) - Convert.ToInt32(txtReturnPcs.Text == "" ? "0" : txtReturnPcs.Text)).ToString("0");
                    }
                    else
                    {
                        txtVadhGhatPcs.Text = "0";
                    }
                    // Skips the ratio when jama is zero, so no division by zero happens. In that
                    // case the previous ratio text stays in the box.
                    if (Convert.ToDecimal(txtJamaWt.Text == "" ? "0" : txtJamaWt.Text.Trim()) != 0)
                    {
                        // Divides the metal difference by jama weight. For example, 0.500 / 10.000
                        // gives 0.050 after formatting.
                        txtMinaNoVadaroPerKg.Text = (Convert.ToDecimal(txtMinanoVadharo.Text == "" ? WtDecimal : txtMinanoVadharo.Text.Trim()) / Convert.ToDecimal(txtJamaWt.Text == "" ? WtDecimal : txtJamaWt.Text.Trim())).ToString(WtDecimal);
                    }
                    // Labor is the per-piece rate times the count in txtChotadelaDiamond, written
                    // with no decimal places.
                    txtTotalLabor.Text = (Convert.ToDecimal(txtLaborPerPiece.Text == "" ? "0" : txtLaborPerPiece.Text.Trim()) * Convert.ToDecimal(txtChotadelaDiamond.Text == "" ? "0" : txtChotadelaDiamond.Text.Trim())).ToString("0");
                    // Each recalculation resets the amount-per selection to the first entry.
                    cmbAmountPer.SelectedIndex = 0;

                }
                else
                {
                    // When chkReturn is not checked, the checkbox handler is called directly with
                    // null sender and arguments, so that handler must work without them.
                    chkReceived_CheckedChanged(null, null);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region User functions
        /// <summary>
        /// Loads every lookup combo for the form from the business layer. btnAddNew_Click calls it
        /// on each new record, so the lists are re-read every time.
        /// </summary>
        private void FillComboBoxes()
        {
            BLL.JobWorkReceipt jobReceiptBll = new JobWorkReceipt();
            DataSet dsMeasurementUnit = jobReceiptBll.GetMeasurementUnit();
            ComboUtils.FillComboBox(cmbUnit, dsMeasurementUnit.Tables[1], true, "MUName", "MUID");
            // Selects the second measurement unit by default. btnAddNew_Click later overrides this
            // with index 0.
            cmbUnit.SelectedIndex = 1;

            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");
            
            DataSet LotDistinctListForCast = new DiaFitting().GetDistinctListForCast(GV.CompanyID);
            // Cast and Mark are bound with an empty value member, so these two combos carry
            // display text only.
            ComboUtils.FillComboBox(cmbCast, LotDistinctListForCast.Tables[0], true, "Cast", "");
            ComboUtils.FillComboBox(cmbMarko, LotDistinctListForCast.Tables[1], true, "Mark", "");

            ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbStatus, new ProcessNew().GetProcessStatus(GV.LanguageID), true, "Status", "StatusID");

            // One stock DataSet feeds two combos here and a third below. Each combo gets a Copy of
            // its table, so it has its own table that is detached from the DataSet.
            DataSet dsItemStock = new ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
            ComboUtils.FillComboBox(cmbItemNameI, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ItemID");
            ComboUtils.FillComboBox(cmbDiaSize, dsItemStock.Tables[2].Copy(), true, "MetalFrom", "ItemID");
            if (dsItemStock.Tables.Count > 1)
            {
                ComboUtils.FillComboBox(cmbItemNameR, dsItemStock.Tables[1].Copy(), true, "ItemName", "ItemID");
            }

            // Also runs after a delete, so the party search list stays current without reloading
            // the other combos.
            RefreshComboBoxes();
        }
        private void RefreshComboBoxes()
        {
            // Passes process ID 0 instead of ProcessTypeID, so the search list is built from a
            // different karigar query than cmbKarigar.
            ComboUtils.FillComboBox(cmbPartySearch, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
        }
        /// <summary>
        /// Checks in order: a karigar is chosen, at least one issue row exists, and a return item
        /// is chosen when the return box is checked. The first failure shows its message, focuses
        /// the related control and returns false, so later checks don't run.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbKarigar.Focus();
                return false;
            }
            if (dtIssue.Rows.Count == 0)
            {
                MessageBox.Show("Please Add At Least One Item To Issue", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }
            if (chkReturn.Checked == true && cmbItemNameR.SelectedIndex < 0)
            {
                MessageBox.Show("Please Return Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameR.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Works out the form's mode from which buttons are live. A visible, enabled Exit button
        /// means browse mode, with shortcuts for new, close and search. Otherwise a live Cancel
        /// button means edit mode, with shortcuts for save, add detail and cancel.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                        btnAddNew_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and always focuses the lot search box, even when
                    // the panel has just been collapsed.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbLotSrch.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Both branches run the search. The panel is only expanded first if it is
                    // collapsed.
                    if (pnlSearch.Collapse == true)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        btnSearch_Click(sender, e);
                    }


                }

            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.Enter)
                {
                    //Add
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    //Cancel
                    if (btnCancel.Enabled == true)
                        btnCancel_Click(sender, e);
                }
                // This is a separate if, not an else-if. Plain Enter moves focus to the next
                // control, and Alt+Enter does too, right after adding the detail row.
                if (e.KeyCode == Keys.Enter)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        /// <summary>
        /// Prepares a blank record. It clears and unlocks the controls, reloads the combos, zeroes
        /// both IDs and draws a new process number. It then replaces dtIssue with the empty detail
        /// table that GetDiaFittingByID(0) returns, so the grid gets the expected columns.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                btnWhatsapp.Enabled = false;
                FillComboBoxes();
                // ButtonUserRights[0] controls saving a new record here, and controls btnAddNew
                // again after a save.
                if (ButtonUserRights[0] == true)
                {
                    btnSave.Enabled = true;
                }

                DiaFittingID = 0;
                RefProcessID = 0;
                SetCode();
                dtIssue = new DataTable();

                dtIssue = objDiaFitting.GetDiaFittingByID(0).Tables[1];
                grdIssue.DataSource = dtIssue;

                dtDiamondSummary.Rows.Clear();

                cmbKarigar.Enabled = true;
                txtProcessNo.Focus();
                cmbUnit.SelectedIndex = 0;
                cmbStatus.SelectedIndex = 0;
                DiaFittingString = "";
                // Due days come from the GV.CompProcessList entry whose ProcessTypeID matches. If
                // there is no matching entry, FirstOrDefault gives null and the catch shows the
                // resulting error.
                txtDueDays.Text = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().DueDays.ToString();
                // When DtIssueOnTheFly is supplied, it replaces the blank table loaded above. The
                // karigar is fixed to CustID, and Cancel is disabled so the prefilled entry cannot
                // be abandoned.
                if (DtIssueOnTheFly != null)
                {
                    cmbKarigar.SelectedValue = CustID;
                    cmbKarigar.Enabled = false;
                    dtIssue = DtIssueOnTheFly;
                    grdIssue.DataSource = DtIssueOnTheFly;
                    btnCancel.Enabled = false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// A process number is only generated when ProcessTypeID is 13. For any other type, the
        /// process number box keeps whatever it had after the clear.
        /// </summary>
        private void SetCode()
        {
            CommonFunctions cFuns = new CommonFunctions();
            if (ProcessTypeID == 13)
                txtProcessNo.Text = cFuns.SetCode("DF1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='DF1'");
        }
        /// <summary>
        /// Saves only after ValidateData passes. If SaveData throws, the catch shows the message
        /// and the steps that follow are skipped, so the form stays in edit mode and can be
        /// retried.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (ValidateData() == true)
                {
                    SaveData();

                    btnWhatsapp.Enabled = true;
                    // With print-after-save on, the user is asked whether to print instead of
                    // being shown the plain success message.
                    if (GV.IsPrintAfterSave == true)
                    {
                        if (MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            btnPrint_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Locks the form back into browse mode. If the user lacks ButtonUserRights[0],
                    // new records stay blocked.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (ButtonUserRights[0] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
                    RefreshGridSearch();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshGridSearch();
        }
        /// <summary>
        /// Queries saved fittings by lot text, party, and the date range from the two pickers. If
        /// no party is selected, ID 0 is passed.
        /// </summary>
        private void RefreshGridSearch()
        {
            DataTable dt = new DataTable();
            dt = objDiaFitting.GetDiaFittingForSearch(cmbLotSrch.Text.Trim(), Convert.ToInt64(cmbPartySearch.SelectedIndex < 0 ? 0 : cmbPartySearch.SelectedValue), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.UserID);
            grdSearch.DataSource = dt;
        }
        /// <summary>
        /// Double-clicks on the header row (RowIndex −1) are ignored. The clicked column chooses
        /// the action: print, delete, or load the row for editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrintSearch")
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            // Stores the row's ID in SearchPrintID before cmPrint pops up at the
                            // mouse position.
                            SearchPrintID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDiaFittingID"].Value);
                            cmPrint.Show(MousePosition);

                            Cursor = Cursors.Arrow;
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
                        }
                        finally
                        {
                            Cursor = Cursors.Arrow;
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        try
                        {
                            // Delete requires ButtonUserRights[2] and a Yes to the prompt. The
                            // lot, date and a caption-plus-karigar detail string are passed along
                            // with the ID.
                            if (ButtonUserRights[2] == true && MessageBox.Show("Are You Sure   you want to Delete " + grdSearch.CurrentRow.Cells["gcLot"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                string strDetail = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcParty"].Value.ToString();
                                objDiaFitting.DeleteDiaFittingByID(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcDiaFittingID"].Value),
                                    grdSearch.CurrentRow.Cells["gcLot"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDate"].Value.ToString()), strDetail, GV.UserFullName, GV.CompanyID);
                                RefreshGridSearch();
                                RefreshComboBoxes();
                                // After a delete, Save is disabled if the user lacks edit rights
                                // (ButtonUserRights[1]).
                                if (ButtonUserRights[1] == false)
                                    btnSave.Enabled = false;
                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
                        }
                        finally
                        {
                            Cursor = Cursors.Arrow;
                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        // Any other column loads the row. It sets DiaFittingID from the grid
                        // before calling FillControls, and the nonzero ID makes cmbDiaWt_Leave use
                        // the edit-stock lookup.
                        DiaFittingID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcDiaFittingID"].Value.ToString());
                        FillControls();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false)
                            btnSave.Enabled = false;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the diamond weight panel over the issue grid, lined up with the bag box, and binds
        /// it to dtDiaFittingString. BindGrid clears that table after each detail row, so the panel
        /// starts empty for the next item.
        /// </summary>
        private void btnpopupLesswt_Click(object sender, EventArgs e)
        {
            pnlDiaWt.Visible = true;
            pnlDiaWt.Top = grdIssue.Top;
            pnlDiaWt.Left = txtBag.Left;
            cmbDiaSize.Focus();
            grdDiaWt.DataSource = dtDiaFittingString;
        }
        private void frmDiamondFitting_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }
        /// <summary>
        /// Enter moves focus forward. Any other key sends focus to the Add New button, but only
        /// while the search panel is collapsed.
        /// </summary>
        private void cmbBoxNoSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                    btnAddNew.Focus();
            }
        }
        /// <summary>
        /// Sends focus back to the lot search box when it leaves the search button.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbLotSrch.Focus();
        }
        /// <summary>
        /// When a diamond size is chosen, it checks that the size appears in the stock list. That
        /// list comes from the edit query with RefProcessID for a saved record, or from the
        /// new-process query otherwise.
        /// </summary>
        private void cmbDiaWt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbDiaSize.SelectedIndex >= 0)
                {
                    ProcessNew obj = new ProcessNew();
                    DataTable dt = new DataTable();
                    if (DiaFittingID > 0)
                    {
                        dt = obj.GetItemStockListForEditProcess(Convert.ToInt32(cmbDiaSize.SelectedValue), RefProcessID).Tables[0];
                    }
                    else
                    {
                        dt = obj.GetItemStockListForProcess(Convert.ToInt32(cmbDiaSize.SelectedValue), GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[0];
                    }
                    // Only on a match is the stock row read at the entry date. Its ItemID and
                    // DiaWt fill txtDiaItemID and txtSizeWt from the first row returned.
                    if (dt.Rows.Count > 0)
                    {
                        DataTable dtItemStock = new DataTable();
                        dtItemStock = obj.GetItemStockByID(Convert.ToInt64(cmbDiaSize.SelectedValue), dtpDate.Value);
                        txtDiaItemID.Text = dtItemStock.Rows[0]["ItemID"].ToString();
                        txtSizeWt.Text = dtItemStock.Rows[0]["DiaWt"].ToString();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region Details
        /// <summary>
        /// Requires an issue item. A gross weight that was entered must not be zero, but a blank
        /// gross passes, and BindGrid then stores the WtDecimal fallback.
        /// </summary>
        private bool ValidateDetail()
        {
            if (cmbItemNameI.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemNameI.Focus();
                return false;
            }
            if (txtGross.Text.Trim() != "" && Convert.ToDecimal(txtGross.Text) == 0)
            {
                MessageBox.Show("Please Enter Gross.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtGross.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes the detail inputs into dtIssue. If DetailGridRowIndex is negative it appends a
        /// new row; otherwise it overwrites the row at that index. Each text box that is blank
        /// falls back to a default value.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                if (DetailGridRowIndex < 0)
                {
                    DataTable dtItemStock = new DataTable();
                    // Looks up the item's stock at the entry date only to copy its CostUnitID. If
                    // no stock row is found, 0 is stored.
                    dtItemStock = new ProcessNew().GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);

                    DataRow row = dtIssue.NewRow();

                    // The serial number is one more than the grid's current row count at the time
                    // the row is added.
                    row["SrNo"] = grdIssue.Rows.Count + 1;
                    row["ItemID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    row["ItemName"] = cmbItemNameI.Text;
                    row["GrossWt"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                    row["NetWt"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? WtDecimal : txtNet.Text.Trim());
                    row["BagWt"] = Convert.ToDecimal(txtBag.Text.Trim() == "" ? WtDecimal : txtBag.Text.Trim());
                    row["Qty"] = Convert.ToDecimal(txtPcs.Text.Trim() == "" ? "0" : txtPcs.Text.Trim());
                    row["UnitID"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                    row["MUName"] = cmbUnit.Text;
                    row["DiamWt"] = Convert.ToDecimal(txtDiaWt.Text.Trim() == "" ? "0.0000" : txtDiaWt.Text.Trim());
                    // Diamond pieces come from a hidden text box, and the breakdown string comes
                    // from DiaFittingString. Both have to be filled before this call, or the row
                    // gets 0 and the current string.
                    row["DiamPc"] = Convert.ToDecimal(txtHiddenDiamPiece.Text.Trim() == "" ? "0" : txtHiddenDiamPiece.Text.Trim());
                    row["Remarks"] = txtRemarks.Text.Trim();
                    row["DiaWtString"] = DiaFittingString;
                    row["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());
                    if (dtItemStock.Rows.Count > 0)
                    {
                        row["CostUnitID"] = dtItemStock.Rows[0]["CostUnitID"];
                    }
                    else
                    {
                        row["CostUnitID"] = 0;
                    }
                    dtIssue.Rows.Add(row);
                    // Rebuilds the diamond summary string after each change, whether the row was
                    // added or edited.
                    MakeGlobalDiamondSummaryString();
                }
                else
                {
                    // The edit branch sets the same fields as the add branch, in the same order,
                    // on the existing row instead of a new one.
                    dtIssue.Rows[DetailGridRowIndex]["SrNo"] = grdIssue.Rows.Count + 1;
                    dtIssue.Rows[DetailGridRowIndex]["ItemID"] = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                    dtIssue.Rows[DetailGridRowIndex]["ItemName"] = cmbItemNameI.Text;
                    dtIssue.Rows[DetailGridRowIndex]["GrossWt"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
                    dtIssue.Rows[DetailGridRowIndex]["NetWt"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? WtDecimal : txtNet.Text.Trim());
                    dtIssue.Rows[DetailGridRowIndex]["BagWt"] = Convert.ToDecimal(txtBag.Text.Trim() == "" ? WtDecimal : txtBag.Text.Trim());
                    dtIssue.Rows[DetailGridRowIndex]["Qty"] = Convert.ToDecimal(txtPcs.Text.Trim() == "" ? "0" : txtPcs.Text.Trim());
                    dtIssue.Rows[DetailGridRowIndex]["UnitID"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                    dtIssue.Rows[DetailGridRowIndex]["MUName"] = cmbUnit.Text;
                    dtIssue.Rows[DetailGridRowIndex]["DiamWt"] = Convert.ToDecimal(txtDiaWt.Text.Trim() == "" ? "0.0000" : txtDiaWt.Text.Trim());
                    dtIssue.Rows[DetailGridRowIndex]["DiamPc"] = Convert.ToDecimal(txtHiddenDiamPiece.Text.Trim() == "" ? WtDecimal : txtHiddenDiamPiece.Text.Trim());
                    dtIssue.Rows[DetailGridRowIndex]["Remarks"] = txtRemarks.Text.Trim();

                    dtIssue.Rows[DetailGridRowIndex]["DiaWtString"] = DiaFittingString;
                    dtIssue.Rows[DetailGridRowIndex]["CatID"] = Convert.ToInt32(txtCatIDI.Text.Trim() == "" ? "0" : txtCatIDI.Text.Trim());

                    DataTable dtItemStock = new DataTable();
                    dtItemStock = new ProcessNew().GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue), dtpDate.Value);
                    if (dtItemStock.Rows.Count > 0)
                    {
                        dtIssue.Rows[DetailGridRowIndex]["CostUnitID"] = dtItemStock.Rows[0]["CostUnitID"];
                    }
                    else
                    {
                        dtIssue.Rows[DetailGridRowIndex]["CostUnitID"] = 0;
                    }
                    MakeGlobalDiamondSummaryString();
                }
                // The index is reset and the popup table is cleared, so the next call appends a
                // fresh row with an empty diamond breakdown. Rebinding makes the grid show
                // dtIssue.
                DetailGridRowIndex = -1;
                dtDiaFittingString.Rows.Clear();
                grdIssue.DataSource = dtIssue;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion
    }
}
