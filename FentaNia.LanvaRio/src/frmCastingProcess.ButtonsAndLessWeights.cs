/*
 * Runs the toolbar buttons, keyboard shortcuts and search grid of a casting-process entry form,
 * and edits two small lists of bag-weight deductions, one for issue and one for return. Each list
 * is held in two forms: a DataTable bound to a grid (dtIssueLess, dtReturnLess) and a flat string
 * (IssueLessString, ReturnLessString) with rows joined by '#' and fields by '|'. Showing a panel
 * rebuilds the table from the string. Saving the issue panel writes the table back to the string,
 * puts the summed bag weight in txtBagWtI and recomputes the issue net weight. Edit mode for a
 * grid row is tracked by IsEditDetailsIssueLess/GridIssueLessIndex and
 * IsEditDetailsReturnLess/GridReturnLessIndex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        /// <summary>
        /// Fills txtProcessNo from CommonFunctions.SetCode, using a three-character prefix chosen
        /// by ProcessTypeID and a filter on the current company and that prefix. For example, type
        /// 7 passes "RP1" and matches only rows whose ProcessNo starts with "RP1". A ProcessTypeID
        /// not listed in the chain leaves the text box unchanged.
        /// </summary>
        private void SetProcessNo()
        {
            CommonFunctions BL = new CommonFunctions();
            if (ProcessTypeID == 0)
                this.txtProcessNo.Text = BL.SetCode("CO1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='CO1'");
            else if (ProcessTypeID == 7)
                this.txtProcessNo.Text = BL.SetCode("RP1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='RP1'");
            else if (ProcessTypeID == 10)
                this.txtProcessNo.Text = BL.SetCode("AD1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='AD1'");
            else if (ProcessTypeID == 6)
                this.txtProcessNo.Text = BL.SetCode("NC1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='NC1'");
            else if (ProcessTypeID == 11)
                this.txtProcessNo.Text = BL.SetCode("NK1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='NK1'");
            else if (ProcessTypeID == 12)
                this.txtProcessNo.Text = BL.SetCode("PJ1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='PJ1'");
            else if (ProcessTypeID == 9)
                this.txtProcessNo.Text = BL.SetCode("RN1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='RN1'");
            else if (ProcessTypeID == 15)
                this.txtProcessNo.Text = BL.SetCode("VB1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='VB1'");
            else if (ProcessTypeID == 8)
                this.txtProcessNo.Text = BL.SetCode("SL1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='SL1'");
            else if (ProcessTypeID == 5)
                this.txtProcessNo.Text = BL.SetCode("CS1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='CS1'");
            else if (ProcessTypeID == 14)
                this.txtProcessNo.Text = BL.SetCode("CH1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='CH1'");
            else if (ProcessTypeID == 16)
                this.txtProcessNo.Text = BL.SetCode("PK1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='PK1'");
            else if (ProcessTypeID == 13)
                this.txtProcessNo.Text = BL.SetCode("DF1", "tblCastingProcess", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblCastingProcess.ProcessNo,3)='DF1'");
        }

        #region "Control Events"
        /// <summary>
        /// Saves only when ValidateData passes, then raises the shared GV.IsChangeStock and
        /// GV.IsChangeReminder flags and switches the form back to read-only mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.SaveData();
                    MessageBox.Show("Save Record Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    GV.IsChangeStock = true;
                    GV.IsChangeReminder = true;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);

                    // Add New stays disabled if the user lacks the first button right, or if the
                    // form was opened on the fly from another screen.
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
                    if (OntheFly || OnTheFlyIssue || OnTheFlyReceipt)
                        btnAddNew.Enabled = false;
                    btnWhatsapp.Enabled = true;

                    // With a return entered and ProcessTypeID not 15, the WhatsApp state is
                    // refreshed only when IsNextProcess is also set and the form is on the fly. In
                    // every other case, being on the fly is enough.
                    if (chkReturn.Checked && ProcessTypeID != 15)
                    {
                        if (IsNextProcess && (OntheFly || OnTheFlyReceipt || OnTheFlyIssue))
                            this.SetWhatsAppEnableDisableButton();
                    }
                    else
                    {
                        if (OntheFly || OnTheFlyReceipt || OnTheFlyIssue)
                            this.SetWhatsAppEnableDisableButton();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in validation or saving is shown as a message box. The finally block
                // restores the cursor even when SaveData throws.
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
                this.RefreshGrid();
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
        /// Loads the search grid from CastingProcess.GetCastingProcessForSearch, filtered by the
        /// process-number and karigar combo texts, the current ProcessTypeID and the date range,
        /// and scoped by GV language, company and user. btnSearch_Click sets the wait cursor and
        /// this method's finally block restores it.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DataTable dtbl = new DataTable();
                dtbl = new FentaNia.BLL.CastingProcess().GetCastingProcessForSearch(cmbProcessNoSearch.Text.Trim(), cmbKarigarSearch.Text.Trim(), ProcessTypeID, dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.LanguageID, GV.CompanyID, GV.UserID);
                grdSearch.DataSource = dtbl;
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
        /// Handles form-level shortcuts in two modes. When Exit is visible and enabled, the form is
        /// browsing: Alt+A adds, Alt+E closes, F3 toggles the search panel and Alt+F searches. When
        /// Cancel is visible and enabled, the form is editing: Alt+S saves, Alt+C cancels,
        /// Alt+Enter adds a detail row, and a plain Enter moves focus to the next control.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (this.btnExit.Visible == true && this.btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A && btnAddNew.Enabled == true)
                    this.btnAddNew_Click(sender, e);
                else if (e.Alt == true && e.KeyCode == Keys.E && btnExit.Enabled == true)
                    this.imgClose_Click(sender, e);
                else if (e.KeyCode == Keys.F3)
                    this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
                else if (e.Alt == true && e.KeyCode == Keys.F && btnSearch.Enabled == true)
                    this.btnSearch_Click(sender, e);
            }
            else if (this.btnCancel.Visible == true && this.btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    // Alt+S refuses to save when IsDuplicateItem reports a repeated lot item. The
                    // Save button's own click path does not run this check.
                    if (this.btnSave.Enabled == true && IsDuplicateItem())
                    {
                        MessageBox.Show("Lot Item already add to list", GV.MsgTitle, MessageBoxButtons.OK);
                        return;
                    }
                    if (this.btnSave.Enabled == true)
                        this.btnSave_Click(sender, e);
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (this.btnCancel.Enabled == true)
                        this.btnCancel_Click(sender, e);
                }
                else if (e.Alt == true && e.KeyCode == Keys.Return)
                {
                    // Alt+Enter adds a row only while Add New is disabled. It goes to the issue
                    // list when focus is inside grbIssue, or to the return list when focus is
                    // inside grbReturn and a return is ticked.
                    if (btnAddNew.Enabled == false)
                    {
                        if (grbIssue.ContainsFocus)
                            btnAddDetails_Click(sender, e);
                        else if (grbReturn.ContainsFocus && chkReturn.Checked)
                            btnAddReturn_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Opens the casting-process report as a modal dialog, asking it to print the closing
        /// balance. It does this only when ID is positive, so nothing opens before a record is
        /// saved or loaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    new frmRptCastingProcess { ProcessID = ID, ShowOnlyReport = true,IsPrintClosingBalance=true}.ShowDialog();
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
        /// <summary>
        /// Application.DoEvents processes any pending window messages each time the form becomes
        /// active.
        /// </summary>
        private void frmCastingProcess_Activated(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
        }      
        /// <summary>
        /// Clears all three on-the-fly flags before closing, so the form no longer counts as opened
        /// from another screen.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (OntheFly || OnTheFlyIssue || OnTheFlyReceipt)
            {     
                this.OntheFly = false;
                this.OnTheFlyIssue = false;
                this.OnTheFlyReceipt = false;
            }
            this.Close();
        }
        /// <summary>
        /// A return can be ticked only after a karigar is chosen. On success the karigar combo is
        /// locked and the return group box is enabled.
        /// </summary>
        private void chkReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReturn.Checked)
            {
                if (cmbKarigar.SelectedIndex < 0)
                {
                    // Unticking the box here raises this handler again with Checked false, and
                    // that pass disables grbReturn.
                    chkReturn.Checked = false;
                    MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbKarigar.Enabled = true;
                    cmbKarigar.Focus();
                    return;
                }
                cmbKarigar.Enabled = false;
                grbReturn.Enabled = true;
                cmbTypeR.Focus();
            }
            else
                this.grbReturn.Enabled = false;
        }       
        /// <summary>
        /// Opens the customer form in on-the-fly add mode, passing account type 44 and the current
        /// ProcessTypeID. If the dialog returns a positive ID, the karigar list for this process is
        /// reloaded, the new entry is selected, and the leave handler runs to load its mobile
        /// number.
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
                    ComboUtils.FillComboBox(this.cmbKarigar, new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
                    this.cmbKarigar.SelectedValue = frm.ID;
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
        /// Resolves MobileNumber for the selected karigar. It tries the first table of the account
        /// summary for dtpDate first. If that gives no row or an empty value, it falls back to the
        /// customer record by ID. With no selection, MobileNumber keeps its previous value.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            if (cmbKarigar.SelectedIndex >= 0)
            {
                MobileNumber = "";
                DataSet ds = new FentaNia.BLL.Customer().GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);

                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                    MobileNumber = dt.Rows[0]["Mobile"].ToString();

                if(MobileNumber=="")
                { 
                 DataTable dtblCust = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));
                if (dtblCust.Rows.Count > 0)
                    MobileNumber =dtblCust.Rows[0]["Mobile"].ToString();
                }
            }
        }
        /// <summary>
        /// Toggles the new-lot panel and places it 60 pixels below the lot combo, aligned to its
        /// left edge. Hiding the panel resets LotID to 0. Showing it with a positive LotID fills
        /// the lot number, item and weight from the stored lot.
        /// </summary>
        private void btnAddItemLot_Click(object sender, EventArgs e)
        {

            this.pnlLot.Top = this.cmbLotNo.Bottom + 60;
            this.pnlLot.Left = this.cmbLotNo.Left;
            if (this.pnlLot.Visible)
            {
                this.LotID = 0;
                this.pnlLot.Visible = false;
                this.cmbLotNo.Focus();
            }
            else
            {
                this.pnlLot.Visible = true;
                if (LotID > 0)
                {
                    DataTable dt = new LotSeries().GetLotByLotID(LotID);
                    if (dt.Rows.Count > 0)
                    {
                        txtLotNo.Text = dt.Rows[0]["LotNo"].ToString();
                        cmbItemNameNewLot.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                        txtWeightLotNew.Text = dt.Rows[0]["Weight"].ToString();
                    }
                }
                txtLotNo.Focus();
            }
        }
        /// <summary>
        /// Toggles the issue bag-weight panel. In both directions the grid is then rebuilt from
        /// IssueLessString, so rows added since the last save of this panel are replaced by what
        /// the string holds.
        /// </summary>
        private void btnAddIssueWt_Click(object sender, EventArgs e)
        {
            if (this.pnlIssueBagWt.Visible)
            {
                this.pnlIssueBagWt.Visible = false;
                this.txtNetRate.Focus();
            }
            else
            {
                this.pnlIssueBagWt.Visible = true;
                this.txtIssueBagsLess.Focus();
            }

            MakeIssueLessStingToTable();
        }
        /// <summary>
        /// Parses IssueLessString into dtIssueLess by splitting on both '#' and '|' and reading
        /// three tokens per row (bags, weight per bag, bag weight). For example,
        /// "2|1.500|3.000#4|0.250|1.000" gives six tokens and two rows. Token counts not divisible
        /// by three drop the leftover tokens because of integer division. An empty weight field is
        /// parsed from WtDecimal instead.
        /// </summary>
        private void MakeIssueLessStingToTable()
        {
            this.dtIssueLess.Rows.Clear();
            if (IssueLessString != "")
            {
                String[] strLDetails = IssueLessString.Split(new Char[] { '|', '#' });
                int intCounter = 0;
                int intLength = 0;
                intLength = (strLDetails.Length) / 3;
                if (intLength != 0)
                {
                    for (int i = 0; i < intLength; i++)
                    {
                        DataRow dRow = dtIssueLess.NewRow();
                        dRow["Bags"] = Convert.ToInt64(strLDetails[intCounter]);
                        dRow["WtPerBag"] = Convert.ToDecimal(strLDetails[intCounter + 1] != "" ? strLDetails[intCounter + 1] : WtDecimal);
                        dRow["BagWt"] = Convert.ToDecimal(strLDetails[intCounter + 2] != "" ? strLDetails[intCounter + 2] : WtDecimal);
                        dtIssueLess.Rows.Add(dRow);
                        intCounter += 3;
                    }
                }
            }
            this.grdIssueLess.DataSource = this.dtIssueLess;
        }
        /// <summary>
        /// An empty bags box sends focus straight to the save button. Otherwise the value is
        /// formatted with no decimals and the row's bag weight is recomputed.
        /// </summary>
        private void txtIssueBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtIssueBagsLess.Text.Trim() == "")
                btnIssueLessBagWtSave.Focus();
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
                CalculateBagWtLessIssue();
            }
        }
        /// <summary>
        /// Bag weight is bags times weight per bag, formatted to three decimals. For example, 4
        /// bags at 0.250 gives 1.000. Empty inputs count as zero. Text that cannot be parsed is
        /// reported in a message box and leaves txtIssueBagWtLess unchanged.
        /// </summary>
        private void CalculateBagWtLessIssue()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(this.txtIssueBagsLess.Text.Trim() == "" ? "0" : this.txtIssueBagsLess.Text.Trim());
                decimal WtPerBag = Convert.ToDecimal(this.txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtIssueWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * WtPerBag;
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
        /// <summary>
        /// Formats the weight per bag to three decimals before recomputing, so the product uses the
        /// rounded value shown to the user.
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
        /// Enter is passed through untouched so the form's key handling can still move focus.
        /// txtKasarTotalLabor uses the overload that also gets the box and its current text; every
        /// other box uses the plain integer check.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Return)
                return;
            if (((TextBox)sender).Name == "txtKasarTotalLabor")
                NumChecking.HandleKeyPressForInteger((TextBox)sender,e, ((TextBox)sender).Text, true);
            else
                NumChecking.HandleKeyPressForInteger(e);
        }
        /// <summary>
        /// In edit mode this overwrites the row at GridIssueLessIndex and leaves edit mode;
        /// otherwise it appends a new row. Either way the input boxes are cleared. IssueLessString
        /// and txtBagWtI are not touched here; they change only when the panel's save button runs.
        /// </summary>
        private void btnAddLessI_Click(object sender, EventArgs e)
        {
            if (ValidateIssueLess())
            {
                if (IsEditDetailsIssueLess)
                {
                    dtIssueLess.Rows[GridIssueLessIndex]["Bags"] = Convert.ToDecimal(this.txtIssueBagsLess.Text.Trim() == "" ? "0" : this.txtIssueBagsLess.Text.Trim());
                    dtIssueLess.Rows[GridIssueLessIndex]["WtPerBag"] = Convert.ToDecimal(this.txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtIssueWtPerBagsLess.Text.Trim());
                    dtIssueLess.Rows[GridIssueLessIndex]["BagWt"] = Convert.ToDecimal(this.txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : this.txtIssueBagWtLess.Text.Trim());
                    this.IsEditDetailsIssueLess = false;
                }
                else
                {
                    DataRow dRow = dtIssueLess.NewRow();
                    dRow["Bags"] = Convert.ToDecimal(this.txtIssueBagsLess.Text.Trim() == "" ? "0" : this.txtIssueBagsLess.Text.Trim());
                    dRow["WtPerBag"] = Convert.ToDecimal(this.txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtIssueWtPerBagsLess.Text.Trim());
                    dRow["BagWt"] = Convert.ToDecimal(this.txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : this.txtIssueBagWtLess.Text.Trim());
                    dtIssueLess.Rows.Add(dRow);
                }
                this.txtIssueBagsLess.Text = "";
                this.txtIssueWtPerBagsLess.Text = "";
                this.txtIssueBagWtLess.Text = "";
                this.grdIssueLess.DataSource = this.dtIssueLess;
            }
            // Focus returns to the bags box and the grid scrolls to its last row even when
            // validation fails.
            this.txtIssueBagsLess.Focus();
            DisplayLastRow(grdIssueLess);
        }
        /// <summary>
        /// Requires a bags value other than empty or "0", and a weight per bag that is neither
        /// empty nor equal to the WtDecimal text. The first failing box gets focus.
        /// </summary>
        private bool ValidateIssueLess()
        {
            if (this.txtIssueBagsLess.Text.Trim() == "" || this.txtIssueBagsLess.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Bags", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtIssueBagsLess.Focus();
                return false;
            }
            else if (this.txtIssueWtPerBagsLess.Text.Trim() == "" || this.txtIssueWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtIssueWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds IssueLessString from dtIssueLess, putting '#' before every row except the
        /// first, which is the format MakeIssueLessStingToTable reads back. It writes the sum of
        /// the BagWt column to txtBagWtI. An empty table gives an empty string and a total of 0.
        /// </summary>
        private void MakeIssueLessTableToString()
        {
            decimal decLTotalIssueBagWt = 0;
            IssueLessString = "";
            for (int i = 0; i < this.dtIssueLess.Rows.Count; i++)
            {
                if (IssueLessString != "")
                    IssueLessString = IssueLessString + "#" + this.dtIssueLess.Rows[i]["Bags"].ToString() + "|" + this.dtIssueLess.Rows[i]["WtPerBag"].ToString() + "|" + this.dtIssueLess.Rows[i]["BagWt"].ToString();
                else
                    IssueLessString = this.dtIssueLess.Rows[i]["Bags"].ToString() + "|" + this.dtIssueLess.Rows[i]["WtPerBag"].ToString() + "|" + this.dtIssueLess.Rows[i]["BagWt"].ToString();
                decLTotalIssueBagWt = decLTotalIssueBagWt + Convert.ToDecimal(this.dtIssueLess.Rows[i]["BagWt"]);
            }
            this.txtBagWtI.Text = decLTotalIssueBagWt.ToString();
        }      
        /// <summary>
        /// Closing through save first writes the table back to IssueLessString and the bag-weight
        /// total, then recomputes the net weight from that new total.
        /// </summary>
        private void btnILessBagWtSave_Click(object sender, EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            MakeIssueLessTableToString();
            CalculateNetI();
            txtNetRate.Focus();
        }

        /// <summary>
        /// Net issue weight is gross minus total bag weight. For example, gross 10.500 less bag
        /// weight 1.500 gives 9.000, formatted with WtDecimal. Empty boxes are parsed from
        /// WtDecimal instead.
        /// </summary>
        private void CalculateNetI()
        {
            try
            {
                decimal Gross = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : this.txtGrossI.Text.Trim());
                decimal BagWt = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : this.txtBagWtI.Text.Trim());
                decimal Net = Gross - BagWt;
                txtNetI.Text = Net.ToString(WtDecimal);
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
        /// Closing without save keeps the grid edits in dtIssueLess but does not update
        /// IssueLessString or txtBagWtI. The next toggle of the panel rebuilds the table from the
        /// old string.
        /// </summary>
        private void btnILessBagWtClose_Click(object sender, EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            txtNetRate.Focus();
        }
        /// <summary>
        /// Double-clicking the delete column removes the row. Double-clicking any other column
        /// loads that row into the input boxes for editing.
        /// </summary>
        private void grdILess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The bound DataRowView is mapped back to its index in dtIssueLess, so the
                    // right row is found even if the grid's display order differs from the
                    // table's.
                    int i = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                    if (this.grdIssueLess.Columns[e.ColumnIndex].Name == "gcDeleteIssueLess")
                    {
                        // After a delete the string and total are rewritten at once, so deleting
                        // takes effect without pressing save.
                        this.dtIssueLess.Rows.RemoveAt(i);
                        this.grdIssueLess.DataSource = this.dtIssueLess;
                        MakeIssueLessTableToString();
                        // Keeps the edit pointer on the same row when an earlier row is deleted.
                        // For example, editing index 3 and deleting index 1 moves the pointer to
                        // 2. Deleting the edited row itself, or emptying the table, leaves edit
                        // mode.
                        if (this.IsEditDetailsIssueLess && i < this.GridIssueLessIndex)
                            this.GridIssueLessIndex--;
                        else if (this.dtIssueLess.Rows.Count == 0 || i == this.GridIssueLessIndex)
                            this.IsEditDetailsIssueLess = false;
                    }
                    else
                    {
                        // The input boxes are filled from the grid's current row, and the table
                        // index found above is remembered for the later overwrite.
                        txtIssueBagsLess.Text = this.grdIssueLess.CurrentRow.Cells["gcBagsLessIssue"].Value.ToString();
                        txtIssueWtPerBagsLess.Text = this.grdIssueLess.CurrentRow.Cells["gcWtPerBagLessIssue"].Value.ToString();
                        txtIssueBagWtLess.Text = this.grdIssueLess.CurrentRow.Cells["gcBagWtLessIssue"].Value.ToString();
                        this.IsEditDetailsIssueLess = true;
                        this.GridIssueLessIndex = i;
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
        /// Toggles the return bag-weight panel. In both directions dtReturnLess is then rebuilt
        /// from ReturnLessString, which replaces any rows not yet written back to that string.
        /// </summary>
        private void btnAddRetWt_Click(object sender, EventArgs e)
        {
            if (this.pnlReturnLess.Visible)
            {
                this.pnlReturnLess.Visible = false;
                this.txtPcR.Focus();
            }
            else
            {
                this.pnlReturnLess.Visible = true;
                this.txtReturnBagsLess.Focus();
            }
            MakeReturnLessStingToTable();
        }
        /// <summary>
        /// Parses ReturnLessString the same way as the issue string: tokens split on '#' and '|',
        /// three per row, leftovers ignored, and empty weights parsed from WtDecimal.
        /// </summary>
        private void MakeReturnLessStingToTable()
        {
            this.dtReturnLess.Rows.Clear();
            if (ReturnLessString != "")
            {
                string[] strLDetails = ReturnLessString.Split(new Char[] { '|', '#' });
                int intCounter = 0;
                int intLength = 0;
                intLength = (strLDetails.Length) / 3;
                if (intLength != 0)
                {
                    for (int i = 0; i < intLength; i++)
                    {
                        DataRow dRow = dtReturnLess.NewRow();
                        dRow["Bags"] = Convert.ToInt64(strLDetails[intCounter]);
                        dRow["WtPerBag"] = Convert.ToDecimal(strLDetails[intCounter + 1] != "" ? strLDetails[intCounter + 1] : WtDecimal);
                        dRow["BagWt"] = Convert.ToDecimal(strLDetails[intCounter + 2] != "" ? strLDetails[intCounter + 2] : WtDecimal);
                        dtReturnLess.Rows.Add(dRow);
                        intCounter += 3;
                    }
                }
            }
            this.grdReturnLess.DataSource = this.dtReturnLess;
        }
        /// <summary>
        /// An empty bags box moves focus to the return save button. Otherwise the value is
        /// formatted with no decimals and the bag weight is recomputed.
        /// </summary>
        private void txtReturnBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtReturnBagsLess.Text.Trim() == "")
                btnReturnLessWtSave.Focus();
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
                CalculateBagWtLessReturn();
            }
        }
        /// <summary>
        /// Return bag weight is bags times weight per bag, formatted to three decimals. For
        /// example, 3 bags at 0.500 gives 1.500. Empty inputs count as zero.
        /// </summary>
        private void CalculateBagWtLessReturn()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(this.txtReturnBagsLess.Text.Trim() == "" ? "0" : this.txtReturnBagsLess.Text.Trim());
                decimal WtPerBag = Convert.ToDecimal(this.txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : this.txtReturnWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * WtPerBag;
                this.txtReturnBagWtLess.Text = BagWt.ToString("0.000");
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
        /// Formats the weight per bag to three decimals, then recomputes. This handler has no try
        /// block of its own, so a parse error shows through the catch inside
        /// CalculateBagWtLessReturn.
        /// </summary>
        private void txtReturnWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateBagWtLessReturn();
        }
        /// <summary>
        /// Updates the row at GridReturnLessIndex in edit mode, otherwise appends a row, then
        /// clears the inputs. ReturnLessString and txtBagWtR are not updated here.
        /// </summary>
        private void btnAddLessReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateReturnLess())
                {
                    if (IsEditDetailsReturnLess)
                    {
                        dtReturnLess.Rows[GridReturnLessIndex]["Bags"] = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                        dtReturnLess.Rows[GridReturnLessIndex]["WtPerBag"] = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                        dtReturnLess.Rows[GridReturnLessIndex]["BagWt"] = Convert.ToDecimal(txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim());
                        IsEditDetailsReturnLess = false;
                    }
                    else
                    {
                        DataRow dRow = dtReturnLess.NewRow();
                        dRow["Bags"] = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                        dRow["WtPerBag"] = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                        dRow["BagWt"] = Convert.ToDecimal(txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim());
                        dtReturnLess.Rows.Add(dRow);
                    }
                    txtReturnBagsLess.Text = "";
                    txtReturnWtPerBagsLess.Text = "";
                    txtReturnBagWtLess.Text = "";
                    grdReturnLess.DataSource = dtReturnLess;
                }
                // Scrolling to the last row and refocusing the bags box happen whether or not
                // validation passed.
                DisplayLastRow(grdReturnLess);
                txtReturnBagsLess.Focus();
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
        /// Rebuilds ReturnLessString in the '#' and '|' format and writes the summed BagWt column
        /// to txtBagWtR. An empty table gives an empty string and a total of 0.
        /// </summary>
        private void MakeReturnLessTableToString()
        {
            decimal decLTotalIssueBagWt = 0;
            ReturnLessString = "";
            for (int i = 0; i < this.dtReturnLess.Rows.Count; i++)
            {
                if (ReturnLessString != "")
                    ReturnLessString = ReturnLessString + "#" + this.dtReturnLess.Rows[i]["Bags"].ToString() + "|" + this.dtReturnLess.Rows[i]["WtPerBag"].ToString() + "|" + this.dtReturnLess.Rows[i]["BagWt"].ToString();
                else
                    ReturnLessString = this.dtReturnLess.Rows[i]["Bags"].ToString() + "|" + this.dtReturnLess.Rows[i]["WtPerBag"].ToString() + "|" + this.dtReturnLess.Rows[i]["BagWt"].ToString();
                decLTotalIssueBagWt = decLTotalIssueBagWt + Convert.ToDecimal(this.dtReturnLess.Rows[i]["BagWt"]);
            }
            this.txtBagWtR.Text = decLTotalIssueBagWt.ToString();
        }
        /// <summary>
        /// Applies the same rules as the issue check: bags must be non-empty and not "0", and
        /// weight per bag must be neither empty nor equal to the WtDecimal text.
        /// </summary>
        private bool ValidateReturnLess()
        {
            if (this.txtReturnBagsLess.Text.Trim() == "" || this.txtReturnBagsLess.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Bags", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtReturnBagsLess.Focus();
                return false;
            }
            else if (this.txtReturnWtPerBagsLess.Text.Trim() == "" || this.txtReturnWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtReturnWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }        
        #endregion       
    }
}
