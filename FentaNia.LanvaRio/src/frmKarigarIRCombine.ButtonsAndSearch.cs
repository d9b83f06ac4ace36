/*
 * Fills the lookup lists, starts a new entry, saves it, and drives the search grid and keyboard
 * shortcuts of the karigar issue/receipt form. btnAddNew_Click clears the panels, sets defaults
 * through SetInitialValues and SetDecimals, and builds fresh detail tables. When opened on the fly
 * it also preselects process and karigar and may preload Udhar lines. btnSave_Click validates,
 * calls SaveData, then offers print, WhatsApp or SMS according to the global settings and, when
 * there are Jama lines, the next process. A search row either prints or deletes another entry
 * while keeping the ID being edited, or loads its own entry into the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using ProcessNew = FentaNia.BLL.ProcessNew;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using System.IO.Ports;
using FentaNia.CollapsiblePanel;
using WhatsApp;
using System.Diagnostics;
using System.Data.SqlClient;
namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        /// <summary>
        /// Binds every combo to its list. Where two combos share a source table, each gets its own
        /// Copy, so selection and binding on one do not affect the other.
        /// </summary>
        void FillComboBoxes()
        {
            // cmbLabourPer offers only the listed measuring-unit IDs, while cmbMLPer and cmbUnit
            // get the full list.
            ComboUtils.FillComboBox(this.cmbLabourPer, GM.GetMUListByIDs("1,2,3,4,5,6,7,8,12,13,14,15,16,17,20,23,24"), true, "MUName", "MUID");
            ComboUtils.FillComboBox(this.cmbMLPer, GM.GetMUList(0), true, "MUName", "MUID");
            ComboUtils.FillComboBox(this.cmbUnit, GM.GetMUList(0), true, "MUName", "MUID");
            ComboUtils.FillComboBox(this.cmbProcess, GM.GetProcessList(1, "0"), true, "ProcName", "ProcID");
            ComboUtils.FillComboBox(this.cmbKarigar, GM.GetCustomerListByGroupID("44"), true, "CustName", "CustID");
            DtItem = GM.GetItemListByCatIDs(1, "", "91", -1);
            ComboUtils.FillComboBox(this.cmbItemName, DtItem.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(this.cmbItemNameNewLot, DtItem.Copy(), true, "ItemName", "ItemID");

            //Stone Combo
            DataTable dtStone = GM.GetItemListByCatIDs(1, "4", "91", -1).Copy();
            // Five extra rows are inserted at position 0 one after another, so they end up in
            // reverse order of insertion: MANUAL (0), TOTAL ISSUE NET (-1), ITEM ISSUE NET (-2),
            // TOTAL ISSUE PC (-3), ITEM ISSUE PC (-4), followed by the real items.
            DataRow dr;
            dr = dtStone.NewRow();
            dr["ItemID"] = "-4"; //Item Issue PC
            dr["ItemName"] = "ITEM ISSUE PC";
            dr["CatID"] = "0";
            dr["CatType"] = "0";
            dr["IsActive"] = true;
            dtStone.Rows.InsertAt(dr, 0);

            dr = dtStone.NewRow();
            dr["ItemID"] = "-3"; //Total Issue PC
            dr["ItemName"] = "TOTAL ISSUE PC";
            dr["CatID"] = "0";
            dr["CatType"] = "0";
            dr["IsActive"] = true;
            dtStone.Rows.InsertAt(dr, 0);

            dr = dtStone.NewRow();
            dr["ItemID"] = "-2"; //Item Issue Net
            dr["ItemName"] = "ITEM ISSUE NET";
            dr["CatID"] = "0";
            dr["CatType"] = "0";
            dr["IsActive"] = true;
            dtStone.Rows.InsertAt(dr, 0);


            dr = dtStone.NewRow(); //Total Issue Net
            dr["ItemID"] = "-1";
            dr["ItemName"] = "TOTAL ISSUE NET";
            dr["CatID"] = "0";
            dr["CatType"] = "0";
            dr["IsActive"] = true;
            dtStone.Rows.InsertAt(dr, 0);

            dr = dtStone.NewRow();
            dr["ItemID"] = "0";
            dr["ItemName"] = "MANUAL";
            dr["CatID"] = "0";
            dr["CatType"] = "0";
            dr["IsActive"] = true;
            dtStone.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(this.cmbMLItemName, dtStone.Copy(), true, "ItemName", "ItemID");

            // The lot combo lists the company's process lots, and the two status combos use the
            // user's language through GV.LanguageID.
            ComboUtils.FillComboBox(this.cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0, 0), true, "LotNo", "LotID");
            ComboUtils.FillComboBox(this.cmbStatus, new ProcessNew().GetProcessStatus(GV.LanguageID), true, "Status", "StatusID");
            ComboUtils.FillComboBox(this.cmbProcessStatus, new ProcessNew().GetProcessStatusForPro(GV.LanguageID), true, "Status", "StatusID");

            // One unit list feeds both pack combos, each through its own copy.
            DataTable dtQty = GM.GetMUList(0);
            ComboUtils.FillComboBox(this.cmbQtyPerPackUnit, dtQty.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(this.cmbPackUnit, dtQty.Copy(), true, "MUName", "MUID");
        }
        /// <summary>
        /// Requires a karigar and at least one line in either table. btnSave_Click disables Save
        /// before validating, so each failure turns it back on before returning false.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbKarigar.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbKarigar.Focus();
                btnSave.Enabled = true;
                return false;
            }
            if (dtDetailsUdhar.Rows.Count == 0 && dtDetailsJama.Rows.Count == 0)
            {
                MessageBox.Show("Please Enter At Least One Record To Save", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                btnSave.Enabled = true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same pattern for the next-process choice: the process is checked first, then
        /// the name, and Save is re-enabled on failure.
        /// </summary>
        private bool ValidateDataNextProcess()
        {
            if (cmbNextProcess.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectProcessFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbNextProcess.Focus();
                btnSave.Enabled = true;
                return false;
            }
            if (cmbNameNextProcess.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbNameNextProcess.Focus();
                btnSave.Enabled = true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Escape is handled in priority order: the bag-less panel, the pack panel, Cancel, then
        /// closing the form. Each branch returns, so one key press triggers only one action.
        /// </summary>
        private void frmKarigarIssue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar == (char)27) && (this.btnCancel.Enabled)) && pnllessBagWt.Visible)
            {
                this.btnLessBagWtClose_Click(sender, e);
                return;
            }
            if (((e.KeyChar == (char)27) && (this.btnCancel.Enabled)) && pnlPack.Visible)
            {
                this.imgPack_Click(sender, e);
                return;
            }
            if ((e.KeyChar == (char)27) && this.btnCancel.Enabled)
            {
                this.btnCancel_Click(sender, e);
                return;
            }
            if ((e.KeyChar == (char)27) && this.btnExit.Enabled)
            {
                this.imgClose_Click(sender, e);
                return;
            }

            // If Save Panel Open
            if ((e.KeyChar == (char)27) && pnlSave.Visible == true)
            {
                this.pictureBox2_Click(sender, e);
                return;
            }

            if ((e.KeyChar == (char)27) && this.btnExit.Enabled)
            {
                if (pnlSave.Visible == true)
                {
                    this.pictureBox2_Click(sender, e);
                    return;
                }
                this.imgClose_Click(sender, e);
                return;
            }
        }
        private void frmKarigarIssue_KeyDown(object sender, KeyEventArgs e)
        {
            this.FunctionToAccessKeys(sender, e);
        }
        /// <summary>
        /// Shortcuts depend on the mode: the browse keys apply when Exit is visible and enabled,
        /// otherwise the editing keys apply when Cancel is. Each action checks its button's Enabled
        /// state, so a disabled button cannot be reached by key.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (this.btnExit.Visible && this.btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (this.btnAddNew.Enabled)
                    {
                        this.btnAddNew_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    if (e.Alt && e.KeyCode == Keys.E)
                    {
                        if (this.btnExit.Enabled)
                        {
                            this.imgClose_Click(sender, e);
                            return;
                        }
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        // F3 toggles the search panel and moves focus to the name search box.
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        cmbNameSearch.Focus();

                    }

                    else if (e.Alt && e.KeyCode == Keys.F)
                    {
                        if (this.btnSearch.Enabled)
                        {
                            this.btnSearch_Click(sender, e);
                            return;
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.P)
                    {
                        if (this.btnPrint.Enabled)
                        {
                            this.btnPrint_Click(sender, e);
                            return;
                        }
                    }
                }
            }
            else if (this.btnCancel.Visible && this.btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (this.btnSave.Enabled)
                    {
                        this.btnSave_Click(sender, e);
                        return;
                    }
                }
                else
                {
                    if (e.Alt && e.KeyCode == Keys.C)
                    {
                        if (this.btnCancel.Enabled)
                        {
                            this.btnCancel_Click(sender, e);
                            return;
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.Enter)
                    {
                        // Alt+Enter adds the current detail line, but only while btnAdd is
                        // enabled.
                        if (this.btnAdd.Enabled)
                        {
                            this.btnAddDetail_Click(sender, e);
                            return;
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.K)
                    {
                        // Alt+K focuses the process status combo and opens its drop-down.
                        cmbProcessStatus.Focus();
                        cmbProcessStatus.DroppedDown = true;
                        cmbProcessStatus.Select();
                        return;
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        // Enter moves focus to the next control in tab order, and Shift+Tab moves
                        // it to the previous one.
                        SelectNextControl(ActiveControl, true, true, true, true);
                        return;
                    }
                    else if (e.Shift && e.KeyCode == Keys.Tab)
                    {
                        SelectNextControl(ActiveControl, false, true, true, true);
                        return;
                    }
                }
            }
        }
        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            // When the search panel's height is 27, focus moves to Add New.
            if (pnlSearch.Height == 27)
            {
                btnAddNew.Focus();
            }
        }

        #region Controls Events
        /// <summary>
        /// Starts a blank entry. ID is set to 0 so the save creates a new record, the date range is
        /// cleared, and MakeDateTables supplies fresh detail tables before the on-the-fly values
        /// are applied.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                pnlSave.Visible = false;
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormNavigation.ClearControls(this.pnlLabor.Controls);
                FormNavigation.ClearControls(this.panelLessItem.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                SetInitialValues();
                btnWhatsapp.Enabled = false;
                ID = 0;
                FirstDate = null; LastDate = null;
                MakeDateTables();
                SetDecimals();

                // On-the-fly add preselects the caller's lot, process and karigar. The Leave
                // handlers are called directly so their side effects run just as if the user had
                // left each combo.
                if (OntheFlyAdd)
                {
                    if (GV.FocusOnDate)
                    {
                        this.dtpDate.Focus();
                    }
                    cmbLotNo.SelectedValue = LotID;
                    cmbProcess.SelectedValue = (int)ProcessID; // ProcID is INT: Mono matches the value by its type
                    cmbProcess_Leave(null, null);
                    cmbKarigar.SelectedValue = CustID;
                    cmbName_Leave(null, null);

                    // Preloaded issue lines are copied, so edits here leave the caller's table
                    // untouched. The copy is then totalled at once.
                    if (OntheFlydtIssue != null)
                    {
                        dtDetailsUdhar = OntheFlydtIssue.Copy();
                        grdDetailsUdhar.DataSource = dtDetailsUdhar;
                        CalculateTotal();
                    }
                }
                else if (OntheFlyNextProcess)
                {
                    if (GV.FocusOnDate)
                    {
                        this.dtpDate.Focus();
                    }
                    // The next-process path sets process and karigar but not the lot, and puts
                    // focus on the item combo for the first line.
                    cmbProcess.SelectedValue = (int)ProcessID;
                    cmbProcess_Leave(null, null);
                    cmbKarigar.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                    cmbItemName.Focus();
                }
                else
                {
                    if (GV.FocusOnDate)
                    {
                        this.dtpDate.Focus();
                    }
                    else
                    {
                        cmbProcess.Focus();
                    }
                    // Only a plain new entry gets its number from SetCode here.
                    SetCode();
                }

                pnllessBagWt.Visible = false;
                // These defaults apply after every path. Type index 1 puts the first line on the
                // Udhar side, and cmbLabourPer and cmbMLPer start at value 2.
                cmbType.SelectedIndex = 1;
                cmbLabourPer.SelectedValue = 2;
                cmbMLPer.SelectedValue = 2;
                cmbAmountPer.SelectedIndex = 0;

                // Save is enabled only when the first user right is granted.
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
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Fills txtNo with the next number from SelectMaxCode, and only for a new entry (ID 0).
        /// With GV.BillNoClientWise on, the count covers only this CustID's active entries in the
        /// company, so each karigar gets a separate series.
        /// </summary>
        private void SetCode()
        {
            if (ID == 0)
            {
                CommonFunctions objCommon = new CommonFunctions();
                if (GV.BillNoClientWise)
                {
                    this.txtNo.Text = objCommon.SelectMaxCode("KarigarIRID", "KarigarIR", "KarigarIRNo", "IsActive=1 AND  CustID=" + CustID + "  AND CompID=" + GV.CompanyID).ToString();
                }
                else
                {
                    this.txtNo.Text = objCommon.SelectMaxCode("KarigarIRID", "KarigarIR", "KarigarIRNo", "IsActive=1 AND CompID=" + GV.CompanyID).ToString();
                }
            }
        }
        /// <summary>
        /// Resets the defaults shared by Add New and by loading a search row. Dates go to now and
        /// edit flags are switched off. Lot and process-status controls are shown only when their
        /// GV switches are on, and the bag-less list and grid are emptied.
        /// </summary>
        private void SetInitialValues()
        {
            chkAuto.Visible = false;
            chkAuto.Checked = GV.WithAutoLotNo;

            ProcessCostAmount = 0;
            this.cmbProcess.Focus();
            dtpDateDetails.Value = System.DateTime.Now;
            dtpDate.Value = System.DateTime.Now;
            pnlItemStock.Visible = false;
            pnllessBagWt.Visible = false;
            btnpopupLesswt.Enabled = GV.IsLessWtInProcess;
            IsEditDetailsJama = false;
            IsEditDetailsUdhar = false;
            cmbAmountPer.SelectedIndex = 0;
            cmbUnit.SelectedValue = 2;
            lblStatus.Visible = cmbStatus.Visible = cmbLotNo.Visible = label1.Visible = btnAddItemLot.Visible = GV.IsLotNo;
            lblProcessStatus.Visible = cmbProcessStatus.Visible = lblProcessShortcut.Visible = GV.IsProcessStatus;
            btnAddItemLot.Enabled = GV.IsLotNo;
            cmbStatus.SelectedValue = 1;
            cmbProcessStatus.SelectedValue = 1;
            // A new bold Font is built from the checkbox's current font.
            chkPrintClosingBalance.Font = new Font(chkPrintClosingBalance.Font, FontStyle.Bold);
            BagInfo = "";

            LessList.Clear();
            while (grdBagWtLess.Rows.Count > 0)
            {
                grdBagWtLess.Rows.RemoveAt(0);
            }
        }
        /// <summary>
        /// WtDecimal becomes "0.000" when GV.IsMg is set and otherwise keeps its current value. The
        /// same string formats every weight column and is also parsed as the value for empty weight
        /// boxes when a line is added.
        /// </summary>
        private void SetDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            this.grdSearch.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            this.grdSearch.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";

            this.grdDetailsUdhar.Columns["gcGrossU"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsUdhar.Columns["gcBagWtU"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsUdhar.Columns["gcNetWtU"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsUdhar.Columns["gcPcU"].DefaultCellStyle.Format = "0";
            this.grdDetailsUdhar.Columns["gcWeightU"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsUdhar.Columns["gcQtyU"].DefaultCellStyle.Format = "0";
            // The labour rate shows three decimals when GV.IsDisplayRateWithThreeDigit is set, and
            // GV.LabourDigit otherwise.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                this.grdDetailsUdhar.Columns["gcLaborU"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                this.grdDetailsUdhar.Columns["gcLaborU"].DefaultCellStyle.Format = GV.LabourDigit;
            }
            this.grdDetailsUdhar.Columns["gcAmountU"].DefaultCellStyle.Format = "0.00";
            this.grdDetailsUdhar.Columns["gcStockValueU"].DefaultCellStyle.Format = "0.000";

            this.grdDetailsJama.Columns["gcGrossJ"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsJama.Columns["gcBagWtJ"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsJama.Columns["gcNetWtJ"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsJama.Columns["gcPcJ"].DefaultCellStyle.Format = "0";
            this.grdDetailsJama.Columns["gcWeightJ"].DefaultCellStyle.Format = WtDecimal;
            this.grdDetailsJama.Columns["gcQtyJ"].DefaultCellStyle.Format = "0";

            if (GV.IsDisplayRateWithThreeDigit)
            {
                this.grdDetailsJama.Columns["gcLaborJ"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                this.grdDetailsJama.Columns["gcLaborJ"].DefaultCellStyle.Format = GV.LabourDigit;
            }

            this.grdDetailsJama.Columns["gcAmountJ"].DefaultCellStyle.Format = "0.00";
            this.grdDetailsJama.Columns["gcStockValueJ"].DefaultCellStyle.Format = "0.000";

            this.grdItemStock.Columns["gcItemNet"].DefaultCellStyle.Format = WtDecimal;
            this.grdItemStock.Columns["gcItemQty"].DefaultCellStyle.Format = "0";

            this.grdBagWtLess.Columns["gcBagsLess"].DefaultCellStyle.Format = "0";
            this.grdBagWtLess.Columns["gcWtPerBagLess"].DefaultCellStyle.Format = "0.000";
            this.grdBagWtLess.Columns["gcBagWtLess"].DefaultCellStyle.Format = "0.000";

            this.grdRecipe.Columns["gcItemGross"].DefaultCellStyle.Format = WtDecimal;
            this.grdRecipe.Columns["gcQty"].DefaultCellStyle.Format = "0";
            this.grdRecipe.Columns["gcGross1"].DefaultCellStyle.Format = WtDecimal;
            this.grdRecipe.Columns["gcUsedQty"].DefaultCellStyle.Format = "0";
        }
        /// <summary>
        /// Save is disabled at once so a second click cannot save again while this runs. It is
        /// re-enabled on every way out below, including after an exception.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ValidateData())
                {
                    // ProcessTypeID is read from the process combo before SaveData runs, and is
                    // later passed to the next-process form.
                    ProcessTypeID = Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue);

                    SaveData();
                    btnWhatsapp.Enabled = true;

                    // These global change flags are raised after every successful save.
                    GV.IsChangeReminder = true;
                    GV.IsChangeRateCut = true;
                    GV.IsChangeStock = true;
                    // The post-save prompts follow the first matching setting in this order: the
                    // save popup (shown only when WhatsApp or SMS is on), then SMS, then print
                    // after save, then WhatsApp, else a plain message.
                    if (GV.PopupForPrintWhatsappAfterSaveInKarigarIR)
                    {
                        if (GV.WhatsAppInKarigar || GV.SMSService)
                        {
                            chkAddNew.Checked = GV.IsCheckedForClickAddNewButtonAfterSavePopup;
                            if (GV.WhatsAppInKarigar)
                                btnWhatsAppAndPrint.Enabled = true;
                            else
                                btnWhatsAppAndPrint.Enabled =  GV.IsPrintAfterSave ? true : false;

                            btnWhatsapp1.Enabled = GV.WhatsAppInKarigar;
                            btnSendSMS2.Enabled = GV.SMSService;
                            btnSendPdf.Enabled = GV.IsPrintAfterSave;
                            // The save panel takes over and editing is switched off, leaving the
                            // saved record on screen with its send and print buttons enabled
                            // according to the settings.
                            pnlSave.Visible = true;
                            rbIssue.Focus();
                            rbIssue.Checked = true;
                            FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                        }
                        else
                        {
                            if (GV.IsPrintAfterSave)
                            {
                                if (MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    this.btnPrint_Click(null, null);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                        }
                    }
                    else if (GV.SMSService)
                    {
                        if (MessageBox.Show("Record Saved Successfully, You Want To Send SMS ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.btnSendSMS_Click(null, null);
                        }

                        if (GV.IsPrintAfterSave)
                        {
                            if (MessageBox.Show("You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.btnPrint_Click(null, null);
                            }
                        }
                    }                    
                    else if (GV.IsPrintAfterSave)
                    {
                        if(MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.btnPrint_Click(null, null);
                        }
                        if (GV.WhatsAppInKarigar)
                        {
                            if (MessageBox.Show("Do You Want To Send Whats App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.bothToolStripMenuItem_Click(null, null);
                            }
                        }
                    }
                    else if (GV.WhatsAppInKarigar)
                    {
                        if (MessageBox.Show("Do You Want To Send Whats App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.bothToolStripMenuItem_Click(null, null);
                        }
                    }
                    else 
                    {
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    #region Go To Next Process
                    // The next process is offered only when the entry has Jama lines and
                    // GetProcessNameForNextProcess returns rows for this process. The next-process
                    // form receives the lot, ProcessTypeID and this form's ID.
                    if (dtDetailsJama.Rows.Count > 0)
                    {
                        
                        DataTable dtt = new ProcessMaster().GetProcessNameForNextProcess(Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue), GV.CompanyID);
                        if(dtt.Rows.Count > 0)
                        {
                            ComboUtils.FillComboBox(this.cmbNameNextProcess, new ProcessMaster().GetKarigarListByProcessID(Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue), GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                            #region Set Values
                            if (MessageBox.Show("do you Want to send to the next process?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                try
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    FentaNia.CymeTro.frmNextProcessIssuePro frm = new FentaNia.CymeTro.frmNextProcessIssuePro();
                                    frm.OnTheFlyAdd = true;
                                    frm.OnTheFlyLotID = Convert.ToInt32(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                                    frm.OnTheFlyProcessTypeID = ProcessTypeID;
                                    frm.OnTheFlyProcessID = ID;
                                    frm.ShowDialog();
                                }
                                catch (Exception ec)
                                {
                                    MessageBox.Show(ec.Message, GV.MsgTitle, MessageBoxButtons.OK);
                                }
                                finally
                                {
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Without Jama lines the next-process mode is dropped, so the on-the-fly
                        // checks below ignore it.
                        OntheFlyNextProcess = false;
                    }
                    #endregion

                    // An entry opened on the fly closes after saving. IsRoundOffAmountPopup is
                    // raised, and the issue and receipt lists are cleared unless the form is in
                    // next-process mode.
                    if (OntheFly || OntheFlyAdd || OntheFlyNextProcess)
                    {
                        IsRoundOffAmountPopup = true;
                        OntheFly = false;
                        OntheFlyAdd = false;
                        if (!OntheFlyNextProcess)
                        {
                            this.clearALLItemIssueItemRecieve();
                        }
                        Close();
                    }
                    // OntheFlyNextProcess is not reset above, so in that mode this check still
                    // holds and Add New is disabled.
                    if (OntheFly || OntheFlyAdd || OntheFlyNextProcess)
                    {
                        btnAddNew.Enabled = false;
                    }
                }
                btnSave.Enabled = true;
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            btnSave.Enabled = true;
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
        /// Searches by the text in the number, name and process boxes, limited to the company and
        /// user. An error shows a message and leaves the grid unchanged.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DataTable dtReturn = new DataTable();
                dtReturn = new BLL.KarigarIR().GetKarigarIRForSearch(cmbNoSearch.Text.Trim(), cmbNameSearch.Text.Trim(), cmbProcessSearch.Text.Trim(), GV.CompanyID, GV.UserID);
                grdSearch.DataSource = dtReturn;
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
        /// A double-click acts by column: print, delete, or, on any other column, load that entry
        /// for editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Print and delete lend the clicked voucher's ID and give the voucher being
                    // edited its ID back, so a later save still writes that voucher.
                    long editID = ID;
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcKarigarIRID"].Value.ToString());
                        IsGridToReport = true;
                        this.btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcKarigarIRID"].Value.ToString());
                        // Delete needs the third user right. The log name uses the karigar name
                        // from the row, and the delete uses the number and date shown in the grid.
                        if (ButtonUserRights[2])
                        {
                            DialogResult dlResult = MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + this.grdSearch.CurrentRow.Cells["gcKarigarIRNo"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dlResult == DialogResult.Yes)
                            {
                                BLL.KarigarIR objIR = new BLL.KarigarIR();
                                objIR.CompID = GV.CompanyID;
                                String TableLogName = "KarigarIR Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                objIR.DeleteKarigarIR(ID, GV.SilverItemID, GV.RoundOffBase, this.grdSearch.CurrentRow.Cells["gcKarigarIRNo"].Value.ToString(), Convert.ToDateTime(this.grdSearch.CurrentRow.Cells["gcKarigarDate"].Value.ToString()), TableLogName, GV.UserFullName, GV.CompanyID);
                                RefreshGrid();
                                // Without the edit right, Save is turned off after a delete.
                                if (!ButtonUserRights[1])
                                {
                                    btnSave.Enabled = false;
                                }
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Loading clears the main panel and resets the defaults before
                        // FillControls reads the entry by its new ID.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        SetInitialValues();
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcKarigarIRID"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Scrolls so the last two rows are in view when there are more than two. With 10 rows the
        /// first displayed row becomes index 8, and two rows or fewer leave the scroll position
        /// alone.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int rows = grd.Rows.Count;
            if (rows > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = rows - 2;
            }
        }
        #endregion
    }
}
