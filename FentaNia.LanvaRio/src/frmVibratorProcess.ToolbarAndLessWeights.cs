/*
 * Handles the vibrator process form's toolbar actions: saving, searching, printing, closing and
 * keyboard shortcuts. It also assigns a process number by process type, loads the chosen karigar's
 * mobile number, and runs two bag-weight deduction panels, one for issue and one for return. Each
 * panel keeps a DataTable and a packed string in step. Opening the panel rebuilds the table from
 * the string, the add, edit and delete handlers change the table, and the panel's save button
 * writes the table back into the string. That save also puts the summed bag weight into txtBagWtI
 * or txtBagWtR and recomputes net weight from it. Each panel tracks a row being edited with an
 * IsEditDetails flag and a table row index, which the add and delete handlers keep consistent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using System.Data.SqlClient;
using FentaNia.LanvaRio.Reports;
using WhatsApp;
using Microsoft.Win32;
namespace FentaNia.LanvaRio
{
    public partial class frmVibratorProcess : Form
    {
        /// <summary>
        /// Picks a three-character prefix for the current ProcessTypeID and asks
        /// CommonFunctions.SetCode for a code built from it. The filter passed limits tblProcessNew
        /// rows to this company and to process numbers that start with the same prefix. A
        /// ProcessTypeID not listed here leaves txtProcessNo unchanged.
        /// </summary>
        private void SetProcessNo()
        {
            CommonFunctions objCom = new CommonFunctions();
            if (ProcessTypeID == 7)
            {
                txtProcessNo.Text = objCom.SetCode("RP1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='RP1'");
            }
            else if (ProcessTypeID == 10)
            {
                txtProcessNo.Text = objCom.SetCode("AD1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='AD1'");
            }
            else if (ProcessTypeID == 6)
            {
                txtProcessNo.Text = objCom.SetCode("NC1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='NC1'");
            }
            else if (ProcessTypeID == 12)
            {
                txtProcessNo.Text = objCom.SetCode("PJ1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='PJ1'");
            }
            else if (ProcessTypeID == 15)
            {
                txtProcessNo.Text = objCom.SetCode("VB1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='VB1'");
            }
            else if (ProcessTypeID == 8)
            {
                txtProcessNo.Text = objCom.SetCode("SL1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='SL1'");
            }
            else if (ProcessTypeID == 5)
            {
                txtProcessNo.Text = objCom.SetCode("CS1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='CS1'");
            }
            else if (ProcessTypeID == 14)
            {
                txtProcessNo.Text = objCom.SetCode("CH1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='CH1'");
            }
            else if (ProcessTypeID == 16)
            {
                txtProcessNo.Text = objCom.SetCode("PK1", "tblProcessNew", "ProcessNo", "CompID=" + GV.CompanyID + "AND Left(tblProcessNew.ProcessNo,3)='PK1'");
            }
        }
        /// <summary>
        /// Saves only when ValidateData passes, then switches the form back to view mode through
        /// FormNavigation.EnableEditing, using ButtonUserRights. GV.IsChangeStock is a global flag
        /// set after every successful save. Any exception from validation or saving is shown as a
        /// message, and the finally block always restores the cursor.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;

                    SaveData();
                    // The WhatsApp button is disabled after every save and turned back on below
                    // only for on-the-fly modes.
                    btnWhatsapp.Enabled = false;
                    MessageBox.Show("Save Record Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GV.IsChangeStock = true;
                    FormNavigation.EnableEditing(this, false,ButtonUserRights);
                    // The first entry of ButtonUserRights controls whether Add New stays available
                    // after the save.
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    // A return entry (chkReturn checked) on any process type other than 15, the
                    // type SetProcessNo gives the VB1 prefix, also needs IsNextProcess before the
                    // WhatsApp button state is refreshed. Every other case needs only one of the
                    // on-the-fly flags.
                    if (chkReturn.Checked == true && ProcessTypeID != 15)
                    {
                        if (IsNextProcess && (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue))
                        {
                            SetWhatsAppEnableDisableButton();
                        }                        
                    }
                    else
                    {
                        if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue)
                        {
                            SetWhatsAppEnableDisableButton();
                        }
                    }

                    // In any on-the-fly mode Add New stays disabled after a save, even if the user
                    // rights would allow it.
                    if (OnTheFly || OnTheFlyReceipt || OnTheFlyIssue)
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
                this.Cursor = Cursors.Arrow;
            }
        }
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // RefreshGrid catches its own exceptions, so the catch here covers little beyond
                // the cursor change.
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
        /// Sends the search filters to ProcessNew.GetProcessForSearch: the process number text, the
        /// karigar text, the current ProcessTypeID and the from/to dates, plus language, company
        /// and user from GV and a trailing 0. The returned table is bound straight to grdSearch.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DataTable dt = new DataTable();
                BLL.ProcessNew objBLL = new BLL.ProcessNew();
                dt = objBLL.GetProcessForSearch(this.cmbProcessNoSearch.Text.Trim(), this.cmbKarigarSearch.Text.Trim(), ProcessTypeID, this.dtpFromDateSearch.Value, this.dtpToDateSearch.Value, GV.LanguageID, GV.CompanyID, GV.UserID,0);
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
        /// Keyboard shortcuts depend on which mode the form is in. When Exit is visible and
        /// enabled, Alt+A adds, Alt+E closes, F3 folds or unfolds the search panel, and Alt+F
        /// searches. Otherwise, when Cancel is visible and enabled, Alt+S saves, Alt+C cancels and
        /// Enter moves to the next control. The first branch is tested first, so if both buttons
        /// were usable at once only the view-mode keys would work.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {

            if (btnExit.Visible && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        this.btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        // Alt+E goes through imgClose_Click rather than btnExit_Click.
                        this.imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        this.btnSearch_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    // A save started by the shortcut is refused with a message box when
                    // IsDuplicateItem reports a duplicate. In that case btnSave_Click is not
                    // called.
                    if (btnSave.Enabled == true && IsDuplicateItem() == true)
                    {
                        MessageBox.Show(" ", GV.MsgTitle, MessageBoxButtons.OK);
                    }
                    else if (btnSave.Enabled == true)
                    {
                        this.btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        this.btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Arguments are forward, tab-stop controls only, nested controls included and
                    // wrap at the end. Enter therefore acts like Tab while editing.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // ID above zero means a saved process is loaded. With no record, Print does
                // nothing.
                if (ID > 0)
                {
                    // The report opens modally for this process ID, with report-only and
                    // closing-balance printing turned on.
                    frmRptNewProcess frmRpt = new frmRptNewProcess();
                    frmRpt.ProcessID = ID;
                    frmRpt.ShowOnlyReport = true;
                    frmRpt.IsPrintClosingBalance = true;
                    frmRpt.ShowDialog();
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

        private void frmVibratorProcess_Activated(object sender, EventArgs e)
        {
            // Runs any pending window messages each time the form is activated.
            Application.DoEvents();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Marking an entry as a return needs a karigar to be chosen first. Once checked, the
        /// karigar combo is locked so the return stays tied to that karigar.
        /// </summary>
        private void chkReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReturn.Checked == true)
            {
                if (cmbKarigar.SelectedIndex < 0)
                {
                    // Unchecking here raises this handler again with Checked false, which disables
                    // grbReturn before the message is shown.
                    chkReturn.Checked = false;
                    MessageBox.Show("Please Select Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbKarigar.Enabled = true;
                    cmbKarigar.Focus();
                }
                else
                {
                    cmbKarigar.Enabled = false;
                    grbReturn.Enabled = true;
                    cmbTypeR.Focus();
                }
            }
            else
            {
                // Unchecking does not re-enable cmbKarigar. It stays locked until other code
                // enables it.
                grbReturn.Enabled = false;
            }
        }

        private void btnAddKarigar_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the customer form in on-the-fly mode, with the account type set to karigar
                // and the current process type passed in. frm.ID above zero after the dialog means
                // a new karigar was saved.
                frmCustomer2 frm = new frmCustomer2();
                frm.OnTheFlyAdd = true;
                frm.AccountTypeID = Convert.ToByte(FentaNiaLib.StaticInfo.AccountCategory.KARIGAR);
                frm.OntheFlyAddProcessID = ProcessTypeID;
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    // Reloads the karigar list for this process type so the new entry is in it,
                    // selects it, and calls the Leave handler directly to load its mobile number.
                    ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(ProcessTypeID, GV.CompanyID,GV.UserID), true, "CustName", "CustID");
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
        /// Loads MobileNumber for the selected karigar from the account summary as of dtpDate,
        /// reading the first row of the first table returned. Nothing happens when no karigar is
        /// selected.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            if (cmbKarigar.SelectedIndex >= 0)
            {
                BLL.Customer objBLLCT = new Customer();
                DataSet objCT = new DataSet();
                objCT = objBLLCT.GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                DataTable dt = new DataTable();
                dt = objCT.Tables[0];
                // Clearing MobileNumber first stops the previous karigar's number from carrying
                // over when the new lookup finds no row.
                MobileNumber = "";
                if (dt.Rows.Count > 0)
                {
                    MobileNumber = dt.Rows[0]["Mobile"].ToString();
                }
                // When the summary has no mobile number and an existing record is loaded (ID > 0),
                // a second lookup through GM.GetCustomerListByID is tried with the same karigar
                // ID.
                if (MobileNumber == "" && ID > 0)
                {
                    dt = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));
                    if (dt.Rows.Count > 0)
                    {
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();
                    }
                }
            }
        }

        private void btnAddLotNo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the issue bag-weight panel and moves focus either to the issue remark or into
        /// the panel. Either way the grid is then rebuilt from IssueLessString. Rows added or
        /// edited since the string was last rebuilt are therefore dropped.
        /// </summary>
        private void btnAddIssueWt_Click(object sender, EventArgs e) {
            if (pnlIssueBagWt.Visible)
            {
                pnlIssueBagWt.Visible = false;
                txtRemarkI.Focus();
            }
            else
            {
                pnlIssueBagWt.Visible = true;
                txtIssueBagsLess.Focus();
            }
            MakeIssueLessStingToTable();
        }
        /// <summary>
        /// Rebuilds dtIssueLess from IssueLessString, whose format is "Bags|WtPerBag|BagWt" groups
        /// joined by "#". Splitting on both separators gives a flat array read three items at a
        /// time. For example, "2|1.500|3.000#1|0.750|0.750" gives six parts, n = 2, and the rows
        /// (2, 1.500, 3.000) and (1, 0.750, 0.750).
        /// </summary>
        private void MakeIssueLessStingToTable()
        {
            dtIssueLess.Rows.Clear();
            if (IssueLessString != "")
            {
                string[] Str = IssueLessString.Split('|', '#');
                int i = 0;
                int n = 0;
                // Integer division drops any leftover parts that do not make a full group of
                // three.
                n = Str.Length / 3;
                if (n != 0)
                {
                    for (int k = 0; k < n; k++)
                    {
                        DataRow dr = dtIssueLess.NewRow();
                        // Bags must hold an integer: an empty or decimal Bags part throws. Empty
                        // weight parts are replaced by WtDecimal, so WtDecimal has to parse as a
                        // number.
                        dr["Bags"] = Convert.ToInt64(Str[i]);
                        dr["WtPerBag"] = Convert.ToDecimal(Str[i + 1] == "" ? WtDecimal : Str[i + 1]);
                        dr["BagWt"] = Convert.ToDecimal(Str[i + 2] == "" ? WtDecimal : Str[i + 2]);
                        dtIssueLess.Rows.Add(dr);
                        i += 3;
                    }
                }
            }
            // Rebinding makes the grid show the rebuilt table, including when the string was empty
            // and the table was only cleared.
            grdIssueLess.DataSource = dtIssueLess;
        }

        /// <summary>
        /// Leaving Bags empty sends focus to the panel's save button so entry can end there.
        /// Otherwise Bags is formatted with no decimals and the row weight is recalculated.
        /// </summary>
        private void txtIssueBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtIssueBagsLess.Text.Trim() == "")
            {
                btnIssueLessBagWtSave.Focus();
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
                CalculateBagWtLessIssue();
            }
        }
        /// <summary>
        /// Row bag weight = Bags × WtPerBag, shown to three decimals. For example 4 × 1.250 =
        /// 5.000. Empty fields count as zero, and non-numeric text raises a conversion error that
        /// is shown as a message.
        /// </summary>
        private void CalculateBagWtLessIssue()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim());
                decimal Wt = Convert.ToDecimal(txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * Wt;
                txtIssueBagWtLess.Text = BagWt.ToString("0.000");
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
        /// Enter (char 13) passes through unchecked so it can move focus. txtKasarTotalLabor uses
        /// the HandleKeyPressForInteger overload that also gets the box and its text, while every
        /// other box uses the plain overload.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                if (((TextBox)sender).Name == "txtKasarTotalLabor")
                {
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        /// <summary>
        /// Adds a row to dtIssueLess or, when a row was loaded by double-click, overwrites that row
        /// at GridIssueLessIndex. IssueLessString and txtBagWtI are not updated here: that waits
        /// for the panel's save button or a delete.
        /// </summary>
        private void btnAddLessI_Click(object sender, EventArgs e)
        {
            if (ValidateIssueLess())
            {
                if (IsEditDetailsIssueLess)
                {
                    dtIssueLess.Rows[GridIssueLessIndex]["Bags"] = Convert.ToDecimal(txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim());
                    dtIssueLess.Rows[GridIssueLessIndex]["WtPerBag"] = Convert.ToDecimal(txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim());
                    dtIssueLess.Rows[GridIssueLessIndex]["BagWt"] = Convert.ToDecimal(txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : txtIssueBagWtLess.Text.Trim());
                    IsEditDetailsIssueLess = false;
                }
                else
                {
                    DataRow dr = dtIssueLess.NewRow();
                    dr["Bags"] = Convert.ToDecimal(txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim());
                    dr["WtPerBag"] = Convert.ToDecimal(txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim());
                    dr["BagWt"] = Convert.ToDecimal(txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : txtIssueBagWtLess.Text.Trim());
                    dtIssueLess.Rows.Add(dr);
                }
                txtIssueBagsLess.Text = "";
                txtIssueWtPerBagsLess.Text = "";
                txtIssueBagWtLess.Text = "";
                grdIssueLess.DataSource = dtIssueLess;
            }
            // Focus returns to Bags and the grid scrolls to its last row even when validation
            // failed.
            txtIssueBagsLess.Focus();
            DisplayLastRow(grdIssueLess);
        }

        /// <summary>
        /// Checks the text, not the value. Bags may not be empty or exactly "0", and the weight per
        /// bag may not be empty or equal to the WtDecimal text. Bags is formatted with no decimals
        /// on Leave, so a zero normally shows as "0".
        /// </summary>
        private bool ValidateIssueLess()
        {
            if (txtIssueBagsLess.Text.Trim() == "" || txtIssueBagsLess.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Bags", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIssueBagsLess.Focus();
                return false;
            }
            else if (txtIssueWtPerBagsLess.Text.Trim() == "" || txtIssueWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIssueWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes dtIssueLess into IssueLessString in the format MakeIssueLessStingToTable reads,
        /// and puts the BagWt total into txtBagWtI. For example, rows (2, 1.500, 3.000) and (1,
        /// 0.750, 0.750) give "2|1.500|3.000#1|0.750|0.750" and a total of 3.750. An empty table
        /// gives "" and 0.
        /// </summary>
        private void MakeIssueLessTableToString()
        {
            decimal LessTotalWt = 0;
            IssueLessString = "";
            for (int j = 0; j < dtIssueLess.Rows.Count; j++)
            {
                if (IssueLessString != "")
                {
                    IssueLessString = IssueLessString + "#" + dtIssueLess.Rows[j]["Bags"].ToString() + "|" + dtIssueLess.Rows[j]["WtPerBag"].ToString() + "|" + dtIssueLess.Rows[j]["BagWt"].ToString();
                }
                else
                {
                    IssueLessString = dtIssueLess.Rows[j]["Bags"].ToString() + "|" + dtIssueLess.Rows[j]["WtPerBag"].ToString() + "|" + dtIssueLess.Rows[j]["BagWt"].ToString();
                }
                LessTotalWt += Convert.ToDecimal(dtIssueLess.Rows[j]["BagWt"]);
            }
            // The total is written with the default decimal format, not WtDecimal. CalculateNetI
            // parses it back from this box.
            txtBagWtI.Text = LessTotalWt.ToString();
        }

        /// <summary>
        /// Order matters here. The table must be written to the string first because that sets
        /// txtBagWtI, which CalculateNetI reads next.
        /// </summary>
        private void btnILessBagWtSave_Click(object sender, EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            MakeIssueLessTableToString();
            CalculateNetI();
            txtRemarkI.Focus();
        }
        /// <summary>
        /// Net issue weight = gross − bag weight, formatted with WtDecimal. For example 10.000 −
        /// 3.750 = 6.250. An empty box is read as the WtDecimal text.
        /// </summary>
        private void CalculateNetI()
        {
            try
            {
                decimal GrossWt = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                decimal BagWt = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                decimal NetWt = GrossWt - BagWt;
                txtNetI.Text = NetWt.ToString(WtDecimal);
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
        /// Closing only hides the panel. Unsaved grid changes are not written to the string, and
        /// reopening the panel rebuilds the grid from the string, which discards them.
        /// </summary>
        private void btnILessBagWtClose_Click(object sender, EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            txtRemarkI.Focus();
        }

        /// <summary>
        /// A double-click on the delete column removes the row. A double-click anywhere else loads
        /// the row into the inputs for editing. Grid rows are mapped to table rows through
        /// DataBoundItem, so the correct row is used even if the grid order differs from the table
        /// order.
        /// </summary>
        private void grdILess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdIssueLess.Columns[e.ColumnIndex].Name == "gcDeleteIssueLess")
                    {
                        int i = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                        dtIssueLess.Rows.RemoveAt(i);
                        // Keeps the edit target valid after a removal. Deleting the row being
                        // edited cancels the edit, and deleting an earlier row moves the saved
                        // index down by one.
                        if (IsEditDetailsIssueLess && GridIssueLessIndex == i)
                            IsEditDetailsIssueLess = false;
                        else if (IsEditDetailsIssueLess && GridIssueLessIndex > i)
                            GridIssueLessIndex--;
                        grdIssueLess.DataSource = dtIssueLess;
                        // A delete is written to IssueLessString and txtBagWtI at once, but net
                        // weight is not recalculated here.
                        MakeIssueLessTableToString();
                        if (dtIssueLess.Rows.Count == 0)
                        {
                            IsEditDetailsIssueLess = false;
                        }
                    }
                    else
                    {
                        // The inputs are filled from CurrentRow, while the edit index comes from
                        // e.RowIndex.
                        txtIssueBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcBagsLessIssue"].Value.ToString();
                        txtIssueWtPerBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcWtPerBagLessIssue"].Value.ToString();
                        txtIssueBagWtLess.Text = grdIssueLess.CurrentRow.Cells["gcBagWtLessIssue"].Value.ToString();
                        IsEditDetailsIssueLess = true;
                        GridIssueLessIndex = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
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
        /// Same toggle as the issue panel, but hiding the panel does not move focus. The grid is
        /// again rebuilt from ReturnLessString either way.
        /// </summary>
        private void btnAddRetWt_Click(object sender, EventArgs e)
        {
            if (pnlReturnLess.Visible)
            {
                pnlReturnLess.Visible = false;
            }
            else
            {
                pnlReturnLess.Visible = true;
                txtReturnBagsLess.Focus();
            }
            MakeReturnLessStingToTable();
        }
        /// <summary>
        /// Same "Bags|WtPerBag|BagWt" format joined by "#" as the issue side, with the same integer
        /// parse of Bags and the WtDecimal substitute for empty weights.
        /// </summary>
        private void MakeReturnLessStingToTable()
        {
            dtReturnLess.Rows.Clear();
            if (ReturnLessString != "")
            {
                string[] Str = ReturnLessString.Split('|', '#');
                int i = 0;
                int n = 0;
                n = Str.Length / 3;
                if (n != 0)
                {
                    for (int k = 0; k < n; k++)
                    {
                        DataRow dr = dtReturnLess.NewRow();
                        dr["Bags"] = Convert.ToInt64(Str[i]);
                        dr["WtPerBag"] = Convert.ToDecimal(Str[i + 1] == "" ? WtDecimal : Str[i + 1]);
                        dr["BagWt"] = Convert.ToDecimal(Str[i + 2] == "" ? WtDecimal : Str[i + 2]);
                        dtReturnLess.Rows.Add(dr);
                        i += 3;
                    }
                }
            }
            grdReturnLess.DataSource = dtReturnLess;
        }

        /// <summary>
        /// Empty Bags sends focus to the return panel's save button. Otherwise Bags is formatted as
        /// a whole number and the row weight is recalculated.
        /// </summary>
        private void txtReturnBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtReturnBagsLess.Text.Trim() == "")
            {
                btnReturnLessWtSave.Focus();
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
                CalculateBagWtLessReturn();
            }
        }
        /// <summary>
        /// Row bag weight = Bags × WtPerBag to three decimals. For example 3 × 2.000 = 6.000. Empty
        /// fields count as zero.
        /// </summary>
        private void CalculateBagWtLessReturn()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                decimal Wt = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * Wt;
                txtReturnBagWtLess.Text = BagWt.ToString("0.000");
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
        /// Unlike the issue version, the formatting call has no try/catch around it here. Only the
        /// calculation catches its own errors.
        /// </summary>
        private void txtReturnWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateBagWtLessReturn();
        }

        /// <summary>
        /// Same add-or-overwrite logic as btnAddLessI_Click, using GridReturnLessIndex. Here the
        /// whole handler is wrapped so a conversion error is shown as a message. ReturnLessString
        /// is only updated on save or delete.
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
                        DataRow dr = dtReturnLess.NewRow();
                        dr["Bags"] = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                        dr["WtPerBag"] = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                        dr["BagWt"] = Convert.ToDecimal(txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim());
                        dtReturnLess.Rows.Add(dr);
                    }
                    txtReturnBagsLess.Text = "";
                    txtReturnWtPerBagsLess.Text = "";
                    txtReturnBagWtLess.Text = "";
                    grdReturnLess.DataSource = dtReturnLess;
                }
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
        /// Writes dtReturnLess into ReturnLessString and puts the summed BagWt into txtBagWtR. An
        /// empty table gives "" and 0.
        /// </summary>
        private void MakeReturnLessTableToString()
        {
            decimal LessTotalWt = 0;
            ReturnLessString = "";
            for (int j = 0; j < dtReturnLess.Rows.Count; j++)
            {
                if (ReturnLessString != "")
                {
                    ReturnLessString = ReturnLessString + "#" + dtReturnLess.Rows[j]["Bags"].ToString() + "|" + dtReturnLess.Rows[j]["WtPerBag"].ToString() + "|" + dtReturnLess.Rows[j]["BagWt"].ToString();
                }
                else
                {
                    ReturnLessString = dtReturnLess.Rows[j]["Bags"].ToString() + "|" + dtReturnLess.Rows[j]["WtPerBag"].ToString() + "|" + dtReturnLess.Rows[j]["BagWt"].ToString();
                }
                LessTotalWt += Convert.ToDecimal(dtReturnLess.Rows[j]["BagWt"]);
            }
            txtBagWtR.Text = LessTotalWt.ToString();
        }

        /// <summary>
        /// Same text checks as ValidateIssueLess, applied to the return inputs.
        /// </summary>
        private bool ValidateReturnLess()
        {
            if (txtReturnBagsLess.Text.Trim() == "" || txtReturnBagsLess.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Bags", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtReturnBagsLess.Focus();
                return false;
            }
            else if (txtReturnWtPerBagsLess.Text.Trim() == "" || txtReturnWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtReturnWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same delete-or-edit handling as the issue grid. Deleting writes the change to
        /// ReturnLessString and txtBagWtR immediately, without recomputing net.
        /// </summary>
        private void grdReturnLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdReturnLess.Columns[e.ColumnIndex].Name == "gcDeleteReturnLess")
                    {
                        int i = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                        dtReturnLess.Rows.RemoveAt(i);
                        if (IsEditDetailsReturnLess && GridReturnLessIndex == i)
                            IsEditDetailsReturnLess = false;
                        else if (IsEditDetailsReturnLess && GridReturnLessIndex > i)
                            GridReturnLessIndex--;
                        grdReturnLess.DataSource = dtReturnLess;
                        MakeReturnLessTableToString();
                        if (dtReturnLess.Rows.Count == 0)
                        {
                            IsEditDetailsReturnLess = false;
                        }
                    }
                    else
                    {
                        txtReturnBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcBagsLessReturn"].Value.ToString();
                        txtReturnWtPerBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcWtPerBagLessReturn"].Value.ToString();
                        txtReturnBagWtLess.Text = grdReturnLess.CurrentRow.Cells["gcBagWtLessReturn"].Value.ToString();
                        IsEditDetailsReturnLess = true;
                        GridReturnLessIndex = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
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
        /// Writes the table to the string first so txtBagWtR holds the new total. Net return weight
        /// is computed from it before the ghat, fine and amount recalculations, which run in this
        /// order.
        /// </summary>
        private void btnReturnLessWtSave_Click(object sender, EventArgs e)
        {
            pnlReturnLess.Visible = false;
            MakeReturnLessTableToString();
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
            txtGhat.Focus();
        }
        /// <summary>
        /// Net return weight = gross − bag weight, formatted with WtDecimal. For example 8.500 −
        /// 6.000 = 2.500.
        /// </summary>
        private void CalculateNetR()
        {
            try
            {
                decimal GrossWt = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                decimal BagWt = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                decimal NetWt = GrossWt - BagWt;
                txtNetR.Text = NetWt.ToString(WtDecimal);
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
        /// Hides the panel without writing the grid back, so ReturnLessString and txtBagWtR keep
        /// their last saved values.
        /// </summary>
        private void btnReturnLessWtClose_Click(object sender, EventArgs e)
        {
            pnlReturnLess.Visible = false;
            txtGhat.Focus();
        }

        private void cmbItemNameI_Enter(object sender, EventArgs e)
        {
            // availableWeight is reset to zero each time the issue item combo gets focus.
            availableWeight = 0;
        }
    }
}
