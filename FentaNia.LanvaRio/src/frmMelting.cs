/*
 * Records a melting lot: metals issued to a chosen karigar at a required touch, what comes back,
 * scrap and labour. It also lets staff search, reopen, print and delete lots. Add New clears the
 * panels, refills the combos, sets ID to 0 and proposes the next lot number. Save validates, then
 * SaveData copies the controls and the dtDetails rows into Melting and MeltingDetail objects and
 * keeps the returned key in ID. A double click on a search row prints it, deletes it or loads it
 * through FillControls, depending on the column. ID is the shared state: zero means a new lot, and
 * any other value is the lot being edited, printed or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using ProcessMaster = FentaNia.BLL.ProcessMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmMelting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the header object and its detail list from the form and saves both in one
        /// SaveRecord call. The returned key goes into ID, so after the first save of a new lot (ID
        /// 0) later saves refer to that lot. Each blank text box becomes 0. Text that is not a
        /// number makes Convert.ToDecimal throw, and btnSave_Click catches and shows that before
        /// anything is saved.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.Melting objM = new FentaNia.BLL.Melting();
            objM.LotID = ID;
            objM.LotNo = txtLotNo.Text.Trim();
            objM.LotDt = dtpDate.Value;
            // With no karigar picked the index is -1 and 0 is stored as the karigar key.
            objM.CustID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);            //-------(FK)
            objM.ReqTouch = Convert.ToDecimal(txtRequireTouch.Text.Trim() == "" ? "0" : txtRequireTouch.Text.Trim());
            objM.OrderTouch = Convert.ToDecimal(txtOrderTouch.Text.Trim() == "" ? "0" : txtOrderTouch.Text.Trim());
            objM.ReqWt = Convert.ToDecimal(txtTargetGross.Text.Trim() == "" ? "0" : txtTargetGross.Text.Trim());
            objM.TotalWt = Convert.ToDecimal(txtTotalIssueWeightFinal.Text.Trim() == "" ? "0" : txtTotalIssueWeightFinal.Text.Trim());
            objM.IssueBagWt = Convert.ToDecimal(txtBagWtIssue.Text.Trim() == "" ? "0" : txtBagWtIssue.Text.Trim());
            objM.TotalFine = Convert.ToDecimal(txtTotalIssueFineFinal.Text.Trim() == "" ? "0" : txtTotalIssueFineFinal.Text.Trim());
            objM.RecDt = dtpReceivedDate.Value;
            // Received values start at zero and are read from the received panel only when
            // ChkReceived is ticked. A lot saved unticked therefore always carries zero received
            // weight, fine and bag weight, whatever the hidden boxes hold.
            objM.RecBagWt = 0;
            objM.RecWt = 0;
            objM.RecFine = 0;
            if (ChkReceived.Checked == true)
            {
                objM.RecWt = Convert.ToDecimal(txtRecGross.Text.Trim() == "" ? "0" : txtRecGross.Text.Trim());
                objM.RecFine = Convert.ToDecimal(txtReceivedFine.Text.Trim() == "" ? "0" : txtReceivedFine.Text.Trim());
                objM.RecBagWt = Convert.ToDecimal(txtRecBagWt.Text.Trim() == "" ? "0" : txtRecBagWt.Text.Trim());
            }
            objM.Scrap = Convert.ToDecimal(txtScrap.Text.Trim() == "" ? "0" : txtScrap.Text.Trim());
            objM.ReturnItemID = Convert.ToInt64(cmbReturnItem.SelectedIndex < 0 ? 0 : cmbReturnItem.SelectedValue);        //-------(FK)
            objM.LabTouch = Convert.ToDecimal(txtLabTouch.Text.Trim() == "" ? "0" : txtLabTouch.Text.Trim());
            objM.IssueTouch = Convert.ToDecimal(txtAvgIssueTouchFinal.Text.Trim() == "" ? "0" : txtAvgIssueTouchFinal.Text.Trim());
            // The fine-difference mode, labour rate unit and amount unit are stored as list
            // positions of their combos, not as text, and FillControls restores them by the same
            // index. Reordering the items in those combos changes the meaning of stored lots.
            objM.DiffMode = Convert.ToInt32(cmbFineDiff.SelectedIndex < 0 ? 0 : cmbFineDiff.SelectedIndex);
            objM.Labor = Convert.ToDecimal(txtLaborRate.Text.Trim() == "" ? "0" : txtLaborRate.Text.Trim());
            objM.LaborPer = Convert.ToInt32(cmbLaborRateUnit.SelectedIndex < 0 ? 0 : cmbLaborRateUnit.SelectedIndex);
            objM.Amount = Convert.ToDecimal(txtTotalLabor.Text.Trim() == "" ? "0" : txtTotalLabor.Text.Trim());
            objM.AmtMode = Convert.ToInt32(cmbLaborUnit.SelectedIndex < 0 ? 0 : cmbLaborUnit.SelectedIndex);
            objM.Remarks = txtRemarks.Text.Trim();
            objM.IsActive = true;
            objM.CompID = GV.CompanyID;                 //-------(FK)
            objM.UserFullName = GV.UserFullName;
            // Net difference is the final issue weight less the received net weight; for example,
            // 1000 issued and 940 net received gives 60. Blank boxes fall back to the WtDecimal
            // string here instead of "0".
            objM.TotalNet = Convert.ToDecimal(txtTotalIssueWeightFinal.Text.Trim() == "" ? WtDecimal : txtTotalIssueWeightFinal.Text.Trim()) - Convert.ToDecimal(txtRecNet.Text.Trim() == "" ? WtDecimal : txtRecNet.Text.Trim());
            objM.LogFine = Convert.ToDecimal(txtFineDifference.Text.Trim() == "" ? WtDecimal : txtFineDifference.Text.Trim());
            // TotalAmount takes the same total labour value already stored in Amount.
            objM.TotalAmount = Convert.ToDecimal(txtTotalLabor.Text.Trim() == "" ? "0" : txtTotalLabor.Text.Trim());

            // The log note names the karigar by the text shown in the combo, the same wording the
            // delete path builds from the search grid's karigar cell.
            string strNote = "Melting Of " + cmbKarigar.Text.Trim();

            objM.LogNote = strNote;

            List<FentaNia.BLL.MeltingDetail> objLstMD = new List<FentaNia.BLL.MeltingDetail>();

            // The loop counts grid rows but reads the values from dtDetails, the table bound to
            // grdDetails, so both must hold the same rows in the same order.
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                FentaNia.BLL.MeltingDetail obj = new FentaNia.BLL.MeltingDetail();
                // Each detail carries the current ID, which is still 0 when the lot is new.
                obj.LotID = ID;
                obj.ItemID = Convert.ToInt32(dtDetails.Rows[i]["ItemID"]);
                obj.TypeID = Convert.ToInt32(dtDetails.Rows[i]["TypeID"]);
                obj.Gross = Convert.ToDecimal(dtDetails.Rows[i]["Weight"]);
                obj.Touch = Convert.ToDecimal(dtDetails.Rows[i]["Touch"]);
                obj.Fine = Convert.ToDecimal(dtDetails.Rows[i]["Fine"]);
                objLstMD.Add(obj);
            }

            // Copper typed into the separate copper box is not in dtDetails, so it is appended as
            // one extra detail with TypeID 2, the same position copper has in cmbType, and with
            // zero touch and fine. For example, 25 in the box adds a row with gross 25 and fine 0.
            // A zero or negative value adds nothing.
            decimal cuWeight = Convert.ToDecimal(txtCopperWeight.Text.Trim() == "" ? "0" : txtCopperWeight.Text.Trim());
            if (cuWeight > 0)
            {
                FentaNia.BLL.MeltingDetail obj = new FentaNia.BLL.MeltingDetail();
                obj.LotID = ID;
                obj.ItemID = GV.CopperItemID;
                obj.TypeID = 2;
                obj.Gross = cuWeight;
                obj.Touch = 0;
                obj.Fine = 0;
                objLstMD.Add(obj);
            }

            // The global silver and scrap item IDs, the rounding base and the IsMg flag are passed
            // along with the detail list, and ID receives the key SaveRecord returns.
            ID = objM.SaveRecord(objLstMD, GV.SilverItemID, GV.ScrapItemID1, GV.RoundOffBase, GV.IsMg);
        }

        /// <summary>
        /// Loads lot ID through GetMeltingByID. The first table is the lot header, read from row 0;
        /// the second holds the issue details and becomes dtDetails and the grid source, so
        /// SaveData later reads the same table. Issue fields are written first, then
        /// CalculateReqFine, the karigar Leave handler, CalcAvgTouch and CalculateTotal run. After
        /// that the received and labour fields are set, and the received and karigar handlers run
        /// again on the complete values.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();
            FentaNia.BLL.Melting objV = new FentaNia.BLL.Melting();
            ds = objV.GetMeltingByID(ID, GV.RoundOffBase);

            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            dtDetails = ds.Tables[1];
            grdDetails.DataSource = dtDetails;

            txtLotNo.Text = dt.Rows[0]["LotNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["LotDt"]);
            txtRequireTouch.Text = dt.Rows[0]["ReqTouch"].ToString();
            txtOrderTouch.Text = dt.Rows[0]["OrderTouch"].ToString();
            txtTargetGross.Text = dt.Rows[0]["ReqWt"].ToString();
            txtBagWtIssue.Text = dt.Rows[0]["IssueBagWt"].ToString();
            txtRecBagWt.Text = dt.Rows[0]["RecBagWt"].ToString();
            // These calls run after the touch, target weight and bag weights are filled and before
            // the received and labour fields, so at this point they see only the issue-side
            // values.
            CalculateReqFine();
            cmbKarigar.SelectedValue = Convert.ToInt64(dt.Rows[0]["CustID"]);
            // The Leave handler is called directly with null sender and args, so it must not rely
            // on either.
            cmbKarigar_Leave(null, null);
            CalcAvgTouch();
            CalculateTotal();
            // An empty RecDt, which is what Convert.ToString gives for DBNull, leaves the received
            // date picker unchanged.
            if (Convert.ToString(dt.Rows[0]["RecDt"]) != "")
            {
                dtpReceivedDate.Value = Convert.ToDateTime(dt.Rows[0]["RecDt"]);
            }

            // The received box is ticked only when a received weight is stored. A lot saved with
            // zero received weight reopens unticked, its received panel stays hidden, and SaveData
            // stores zeros again.
            if (Convert.ToDecimal(dt.Rows[0]["RecWt"]) != 0)
            {
                ChkReceived.Checked = true;
            }
            txtRecGross.Text = dt.Rows[0]["RecWt"].ToString();
            txtScrap.Text = dt.Rows[0]["Scrap"].ToString();
            cmbReturnItem.SelectedValue = Convert.ToInt64(dt.Rows[0]["ReturnItemID"]);
            txtLabTouch.Text = dt.Rows[0]["LabTouch"].ToString();
            cmbFineDiff.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DiffMode"]);
            txtLaborRate.Text = dt.Rows[0]["Labor"].ToString();
            cmbLaborRateUnit.SelectedIndex = Convert.ToInt32(dt.Rows[0]["LaborPer"]);
            txtTotalLabor.Text = dt.Rows[0]["Amount"].ToString();
            cmbLaborUnit.SelectedIndex = Convert.ToInt32(dt.Rows[0]["AmtMode"]);
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();

            // Calling the CheckedChanged handler by hand keeps the received panel and totals in
            // step with the loaded state, because setting Checked to its current value raises no
            // event.
            ChkReceived_CheckedChanged(null, null);
            cmbKarigar_Leave(null, null);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            // Save stays disabled when the user lacks ButtonUserRights[1] or the lot is stored as
            // inactive, so such a lot can be viewed but not saved again.
            if (!ButtonUserRights[1] || !Convert.ToBoolean(dt.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }

            // When GV.FocusOnDate is set, the later Focus call moves focus from the require touch
            // box to the date picker.
            txtRequireTouch.Focus();
            if (GV.FocusOnDate)
            {
                dtpDate.Focus();
            }
        }

        /// <summary>
        /// The karigar list comes from ProcessMaster for the current company and user with process
        /// id 0. The return item combo gets its own copy of the category 1 item list.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            DataTable dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
            ComboUtils.FillComboBox(cmbReturnItem, dtItem.Copy(), true, "ItemName", "ItemID");

            RefreshCombo();
        }

        private void RefreshCombo()
        {
        }

        /// <summary>
        /// Checks in order and stops at the first failure, showing a message and focusing the
        /// control at fault. Require touch must be non-zero, a karigar must be picked, the detail
        /// grid must have a row, and a return item is required only when the lot is marked
        /// received. Non-numeric require touch text throws from Convert.ToDecimal instead of
        /// failing here.
        /// </summary>
        private bool ValidateData()
        {
            if (Convert.ToDecimal(txtRequireTouch.Text.Trim() == "" ? "0" : txtRequireTouch.Text.Trim()) == 0)
            {
                MessageBox.Show(PleaseEnterRequireTouch, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRequireTouch.Focus();
                return false;
            }

            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectKarigarNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbKarigar.Focus();
                return false;
            }

            // Rows.Count - 1 below zero means the grid has no rows at all.
            if ((grdDetails.Rows.Count - 1) < 0)
            {
                MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbType.Focus();
                return false;
            }

            if (cmbReturnItem.SelectedIndex < 0 && ChkReceived.Checked == true)
            {
                MessageBox.Show("Please Select Return Item Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbReturnItem.Focus();
                return false;
            }

            return true;
        }

        private bool IsDuplicateItem()
        {
            bool blnIsDuple = false;
            return blnIsDuple;
        }

        /// <summary>
        /// Escape (char 27) cancels an edit when Cancel is enabled. Otherwise, with Exit enabled,
        /// it closes the form through imgClose_Click.
        /// </summary>
        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)27 && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (Char)27 && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Every shortcut key is routed through FunctionToAccessKeys.
        /// </summary>
        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Resets the form for a new lot: both panels are cleared, editing is switched on and the
        /// combos are reloaded. When the form is opened on the fly, the karigar passed in CustID is
        /// preselected and its Leave handler run. Save is enabled only with ButtonUserRights[0].
        /// Any exception is shown, and the cursor is restored in finally.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(pnlReceived.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                if (OntheFlyAdd == true)
                {
                    if (GV.FocusOnDate)
                    {
                        dtpDate.Focus();
                    }
                    cmbKarigar.SelectedValue = CustID;
                    cmbKarigar_Leave(null, null);
                }
                else if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else
                {
                    txtRequireTouch.Focus();
                }

                // ID must be 0 before SetCode, which proposes a lot number only for a new lot.
                ID = 0;
                pnlItemStock.Visible = false;
                SetCode();
                MakeDataTables();


                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// For a new lot only, asks CommonFunctions.SelectMaxCode for a LotNo from the Melting
        /// table among active lots of the current company. With GV.BillNoClientWise the filter also
        /// adds CustID, so numbering then runs per karigar. The filter text is built by
        /// concatenating the numeric IDs.
        /// </summary>
        private void SetCode()
        {
            if (ID == 0)
            {
                CommonFunctions objC = new CommonFunctions();
                if (GV.BillNoClientWise)
                {
                    txtLotNo.Text = objC.SelectMaxCode("LotID", "Melting", "LotNo", "IsActive=1 AND CustID=" + CustID + " AND CompID=" + GV.CompanyID + "").ToString();
                }
                else
                {
                    txtLotNo.Text = objC.SelectMaxCode("LotID", "Melting", "LotNo", "IsActive=1 AND CompID=" + GV.CompanyID + "").ToString();
                }
            }
        }

        /// <summary>
        /// Saves once ValidateData passes, then raises the GV change flags for reminders, rate cut
        /// and stock. With GV.IsPrintAfterSave the user is asked whether to print; otherwise a
        /// plain confirmation shows. After that, editing is switched off with the saved ID. Any
        /// exception, including a bad number in SaveData, is shown and the cursor restored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    SaveData();
                    GV.IsChangeReminder = true;
                    GV.IsChangeRateCut = true;
                    GV.IsChangeStock = true;
                    if (GV.IsPrintAfterSave)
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

                    // A form opened on the fly clears both flags and closes once the lot is saved.
                    if (OntheFly == true || OntheFlyAdd == true)
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                    }

                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);

                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                RefreshGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fills the search grid from GetMeltingForSearch using the lot number and karigar text,
        /// the rounding base, the company, the user and an optional date range. An unticked date
        /// picker passes null for that end of the range.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DateTime? dtFromDate = null;
                DateTime? dtTodate = null;
                if (dtpFromDateSearch.Checked)
                {
                    dtFromDate = dtpFromDateSearch.Value.Date;
                }
                if (dtpToDateSearch.Checked)
                {
                    // The end date is stretched to the last second of its day so lots dated that
                    // day are included; for example, a To date of the 5th becomes the 5th at
                    // 23:59:59.
                    dtTodate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);
                }
                DataTable dt = new DataTable();
                dt = new FentaNia.BLL.Melting().GetMeltingForSearch(cmbLotNoSearch.Text.Trim(), cmbKarigarSearch.Text.Trim(), GV.RoundOffBase, dtFromDate, dtTodate, GV.CompanyID, GV.UserID);
                grdSearch.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clicks on the header row (RowIndex -1) are ignored. The print column prints, the delete
        /// column deletes after a rights check and a confirmation, and any other column loads the
        /// lot into the form. Each path first sets ID from the gcLotID cell of the current row,
        /// because print, delete and FillControls all act on ID.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                String strID;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        long editID = ID;
                        strID = grdSearch.CurrentRow.Cells["gcLotID"].Value.ToString();
                        ID = Convert.ToInt64(strID);
                        btnPrint_Click(sender, e);
                        ID = editID;
                        return;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {
                        // As for print, ID points at the clicked lot only while it is deleted, so
                        // a later save still writes the lot being edited.
                        long editID = ID;
                        strID = grdSearch.CurrentRow.Cells["gcLotID"].Value.ToString();
                        ID = Convert.ToInt64(strID);
                        if (ButtonUserRights[2])
                        {
                            if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdSearch.CurrentRow.Cells["gcLotNo"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                FentaNia.BLL.Melting objM = new FentaNia.BLL.Melting();
                                objM.CompID = GV.CompanyID;

                                string strNote = "Melting Of " + grdSearch.CurrentRow.Cells["gcKarigar"].Value.ToString();
                                // DeleteMelting gets the same item IDs, rounding base and IsMg
                                // flag as SaveRecord, plus the lot number, date, note and user
                                // taken from the grid row. The date cell text is parsed back with
                                // Convert.ToDateTime.
                                objM.DeleteMelting(ID, GV.SilverItemID, GV.ScrapItemID1, GV.RoundOffBase, GV.IsMg, grdSearch.CurrentRow.Cells["gcLotNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcLotDate"].Value.ToString()), strNote, GV.UserFullName, GV.CompanyID);

                                // The grid is reloaded so the deleted lot no longer appears.
                                RefreshGrid();
                                RefreshCombo();
                                if (!ButtonUserRights[1])
                                {
                                    btnSave.Enabled = false;
                                }
                            }
                        }
                        ID = editID;
                        return;
                    }
                    // Only the main panel is cleared here. SetInitialValues then runs before ID is
                    // set, and FillControls loads the lot.
                    FormNavigation.ClearControls(pnlMain.Controls);
                    SetInitialValues();
                    strID = grdSearch.CurrentRow.Cells["gcLotID"].Value.ToString();
                    ID = Convert.ToInt64(strID);
                    FillControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Which shortcuts apply depends on which button is showing. While Exit is visible and
        /// enabled, Alt+A adds, Alt+E closes, F3 toggles the search panel, and Alt+F searches after
        /// expanding a collapsed panel. While Cancel is visible and enabled, Alt+S saves, Alt+C
        /// cancels and Enter moves on. Each handled key returns at once, so only one action runs.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.A && btnAddNew.Enabled == true)
                {
                    btnAddNew_Click(sender, e);
                    return;
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.E && btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {

                    // F3 flips the collapsed state either way and always focuses the lot number
                    // search box.
                    pnlSearch.Collapse = !(pnlSearch.Collapse);
                    cmbLotNoSearch.Focus();
                    return;
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    if (pnlSearch.Collapse == true)
                    {
                        pnlSearch.Collapse = !(pnlSearch.Collapse);
                        btnSearch_Click(sender, e);
                        return;
                    }
                    btnSearch_Click(sender, e);
                    return;
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.F && btnSearch.Enabled == true)
                {
                    btnSearch_Click(sender, e);
                    return;
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    // Alt+S passes through the duplicate check before btnSave_Click, which in turn
                    // runs ValidateData.
                    if (btnSave.Enabled == true && IsDuplicateItem() == true)
                    {
                        MessageBox.Show(" ", GV.MsgTitle, MessageBoxButtons.OK);
                        txtLotNo.Focus();
                        return;
                    }
                    if (btnSave.Enabled == true)
                        btnSave_Click(sender, e);
                    return;
                }
                else if (e.Alt == true && e.KeyCode == System.Windows.Forms.Keys.C && btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter moves to the next tab stop, including nested controls, and wraps to
                    // the first one at the end.
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }

        }

        /// <summary>
        /// Shows the received panel only while the box is ticked and recalculates totals either
        /// way, since SaveData ignores the received boxes when it is unticked.
        /// </summary>
        private void ChkReceived_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkReceived.Checked == true)
            {
                pnlReceived.Visible = true;
                ChkReceived.Focus();
            }
            else
            {
                pnlReceived.Visible = false;
            }
            CalculateTotal();
        }

        /// <summary>
        /// Maps the issue type position to a global item ID: none or 0 is silver, then 1 roopu, 2
        /// copper, 3 zinc, 4 cadium and 5 scrap. Silver hides the weight and touch panel and lets
        /// the fine be typed directly. Other types show the panel and label the touch as Touch, or
        /// as % for zinc and cadium.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fine box is locked first and unlocked only in the silver branch, so every other
            // index leaves it locked.
            txtIssueFine.Enabled = false;
            txtIssueFine.ReadOnly = true;
            if (cmbType.SelectedIndex <= 0)
            {
                ItemID = GV.SilverItemID;
                pnlWeightAndTouch.Visible = false;
                txtIssueFine.ReadOnly = false;
                txtIssueFine.Enabled = true;
            }
            else if (cmbType.SelectedIndex == 1)
            {
                ItemID = GV.RoopuItemID;
                lblTouch.Text = "Touch";
                pnlWeightAndTouch.Visible = true;
                return;
            }
            else if (cmbType.SelectedIndex == 2)
            {
                ItemID = GV.CopperItemID;
                lblTouch.Text = "Touch";
                pnlWeightAndTouch.Visible = true;
                return;
            }
            else if (cmbType.SelectedIndex == 3)
            {
                ItemID = GV.ZincItemID;
                lblTouch.Text = "%";
                pnlWeightAndTouch.Visible = true;
                return;
            }
            else if (cmbType.SelectedIndex == 4)
            {
                ItemID = GV.CadiumItemID;
                lblTouch.Text = "%";
                pnlWeightAndTouch.Visible = true;
                return;
            }
            else if (cmbType.SelectedIndex == 5)
            {
                ItemID = GV.ScrapItemID1;
                lblTouch.Text = "Touch";
                pnlWeightAndTouch.Visible = true;
                return;
            }
        }

        /// <summary>
        /// Repeats the type mapping when focus leaves the combo, but first checks that the global
        /// item ID is set; a zero ID shows a message and returns focus to the combo. With a valid
        /// type, focus moves to the fine box for silver or to the weight box for the others. Empty
        /// type text jumps straight to the copper box.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            if (cmbType.Text.Trim() == "")
            {
                txtCopperWeight.Focus();
            }
            else if (cmbType.SelectedIndex <= 0)
            {
                if (GV.SilverItemID == 0)
                {
                    MessageBox.Show("Silver Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                else
                {
                    ItemID = GV.SilverItemID;
                    pnlWeightAndTouch.Visible = false;
                    txtIssueFine.Enabled = true;
                    txtIssueFine.Focus();
                }
            }
            else if (cmbType.SelectedIndex == 1)
            {
                if (GV.RoopuItemID == 0)
                {
                    MessageBox.Show("Roopu Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                else
                {
                    ItemID = GV.RoopuItemID;
                    lblTouch.Text = "Touch";
                    pnlWeightAndTouch.Visible = true;
                    txtIssueFine.Enabled = false;
                    txtIssueWeight.Focus();
                }
            }
            else if (cmbType.SelectedIndex == 2)
            {
                if (GV.CopperItemID == 0)
                {
                    MessageBox.Show("Copper Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                else
                {
                    ItemID = GV.CopperItemID;
                    lblTouch.Text = "Touch";
                    pnlWeightAndTouch.Visible = true;
                    txtIssueFine.Enabled = false;
                    txtIssueWeight.Focus();
                }
            }
            else if (cmbType.SelectedIndex == 3)
            {
                ItemID = GV.ZincItemID;
                if (GV.ZincItemID == 0)
                {
                    MessageBox.Show("Zink Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                else
                {
                    lblTouch.Text = "%";
                    pnlWeightAndTouch.Visible = true;
                    txtIssueFine.Enabled = false;
                    txtIssueWeight.Focus();
                }
            }
            else if (cmbType.SelectedIndex == 4)
            {
                ItemID = GV.CadiumItemID;
                if (GV.CadiumItemID == 0)
                {
                    MessageBox.Show("Cadium Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                else
                {
                    lblTouch.Text = "%";
                    pnlWeightAndTouch.Visible = true;
                    txtIssueFine.Enabled = false;
                    txtIssueWeight.Focus();
                }
            }
            else if (cmbType.SelectedIndex == 5)
            {
                if (GV.ScrapItemID1 == 0)
                {
                    MessageBox.Show("Scrap Item Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbType.Focus();
                }
                else
                {
                    ItemID = GV.ScrapItemID1;
                    lblTouch.Text = "Touch";
                    pnlWeightAndTouch.Visible = true;
                    txtIssueFine.Enabled = false;
                    txtIssueWeight.Focus();
                }
            }
            // GetItemStock fills the stock grid and total for the chosen ItemID, and the stock
            // panel is then hidden.
            GetItemStock();
            pnlItemStock.Visible = false;
        }

        /// <summary>
        /// Runs only when GV.ShowStockInBill is set. It loads unit-wise stock for ItemID, where the
        /// first table holds the rows and the second a single Total row. Silver (index 0) keeps
        /// rows with Touch of 100 or more and roopu (index 1) rows below 100, so the same stock is
        /// split between the two by touch. Other types show all rows, and the panel appears only
        /// when the view has rows.
        /// </summary>
        private void GetItemStock()
        {
            pnlItemStock.Visible = false;
            DataView dvItemStock = new DataView();
            if (GV.ShowStockInBill == true)
            {
                DataSet dsItemStock = new FentaNia.BLL.Bill().GetItemStockUnitWise(ItemID);
                if (cmbType.SelectedIndex == 0)
                {
                    dvItemStock = new DataView(dsItemStock.Tables[0]);
                    dvItemStock.RowFilter = "(Touch>=100)";
                }
                else if (cmbType.SelectedIndex == 1)
                {
                    dvItemStock = new DataView(dsItemStock.Tables[0]);
                    dvItemStock.RowFilter = "(Touch<100)";
                }
                else
                {
                    dvItemStock = new DataView(dsItemStock.Tables[0]);
                }

                if (dvItemStock.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock.DataSource = dvItemStock;
                    txtItemStockTotal.Text = dsItemStock.Tables[1].Rows[0]["Total"].ToString();
                    // Clears the automatic selection of the first cell after binding.
                    grdItemStock.Rows[0].Cells[0].Selected = false;

                    // Rows are coloured by their gcItemStockColor cell: R gives red, G gives
                    // green, and any other value keeps the default colour.
                    for (int i = 0; i < grdItemStock.Rows.Count; i++)
                    {
                        if (grdItemStock.Rows[i].Cells["gcItemStockColor"].Value.ToString() == "R")
                        {
                            grdItemStock.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        }
                        else if (grdItemStock.Rows[i].Cells["gcItemStockColor"].Value.ToString() == "G")
                        {
                            grdItemStock.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scrolls so the second-to-last row is the first one shown, keeping the end of the grid in
        /// view; with 10 rows the first displayed index becomes 8. Grids with two rows or fewer are
        /// left unchanged.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int intCount = grd.Rows.Count;
            if (intCount > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = intCount - 2;
            }
        }
    }
}
