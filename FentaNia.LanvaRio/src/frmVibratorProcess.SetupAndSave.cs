/*
 * Sets up, checks, loads and saves one process entry whose issue lines and return lines sit in two
 * DataTables (dtIssue, dtReturn) bound to the issue and return grids. Starting a new entry clears
 * the panels, refills the combos, resets the tables and the process number, then applies defaults,
 * and may seed the issue lines from a preloaded table. Loading by ID reads a three-table DataSet
 * (header, issue lines, return lines), binds the two line tables and recomputes the totals from
 * them. Saving turns the header fields and both tables into one header object plus a list of
 * detail objects and keeps the ID that the save returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmVibratorProcess : Form
    {
        private void SetInitialValue()
        {
            // Each menu item is looked up by its name, and an unknown name gives null, so renaming
            // any of these items makes the next line throw NullReferenceException.
            cmReceiptGridMenu.Items["cmMelting"].Visible = false;
            cmReceiptGridMenu.Items["cmCutting"].Visible = false;
            cmReceiptGridMenu.Items["cmManualCasting"].Visible = false;
            cmReceiptGridMenu.Items["cmWaxCasting"].Visible = false;
            cmReceiptGridMenu.Items["cmFiling"].Visible = false;
            cmReceiptGridMenu.Items["cmBuffing"].Visible = false;
            cmReceiptGridMenu.Items["cmSoldering"].Visible = false;
            cmReceiptGridMenu.Items["cmMeena"].Visible = false;
            cmReceiptGridMenu.Items["cmMagnet"].Visible = false;
            cmReceiptGridMenu.Items["cmPolish"].Visible = false;
            cmReceiptGridMenu.Items["cmMachineCut"].Visible = false;
            cmReceiptGridMenu.Items["cmSetting"].Visible = false;
            cmReceiptGridMenu.Items["cmRepolish"].Visible = false;
            cmReceiptGridMenu.Items["cmAccesaryWork"].Visible = false;
            cmReceiptGridMenu.Items["cmGilding"].Visible = false;
            cmReceiptGridMenu.Items["cmAcid"].Visible = false;
            cmReceiptGridMenu.Items["cmTar"].Visible = false;
            cmReceiptGridMenu.Items["cmRhodium"].Visible = false;
            // The search range starts one calendar month back; AddMonths clamps the day, so the
            // 31st of a month steps back to the last day of a shorter month.
            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-1);
            // Blanking the order and less strings keeps values from the previous record from
            // carrying into the next one.
            OrderDetails = "";
            IssueLessADString = "";
            ReturnLessADString = "";
            IssueLessString = "";
            ReturnLessString = "";
            // Setting index 0 throws ArgumentOutOfRangeException on an empty combo; in
            // btnAddNew_Click this runs after FillComboBoxes, so cmbStatus already has its items.
            cmbTypeR.SelectedIndex = 0;
            cmbWtDiffPer.SelectedIndex = 0;
            cmbFineDiffPer.SelectedIndex = 0;
            cmbLaborPerR.SelectedIndex = 0;
            cmbAmountPer.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) passes unfiltered; every other key goes through the two-decimal
            // filter, which is given the text as it stands before the key.
            if (e.KeyChar != (char) 13)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox) sender, e, ((TextBox) sender).Text, 2);
        }

        /// <summary>
        /// On leave, the text is rewritten in two-decimal form, so partial input is normalised
        /// before any totals read it.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox) sender).Text = NumChecking.GetFormattedValue(((TextBox) sender).Text, 2);
        }

        private void SetWtDecimals()
        {
            // WtDecimal changes here only when GV.IsMg is set; otherwise it keeps whatever value
            // it already holds, and every weight column below follows it.
            if (GV.IsMg) WtDecimal = "0.000";
            // Format changes only how the cell is shown, and the bound table keeps full precision;
            // for example 12.34567 shows as 12.346 under "0.000".
            grdSearch.Columns["gcTotalIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalRetWt"].DefaultCellStyle.Format = WtDecimal;
            grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0";
            grdIssue.Columns["gcGrossI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcLessI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
            grdIssue.Columns["gcPcsI"].DefaultCellStyle.Format = "0";
            grdIssue.Columns["gcCPGI"].DefaultCellStyle.Format = "0.000000";
            grdReturn.Columns["gcGrossR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcLessR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcPcsR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcGhatInMLR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcGhatR"].DefaultCellStyle.Format = WtDecimal;
            grdReturn.Columns["gcLabourR"].DefaultCellStyle.Format = "0.00";
            grdReturn.Columns["gcAmountR"].DefaultCellStyle.Format = "0";
            grdReturn.Columns["gcCPGR"].DefaultCellStyle.Format = "0.000000";
            // Bag columns stay fixed at three decimals whatever WtDecimal is, while pieces and
            // amounts show as whole numbers and CPG columns show six places.
            grdIssueLess.Columns["gcBagsLessIssue"].DefaultCellStyle.Format = "0";
            grdIssueLess.Columns["gcWtPerBagLessIssue"].DefaultCellStyle.Format = "0.000";
            grdIssueLess.Columns["gcBagWtLessIssue"].DefaultCellStyle.Format = "0.000";
            grdReturnLess.Columns["gcBagsLessReturn"].DefaultCellStyle.Format = "0";
            grdReturnLess.Columns["gcWtPerBagLessReturn"].DefaultCellStyle.Format = "0.000";
            grdReturnLess.Columns["gcBagWtLessReturn"].DefaultCellStyle.Format = "0.000";
            grdOrder.Columns["gcWeightO"].DefaultCellStyle.Format = WtDecimal;
            grdOrder.Columns["gcPcO"].DefaultCellStyle.Format = "0";
            grdIssueAD.Columns["gcWeightLessIssue"].DefaultCellStyle.Format = WtDecimal;
            grdIssueAD.Columns["gcPcLessIssue"].DefaultCellStyle.Format = "0";
            grdReturnAD.Columns["gcWeightLessReturn"].DefaultCellStyle.Format = WtDecimal;
            grdReturnAD.Columns["gcPcLessReturn"].DefaultCellStyle.Format = "0";
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Flags are copied by position; ButtonUserRights must be at least as long as the input
            // or this throws. Index 0 later gates Save for new entries and index 1 gates Save for
            // loaded ones.
            for (var index = 0; index < buttonEnable.Length; ++index)
                ButtonUserRights[index] = buttonEnable[index];
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Painting the main panel is where mandatory fields are marked; RefreshPanel forces
            // that repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete is skipped when the text is empty, so clearing the combo does not start
            // a lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }

        /// <summary>
        /// Every detail row carries RefType 38, as the header does; issue rows get IRTypeID 0 and
        /// return rows get IRTypeID 1. The loops count grid rows but read dtIssue and dtReturn at
        /// the same index, so each grid must show exactly its table's rows in the same order.
        /// </summary>
        private void SaveData()
        {
            BLL.ProcessNew ProcessNew = new BLL.ProcessNew();
            ProcessNew.ProcessID = ID;
            ProcessNew.RefID = 0;
            ProcessNew.ProcessNo = txtProcessNo.Text.Trim();
            ProcessNew.ProcessDate = dtpDate.Value;
            ProcessNew.ProcessTypeID = ProcessTypeID;
            // A lot or craftsman that is not selected is saved as 0 instead of passing an empty
            // SelectedValue to the conversion.
            ProcessNew.RefLotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
            ProcessNew.LotNo = cmbLotNo.Text.Trim();
            ProcessNew.AccountID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);
            ProcessNew.Vadharo = 0;
            ProcessNew.Status =
                Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue);
            ProcessNew.Remarks = txtRemarks.Text.Trim();
            ProcessNew.IsReturned = chkReturn.Checked;
            ProcessNew.TotalIssueWt = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? "0" : txtTotalIssueWeight.Text.Trim());
            ProcessNew.TotalRetWt = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? "0" : txtTotalReturnWeight.Text.Trim());
            ProcessNew.KasarWt = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? "0" : txtKasarWt.Text.Trim());
            // Total loss is taken as the kasar weight alone.
            ProcessNew.TotalLoss = ProcessNew.KasarWt;
            ProcessNew.TotalWtDiff = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? "0" : txtWeightDiff.Text.Trim());
            // WtDiffPerID and AmountPer store the combo's position, not a value, so FillControls
            // can restore them only while the item order stays the same.
            ProcessNew.WtDiffPerID = cmbWtDiffPer.SelectedIndex;
            ProcessNew.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            ProcessNew.AmountPer = cmbAmountPer.SelectedIndex;
            ProcessNew.TargetGross = 0;
            ProcessNew.CopperWeight = 0;
            ProcessNew.CompID = GV.CompanyID;
            ProcessNew.CreatedBy = GV.UserID;
            ProcessNew.RefType = 38;
            // Cash is filled from the same total amount text as TotalAmount.
            ProcessNew.Cash = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            ProcessNew.Narration = lblFormCaption.Text + " No." + txtProcessNo.Text;
            ProcessNew.KasarAccountID = GV.KasarAccountID;
            ProcessNew.UserFullName = GV.UserFullName;
            // When the text is empty, the format string itself is parsed as the number, for
            // example "0.000" converts to 0.
            ProcessNew.TotalNet = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
            ProcessNew.TotalFine = Convert.ToDecimal(txtFineDiff.Text.Trim() == "" ? WtDecimal : txtFineDiff.Text.Trim());
            ProcessNew.OldTotalAmount = OldTotalAmount;
            ProcessNew.OldTotalNet = OldTotalNet;
            var logNote = lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim();
            var newCustomer = cmbKarigar.Text.Trim();
            
            ProcessNew.OldCustomer = OldCustomer;
            ProcessNew.LogNote = logNote;
            ProcessNew.NewCustomer = newCustomer;
            decimal num1 = 0;
            var processDetailList = new List<BLL.ProcessDetailNew>();
            for (var index = 0; index < grdIssue.Rows.Count; ++index)
            {
                BLL.ProcessDetailNew processDetailNew = new BLL.ProcessDetailNew();
                processDetailNew.ProcessID = ID;
                // Issue rows keep their source stock ISID and their own cost, note and order
                // details, while labour, ghat and return type stay 0.
                processDetailNew.IssueTypeID = Convert.ToInt32(dtIssue.Rows[index]["IssueTypeID"]);
                processDetailNew.IRTypeID = 0;
                processDetailNew.IRDate = Convert.ToDateTime(dtIssue.Rows[index]["IRDate"]);
                processDetailNew.ISID = Convert.ToInt64(dtIssue.Rows[index]["ISID"]);
                processDetailNew.ItemID = Convert.ToInt64(dtIssue.Rows[index]["ItemID"]);
                processDetailNew.RetTypeID = 0;
                processDetailNew.Gross = Convert.ToDecimal(dtIssue.Rows[index]["Gross"]);
                processDetailNew.Less = Convert.ToDecimal(dtIssue.Rows[index]["Less"]);
                processDetailNew.LessString = dtIssue.Rows[index]["LessString"].ToString();
                processDetailNew.Pcs = Convert.ToInt64(dtIssue.Rows[index]["Pcs"]);
                processDetailNew.GhatInML = 0;
                processDetailNew.UnitID = 0;
                processDetailNew.Ghat = 0;
                processDetailNew.Labour = 0;
                processDetailNew.LabourPerID = 0;
                processDetailNew.Amount = Convert.ToDecimal(dtIssue.Rows[index]["Amount"]);
                processDetailNew.RetISID = 0L;
                processDetailNew.OrderDetails = Convert.ToString(dtIssue.Rows[index]["OrderDetails"]);
                processDetailNew.Note = Convert.ToString(dtIssue.Rows[index]["Note"]);
                processDetailNew.CPG = Convert.ToDecimal(dtIssue.Rows[index]["CPG"]);
                processDetailNew.MetalTypeID = 0;
                processDetailNew.CatID = Convert.ToInt32(dtIssue.Rows[index]["CatID"]);
                processDetailNew.CostUnitID = 0L;
                processDetailNew.StockValue = Convert.ToDecimal(dtIssue.Rows[index]["StockValue"]);
                processDetailNew.StockMUID = Convert.ToInt32(dtIssue.Rows[index]["StockMUID"]);
                processDetailNew.ProcessNo = txtProcessNo.Text;
                processDetailNew.ProcessDate = dtpDate.Value;
                processDetailNew.RefType = 38L;
                processDetailNew.CompID = GV.CompanyID;
                processDetailNew.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                processDetailNew.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                processDetailNew.ProcessTypeID = ProcessTypeID;
                processDetailNew.FineItemID = GV.FineItemID;
                num1 += processDetailNew.CPG;
                processDetailList.Add(processDetailNew);
            }

            for (int index = 0; index < grdReturn.Rows.Count; index++)
            {
                BLL.ProcessDetailNew processDetailNew = new BLL.ProcessDetailNew();
                processDetailNew.ProcessID = ID;
                processDetailNew.IssueTypeID = 0;
                processDetailNew.IRTypeID = 1;
                processDetailNew.IRDate = Convert.ToDateTime(dtReturn.Rows[index]["IRDate"]);
                processDetailNew.ISID = 0L;
                processDetailNew.ItemID = Convert.ToInt64(dtReturn.Rows[index]["ItemID"]);
                // Return rows keep their return type, ghat, labour and labour basis; ISID and CPG
                // are zeroed.
                processDetailNew.RetTypeID = (Convert.ToInt32(dtReturn.Rows[index]["RetTypeID"]));
                processDetailNew.Gross = Convert.ToDecimal(dtReturn.Rows[index]["Gross"]);
                processDetailNew.Less = Convert.ToDecimal(dtReturn.Rows[index]["Less"]);
                processDetailNew.LessString = dtReturn.Rows[index]["LessString"].ToString();
                processDetailNew.Pcs = Convert.ToInt64(dtReturn.Rows[index]["Pcs"]);
                processDetailNew.GhatInML = 0;
                processDetailNew.UnitID = 0;
                processDetailNew.Ghat = Convert.ToDecimal(dtReturn.Rows[index]["Ghat"]);
                processDetailNew.Labour = Convert.ToDecimal(dtReturn.Rows[index]["Labour"]);
                processDetailNew.LabourPerID = Convert.ToInt32(dtReturn.Rows[index]["LabourPerID"]);
                processDetailNew.Amount = Convert.ToDecimal(dtReturn.Rows[index]["Amount"]);
                processDetailNew.RetISID = 0L;
                processDetailNew.OrderDetails = "";
                processDetailNew.Note = "";
                processDetailNew.CPG = 0;
                processDetailNew.StockMUID = Convert.ToInt32(dtReturn.Rows[index]["StockMUID"]);
                // For return types 0 and 6, the unit value is the issue cost plus the return cost
                // minus the external return cost, divided by Net when StockMUID is 4 and by Pcs
                // otherwise. Example: 1000 + 200 - 100 = 1100 over a Net of 5.5 gives 200. A zero
                // Net or Pcs throws DivideByZeroException.
                if (processDetailNew.RetTypeID == 0 || processDetailNew.RetTypeID == 6)
                {
                    processDetailNew.StockValue = (TotalIssueCost + TotalReturnCost - TotalExRetCost) /
                                                  (processDetailNew.StockMUID == 4
                                                      ? Convert.ToDecimal(dtReturn.Rows[index]["Net"])
                                                      : Convert.ToInt64(dtReturn.Rows[index]["Pcs"]));
                    // ProcessCost is set back to value times quantity (200 x 5.5 = 1100), and it
                    // is overwritten on each matching row, so the last row of type 0 or 6 decides
                    // it.
                    ProcessNew.ProcessCost = processDetailNew.StockValue * (processDetailNew.StockMUID == 4
                                                 ? Convert.ToDecimal(dtReturn.Rows[index]["Net"])
                                                 : Convert.ToInt64(dtReturn.Rows[index]["Pcs"]));
                }
                else
                {
                    // Other return types keep the stock value already stored on the row.
                    processDetailNew.StockValue = Convert.ToDecimal(dtReturn.Rows[index]["StockValue"]);
                }
                // DBNull.ToString() gives "", so null and blank ids are both saved as 0.
                processDetailNew.MetalTypeID = Convert.ToInt32(dtReturn.Rows[index]["MetalTypeID"].ToString() == "" ? "0" : dtReturn.Rows[index]["MetalTypeID"].ToString());
                processDetailNew.CatID = Convert.ToInt32(dtReturn.Rows[index]["CatID"].ToString() == ""
                    ? "0"
                    : dtReturn.Rows[index]["CatID"].ToString());
                processDetailNew.CostUnitID = Convert.ToInt32(dtReturn.Rows[index]["CostUnitID"].ToString() == ""
                    ? "0"
                    : dtReturn.Rows[index]["CostUnitID"].ToString());
                processDetailNew.ProcessNo = txtProcessNo.Text;
                processDetailNew.ProcessDate = dtpDate.Value;
                processDetailNew.RefType = 38L;
                processDetailNew.CompID = GV.CompanyID;
                processDetailNew.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                processDetailNew.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                processDetailNew.ProcessTypeID = ProcessTypeID;
                processDetailNew.FineItemID = GV.FineItemID;
                processDetailList.Add(processDetailNew);
            }
            // ID takes the value returned by SaveProcess, so after saving, the form holds the
            // stored record's ID instead of 0.
            ID = ProcessNew.SaveProcess(processDetailList, "", "", "");
        }

        private void FillControls()
        {
            // Defaults are applied first and the loaded values below overwrite them; any field the
            // record does not set keeps its default.
            SetInitialValue();
            var processNewById = new DataSet();
            var ProcessNew = new BLL.ProcessNew();
            processNewById = ProcessNew.GetProcessNewByID(ID, IsSameIssueReceipt);
            // Table 0 holds the header row and tables 1 and 2 hold the issue and return lines; a
            // header table with no rows makes the reads below throw.
            var dataTable = processNewById.Tables[0];
            dtIssue = processNewById.Tables[1];
            dtReturn = processNewById.Tables[2];
            grdIssue.DataSource = dtIssue;
            grdReturn.DataSource = dtReturn;
            btnWhatsapp.Enabled = true;
            txtProcessNo.Text = dataTable.Rows[0]["ProcessNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dataTable.Rows[0]["ProcessDate"]);
            cmbLotNo.SelectedValue = Convert.ToInt64(dataTable.Rows[0]["RefLotID"]);
            cmbKarigar.SelectedValue = Convert.ToInt64(dataTable.Rows[0]["AccountID"]);
            // Restored by position, matching how SaveData stores WtDiffPerID and AmountPer as
            // SelectedIndex.
            cmbWtDiffPer.SelectedIndex = Convert.ToInt32(processNewById.Tables[0].Rows[0]["WtDiffPerID"].ToString());
            txtKasarWt.Text = Convert.ToDecimal(dataTable.Rows[0]["KasarWt"]).ToString(WtDecimal);
            cmbStatus.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["Status"]);
            txtRemarks.Text = dataTable.Rows[0]["Remarks"].ToString();
            chkReturn.Checked = Convert.ToBoolean(dataTable.Rows[0]["IsReturned"]);
            cmbAmountPer.SelectedIndex = Convert.ToInt32(dataTable.Rows[0]["AmountPer"].ToString());
            // Totals are recomputed from the bound tables after loading, issue first and then
            // return, before the final figures; they are not read from the stored totals.
            CalculateTotalIssue();
            CalculateTotalReturn();
            CalculateFinal();
            // Runs the craftsman leave handler directly, with null sender and args, so the same
            // steps that follow a manual pick also run after loading.
            cmbKarigar_Leave(null, null);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // Save stays disabled when the user lacks the right at index 1 or the stored record is
            // not active.
            if (!ButtonUserRights[1] || !Convert.ToBoolean(dataTable.Rows[0]["IsActive"])) btnSave.Enabled = false;
            cmbTypeR.Focus();
        }

        private void FillComboBoxes()
        {
            // The craftsman list is filtered by this form's process type, company and user.
            ComboUtils.FillComboBox(cmbKarigar, new BLL.ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbLotNo, new BLL.LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");
            ComboUtils.FillComboBox(cmbStatus, new BLL.ProcessNew().GetProcessStatus(GV.LanguageID), true, "Status","StatusID");
            var stockByMetalType = new BLL.ItemMaster().GetMUList(1);
            // Each combo gets its own copy of the table, so selecting in one combo does not move
            // the others through a shared binding position.
            ComboUtils.FillComboBox(cmbLaborPerR, stockByMetalType.Copy(), true, "MUName", "MUID");
            // Table 0 lists issue stock keyed by ISID; table 1, when present, feeds the order and
            // return item combos and is also kept in dtReturnItem.
            var set = new BLL.ProcessNew().GetItemStockListForProcess(0L,GV.CompanyID,ProcessTypeID,0L, GV.ParentCompID);
            ComboUtils.FillComboBox(cmbItemNameI, set.Tables[0].Copy(), true, "MetalFrom", "ISID");
            if (set.Tables.Count > 1)
            {
                ComboUtils.FillComboBox(cmbItemNameO, set.Tables[1].Copy(), true, "ItemName", "ItemID");
                dtReturnItem = set.Tables[1].Copy();
                ComboUtils.FillComboBox(cmbItemNameR, set.Tables[1].Copy(), true, "ItemName", "ItemID");
            }
        }

        private bool ValidateData()
        {
            // Checks stop at the first failure, show a message and focus the field that needs
            // input.
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                cmbKarigar.Focus();
                return false;
            }
            if (dtIssue.Rows.Count == 0)
            {
                MessageBox.Show("Please Add At Least One Item To Issue", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                cmbItemNameI.Focus();
                return false;
            }
            // Return lines are required only when the return box is ticked.
            if (chkReturn.Checked && dtReturn.Rows.Count == 0)
            {
                MessageBox.Show("Please Add At Least One Item To Return", GV.MsgTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                cmbTypeR.Focus();
                return false;
            }
            return true;
        }

        private bool IsDuplicateItem()
        {
            return false;
        }

        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape (27) cancels when Cancel is enabled, otherwise closes the form when Exit is
            // enabled, and does nothing when both are disabled.
            if (e.KeyChar == 27 && btnCancel.Enabled)
                btnCancel_Click(sender, e);
            else if (e.KeyChar == 27 && btnExit.Enabled) imgClose_Click(sender, e);
        }

        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // All three panels are cleared before the combos, tables and process number are
                // rebuilt, and defaults are applied after the combos are filled so their index 0
                // exists.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(panelOrderItem.Controls);
                FormNavigation.ClearControls(pnlExternal.Controls);

                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                btnWhatsapp.Enabled = false;
                cmbKarigar.Focus();
                FillComboBoxes();
                SetDataTables();
                SetProcessNo();
                SetInitialValue();
                // Save is enabled only with the right at index 0; ID 0 marks the entry as new for
                // SaveData.
                if (ButtonUserRights[0]) btnSave.Enabled = true;
                ID = 0L;
                chkReturn.Checked = false;
                cmbTypeR.SelectedIndex = 0;
                cmbAmountPer.SelectedIndex = 0;
                cmbStatus.SelectedIndex = 0;
                cmbKarigar.Enabled = true;
                // When issue lines arrive preloaded, the craftsman is fixed to CustID and locked,
                // the given table becomes dtIssue and is bound, totals are computed at once and
                // Cancel is disabled.
                if (DtIssueOnTheFly != null)
                {
                    cmbKarigar.SelectedValue = CustID;
                    cmbKarigar.Enabled = false;
                    dtIssue = DtIssueOnTheFly;
                    grdIssue.DataSource = DtIssueOnTheFly;
                    CalculateTotalIssue();
                    CalculateFinal();
                    btnCancel.Enabled = false;
                }

                dtpDate.Value = DateTime.Now;
                dtpDateI.Value = DateTime.Now;
                dtpDateR.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                // Any failure while starting the entry is shown as a message, and the finally
                // block always restores the cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
    }
}
