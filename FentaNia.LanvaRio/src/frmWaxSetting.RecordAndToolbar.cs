/*
 * Runs the screen where a process entry is issued to a karigar, received back and saved, and where
 * past entries are searched and printed. FillComboBoxes loads every lookup list. FillControls then
 * loads a saved entry, or btnAddNew_Click resets the form and numbers a new one. Both paths keep
 * the shared fields ID, dtIssue, dtReturn and MobileNumber current for validation, saving and
 * printing. The combos must be filled before any SelectedValue is assigned, or the stored keys
 * will not match an item. Key handlers send shortcuts to the same button handlers a click would
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using FentaNia.LanvaRio.Reports;

using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Management;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using CastingProcess = FentaNia.BLL.CastingProcess;
using Category = FentaNia.BLL.Category;
using Customer = FentaNia.BLL.Customer;
using ItemMaster = FentaNia.BLL.ItemMaster;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using ProcessNew = FentaNia.BLL.ProcessNew;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        #region ""Private Functions""
        /// <summary>
        /// Loads the record in this.ID into the form. SetInitialValue runs first so that its
        /// defaults are then overwritten by stored values. The dataset must hold at least three
        /// tables: master, issue rows and return rows. The master table must have at least one row,
        /// since this method catches no exception.
        /// </summary>
        private void FillControls()
        {
            SetInitialValue();

            DataSet ds = new DataSet();
            ProcessNew PN = new ProcessNew();

            ds = PN.GetProcessNewByID(this.ID, IsSameIssueReceipt);


            DataTable dtMaster;
            dtMaster = ds.Tables[0];
            // dtIssue and dtReturn stay bound to the grids. ValidateData later counts the rows of
            // these same tables, so added lines reach validation through them.
            dtIssue = ds.Tables[1];
            dtReturn = ds.Tables[2];

            grdIssue.DataSource = dtIssue;
            grdReturn.DataSource = dtReturn;


            btnWhatsapp.Enabled = true;

            txtProcessNo.Text = dtMaster.Rows[0]["ProcessNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["ProcessDate"]);

            txtDueDays.Text = dtMaster.Rows[0]["DueDays"].ToString();

            // Before RefLotID is selected, the lot combo is refilled from GetProcessLotList for
            // that lot. The selection is then made against this list, not the main lot list that
            // FillComboBoxes loaded.
            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, Convert.ToInt64(dtMaster.Rows[0]["RefLotID"].ToString()), 0), true, "LotNo", "LotID");
            cmbLotNo.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["RefLotID"]);


            cmbKarigar.SelectedValue = dtMaster.Rows[0]["AccountID"];
            // Kasar weight uses the shared WtDecimal format string. Kasar pieces use "0", so a
            // stored 3.0 shows as 3.
            txtKasarWt.Text = Convert.ToDecimal(dtMaster.Rows[0]["KasarWt"]).ToString(WtDecimal);
            txtKasarQty.Text = Convert.ToDecimal(dtMaster.Rows[0]["KasarPcs"]).ToString("0");

            cmbStatus.SelectedValue = Convert.ToInt32(dtMaster.Rows[0]["Status"]);
            txtRemarks.Text = dtMaster.Rows[0]["Remarks"].ToString();

            chkReturn.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsReturned"]);
            // AmountPer is stored as the combo's index, not as a value. The order of
            // cmbAmountPer's items must therefore match the stored numbers.
            cmbAmountPer.SelectedIndex = Convert.ToInt32(dtMaster.Rows[0]["AmountPer"].ToString());
            chkIsProcessFinish.Checked = Convert.ToBoolean(dtMaster.Rows[0]["IsProcessFinish"]);

            // The leave handlers are called with null arguments to rerun their logic on the loaded
            // data. CalculateFinal runs after both totals. cmbKarigar_Leave runs with ID > 0, so
            // it may fall back to the customer record for the mobile number.
            cmbLotNo_Leave(null, null);
            CalculateTotalIssue();
            CalculateTotalReturn();
            CalculateFinal();
            cmbKarigar_Leave(null, null);


            // When issue and receipt are the same, the return box is forced on whatever IsReturned
            // holds. That raises chkReturn_CheckedChanged, which locks the karigar combo if a
            // karigar is selected.
            if (IsSameIssueReceipt)
            {
                chkReturn.Checked = true;
            }


            // Rights index 1 governs saving an existing record, and index 0 governs new ones in
            // btnAddNew_Click. An inactive record can be viewed but not saved.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1] || !Convert.ToBoolean(dtMaster.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }
            cmbTypeR.Focus();
        }

        /// <summary>
        /// Fills every lookup combo. The karigar list depends on GV.SubType and GV.WithMfg, or else
        /// comes from the karigars of this process type. Metal stock for this process fills the
        /// issue combo, keyed by ISID. It also fills the return and lot combos, keyed by ItemID,
        /// from table 0 when issue and receipt are the same and from table 1 otherwise. A fixed set
        /// of pseudo items is added ahead of the items in the ML combo.
        /// </summary>
        private void FillComboBoxes()
        {
            //Fill Karigar ComboBox
            if (GV.SubType == 3)
            {
                if (GV.WithMfg)
                {
                    DataTable dtAccount = GM.GetCustomerList(44, 0, "", false, 0);
                    ComboUtils.FillComboBox(cmbKarigar, dtAccount.Copy(), true, "CustName", "CustID");
                }
                else
                {
                    DataTable dtCustomer = GM.GetCustomerList(33, 0, "", false, 0);
                    ComboUtils.FillComboBox(cmbKarigar, dtCustomer.Copy(), true, "CustName", "CustID");
                }
            }
            else
            {
                ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            }
            ComboUtils.FillComboBox(cmbItemNameOrder, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbItemNameOrderReturn, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbCategoryO, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");

            ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");

            ComboUtils.FillComboBox(cmbStatus, new ProcessNew().GetProcessStatus(Convert.ToInt32(GV.LanguageID)), true, "Status", "StatusID");

            //Fill Unit ComboBoxes
            DataTable dtMeasurementUnit = GM.GetMUList(0);
            // Each unit combo gets its own Copy, so no two combos are bound to the same DataTable
            // instance.
            ComboUtils.FillComboBox(cmbUnitI, dtMeasurementUnit.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbUnitR, dtMeasurementUnit.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbPackUnit, dtMeasurementUnit.Copy(), true, "MUName", "MUID");

            DataTable dtMUList = new ItemMaster().GetMUList(1);
            ComboUtils.FillComboBox(cmbGhatUnitR, dtMUList.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbLaborPerR, dtMUList.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbMLPer, GM.GetMUList(0), true, "MUName", "MUID");


            CastingProcess CP = new CastingProcess();
            DataSet ds = CP.GetItemStockListForProcess(0, GV.CompanyID, this.ProcessTypeID, 0, GV.ParentCompID);

            // DtMetal keeps the uncopied stock table 0 for use outside the combos.
            DtMetal = ds.Tables[0];

            ComboUtils.FillComboBox(cmbItemNameI, ds.Tables[0].Copy(), true, "MetalFrom", "ISID");
            // The return and lot item combos are filled only when the stock dataset has a second
            // table. This holds even in same-issue-receipt mode, which reads only table 0.
            if (ds.Tables.Count > 1)
            {
                if (IsSameIssueReceipt)
                {
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    DtMetalReturn = ds.Tables[0].Copy();

                    dtReturnItem = ds.Tables[0].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");

                    //For Lot
                    ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[0].Copy(), true, "MetalFrom", "ItemID");

                }
                else
                {
                    ComboUtils.FillComboBox(cmbItemNameO, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    dtReturnItem = ds.Tables[1].Copy();
                    ComboUtils.FillComboBox(cmbItemNameR, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");

                    //For Lot
                    ComboUtils.FillComboBox(cmbItemNameLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");
                    ComboUtils.FillComboBox(cmbItemNameNewLot, ds.Tables[1].Copy(), true, "MetalFrom", "ItemID");

                }

            }



            // Every real item in the ML item list has a positive ID. The rows added below use IDs
            // of zero and below so they can be told apart.
            DataTable dt = GM.GetItemListByCatIDs(1, "4", "91", -1).Copy();

            // Each pseudo row goes in at index 0, so the last one inserted ends up first. The
            // final order is MANUAL (0), TOTAL ISSUE NET (-1), ITEM ISSUE NET (-2), TOTAL ISSUE PC
            // (-3), ITEM ISSUE PC (-4), then the real items. The table must have the CatID,
            // CatType and IsActive columns, or the assignments throw.
            DataRow dr1 = dt.NewRow();
            dr1["ItemID"] = "-4";
            dr1["ItemName"] = "ITEM ISSUE PC";
            dr1["CatID"] = "0";
            dr1["CatType"] = "0";
            dr1["IsActive"] = true;
            dt.Rows.InsertAt(dr1, 0);


            DataRow dr2 = dt.NewRow();
            dr2["ItemID"] = "-3";
            dr2["ItemName"] = "TOTAL ISSUE PC";
            dr2["CatID"] = "0";
            dr2["CatType"] = "0";
            dr2["IsActive"] = true;
            dt.Rows.InsertAt(dr2, 0);

            DataRow dr3 = dt.NewRow();
            dr3["ItemID"] = "-2";
            dr3["ItemName"] = "ITEM ISSUE NET";
            dr3["CatID"] = "0";
            dr3["CatType"] = "0";
            dr3["IsActive"] = true;
            dt.Rows.InsertAt(dr3, 0);

            DataRow dr4 = dt.NewRow();
            dr4["ItemID"] = "-1";
            dr4["ItemName"] = "TOTAL ISSUE NET";
            dr4["CatID"] = "0";
            dr4["CatType"] = "0";
            dr4["IsActive"] = true;
            dt.Rows.InsertAt(dr4, 0);

            DataRow dr5 = dt.NewRow();
            dr5["ItemID"] = "0";
            dr5["ItemName"] = "MANUAL";
            dr5["CatID"] = "0";
            dr5["CatType"] = "0";
            dr5["IsActive"] = true;
            dt.Rows.InsertAt(dr5, 0);


            ComboUtils.FillComboBox(cmbMLItemName, dt.Copy(), true, "ItemName", "ItemID");
        }

        /// <summary>
        /// Checks run in order: a karigar is selected, at least one issue row exists, and at least
        /// one return row exists when Return is checked. The first failure shows a message, focuses
        /// the matching control and returns false. Only row counts are checked, not the values in
        /// the rows.
        /// </summary>
        bool ValidateData()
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

            if (chkReturn.Checked)
            {
                if (dtReturn.Rows.Count == 0)
                {
                    MessageBox.Show("Please Add At Least One Item To Return", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbTypeR.Focus();
                    return false;
                }
            }
            return true;
        }


        bool IsDuplicateItem()
        {
            bool functionReturnValue = false;

            return functionReturnValue;
        }
        #endregion

        #region "Control Events"
        /// <summary>
        /// Escape is character 27. When Cancel is enabled it cancels the edit, so Escape leaves
        /// editing before it can ever close the form. The form closes only when Cancel is disabled
        /// and Exit is enabled.
        /// </summary>
        private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
                return;
            }
            if (e.KeyChar == 27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
                return;
            }
        }

        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            //'This will called function to handle shortkey events
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Resets the form for a new entry. Combos are refilled and the data tables rebuilt before
        /// any SelectedIndex or SelectedValue default is set, since those need filled lists. Any
        /// exception, such as FirstOrDefault finding no company process entry, is caught and its
        /// message shown.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.ClearControls(pnlExternal.Controls);

                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                pnlReceipe.Visible = false;

                btnWhatsapp.Enabled= false; 
                cmbKarigar.Focus();
                cmbKarigar.Enabled = true;
                FillComboBoxes();


                SetDataTables();
                ID = 0;
                SetProcessNo();
                SetInitialValue();



                // Save is enabled here only with the add right, index 0.
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }

                ProcessCostAmount = ReturnCostAmount = 0;


                chkReturn.Checked = false;
                chkIsProcessFinish.Visible = false;

                cmbTypeR.SelectedIndex = 0;
                cmbGhatUnitR.SelectedIndex = 0;
                cmbLaborPerR.SelectedIndex = 0;
                cmbMLPer.SelectedValue = 2;

                cmbAmountPer.SelectedIndex = 0;

                cmbStatus.SelectedIndex = 0;


                // For every type except 16, due days come from the company's process list. If that
                // list has no entry for ProcessTypeID, FirstOrDefault returns null and this line
                // throws into the catch below.
                if (ProcessTypeID != 16)
                {
                    txtDueDays.Text = GV.CompProcessList.Where(m => m.ProcessTypeID == this.ProcessTypeID).FirstOrDefault().DueDays.ToString();

                }


                // When the form was opened with rows to issue, the karigar is fixed to CustID.
                // Each ISID is then selected and added through the same leave and add-details
                // handlers a user would trigger. Cancel is disabled afterwards, so the prefilled
                // entry cannot be cancelled.
                if (DtIssueOnTheFly != null)
                {
                    cmbKarigar.SelectedValue = this.CustID;
                    cmbKarigar.Enabled = false;
                    cmbTypeR.SelectedIndex = 0;


                    for (int i = 0; i < DtIssueOnTheFly.Rows.Count; i++)
                    {
                        this.IssueItemID = Convert.ToInt64(DtIssueOnTheFly.Rows[i]["ISID"]);
                        cmbItemNameI.SelectedValue = this.IssueItemID;
                        cmbItemNameI_Leave(null, null);
                        btnAddDetails_Click(null, null);
                    }
                    btnCancel.Enabled = false;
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
        /// Writes a process number only while ID is 0. Type 16 always uses the prefix "PK1", and
        /// every other type uses its prefix from GV.CompProcessList. SetCode gets the table, the
        /// column and a filter on the company and on the first three characters of ProcessNo. Only
        /// a prefix exactly three characters long can match existing numbers through that filter.
        /// </summary>
        private void SetProcessNo()
        {
            CommonFunctions CF = new CommonFunctions();

            if (ID == 0)
            {
                if (ProcessTypeID == 16)
                {
                    txtProcessNo.Text = CF.SetCode("PK1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + " AND Left(tblProcessNew.ProcessNo,3)='PK1'");
                }
                else
                {
                    txtProcessNo.Text = CF.SetCode(GV.CompProcessList.Where(m => m.ProcessTypeID == this.ProcessTypeID).FirstOrDefault().Prefix, "tblProcessNew", "ProcessNo",
                                                   "CompID=" + GV.CompanyID + " AND Left(tblProcessNew.ProcessNo,3)='" + GV.CompProcessList.Where(m => m.ProcessTypeID == this.ProcessTypeID).FirstOrDefault().Prefix + "'");
                }
            }
        }

        /// <summary>
        /// Nothing is saved unless ValidateData passes. If SaveData throws, the catch shows the
        /// message and the print prompt, the global change flags and the button updates below are
        /// all skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {


                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    SaveData();
                    btnWhatsapp.Enabled = true;

                    if (GV.IsPrintAfterSave)
                    {
                        if (MessageBox.Show("Save Record Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.btnPrint_Click(null, null);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Save Record Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                    // Both global flags are set only after a save succeeds.
                    GV.IsChangeStock = true;
                    GV.IsChangeReminder = true;

                    // After saving, the form returns to read-only. Add New stays off without the
                    // add right, and whenever the form was opened in any on-the-fly mode.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }

                    if (this.OnTheFly || this.OnTheFlyReceipt || this.OnTheFlyIssue)
                    {
                        btnAddNew.Enabled = false;
                    }

                    // The WhatsApp buttons are updated only for on-the-fly modes. When Return is
                    // checked and the type is not 15, IsNextProcess must also be true.
                    if (chkReturn.Checked && ProcessTypeID != 15)
                    {
                        if (IsNextProcess && (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue))
                            SetWhatsAppEnableDisableButton();

                    }
                    else if (this.OnTheFly || this.OnTheFlyReceipt || this.OnTheFlyIssue)
                    {
                        SetWhatsAppEnableDisableButton();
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




        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                RefreshGrid();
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
        /// Searches with the trimmed texts of the process number and karigar combos, the process
        /// type and the date range. The result replaces the search grid's DataSource. Errors are
        /// shown here, and the cursor is reset here too, because RefreshGrid can be called without
        /// btnSearch_Click.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {



                DataTable dt = new DataTable();


                dt = new ProcessNew().GetProcessForSearch(cmbProcessNoSearch.Text.Trim(), cmbKarigarSearch.Text.Trim(), ProcessTypeID, dtpFromDateSearch.Value, dtpToDateSearch.Value, Convert.ToInt32(GV.LanguageID), GV.CompanyID, GV.UserID, 0);


                grdSearch.DataSource = dt;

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
        /// Chooses a set of shortcuts by which button is usable. With Exit visible and enabled, the
        /// browse keys apply: Alt+A, Alt+E, F3 and Alt+F. Otherwise, with Cancel usable, the
        /// editing keys apply: Alt+S, Alt+C, Alt+Enter and Enter. Exit is tested first, so if both
        /// are enabled only the browse keys work.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            //' We can specify function keys here
            if (btnExit.Visible && btnExit.Enabled)
            {
                //' Alt + <key> or <key> functions will be accessible only from main page
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel whether or not the search button is enabled.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                        return;
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                //' These functions are required when panel is visible for change in existing record
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        //'Duplicate Item Checking
                        if (IsDuplicateItem())
                        {
                            MessageBox.Show(" ", GV.MsgTitle, MessageBoxButtons.OK);
                            return;
                        }

                        btnSave_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    // Alt+Enter adds a line only while Add New is disabled, that is, during
                    // editing. The line goes to whichever group holds the focus. A return line is
                    // added only when Return is checked.
                    if (!btnAddNew.Enabled)
                    {
                        if (grbIssue.ContainsFocus)
                        {
                            this.btnAddDetails_Click(sender, e);
                            return;
                        }
                        else if (grbReturn.ContainsFocus)
                        {
                            if (chkReturn.Checked)
                            {
                                this.btnAddReturn_Click(sender, e);
                                return;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // A plain Enter moves forward to the next tab-stop control, including nested
                    // ones, and wraps from the last control to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Printing needs a saved record (ID &gt; 0). The report form gets the ID and is shown
        /// modally, so this handler waits until the report is closed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (ID > 0)
                {
                    frmRptNewProcess frm = new frmRptNewProcess();
                    frm.ProcessID = ID;
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.ShowDialog();
                }


                this.Cursor = Cursors.Arrow;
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

        private void frmWaxSetting_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Clears the three on-the-fly flags before closing, so the form does not stay in
        /// on-the-fly mode afterwards.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (OnTheFly || OnTheFlyIssue || OnTheFlyReceipt)
            {
                this.OnTheFly = false;
                this.OnTheFlyIssue = false;
                this.OnTheFlyReceipt = false;
            }

            Close();
        }

        /// <summary>
        /// Return can be checked only with a karigar chosen. Setting Checked back to false inside
        /// this handler raises it again, and the else branch then disables the return group. On
        /// success the karigar is locked, so returns are entered against the karigar shown.
        /// </summary>
        private void chkReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReturn.Checked)
            {
                if (cmbKarigar.SelectedIndex < 0)
                {
                    chkReturn.Checked = false;
                    chkIsProcessFinish.Visible = false;
                    MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbKarigar.Enabled = true;
                    cmbKarigar.Focus();
                    return;
                }

                cmbKarigar.Enabled = false;
                grbReturn.Enabled = true;
                chkIsProcessFinish.Visible = true;
                cmbTypeR.Focus();
            }
            else
            {
                grbReturn.Enabled = false;
                chkIsProcessFinish.Visible = false;
            }
        }

        /// <summary>
        /// Opens the customer form in on-the-fly mode with account type 44 and this process type. A
        /// positive frm.ID means an account was created. The karigar combo is then refilled, the
        /// new account selected and its mobile number loaded.
        /// </summary>
        private void btnAddKarigar_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomer2 frm = new frmCustomer2();

                frm.OnTheFlyAdd = true;
                frm.AccountTypeID = Convert.ToByte(44);
                frm.OntheFlyAddProcessID = ProcessTypeID;

                frm.ShowDialog();

                if (frm.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                    cmbKarigar.SelectedValue = frm.ID;
                    cmbKarigar_Leave(null, null);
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
        /// Reads the mobile number from the account summary as of dtpDate. For a saved record (ID
        /// &gt; 0) with no number found, the customer record is tried next. When neither yields a
        /// row, MobileNumber is empty.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            if (cmbKarigar.SelectedIndex >= 0)
            {
                DataSet ds = new Customer().GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);

                DataTable dt = ds.Tables[0];

                MobileNumber = "";
                if (dt.Rows.Count > 0)
                {
                    MobileNumber = dt.Rows[0]["Mobile"].ToString();
                }


                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dtCust = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));

                    if (dtCust.Rows.Count > 0)
                    {
                        MobileNumber = dtCust.Rows[0]["Mobile"].ToString();
                    }

                }
            }
        }

        /// <summary>
        /// Places the lot panel 2 pixels below the lot combo and toggles it. When the panel opens
        /// for an existing LotID, the lot number, weight, quantity and the item in both item combos
        /// are filled from the lot record.
        /// </summary>
        private void btnAddItemLot_Click(object sender, EventArgs e)
        {
            pnlLot.Top = cmbLotNo.Bottom + 2;
            pnlLot.Left = cmbLotNo.Left;

            if (pnlLot.Visible)
            {
                LotID = 0;
                pnlLot.Visible = false;
                cmbLotNo.Focus();
            }
            else
            {
                pnlLot.Visible = true;
                pnlLot.BringToFront();


                if (LotID > 0)
                {
                    DataTable dt = new LotSeries().GetLotByLotID(LotID);

                    if (dt.Rows.Count > 0)
                    {
                        txtLotNo.Text = dt.Rows[0]["LotNo"].ToString();
                        cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                        txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();

                        cmbItemNameLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                        txtQtyLotNew.Text = dt.Rows[0]["LotQty"].ToString();
                    }
                }

                txtLotNo.Focus();
            }
        }

        /// <summary>
        /// IssueLessString is rebuilt into the table on every toggle, whether the panel opens or
        /// closes.
        /// </summary>
        private void btnAddIssueWt_Click(object sender, EventArgs e)
        {
            if (pnlIssueBagWt.Visible)
            {
                pnlIssueBagWt.Visible = false;
                txtPcI.Focus();
            }
            else
            {
                pnlIssueBagWt.Visible = true;
                txtIssueBagsLess.Focus();
            }

            MakeIssueLessStingToTable();


        }

        /// <summary>
        /// The table is cleared first, so repeated calls do not add the same rows twice.
        /// IssueLessString is split on both '|' and '#' into one flat list, and every three tokens
        /// form a row of Bags, WtPerBag and BagWt. For example, "2|0.500|1.000#3|0.200|0.600" gives
        /// 6 tokens and 2 rows. Integer division drops a partial set, so 7 tokens still give 2
        /// rows.
        /// </summary>
        private void MakeIssueLessStingToTable()
        {

            dtIssueLess.Rows.Clear();





            if (IssueLessString != "")
            {
                string[] lTmpIssueLessArray = IssueLessString.Split(new char[] { '|', '#' });


                int i = 0;

                int lRowCnt = 0;

                lRowCnt = lTmpIssueLessArray.Length / 3;
                if (lRowCnt != 0)
                {
                    for (int lRow = 0; lRow < lRowCnt; lRow++)
                    {

                        DataRow drRow = dtIssueLess.NewRow();

                        drRow["Bags"] = Convert.ToInt64(lTmpIssueLessArray[i]);
                        drRow["WtPerBag"] = Convert.ToDecimal(lTmpIssueLessArray[i + 1] == "" ? WtDecimal : lTmpIssueLessArray[i + 1]);
                        drRow["BagWt"] = Convert.ToDecimal(lTmpIssueLessArray[i + 2] == "" ? WtDecimal : lTmpIssueLessArray[i + 2]);
                       

                        dtIssueLess.Rows.Add(drRow);

                        i += 3;
                    }
                }

            }



            grdIssueLess.DataSource = dtIssueLess;


        }

        /// <summary>
        /// A blank bag count jumps to the save button with no calculation. Otherwise the count is
        /// formatted to whole numbers before the bag weight is recomputed.
        /// </summary>
        private void txtIssueBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtIssueBagsLess.Text.Trim() == "")
            {
                btnIssueLessBagWtSave.Focus();
                return;
            }

            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);


            CalculateBagWtLessIssue();
        }

        /// <summary>
        /// Blank fields count as zero. Bag weight is bags times weight per bag, shown to three
        /// decimals: 4 × 0.125 gives 0.500. Text that is not a number throws a FormatException,
        /// which is caught and shown.
        /// </summary>
        private void CalculateBagWtLessIssue()
        {
            try
            {
                decimal lBags = Convert.ToDecimal(txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim());
                decimal lIssueWtPerBags = Convert.ToDecimal(txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim());


                decimal lBagWt = lBags * lIssueWtPerBags;

                txtIssueBagWtLess.Text = lBagWt.ToString("0.000");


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
        /// Formats the weight per bag to three decimals before recomputing, so the product uses the
        /// value that is displayed.
        /// </summary>
        private void txtIssueWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            try
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);

                CalculateBagWtLessIssue();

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
        /// Enter passes through unchecked, so the KeyDown shortcuts still get it.
        /// txtKasarTotalLabor uses the overload that also takes its text and true. Every other box
        /// uses the plain integer check.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                return;

            if (((TextBox)sender).Name == "txtKasarTotalLabor")
                NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);

            else
                NumChecking.HandleKeyPressForInteger(e);
        }
        #endregion
    }
}
