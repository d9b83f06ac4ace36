/*
 * Saves and loads one casting process record on this form and prepares the form for a new one.
 * SaveData turns the header controls and the dtIssue and dtReturn tables into a BLL.CastingProcess
 * plus a list of detail objects, saves them in one SaveProcess call and keeps the returned ID.
 * FillControls does the reverse for the current ID, binding the loaded tables to the grids and
 * recomputing totals. btnAddNew_Click clears the panels, reloads the lookup lists through
 * FillComboBoxes and sets ID to 0, and it can pre-add issue rows from DtIssueOnTheFly. These
 * methods share the form's ID, dtIssue, dtReturn, ProcessTypeID and IsSameIssueReceipt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Management;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        #region Private Methods

        /// <summary>
        /// Reads every header field from the controls. A blank text box becomes 0 through the ""
        /// check, and an unselected combo (SelectedIndex &lt; 0) becomes 0. Text that is not a
        /// number still makes Convert throw a FormatException, so nothing is saved.
        /// </summary>
        private void SaveData()
        {
            // Looks up the selected lot to get its ItemID. With no lot selected it asks for lot 0,
            // and if no row comes back LotItemID stays 0. This value is copied onto every detail
            // row below.
            var dt = (new FentaNia.BLL.LotSeries()).GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));

            long LotItemID = 0;
            if (dt.Rows.Count > 0)
            {
                LotItemID = Convert.ToInt64(dt.Rows[0]["ItemID"]);
            }

            var bllCastingProcess = new BLL.CastingProcess();
            // ID is 0 for a new entry, as set in btnAddNew_Click, or the loaded record's ID after
            // FillControls. It is replaced by SaveProcess's return value at the end.
            bllCastingProcess.ProcessID = ID;
            bllCastingProcess.RefID = 0;
            bllCastingProcess.ProcessNo = txtProcessNo.Text.Trim();
            bllCastingProcess.ProcessDate = dtpDate.Value;
            bllCastingProcess.ProcessTypeID = ProcessTypeID;
            bllCastingProcess.DueDays = Convert.ToInt32(txtDueDays.Text.Trim() == "" ? "0" : txtDueDays.Text.Trim());
            bllCastingProcess.RefLotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
            bllCastingProcess.LotNo = cmbLotNo.Text.Trim();
            bllCastingProcess.AccountID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);
            bllCastingProcess.Vadharo = Convert.ToDecimal(txtVadharo.Text.Trim() == "" ? "0" : txtVadharo.Text.Trim());
            bllCastingProcess.Status = Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue);
            bllCastingProcess.Remarks = txtRemarks.Text.Trim();
            bllCastingProcess.IsReturned = chkReturn.Checked;
            bllCastingProcess.IsProcessFinish = chkIsProcessFinish.Checked;
            bllCastingProcess.TotalIssueWt = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? "0" : txtTotalIssueWeight.Text.Trim());
            bllCastingProcess.TotalRetWt = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? "0" : txtTotalReturnWeight.Text.Trim());
            bllCastingProcess.TotalLoss = Convert.ToDecimal(txtTotalLoss.Text.Trim() == "" ? "0" : txtTotalLoss.Text.Trim());
            bllCastingProcess.TotalWtDiff = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? "0" : txtWeightDiff.Text.Trim());
            bllCastingProcess.KasarWt = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? "0" : txtKasarWt.Text.Trim());
            bllCastingProcess.WtDiffPerID = 1;
            bllCastingProcess.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            // Stores the combo's position, not a SelectedValue. FillControls restores it through
            // SelectedIndex, so the item order of cmbAmountPer must not change between saving and
            // loading.
            bllCastingProcess.AmountPer = cmbAmountPer.SelectedIndex;
            bllCastingProcess.TargetGross = 0;
            bllCastingProcess.CopperWeight = 0;
            bllCastingProcess.CompID = GV.CompanyID;
            bllCastingProcess.CreatedBy = GV.UserID;
            bllCastingProcess.RefType = (int)GV.TranType.STlacturnCOST;
            // Cash gets the same figure as TotalAmount, parsed from the same text box.
            bllCastingProcess.Cash = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            // For example, caption "Casting" and process number "12" give the narration "Casting
            // No.12".
            bllCastingProcess.Narration = lblFormCaption.Text + " No." + txtProcessNo.Text;
            bllCastingProcess.KasarAccountID = GV.KasarAccountID;
            bllCastingProcess.RejectionPc = Convert.ToDecimal(txtRejectionPc.Text.Trim() == "" ? "0" : txtRejectionPc.Text.Trim());
            bllCastingProcess.RejectionRate = Convert.ToDecimal(txtRejectionRate.Text.Trim() == "" ? "0" : txtRejectionRate.Text.Trim());
            bllCastingProcess.RejectionAmount = Convert.ToDecimal(txtRejectionAmt.Text.Trim() == "" ? "0" : txtRejectionAmt.Text.Trim());
            bllCastingProcess.GaynanoRate = Convert.ToDecimal(txtGayanu.Text.Trim() == "" ? "0" : txtGayanu.Text.Trim());
            bllCastingProcess.ProcessCostAmount = ProcessCostAmount;
            bllCastingProcess.UserFullName = GV.UserFullName;
            bllCastingProcess.TotalNet = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
            // For example, caption "Casting" and karigar "Ramesh" give "Casting, Karigar: Ramesh".
            string LogNote = lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim();
            bllCastingProcess.LogNote = LogNote;

            decimal CPGTotal = 0;

            var bllProcessDetails = new List<BLL.CastingProcessDetails>();

            // The loop counts grdIssue's rows but reads dtIssue by the same index. FillControls
            // binds the grid to dtIssue, so the two must stay row-for-row aligned.
            for (int i = 0; i < grdIssue.Rows.Count; i++)
            {
                var bllCastingProcessDetails = new BLL.CastingProcessDetails();
                bllCastingProcessDetails.ProcessID = ID;
                // Issue rows take IssueTypeID, ISID, the minimum-rate fields and CPG from the
                // table. IRTypeID and the return-only fields (Ghat, UnitID, Labour) are zero.
                // These columns go straight into Convert, so a DBNull in any of them throws
                // InvalidCastException.
                bllCastingProcessDetails.IssueTypeID = Convert.ToInt32(dtIssue.Rows[i]["IssueTypeID"]);
                bllCastingProcessDetails.IRTypeID = 0;
                bllCastingProcessDetails.IRDate = Convert.ToDateTime(dtIssue.Rows[i]["IRDate"]);
                bllCastingProcessDetails.ISID = Convert.ToInt64(dtIssue.Rows[i]["ISID"]);
                bllCastingProcessDetails.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                bllCastingProcessDetails.RetTypeID = 0;
                bllCastingProcessDetails.Gross = Convert.ToDecimal(dtIssue.Rows[i]["Gross"]);
                bllCastingProcessDetails.Less = Convert.ToDecimal(dtIssue.Rows[i]["Less"]);
                bllCastingProcessDetails.LessString = dtIssue.Rows[i]["LessString"].ToString();
                bllCastingProcessDetails.Pcs = Convert.ToInt64(dtIssue.Rows[i]["Pcs"]);
                bllCastingProcessDetails.GhatInML = 0;
                bllCastingProcessDetails.UnitID = 0;
                bllCastingProcessDetails.Ghat = 0;
                bllCastingProcessDetails.Labour = 0;
                bllCastingProcessDetails.LabourPerID = 0;
                bllCastingProcessDetails.Amount = Convert.ToDecimal(dtIssue.Rows[i]["Amount"]);
                bllCastingProcessDetails.MinRate = Convert.ToDecimal(dtIssue.Rows[i]["MinRate"]);
                bllCastingProcessDetails.MinAmount = Convert.ToDecimal(dtIssue.Rows[i]["MinAmount"]);
                bllCastingProcessDetails.RetISID = 0;
                bllCastingProcessDetails.OrderDetails = Convert.ToString(dtIssue.Rows[i]["OrderDetails"]);
                bllCastingProcessDetails.Note = Convert.ToString(dtIssue.Rows[i]["Note"]);
                bllCastingProcessDetails.CPG = Convert.ToDecimal(dtIssue.Rows[i]["CPG"]);
                bllCastingProcessDetails.MetalTypeID = 0;
                bllCastingProcessDetails.CatID = Convert.ToInt32(dtIssue.Rows[i]["CatID"]);
                bllCastingProcessDetails.CostUnitID = 0;
                bllCastingProcessDetails.StockValue = Convert.ToDecimal(dtIssue.Rows[i]["StockValue"]);
                bllCastingProcessDetails.StockMUID = Convert.ToInt32(dtIssue.Rows[i]["StockMUID"]);
                bllCastingProcessDetails.ProcessNo = txtProcessNo.Text;
                bllCastingProcessDetails.ProcessDate = dtpDate.Value;
                // Issue rows use the same STlacturnCOST ref type as the header. Return rows use
                // NPlace instead.
                bllCastingProcessDetails.RefType = (int)GV.TranType.STlacturnCOST;
                bllCastingProcessDetails.CompID = GV.CompanyID;
                bllCastingProcessDetails.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                bllCastingProcessDetails.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                bllCastingProcessDetails.ProcessTypeID = ProcessTypeID;
                bllCastingProcessDetails.FineItemID = GV.FineItemID;
                bllCastingProcessDetails.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                bllCastingProcessDetails.LotItemID = LotItemID;

                CPGTotal = CPGTotal + bllCastingProcessDetails.CPG;

                bllProcessDetails.Add(bllCastingProcessDetails);
            }

            // Return rows are appended after all issue rows, so the list passed to SaveProcess
            // holds issues first and then returns.
            for (int i = 0; i < grdReturn.Rows.Count; i++)
            {
                var bllCastingProcessDetails = new BLL.CastingProcessDetails();
                bllCastingProcessDetails.ProcessID = ID;
                bllCastingProcessDetails.IssueTypeID = 0;
                // IRTypeID RET marks the row as a return. IssueTypeID and ISID stay 0, the reverse
                // of the issue rows.
                bllCastingProcessDetails.IRTypeID = (int)GV.IRType.RET;
                bllCastingProcessDetails.IRDate = Convert.ToDateTime(dtReturn.Rows[i]["IRDate"]);
                bllCastingProcessDetails.ISID = 0;
                bllCastingProcessDetails.ItemID = Convert.ToInt64(dtReturn.Rows[i]["ItemID"]);
                bllCastingProcessDetails.RetTypeID = Convert.ToInt32(dtReturn.Rows[i]["RetTypeID"]);
                bllCastingProcessDetails.Gross = Convert.ToDecimal(dtReturn.Rows[i]["Gross"]);
                bllCastingProcessDetails.Less = Convert.ToDecimal(dtReturn.Rows[i]["Less"]);
                bllCastingProcessDetails.LessString = dtReturn.Rows[i]["LessString"].ToString();
                bllCastingProcessDetails.Pcs = Convert.ToInt64(dtReturn.Rows[i]["Pcs"]);
                bllCastingProcessDetails.GhatInML = Convert.ToDecimal(dtReturn.Rows[i]["GhatInML"]);
                bllCastingProcessDetails.UnitID = Convert.ToInt32(dtReturn.Rows[i]["UnitID"]);
                bllCastingProcessDetails.Ghat = Convert.ToDecimal(dtReturn.Rows[i]["Ghat"]);
                bllCastingProcessDetails.Labour = Convert.ToDecimal(dtReturn.Rows[i]["Labour"]);
                bllCastingProcessDetails.LabourPerID = Convert.ToInt32(dtReturn.Rows[i]["LabourPerID"]);
                bllCastingProcessDetails.Amount = Convert.ToDecimal(dtReturn.Rows[i]["Amount"]);
                bllCastingProcessDetails.MinRate = 0;
                bllCastingProcessDetails.MinAmount = 0;
                bllCastingProcessDetails.RetISID = 0;
                bllCastingProcessDetails.OrderDetails = "";
                bllCastingProcessDetails.Note = "";
                bllCastingProcessDetails.CPG = 0;
                bllCastingProcessDetails.StockMUID = Convert.ToInt32(dtReturn.Rows[i]["StockMUID"]);
                // MetalTypeID, CatID and CostUnitID go through ToString first, so DBNull (whose
                // text is empty) or a blank value becomes 0 instead of throwing. The issue loop
                // converts CatID directly.
                bllCastingProcessDetails.MetalTypeID = Convert.ToInt32(dtReturn.Rows[i]["MetalTypeID"].ToString() == "" ? "0" : dtReturn.Rows[i]["MetalTypeID"].ToString());
                bllCastingProcessDetails.CatID = Convert.ToInt32(dtReturn.Rows[i]["CatID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CatID"].ToString());
                bllCastingProcessDetails.CostUnitID = Convert.ToInt32(dtReturn.Rows[i]["CostUnitID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CostUnitID"].ToString());
                bllCastingProcessDetails.ProcessNo = txtProcessNo.Text;
                bllCastingProcessDetails.ProcessDate = dtpDate.Value;
                bllCastingProcessDetails.RefType = (int)GV.TranType.NPlace;
                bllCastingProcessDetails.CompID = GV.CompanyID;
                bllCastingProcessDetails.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                bllCastingProcessDetails.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                bllCastingProcessDetails.ProcessTypeID = ProcessTypeID;
                bllCastingProcessDetails.FineItemID = GV.FineItemID;
                bllCastingProcessDetails.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                bllCastingProcessDetails.LotItemID = LotItemID;

                bllProcessDetails.Add(bllCastingProcessDetails);

            }

            // Header and details are saved together. The returned ID replaces the form's ID, so
            // the form now holds the saved record's ID.
            ID = bllCastingProcess.SaveProcess(bllProcessDetails);
        }
        
        #endregion

        #region Methods used in all Inventory Forms

        /// <summary>
        /// Expects GetCastingProcessNewByID to return three tables: the header in table 0, issue
        /// details in table 1 and return details in table 2. Row 0 of the header is read without a
        /// count check, so an ID with no header row throws. SetInitialValue runs first so the
        /// defaults are in place before the loaded values overwrite them.
        /// </summary>
        private void FillControls()
        {
            SetInitialValue();

            var ds = new DataSet();
            var obl = new BLL.CastingProcess();
            ds = obl.GetCastingProcessNewByID(ID, IsSameIssueReceipt);

            var dtCastingProcess = ds.Tables[0];
            // These tables replace the form's dtIssue and dtReturn and are bound to the grids,
            // which SaveData later reads by index.
            dtIssue = ds.Tables[1];
            dtReturn = ds.Tables[2];

            grdIssue.DataSource = dtIssue;
            grdReturn.DataSource = dtReturn;

            // WhatsApp is enabled only once a saved record is loaded. btnAddNew_Click disables it
            // for a new entry.
            btnWhatsapp.Enabled = true;

            txtProcessNo.Text = dtCastingProcess.Rows[0]["ProcessNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtCastingProcess.Rows[0]["ProcessDate"]);
            txtDueDays.Text = dtCastingProcess.Rows[0]["DueDays"].ToString();
            // The lot combo is refilled from GetProcessLotList for the saved RefLotID, replacing
            // the main lot list loaded by FillComboBoxes, before the saved lot is selected.
            ComboUtils.FillComboBox(cmbLotNo, (new BLL.LotSeries()).GetProcessLotList(GV.CompanyID, Convert.ToInt64(dtCastingProcess.Rows[0]["RefLotID"].ToString()), 0), true, "LotNo", "LotID");
            cmbLotNo.SelectedValue = Convert.ToInt64(dtCastingProcess.Rows[0]["RefLotID"]);
            cmbKarigar.SelectedValue = Convert.ToInt64(dtCastingProcess.Rows[0]["AccountID"]);
            chkAdLess.Checked = Convert.ToBoolean(dtCastingProcess.Rows[0]["AdLess"]);
            // WtDecimal is used as the numeric format string for weight, rejection and rate text.
            txtVadharo.Text = Convert.ToDecimal(dtCastingProcess.Rows[0]["Vadharo"]).ToString(WtDecimal);
            txtKasarWt.Text = Convert.ToDecimal(dtCastingProcess.Rows[0]["KasarWt"]).ToString(WtDecimal);
            cmbStatus.SelectedValue = Convert.ToInt32(dtCastingProcess.Rows[0]["Status"]);
            txtRemarks.Text = dtCastingProcess.Rows[0]["Remarks"].ToString();
            chkReturn.Checked = Convert.ToBoolean(dtCastingProcess.Rows[0]["IsReturned"]);
            // This is the counterpart of SaveData's AmountPer, restored as a position in the list.
            cmbAmountPer.SelectedIndex = Convert.ToInt32(dtCastingProcess.Rows[0]["AmountPer"].ToString());
            txtRejectionPc.Text = Convert.ToDecimal(dtCastingProcess.Rows[0]["RejectionPc"]).ToString(WtDecimal);
            txtRejectionAmt.Text = Convert.ToDecimal(dtCastingProcess.Rows[0]["RejectionAmount"]).ToString(WtDecimal);
            txtRejectionRate.Text = Convert.ToDecimal(dtCastingProcess.Rows[0]["RejectionRate"]).ToString(WtDecimal);
            // The GalanaRate column fills txtGayanu, which SaveData writes back as GaynanoRate.
            txtGayanu.Text = Convert.ToDecimal(dtCastingProcess.Rows[0]["GalanaRate"]).ToString(WtDecimal);
            chkIsProcessFinish.Checked = Convert.ToBoolean(dtCastingProcess.Rows[0]["IsProcessFinish"]);

            // Totals are recomputed from the loaded issue and return tables rather than read from
            // stored header totals. CalculateFinal runs only after both are done.
            CalculateTotalIssue();
            CalculateTotalReturn();
            CalculateFinal();

            // Calls the leave handler directly with null sender and args, so that handler must not
            // depend on either.
            cmbKarigar_Leave(null, null);

            // In same-issue-receipt mode the return box is forced on after loading, overriding the
            // stored IsReturned value.
            if (IsSameIssueReceipt)
            {
                chkReturn.Checked = true;
            }

            // Editing is re-enabled first, and then Save is turned off when right index 1 is
            // missing or the record is not active. btnAddNew_Click instead checks index 0 to allow
            // saving a new entry.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1] || !Convert.ToBoolean(dtCastingProcess.Rows[0]["IsActive"]))
                btnSave.Enabled = false;

            cmbTypeR.Focus();
        }
        /// <summary>
        /// The karigar list is narrowed by ProcessTypeID, company and user. The unit list is
        /// fetched once, and each of the two unit combos gets its own copy.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbKarigar, new BLL.ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbLotNo, new BLL.LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");
            ComboUtils.FillComboBox(cmbStatus, new BLL.CastingProcess().GetProcessStatus(GV.LanguageID), true, "Status", "StatusID");

            var dtMU = new BLL.ItemMaster().GetMUList(1);
            ComboUtils.FillComboBox(cmbGhatUnitR, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbLaborPerR, dtMU.Copy(), true, "MUName", "MUID");

            // Table 0 holds stock rows keyed by ISID for the issue combo. DtMetal keeps table 0
            // itself, not a copy.
            var dsItemStock = new BLL.CastingProcess().GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID);
            DtMetal = dsItemStock.Tables[0];
            ComboUtils.FillComboBox(cmbItemNameI, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ISID");

            // Return-side combos are filled only when a second table came back; otherwise they
            // keep their earlier contents. In same-issue-receipt mode every return combo uses
            // table 0, the same list as the issue side, keyed by ItemID, and only this branch sets
            // DtMetalReturn. Otherwise the return combos use table 1, while cmbItemNameLot still
            // uses table 0.
            if (dsItemStock.Tables.Count > 1)
            {
                if (IsSameIssueReceipt)
                {
                    ComboUtils.FillComboBox(cmbItemNameO, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    DtMetalReturn = dsItemStock.Tables[0].Copy();
                    dtReturnItem = dsItemStock.Tables[0].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameLot, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                }
                else
                {
                    ComboUtils.FillComboBox(cmbItemNameO, dsItemStock.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    dtReturnItem = dsItemStock.Tables[1].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, dsItemStock.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameLot, dsItemStock.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, dsItemStock.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                }

            }

        }
        /// <summary>
        /// Checks run in order: karigar, at least one issue row, then return rows only when
        /// chkReturn is ticked. The first failure shows a message, focuses the control to correct
        /// and returns false, so later checks are skipped.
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

            if (chkReturn.Checked && dtReturn.Rows.Count == 0)
            {
                MessageBox.Show("Please Add At Least One Item To Return", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbTypeR.Focus();
                return false;
            }

            return true;
        }
        private bool IsDuplicateItem()
        {
            return false;

        }

        #endregion

        #region Common Events On Forms

        /// <summary>
        /// Escape triggers Cancel while it is enabled. Otherwise, if Exit is enabled, it closes
        /// through imgClose_Click. Other keys are ignored here.
        /// </summary>
        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
                return;
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
        }
        /// <summary>
        /// All key handling is passed to FunctionToAccessKeys.
        /// </summary>
        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        #endregion

        #region Toolbar Events

        /// <summary>
        /// Resets the form for a new entry. The five panels are cleared and editing is enabled,
        /// then the combos are refilled before the SelectedIndex = 0 assignments below, which need
        /// items to exist.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(panelOrderItem.Controls);
                FormNavigation.ClearControls(pnlExternal.Controls);
                FormNavigation.ClearControls(pnlVadharo.Controls);
                FormNavigation.ClearControls(pnlAdLess.Controls);

                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                btnWhatsapp.Enabled = false;

                cmbKarigar.Focus();
                cmbKarigar.Enabled = true;
                FillComboBoxes();
                SetDataTables();
                SetProcessNo();
                SetInitialValue();

                if (ButtonUserRights[0])
                    btnSave.Enabled = true;

                // ID 0 tells SaveData that the record is new.
                ID = 0;
                chkReturn.Checked = false;
                cmbTypeR.SelectedIndex = 0;
                cmbGhatUnitR.SelectedIndex = 0;
                cmbLaborPerR.SelectedIndex = 0;
                cmbAmountPer.SelectedIndex = 0;
                cmbStatus.SelectedIndex = 0;

                if (ProcessTypeID > 0)
                {
                    // Due days come from the company's process list. If no entry matches
                    // ProcessTypeID, FirstOrDefault yields null and reading DueDays throws, which
                    // the catch below shows as a message.
                    txtDueDays.Text = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().DueDays.ToString();
                }

                // When issue rows are handed in, the karigar (CustID) is fixed and locked and the
                // lot is set to RefLotID. Each row's ISID is then selected in the issue combo, and
                // the leave and add handlers run as if the user did it, adding one issue row each.
                // Cancel is then disabled.
                if (DtIssueOnTheFly != null)
                {
                    cmbKarigar.SelectedValue = CustID;
                    cmbKarigar.Enabled = false;
                    chkReturn.Checked = false;
                    dtpDate.Value = DateTime.Now;
                    cmbLotNo.SelectedValue = RefLotID;
                    cmbTypeR.SelectedIndex = 0;

                    for (int i = 0; i <= DtIssueOnTheFly.Rows.Count - 1; i++)
                    {
                        cmbItemNameI.SelectedValue = DtIssueOnTheFly.Rows[i]["ISID"];

                        cmbItemNameI_Leave(null, null);
                        btnAddDetails_Click(null, null);
                    }
                    btnCancel.Enabled = false;
                }

                // The date is set to now once more after everything else.
                dtpDate.Value = System.DateTime.Now;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the fill calls, is only shown as a message.
                // The finally block still restores the cursor.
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
