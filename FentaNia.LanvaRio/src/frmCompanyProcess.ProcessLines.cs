/*
 * Lets a user keep, per company, a list of process rows held in the DataTable dtDetails and shown
 * in grdDetails. Leaving the company combo loads that company's rows and fills the process-type
 * combo and the process-input checklist. The checklist also gets five fixed inputs with IDs -2 to
 * -6 beside the loaded ones. Add validates the entry controls, then either overwrites the row
 * picked by a grid double-click or appends a new one, and clears the controls. IsEdit and
 * GridIndex are the state shared by the double-click, validation and add steps, and Add relies on
 * dtDetails having been loaded first by leaving the company combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report;
using CrystalDecisions.CrystalReports.Engine;
using CompanyProcess = FentaNia.BLL.CompanyProcess;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanyProcess :  Form
    {
        /// <summary>
        /// Handles shortcuts in two modes, told apart by which buttons are live. While Exit is
        /// visible and enabled, Alt+A adds and Alt+E or Escape closes. Otherwise, while Cancel is
        /// visible and enabled, Alt+S saves, Alt+C or Escape cancels and Return moves focus on. If
        /// neither button is live, no key is handled.
        /// </summary>
        private void frmCompanyProcess_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    // Each shortcut re-checks that its button is enabled, so a key cannot start an
                    // action the user could not click.
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);

                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);

                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);

                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);

                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);

                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click(sender, e);

                }

                else if (e.KeyCode == Keys.Return)
                {
                    // Return acts like Tab: it moves forward through tab-stop controls only,
                    // includes nested ones, and wraps from the last control back to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

      


        /// <summary>
        /// Turns the entry controls into one row of dtDetails. Any exception, including one from
        /// the name lookup, is shown in a message box and no row is added or changed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDetails())
                {
                    // The display text for the inputs comes from the ProcessType column of the
                    // first returned row only. An empty result throws on Rows[0], which the catch
                    // below reports.
                    DataTable dt = new CompanyProcess().GetProcessNameByIDs(ComboUtils.GetIDStringFromChkList(chkProcessInput), Convert.ToInt32(cmbCompanyName.SelectedValue));  string ProcessType = dt.Rows[0]["ProcessType"].ToString();

                    // The ID list gets a leading space and a trailing comma so the pattern " -2,"
                    // also matches when -2 is first or last in the list. Requiring the comma keeps
                    // a longer ID such as -20 from matching. Example: if the lookup gave "A" and
                    // -2 is checked, ProcessType becomes "A,Finished Item"; if it gave "", it
                    // becomes "Finished Item".
                    if ((" " + ComboUtils.GetIDStringFromChkList(chkProcessInput).ToLower() + ",").IndexOf(" -2,") != -1)
                    {
                        if (ProcessType == "")
                        {
                            ProcessType += "Finished Item";
                        }
                        else
                        {
                            ProcessType += ",Finished Item";
                        }
                    };

                    // Same test for -3. The tests run in ID order, so with -2 and -3 checked and
                    // an empty lookup result the text reads "Finished Item,Diamond".
                    if ((" " + ComboUtils.GetIDStringFromChkList(chkProcessInput).ToLower() + ",").IndexOf(" -3,") != -1)
                    {
                        if (ProcessType == "")
                        {
                            ProcessType += "Diamond";
                        }
                        else
                        {
                            ProcessType += ",Diamond";
                        }
                    };

                    if ((" " + ComboUtils.GetIDStringFromChkList(chkProcessInput).ToLower() + ",").IndexOf(" -4,") != -1)
                    {
                        if (ProcessType == "")
                        {
                            ProcessType += "Semi Finished";
                        }
                        else
                        {
                            ProcessType += ",Semi Finished";
                        }
                    };

                    if ((" " + ComboUtils.GetIDStringFromChkList(chkProcessInput).ToLower() + ",").IndexOf(" -5,") != -1)
                    {
                        if (ProcessType == "")
                        {
                            ProcessType += "Die";
                        }
                        else
                        {
                            ProcessType += ",Die";
                        }
                    };

                    if ((" " + ComboUtils.GetIDStringFromChkList(chkProcessInput).ToLower() + ",").IndexOf(" -6,") != -1)
                    {
                        if (ProcessType == "")
                        {
                            ProcessType += "Wax";
                        }
                        else
                        {
                            ProcessType += ",Wax";
                        }
                    };

                    // In edit mode the row at GridIndex, set by the grid double-click, is
                    // overwritten in place. IsEdit is then cleared so the next Add appends
                    // instead.
                    if (IsEdit)
                    {
                        // Each combo stores its ID and its trimmed text side by side. An
                        // unselected combo would give 0 and "", but ValidateDetails has already
                        // required a selection for all three.
                        dtDetails.Rows[GridIndex]["ProcessTypeID"] = Convert.ToInt32(cmbProcessType.SelectedIndex < 0 ? 0 : cmbProcessType.SelectedValue);
                        dtDetails.Rows[GridIndex]["ProcessType"] = Convert.ToString(cmbProcessType.SelectedIndex < 0 ? "" : cmbProcessType.Text.Trim());
                        dtDetails.Rows[GridIndex]["ProcessInputID"] = ComboUtils.GetIDStringFromChkList(chkProcessInput);
                        dtDetails.Rows[GridIndex]["ProcessInput"] = ProcessType;
                        dtDetails.Rows[GridIndex]["Scrap1MeltingType"] = Convert.ToInt32(cmbScrap1.SelectedIndex < 0 ? 0 : cmbScrap1.SelectedValue);
                        dtDetails.Rows[GridIndex]["Scrap1"] = Convert.ToString(cmbScrap1.SelectedIndex < 0 ? "" : cmbScrap1.Text.Trim());
                        dtDetails.Rows[GridIndex]["Scrap2MeltingType"] = Convert.ToInt32(cmbScrap2.SelectedIndex < 0 ? 0 : cmbScrap2.SelectedValue);
                        dtDetails.Rows[GridIndex]["Scrap2"] = Convert.ToString(cmbScrap2.SelectedIndex < 0 ? "" : cmbScrap2.Text.Trim());
                        dtDetails.Rows[GridIndex]["IsInternal"] = (chkIsInternal.Checked);
                        dtDetails.Rows[GridIndex]["IsSameIssueReceipt"] = (chkSameIssueReceipt.Checked);
                        dtDetails.Rows[GridIndex]["AproxPcInReturn"] = (chkAproxPcInReturn.Checked);
                        dtDetails.Rows[GridIndex]["DueDays"] = (txtDueDays.Text);

                        IsEdit = false;
                    }
                    else
                    {
                        // A new row also gets values the form does not edit: No is 0, and IsAllow
                        // and IsOrderDetailWise are true.
                        DataRow dr = dtDetails.NewRow();
                        dr["ProcessTypeID"] = Convert.ToInt32(cmbProcessType.SelectedIndex < 0 ? 0 : cmbProcessType.SelectedValue);
                        dr["ProcessType"] = Convert.ToString(cmbProcessType.SelectedIndex < 0 ? "" : cmbProcessType.Text.Trim());
                        dr["ProcessInputID"] = ComboUtils.GetIDStringFromChkList(chkProcessInput);
                        dr["ProcessInput"] = ProcessType;
                        dr["Scrap1MeltingType"] = Convert.ToInt32(cmbScrap1.SelectedIndex < 0 ? 0 : cmbScrap1.SelectedValue);
                        dr["Scrap1"] = Convert.ToString(cmbScrap1.SelectedIndex < 0 ? "" : cmbScrap1.Text.Trim());
                        dr["Scrap2MeltingType"] = Convert.ToInt32(cmbScrap2.SelectedIndex < 0 ? 0 : cmbScrap2.SelectedValue);
                        dr["Scrap2"] = Convert.ToString(cmbScrap2.SelectedIndex < 0 ? "" : cmbScrap2.Text.Trim());
                        dr["IsInternal"] = (chkIsInternal.Checked);
                        dr["IsSameIssueReceipt"] = (chkSameIssueReceipt.Checked);
                        dr["AproxPcInReturn"] = (chkAproxPcInReturn.Checked);
                        dr["No"] = 0;
                        dr["IsAllow"] = true;
                        dr["IsOrderDetailWise"] = true;
                        dr["DueDays"] = (txtDueDays.Text);
                        dtDetails.Rows.Add(dr);
                    }

                    // Clearing the entry controls after either path leaves the form ready for the
                    // next row.
                    cmbProcessType.SelectedValue = false;
                    ComboUtils.CheckAllItems(chkProcessInput, false);
                    cmbScrap1.SelectedValue = false;
                    cmbScrap2.SelectedValue = false;
                    chkIsInternal.Checked = false;
                    chkSameIssueReceipt.Checked = false;
                    chkAproxPcInReturn.Checked = false;

                    // Reassigning the data source makes the grid show the changed table.
                    grdDetails.DataSource = dtDetails;
                    txtDueDays.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Restores the arrow cursor whether or not the add succeeded.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: process type, at least one
        /// input, scrap 1, scrap 2, then duplicates. A failure shows an error, moves focus to the
        /// control at fault and returns false.
        /// </summary>
        private bool ValidateDetails()
        {
            if (cmbProcessType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Process Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbProcessType.Focus();
                return false;
            }
            if (chkProcessInput.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please Select At Least One Process Input", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                chkProcessInput.Focus();
                return false;
            }
            if (cmbScrap1.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Scrap 1 From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbScrap1.Focus();
                return false;
            }
            if (cmbScrap2.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Scrap 2 From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbScrap2.Focus();
                return false;
            }
            // The duplicate scan skips the row being edited, so an edited row can keep its own
            // process type without matching itself.
            for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
            {
                if (IsEdit && i == GridIndex) continue;
                // Compares the chosen process type ID with each grid row's ID as 64-bit
                // integers. An empty ID cell is replaced by a fixed fallback, and the five
                // checks differ only in that fallback. So an empty cell counts as a match only
                // when the chosen ID is -2, -3, -4, -5 or -6, while a filled cell is compared
                // directly. Example: a chosen ID of 7 against a row holding 7 fails at the
                // first check.
                if (Convert.ToInt64(cmbProcessType.SelectedValue) == Convert.ToInt64(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString() == "" ? "-2" : grdDetails.Rows[i].Cells["gcProcessTypeID"].Value))
                {
                    MessageBox.Show("This Process Is Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProcessType.Focus(); return false;
                }
                if (Convert.ToInt64(cmbProcessType.SelectedValue) == Convert.ToInt64(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString() == "" ? "-3" : grdDetails.Rows[i].Cells["gcProcessTypeID"].Value))
                {
                    MessageBox.Show("This Process Is Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProcessType.Focus(); return false;
                }
                if (Convert.ToInt64(cmbProcessType.SelectedValue) == Convert.ToInt64(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString() == "" ? "-4" : grdDetails.Rows[i].Cells["gcProcessTypeID"].Value))
                {
                    MessageBox.Show("This Process Is Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProcessType.Focus(); return false;
                }
                if (Convert.ToInt64(cmbProcessType.SelectedValue) == Convert.ToInt64(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString() == "" ? "-5" : grdDetails.Rows[i].Cells["gcProcessTypeID"].Value))
                {
                    MessageBox.Show("This Process Is Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProcessType.Focus(); return false;
                }
                if (Convert.ToInt64(cmbProcessType.SelectedValue) == Convert.ToInt64(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString() == "" ? "-6" : grdDetails.Rows[i].Cells["gcProcessTypeID"].Value))
                {
                    MessageBox.Show("This Process Is Already Added", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProcessType.Focus(); return false;
                }


            }
            // Reaching this point means every check passed; in edit mode the edited row itself was
            // not compared.
            return true;
        }

        /// <summary>
        /// A double-click in the delete column removes that row. On any other column it loads the
        /// row into the entry controls and switches to edit mode for that row.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        // Removes the row by its grid index, which assumes the grid shows the
                        // dtDetails rows in table order.
                        dtDetails.Rows.RemoveAt(e.RowIndex);
                        if (IsEdit && e.RowIndex == GridIndex) { IsEdit = false; }
                        else if (IsEdit && e.RowIndex < GridIndex) { GridIndex--; }
                        grdDetails.DataSource = dtDetails;
                        if (dtDetails.Rows.Count == 0)
                        {
                            // With no rows left there is nothing to edit, so edit mode is dropped.
                            IsEdit = false;
                        }
                    }
                    else
                    {

                        // Sets the combos by the stored ID values, read from the grid's current
                        // row, which the double-click has just made the clicked row.
                        cmbProcessType.SelectedValue = grdDetails.CurrentRow.Cells["gcProcessTypeID"].Value;
                        cmbScrap1.SelectedValue = grdDetails.CurrentRow.Cells["gcScrap1ID"].Value;
                        cmbScrap2.SelectedValue = grdDetails.CurrentRow.Cells["gcScrap2ID"].Value;
                        txtDueDays.Text = grdDetails.CurrentRow.Cells["gcDueDays"].Value.ToString();

                        chkIsInternal.Checked = Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcIsInternal"].Value);
                        chkSameIssueReceipt.Checked = dtDetails.Rows[e.RowIndex]["IsSameIssueReceipt"].ToBool();
                        chkAproxPcInReturn.Checked = Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcAproxPcInReturn"].Value);

                        // Takes the input IDs from the table rather than the grid, and clears the
                        // checklist first so that only this row's inputs end up checked.
                        String strProcessInputID = dtDetails.Rows[e.RowIndex]["ProcessInputID"].ToString();
                        ComboUtils.CheckAllItems(chkProcessInput, false);
                        ComboUtils.CheckItemsInListBoxByIDs(chkProcessInput, strProcessInputID);

                        // GridIndex records which table row btnAdd_Click will overwrite.
                        IsEdit = true; GridIndex = e.RowIndex;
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

        /// <summary>
        /// Acts only when a company is selected; otherwise the previous company's data stays shown.
        /// It reloads that company's rows, refills the process-type combo and the inputs checklist,
        /// and adds fixed-input names to the grid's input text.
        /// </summary>
        private void cmbCompanyID_Leave(object sender, EventArgs e)
        {
            if (cmbCompanyName.SelectedIndex >= 0)
            {

                // Replaces dtDetails entirely, dropping any unsaved rows added for the previous
                // company.
                dtDetails = new CompanyProcess().GetCompanyProcessByID(Convert.ToInt32(cmbCompanyName.SelectedValue));
                IsEdit = false;
                cmbCompanyName.SelectedValue = Convert.ToInt32(cmbCompanyName.SelectedValue);
                grdDetails.DataSource = dtDetails;

                // The SelectedIndex test always passes here, because the outer if already required
                // a selection.
                DataTable dt = new CompanyProcess().GetProcessTypeListForCompanyProcess(Convert.ToInt32(cmbCompanyName.SelectedIndex < 0 ? 0 : cmbCompanyName.SelectedValue));

                // The fixed inputs go into a copy, so the process-type combo, filled from dt,
                // lists only the loaded types while the inputs checklist lists both. IDs -2 to -6
                // map to Finished Item, Diamond, Semi Finished, Die and Wax, the same names
                // btnAdd_Click appends.
                DataTable dts = dt.Copy();
                DataRow dr;
                dr = dts.NewRow();
                dr["ProcessTypeID"] = -2; dr["ProcessNameE"] = "Finished Item"; dts.Rows.Add(dr);
                dr = dts.NewRow();
                dr["ProcessTypeID"] = -3; dr["ProcessNameE"] = "Diamond"; dts.Rows.Add(dr);
                dr = dts.NewRow();
                dr["ProcessTypeID"] = -4; dr["ProcessNameE"] = "Semi Finished"; dts.Rows.Add(dr);
                dr = dts.NewRow();
                dr["ProcessTypeID"] = -5; dr["ProcessNameE"] = "Die"; dts.Rows.Add(dr);
                dr = dts.NewRow();
                dr["ProcessTypeID"] = -6; dr["ProcessNameE"] = "Wax"; dts.Rows.Add(dr);

                DataTable dtScrap = new CompanyProcess().GetScrapTypeList();

                // Each control is bound to its own copy, so the two bindings do not share a table.
                ComboUtils.FillComboBox(cmbProcessType, dt.Copy(), true, "ProcessNameE", "ProcessTypeID");
                ComboUtils.FillCheckListBox(chkProcessInput, dts.Copy(), true, "ProcessNameE", "ProcessTypeID");

                // For each loaded row, the names of any fixed-input IDs found in gcProcessInputID
                // are appended to the displayed gcProcessInput text. It uses the same padded-token
                // test and the same order as btnAdd_Click. Example: a row with input text "A"
                // whose IDs include -5 shows "A,Die".
                for (int h = 0; h < grdDetails.Rows.Count; h++)
                {

                    if ((" " + grdDetails.Rows[h].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -2,") != -1)
                    {
                        if (grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() == "") { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + "Finished Item"; }
                        else { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + ",Finished Item"; }
                    };
                    if ((" " + grdDetails.Rows[h].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -3,") != -1)
                    {
                        if (grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() == "") { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + "Diamond"; }
                        else { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + ",Diamond"; }

                    };
                    if ((" " + grdDetails.Rows[h].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -4,") != -1)
                    {
                        if (grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() == "") { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + "Semi Finished"; }
                        else { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + ",Semi Finished"; }
                    };
                    if ((" " + grdDetails.Rows[h].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -5,") != -1)
                    {
                        if (grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() == "") { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + "Die"; }
                        else { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + ",Die"; }
                    };
                    if ((" " + grdDetails.Rows[h].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -6,") != -1)
                    {
                        if (grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() == "") { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + "Wax"; }
                        else { grdDetails.Rows[h].Cells["gcProcessInput"].Value = grdDetails.Rows[h].Cells["gcProcessInput"].Value.ToString() + ",Wax"; }
                    };
                }
            }
        }

        /// <summary>
        /// DoEvents processes pending window messages each time the form becomes active, before the
        /// handler returns.
        /// </summary>
        private void frmCompanyProcess_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        private void grdDetails_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Key presses in the due-days box are passed to the shared HandleKeyPressForInteger
        /// extension.
        /// </summary>
        private void txtDueDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.HandleKeyPressForInteger();
        }
        /// <summary>
        /// Colours each grid row by its gcIsAllow value: light green when true, light red when
        /// false. It also hides any row whose process type ID is above 30.
        /// </summary>
        void GridViewRowColor()
        {
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                Boolean IsAllow = Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsAllow"].Value);
                int PrID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcProcessTypeID"].Value);

                if (IsAllow)
                {
                    grdDetails.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                }
                else
                {
                    grdDetails.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                // Hiding changes only the display; hidden rows stay in dtDetails and in the grid's
                // row count.
                if (PrID > 30)
                {
                    grdDetails.Rows[i].Visible = false;
                }
            }
        }

        private void grdDetails_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-control components. They are disposed only
            // on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
