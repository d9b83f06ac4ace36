/*
 * Handles a metal-melting job: it totals the issue and return grids, works out loss and weight
 * difference, and runs the screen's new, save, search, open, print and delete actions. Adding a
 * job clears the panels, reloads combo lists from the business layer, numbers the job, and
 * preloads a handed-in issue table when one exists. Return totals flow into CalculateFinal, which
 * reads the issue, return, ghat and kasar figures back out of the text boxes, so those boxes must
 * be filled before it runs. Form fields such as ID, IsNextProcess, the OnTheFly flags and the
 * stock tables are shared between handlers and decide what save, print and delete act on. Keyboard
 * shortcuts lead to the same button handlers, and which ones apply depends on whether Exit or
 * Cancel is active.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using ProcessNew = FentaNia.BLL.ProcessNew;
using ItemMaster = FentaNia.BLL.ItemMaster;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using System.Linq.Expressions;
using System.IO.Ports;

namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : Form
    {
        #region GridEvents

        /// <summary>
        /// Calculate the Table in grdReturn
        /// </summary>
        private void CalculateTotalReturn()
        {
            // IsNextProcess is cleared on every recalculation. It is set again only when the grid
            // holds exactly one row and that row has return type 0. btnSave_Click reads it to
            // decide whether an on-the-fly save with Return checked closes the form.
            IsNextProcess = false;
            try
            {
                // The total boxes are blanked before any conversion, so if a cell fails to convert
                // and the exception is rethrown, the screen shows blanks instead of totals from
                // the previous run.
                txtTotalGrossR.Text = "";
                txtTotalNetR.Text = "";
                txtTotalPcR.Text = "";
                txtTotalGhatR.Text = "";
                txtTotalAmountR.Text = "";

                txtTotalItemWeight.Text = "";
                txtTotalScrap.Text = "";
                txtTotalExReturnWeight.Text = "";
                txtTotalRepairWeight.Text = "";
                txtTotalADScrap.Text = "";
                txtTotalLoss.Text = "";
                txtTotalReturnWeight.Text = "";

                decimal TotalGrossR = 0;
                decimal TotalNetR = 0;
                decimal TotalPcR = 0;
                decimal TotalGhatR = 0;
                decimal TotalAmountR = 0;

                decimal TotalItemWeight = 0;
                decimal TotalScrap = 0;
                decimal TotalExReturnWeight = 0;
                decimal TotalRepairWeight = 0;
                decimal TotalADScrap = 0;
                decimal TotalLoss = 0;
                // TotalReturnCost and TotalExRetCost are form fields, not locals, so they must be
                // zeroed here. Otherwise each recalculation would add to the previous run's
                // totals.
                TotalReturnCost = 0;
                TotalExRetCost = 0;
                // Every row adds to the overall gross, net, pieces, ghat and amount totals, and
                // then adds its gross weight to one bucket chosen by gcRetTypeIDR. Example: a type
                // 0 row of gross 10 and a type 6 row of gross 2 give an item weight of 12, but
                // only the type 0 row's amount reaches TotalReturnCost. A null cell converts to
                // zero, while a DBNull cell makes Convert throw.
                for (int intRow1 = 0; intRow1 <= grdReturn.Rows.Count - 1; intRow1++)
                {
                    TotalGrossR += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                    TotalNetR += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcNetR"].Value);
                    TotalPcR += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcPcsR"].Value);
                    TotalGhatR += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGhatR"].Value);
                    TotalAmountR += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcAmountR"].Value);
                    // Type 0 rows add their gross weight to item weight and their amount to the
                    // return cost.
                    if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 0)
                    {
                        if (grdReturn.Rows.Count == 1)
                        {
                            IsNextProcess = true;
                        }
                        TotalItemWeight += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                        TotalReturnCost += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcAmountR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 1)
                    {
                        // Types 1 and 2 both add to TotalScrap, so the scrap box does not separate
                        // them.
                        TotalScrap += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 2)
                    {
                        TotalScrap += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 3)
                    {
                        TotalExReturnWeight += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                        // The ex-return cost is a quantity times gcStockValueR. The quantity is
                        // net weight when gcStockMUIDR is 4 and pieces otherwise. Example: net
                        // 5.5, pieces 3 and value 100 give 550 for unit 4 and 300 for any other
                        // unit.
                        decimal AmtExRet = (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcStockMUIDR"].Value) == 4 ? Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcNetR"].Value) : Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcPcsR"].Value)) * Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcStockValueR"].Value);
                        TotalExRetCost += AmtExRet;
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 4)
                    {
                        // Type 4 rows only add weight to the repair total; their amount reaches
                        // nothing except the overall amount total.
                        TotalRepairWeight += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 5)
                    {
                        // Type 5 rows add weight to the AD scrap total only.
                        TotalADScrap += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                    }
                    else if (Convert.ToInt32(grdReturn.Rows[intRow1].Cells["gcRetTypeIDR"].Value) == 6)
                    {
                        // Type 6 rows add weight to item weight, like type 0, but their amount is
                        // not added to TotalReturnCost and they never set IsNextProcess.
                        TotalItemWeight += Convert.ToDecimal(grdReturn.Rows[intRow1].Cells["gcGrossR"].Value);
                    }
                }

                grdReturn.DataSource = dtReturn;

                // Weights use the WtDecimal format. Pieces and amount use "0", which rounds to
                // whole numbers, so an amount of 1234.6 shows as 1235.
                txtTotalGrossR.Text = TotalGrossR.ToString(WtDecimal);
                txtTotalNetR.Text = TotalNetR.ToString(WtDecimal);
                txtTotalPcR.Text = TotalPcR.ToString("0");
                txtTotalGhatR.Text = TotalGhatR.ToString(WtDecimal);
                txtTotalAmountR.Text = TotalAmountR.ToString("0");

                txtTotalItemWeight.Text = TotalItemWeight.ToString(WtDecimal);
                txtTotalScrap.Text = TotalScrap.ToString(WtDecimal);
                txtTotalExReturnWeight.Text = TotalExReturnWeight.ToString(WtDecimal);
                txtTotalRepairWeight.Text = TotalRepairWeight.ToString(WtDecimal);
                txtTotalADScrap.Text = TotalADScrap.ToString(WtDecimal);
                // The total return weight box is filled from the net total, not the gross, so
                // CalculateFinal subtracts the net metal returned from the issue.
                txtTotalReturnWeight.Text = TotalNetR.ToString(WtDecimal);
                // TotalLoss is never added to in this method, so this writes zero. CalculateFinal
                // overwrites the box with ghat plus kasar right after.
                txtTotalLoss.Text = TotalLoss.ToString(WtDecimal);

                // CalculateFinal parses the text that was just written, so it has to run after
                // every total box above is set.
                CalculateFinal();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works only from the text boxes. Loss is ghat plus kasar, and the weight difference is
        /// issue minus return minus loss, with the scrap term fixed at zero. Example: issue 100,
        /// return 92, ghat 3 and kasar 1 give a loss of 4 and a difference of 4. Text that is not
        /// numeric throws, and the exception is passed back to the caller.
        /// </summary>
        private void CalculateFinal()
        {
            try
            {
                decimal TotalIssue = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? WtDecimal : txtTotalIssueWeight.Text.Trim());
                decimal TotalReturn = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? WtDecimal : txtTotalReturnWeight.Text.Trim());
                decimal Kasar = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? WtDecimal : txtKasarWt.Text.Trim());
                decimal TotalLoss = Convert.ToDecimal(txtTotalGhatR.Text.Trim() == "" ? WtDecimal : txtTotalGhatR.Text.Trim()) + Kasar;
                // A blank amount box counts as 0. The amount is shown again rounded to a whole
                // number in txtTotalAmount.
                decimal TotalAmount = Convert.ToDecimal(txtTotalAmountR.Text.Trim() == "" ? "0" : txtTotalAmountR.Text.Trim());
                decimal ScrapWt = 0;
                decimal WeightDiff = TotalIssue - TotalReturn - TotalLoss - ScrapWt;
                Convert.ToDecimal(TotalIssueGross == "" ? "0.00" : TotalIssueGross);

                txtTotalLoss.Text = TotalLoss.ToString(WtDecimal);
                txtWeightDiff.Text = WeightDiff.ToString(WtDecimal);
                txtTotalAmount.Text = TotalAmount.ToString("0");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion GridEvents

        #region AddingNewRecord
        /// <summary>
        /// Loads every list the entry panels need. The karigar list is filtered by ProcessTypeID,
        /// company and user, and the status list by language. The two unit combos each get their
        /// own copy of the MU table, so the two controls are bound to separate tables and their
        /// selections do not move together.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");
            ComboUtils.FillComboBox(cmbStatus, new ProcessNew().GetProcessStatus(GV.LanguageID), true, "Status", "StatusID");
            DataTable dtmu = new ItemMaster().GetMUList(1);
            ComboUtils.FillComboBox(cmbGhatUnitR, dtmu.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbLaborPerR, dtmu.Copy(), true, "MUName", "MUID");

            // Table 0 of the stock set is the issue stock, keyed by ISID. DtMetal keeps that
            // table, and dtIssueItem keeps a copy that cmbType_SelectedIndexChanged later filters
            // by ItemID.
            DataSet ds = new ProcessNew().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
            DtMetal = ds.Tables[0];
            dtIssueItem = ds.Tables[0].Copy();
            ComboUtils.FillComboBox(cmbItemNameI, dtIssueItem.Copy(), true, "MetalFrom", "ISID");

            // Table 1, when present, fills the output and return item lists keyed by ItemID and is
            // stored as dtReturnItem. If it is missing, those combos and dtReturnItem keep
            // whatever they held before.
            if (ds.Tables.Count > 1)
            {
                ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                dtReturnItem = ds.Tables[1].Copy();
                ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
            }

        }
        private void RefreshCombo()
        {

        }

        /// <summary>
        /// Before a save it checks only that a karigar is chosen and that at least one issue row
        /// exists. Return rows, weights and lot are not checked here. The first failure shows a
        /// message, moves focus to the control at fault and returns false.
        /// </summary>
        private bool ValidateData()
        {

            // SelectedIndex is -1 when no list entry is chosen, including when the typed text
            // matches no entry.
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbKarigar.Focus();
                return false;
            }
            if (grdIssue.Rows.Count == 0)
            {
                MessageBox.Show("Please Add AtLeast One Issue Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbTypeI.Focus();
                return false;
            }

            return true;

        }

        private bool IsDuplicateItem()
        {

            return false;
        }
        #endregion AddingNewRecord

        #region frmItem2Group_Events

        /// <summary>
        /// Escape cancels an edit in progress when Cancel is enabled. Otherwise it closes the form
        /// through the same handler as the close image, so Cancel always takes priority over
        /// closing.
        /// </summary>
        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Alt and function-key shortcuts all go through FunctionToAccessKeys, while Escape alone
        /// is handled in the KeyPress handler above.
        /// </summary>
        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        #endregion frmItem2Group_Events

        #region Buttons
        /// <summary>
        /// The order matters here. Controls are cleared and editing is enabled first; then lists,
        /// data tables, the process number and the initial values are loaded. Only after that are
        /// ID reset and any on-the-fly issue data applied, so the clearing steps cannot wipe the
        /// preloaded karigar and issue grid. Any exception is shown as a message, and the cursor is
        /// always restored.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(panelOrderItem.Controls);
                FormNavigation.ClearControls(pnlExternal.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // WhatsApp stays disabled until a save succeeds; btnSave_Click turns it back on.
                btnWhatsapp.Enabled = false;
                cmbKarigar.Focus();
                cmbKarigar.Enabled = true;
                FillComboBoxes();
                SetDataTables();
                SetProcessNo();
                SetInitialValue();
                if (ButtonUserRights[(int)AccessRight.Save])
                    btnSave.Enabled = true;
                // ID is set to 0 here, replacing any id left behind by a job that was opened,
                // printed or deleted from the search grid.
                ID = 0;
                chkReturn.Checked = false;
                // Due days come from the company process list entry whose ProcessTypeID is 1. If
                // there is no such entry, FirstOrDefault returns null, the DueDays access throws,
                // and the catch below shows the message.
                txtDueDays.Text = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().DueDays.ToString();
                
                // When an issue table was handed in, the karigar is fixed to CustID and locked,
                // and the issue grid and dtIssue both point at that table. Issue totals are then
                // computed and Cancel is disabled.
                if(DtIssueOnTheFly != null)
                {
                    cmbKarigar.SelectedValue = CustID;
                    cmbKarigar.Enabled = false;
                    dtIssue = DtIssueOnTheFly;
                    grdIssue.DataSource = DtIssueOnTheFly;
                    // The final issue step reads txtIssueNet and then calls CalculateFinal, so it
                    // runs after CalculateTotalIssue.
                    CalculateTotalIssue();
                    CalculateTotalIssueFinal();
                    btnCancel.Enabled = false;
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
        /// Only ProcessTypeID 4 gets a number; for any other type txtProcessNo stays as the
        /// clearing left it. SetCode builds the number with the "ML1" prefix from ProcessNo in
        /// tblProcessNew, limited to the current company and to numbers whose first three
        /// characters are that prefix.
        /// </summary>
        private void SetProcessNo()
        {
            CommonFunctions objCom = new CommonFunctions();

            if (ProcessTypeID == 4)
            {
                txtProcessNo.Text = objCom.SetCode("ML1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='ML1'");
            }
         
        }

        /// <summary>
        /// After a successful save, editing is switched off, the global stock-change flag is set,
        /// and Add New is disabled for users without Save rights or when the form was opened on the
        /// fly. Whether the form then closes depends on Return and the on-the-fly flags. Example:
        /// on the fly, with Return checked and two return rows, IsNextProcess is false, so the form
        /// stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;

                    SaveData();

                    MessageBox.Show("Save Record Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GV.IsChangeStock = true;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (!ButtonUserRights[(int)AccessRight.Save])
                        btnAddNew.Enabled = false;

                    // In any on-the-fly mode Add New stays disabled, so only the single job that
                    // was handed in can be entered.
                    if (OnTheFly || OnTheFlyIssue || OnTheFlyReceipt)
                    {
                        btnAddNew.Enabled = false;
                    }

                    btnWhatsapp.Enabled = true;
                    // With Return checked and a ProcessTypeID other than 15, an on-the-fly save
                    // closes the form only when IsNextProcess is true. In every other case, any
                    // on-the-fly mode closes it.
                    if (chkReturn.Checked == true && ProcessTypeID != 15)
                    {
                        if (IsNextProcess && (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue))
                        {
                            if (GV.WhatsAppInKarigar)
                            {
                                // When WhatsApp for karigars is on, answering Yes keeps the form
                                // open with WhatsApp enabled so a message can be sent. Any other
                                // answer clears the flags and closes the form.
                                if (MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                {
                                    // All three on-the-fly flags are cleared before Close, so
                                    // nothing that reads them later still sees the form as on the
                                    // fly.
                                    OnTheFly = false; OnTheFlyReceipt = false; OnTheFlyIssue = false;
                                    this.Close();
                                }
                            }
                            else
                            {
                                OnTheFly = false; OnTheFlyReceipt = false; OnTheFlyIssue = false;
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue)
                        {
                            if (GV.WhatsAppInKarigar)
                            {
                                if (MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                {
                                    OnTheFly = false; OnTheFlyReceipt = false; OnTheFlyIssue = false;
                                    this.Close();
                                }
                            }
                            else
                            {
                                OnTheFly = false; OnTheFlyReceipt = false; OnTheFlyIssue = false;
                                this.Close();
                            }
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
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
        /// Searches by process number and karigar exactly as typed, by date range and process type,
        /// and by language, company and user; the last argument is passed as 0. The grid's
        /// DataSource is replaced on each search. Errors are shown here and the cursor is restored
        /// here, so the calling button's own catch rarely sees them.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DataTable DT = new DataTable();
                DT = new ProcessNew().GetProcessForSearch(cmbProcessNoSearch.Text.Trim(), cmbKarigarSearch.Text.Trim(), ProcessTypeID, dtpFromDateSearch.Value, dtpToDateSearch.Value,GV.LanguageID, GV.CompanyID, GV.UserID,0);
               
                grdSearch.DataSource = DT;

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
        /// The column that is double-clicked decides the action: the print column prints, the
        /// delete column deletes after confirmation, and any other column opens the job. A RowIndex
        /// of -1, the header row, is ignored. Only opening a job leaves ID set from the row; print
        /// and delete put back the ID of the job being edited, so a later save still writes it.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {

                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID has to be set before btnPrint_Click runs, because printing uses the
                        // form's ID instead of the grid row.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // As for print, ID points at the clicked job only while it is deleted, so
                        // a later save still writes the job being edited.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        if (ButtonUserRights[(int)AccessRight.Delete])
                        {
                            if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                // When double confirmation is switched on, the same question is
                                // asked a second time, and the delete goes ahead only if both
                                // answers are Yes.
                                if (GV.DblConfDel)
                                {
                                    if (MessageBox.Show("Are You Sure, You Want To Delete " + grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        ProcessNew objbal = new ProcessNew();
                                        int StatusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());
                                        string Remarks = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                                        // The delete sends the job's id, the fixed value 38, its
                                        // status, number and date, remarks built from the form
                                        // caption and karigar name, and the user and company. The
                                        // search grid is then refreshed, so the deleted row
                                        // disappears.
                                        objbal.DeleteProcessNew(ID, 38, StatusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), Remarks, OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);
                                        RefreshGrid();
                                        // After a delete, Save is switched off for users without
                                        // Edit rights.
                                        if (!ButtonUserRights[(int)AccessRight.Edit])
                                            btnSave.Enabled = false;
                                    }
                                }
                                else
                                {
                                    ProcessNew objbal = new ProcessNew();
                                    int StatusID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcStatusID"].Value.ToString());
                                    string Remarks = lblFormCaption.Text + ", Karigar: " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                    OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                    OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                                    objbal.DeleteProcessNew(ID, 38, StatusID, grdSearch.CurrentRow.Cells["gcProcessNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcProcessDate"].Value.ToString()), Remarks, OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);
                                    RefreshGrid();
                                    if (!ButtonUserRights[(int)AccessRight.Edit])
                                        btnSave.Enabled = false;
                                }
                            }
                        }
                        ID = editID;
                    }

                    else
                    {
                        // Only pnlMain is cleared before loading. OldCustomer, OldTotalAmount and
                        // OldTotalNet hold the row's values as they were before editing.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcProcessID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        // OldTotalNet is the issue weight minus the return weight from the search
                        // row. For example, an issue of 50 and a return of 46 give 4.
                        OldTotalNet = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalIssueWt"].Value.ToString()) - Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalRetWt"].Value.ToString());
                        FillControls();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        #endregion Grid

        #region FunctionKeys
        /// <summary>
        /// The shortcuts work in two modes, chosen by which button is active. Browsing mode, with
        /// Exit active, offers Alt+A for new, Alt+E to close, F3 to toggle the search panel and
        /// Alt+F to search. Editing mode, with Cancel active, offers Alt+S to save, Alt+C to
        /// cancel, Alt+F to search and Enter to move focus. Exit is checked first, so browsing mode
        /// wins if both buttons are active.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && (e.KeyCode == Keys.A) && btnAddNew.Enabled == true)
                {
                    btnAddNew_Click(sender, e);
                }
                else if (e.Alt && (e.KeyCode == Keys.E) && btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbProcessNoSearch.Focus();
                }
                else if (e.Alt && (e.KeyCode == Keys.F) && btnSearch.Enabled == true)
                {
                    btnSearch_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && (e.KeyCode == Keys.S))
                {
                    if (btnSave.Enabled)
                    {
                        if (IsDuplicateItem())
                        {
                            MessageBox.Show("Item Already Added, Increase Qty ;)", GV.MsgTitle, MessageBoxButtons.OK);
                            txtProcessNo.Focus();
                            return;
                        }
                    }
                    btnSave_Click(sender, e);
                }
                else if (e.Alt && (e.KeyCode == Keys.F))
                {
                    // In editing mode, Alt+F first expands a collapsed search panel and then runs
                    // the search either way.
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                        btnSearch_Click(sender, e);
                }
                else if (e.Alt && (e.KeyCode == Keys.C) && btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus forward to the next tab stop, including controls inside
                    // containers, and wraps around to the first control after the last.
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion FunctionKeys

        /// <summary>
        /// Filters the issue stock list by the chosen type. Indices 0 to 6 each map to one
        /// configured item id, and index 7 shows every item that is not one of those seven.
        /// Example: index 3 gives the filter "(ItemID In (CopperItemID))" with that id's value
        /// filled in. Blank text, or an index above 7, keeps "-1" as the list.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ItemIDs = "-1";

            string ExcItemIDs = GV.SilverItemID.ToString() + "," + GV.RoopuItemID.ToString() + "," + GV.ScrapItemID1.ToString() + "," + GV.CopperItemID.ToString() + "," + GV.ZincItemID.ToString() + "," + GV.ScrapItemID2.ToString() + "," + GV.CadiumItemID.ToString();

            bool IsIN = true;
            if (cmbTypeI.Text.Trim() != "")
            {
                if (cmbTypeI.SelectedIndex == 0)
                    ItemIDs = GV.SilverItemID.ToString();
                else if (cmbTypeI.SelectedIndex == 1)
                    ItemIDs = GV.RoopuItemID.ToString();
                else if (cmbTypeI.SelectedIndex == 2)
                    ItemIDs = GV.ScrapItemID1.ToString();
                else if (cmbTypeI.SelectedIndex == 3)
                    ItemIDs = GV.CopperItemID.ToString();
                else if (cmbTypeI.SelectedIndex == 4)
                    ItemIDs = GV.ZincItemID.ToString();
                else if (cmbTypeI.SelectedIndex == 5)
                    ItemIDs = GV.ScrapItemID2.ToString();
                else if (cmbTypeI.SelectedIndex == 6)
                    ItemIDs = GV.CadiumItemID.ToString();
                else if (cmbTypeI.SelectedIndex == 7)
                    IsIN = false;
            }

            if (IsIN)
            {
                // The filtered rows are copied into a new table, so dtIssueItem stays complete for
                // the next type change.
                DataView dv = new DataView(dtIssueItem);
                dv.RowFilter = "(ItemID In (" + ItemIDs + "))";

                DataTable dt = new DataTable();
                dt = dv.ToTable();
                ComboUtils.FillComboBox(cmbItemNameI, dt.Copy(), true, "MetalFrom", "ISID");
            }
            else
            {
                DataView dv = new DataView(dtIssueItem);
                dv.RowFilter = "(ItemID Not In (" + ExcItemIDs + "))";
                DataTable dt = new DataTable();
                dt = dv.ToTable();
                ComboUtils.FillComboBox(cmbItemNameI, dt.Copy(), true, "MetalFrom", "ISID");
            }
        }

        /// <summary>
        /// Leaving the type box is blocked when the configured item id for the chosen index is 0; a
        /// message is shown and focus returns to the type box. When the id exists, focus jumps to
        /// txtNetI for indices 4 and 6 and to the item name for index 7. Blank text skips every
        /// check.
        /// </summary>
        private void cmbTypeI_Leave(object sender, EventArgs e)
        {

            if (cmbTypeI.Text.Trim() == "")
                return;

            if (cmbTypeI.SelectedIndex == 0)
            {
                if (GV.SilverItemID == 0)
                {
                    MessageBox.Show("Silver Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }
            }
            else if (cmbTypeI.SelectedIndex == 1)
            {
                if (GV.RoopuItemID == 0)
                {
                    MessageBox.Show("Roopu Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }
            }
            else if (cmbTypeI.SelectedIndex == 2)
            {
                if (GV.ScrapItemID1 == 0)
                {
                    MessageBox.Show("Scrap Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }
            }
            else if (cmbTypeI.SelectedIndex == 3)
            {
                if (GV.CopperItemID == 0)
                {
                    MessageBox.Show("Copper Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }
            }
            else if (cmbTypeI.SelectedIndex == 4)
            {
                if (GV.ZincItemID == 0)
                {
                    MessageBox.Show("ZinK Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }
                txtNetI.Focus();
            }
            else if (cmbTypeI.SelectedIndex == 5)
            {
                if (GV.ScrapItemID2 == 0)
                {
                    MessageBox.Show("Katodo Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }

            }
            else if (cmbTypeI.SelectedIndex == 6)
            {
                if (GV.CadiumItemID == 0)
                {
                    MessageBox.Show("Cadium Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbTypeI.Focus();
                    return;
                }
                txtNetI.Focus();
            }
            else if (cmbTypeI.SelectedIndex == 7)
            {
                cmbItemNameI.Focus();
            }
        }

        /// <summary>
        /// Copies txtIssueNet into the total issue weight through FormatWt with GV.IsMg, counting
        /// text that is not numeric as 0. It then calls CalculateFinal so that the loss and weight
        /// difference use the new issue figure.
        /// </summary>
        private void CalculateTotalIssueFinal()
        {
            try
            {

                txtTotalIssueWeight.Text = CommonFunctions.FormatWt(Convert.ToDecimal(NumChecking.IsNumeric(txtIssueNet.Text) ? txtIssueNet.Text : "0"), GV.IsMg);

                CalculateFinal();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
