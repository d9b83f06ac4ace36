/*
 * Runs the multiple-labour popup of the wax setting form, the WhatsApp sending of issue and
 * receipt summaries, and the recipe panel that turns recipe rows into issue details. Labour lines
 * live in the dtMulLabour table while the panel is open and in MulLabourString between visits.
 * MakeMulLabourStingToTable rebuilds the table from the string when the panel is toggled by its
 * button or by F2. MakeMulLabourTableToString writes the table back and puts the rounded labour
 * total in txtLaborR. IsEditDetailsMulLabour and MulLabourIndex are shared by the grid
 * double-click, the add button and the item Leave handler, and they decide whether Add appends a
 * row or overwrites the row being edited. AddRecipeToDetail pushes each checked recipe row through
 * the issue entry controls and then refreshes the issued pieces and weight on every order row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    /// <inheritdoc />
    public partial class frmWaxSetting
    {
        /// <summary>
        /// Prefills the labour quantity from the chosen labour item's ID, but only when no existing
        /// row is being edited, so quantities loaded for editing survive. An ID of -1 copies the
        /// issue net total text and -3 copies the issue pieces total text. An ID of -2 sums net
        /// weights from the issue grid, and -4 sums pieces from it. Any other ID resets the
        /// quantity to "0". The amount is not recomputed here; that happens when the quantity,
        /// point or rate box loses focus or when the per combo changes.
        /// </summary>
        private void cmbMLItemName_Leave(object sender, EventArgs e)
        {
            if ((IsEditDetailsMulLabour) == false)
            {
                // The receipt item picks which issue grid rows are summed in the -2 and -4 cases;
                // with no receipt item selected it is 0.
                long Itemid = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                long MLItemid = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                decimal MLGrossWt = 0;
                decimal MLQty = 0;
                if (MLItemid == -1)
                {
                    txtMLQty.Text = txtTotalNetI.Text.Trim();
                    return;
                }

                else if (MLItemid == -2)
                {
                    for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                    {
                        // Example: receipt item 5 and issue rows (item 5, net 1.250), (item 7, net
                        // 0.500), (item 5, net 2.000) give 1.250 + 2.000 = 3.250.
                        if (Itemid == Convert.ToDecimal(grdIssue.Rows[i].Cells["gcItemIDI"].Value))
                        {
                            MLGrossWt = MLGrossWt + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcNetI"].Value);
                        }
                    }
                    txtMLQty.Text = MLGrossWt.ToString();
                    return;
                }
                else if (MLItemid == -3)
                {
                    txtMLQty.Text = txtTotalPcI.Text.Trim();
                    return;
                }
                else if (MLItemid == -4)
                {
                    for (int i = 0; i <= grdIssue.Rows.Count - 1; i++)
                    {
                        if (Itemid == Convert.ToDecimal(grdIssue.Rows[i].Cells["gcItemIDI"].Value))
                        {
                            MLQty = MLQty + Convert.ToDecimal(grdIssue.Rows[i].Cells["gcPcsI"].Value);
                        }
                    }
                    txtMLQty.Text = MLQty.ToString();
                    return;
                }
                else
                {
                    txtMLQty.Text = "0";
                    return;
                }
            }
        }

        private void txtMLQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) bypasses the numeric key filter; every other key goes to NumChecking
            // with the same precision argument, 3, that the Leave handler passes to
            // GetFormattedValue.
            if (e.KeyChar != Convert.ToChar(13))
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        private void txtMLQty_Leave(Object sender, EventArgs e)
        {
            // The text is reformatted before the recalculation, so the amount is computed from the
            // formatted value.
            txtMLQty.Text = NumChecking.GetFormattedValue(txtMLQty.Text, 3);
            CalculateMultipleAmount();
        }

        /// <summary>
        /// Computes Amount = Qty × Point × Rate, rounded to 2 places and formatted with WtDecimal.
        /// Blank quantity or rate counts as 0, while a blank point counts as 1. A point of 0 is
        /// also treated as 1, so a missing point does not zero the amount. A per value of 3 divides
        /// the quantity by 1000 first. Example: quantity 2500, per 3, blank point and rate 40 give
        /// 2.5 × 1 × 40 = 100.00. If any text fails to parse, the message box shows and the amount
        /// box keeps its previous text.
        /// </summary>
        private void CalculateMultipleAmount()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                decimal Qty = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                int Per = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? "0" : cmbMLPer.SelectedValue);
                if (Per == 3)
                {
                    Qty = Qty / 1000;
                }
                decimal Point = Convert.ToInt64(txtMLPoint.Text.Trim() == "" ? "1" : txtMLPoint.Text.Trim());
                decimal Rate = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0" : txtMLRate.Text.Trim());
                txtMLAmount.Text = Math.Round(Qty * (Point == 0 ? 1 : Point) * Rate, 2).ToString(WtDecimal);
                // This runs only when every parse succeeded, so a failed calculation leaves the
                // rate box's color as it was.
                txtMLRate.BackColor = Color.White;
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

        private void txtMLPoint_Leave(object sender, EventArgs e)
        {
            CalculateMultipleAmount();
        }

        private void txtMLRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(13))
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        private void txtMLRate_Leave(Object sender, EventArgs e)
        {
            txtMLRate.Text = NumChecking.GetFormattedValue(txtMLRate.Text, 3);
            CalculateMultipleAmount();
        }

        /// <summary>
        /// Changing the per combo switches the divide-by-1000 scaling on or off, so the amount is
        /// recomputed at once.
        /// </summary>
        private void cmbMLPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateMultipleAmount();
        }

        /// <summary>
        /// Validates the inputs, then either appends a new row to dtMulLabour or overwrites the row
        /// at MulLabourIndex and leaves edit mode. The table is not serialized here;
        /// MulLabourString and txtLaborR only change on a delete or when the panel is closed
        /// through button1_Click.
        /// </summary>
        private void btnAddML_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (ValidateMulLabour() == true)
                {
                    if (IsEditDetailsMulLabour == false)
                    {
                        DataRow dr = dtMulLabour.NewRow();
                        dr["ItemID"] = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                        dr["ItemName"] = cmbMLItemName.Text.Trim();
                        dr["Qty"] = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                        dr["Point"] = Convert.ToDecimal(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim());
                        dr["Rate"] = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0" : txtMLRate.Text.Trim());
                        dr["PerID"] = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? 0 : cmbMLPer.SelectedValue);
                        dr["Per"] = cmbMLPer.Text.Trim();
                        dr["Amount"] = Convert.ToDecimal(txtMLAmount.Text.Trim() == "" ? "0" : txtMLAmount.Text.Trim());
                        dtMulLabour.Rows.Add(dr);
                    }

                    else
                    {
                        dtMulLabour.Rows[MulLabourIndex]["ItemID"] = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["ItemName"] = cmbMLItemName.Text.Trim();
                        dtMulLabour.Rows[MulLabourIndex]["Qty"] = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["Point"] = Convert.ToDecimal(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim());
                        // Blank text becomes 0 here as well; only the decimal scale of the stored
                        // zero differs from the add branch.
                        dtMulLabour.Rows[MulLabourIndex]["Rate"] = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0.000" : txtMLRate.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["PerID"] = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? 0 : cmbMLPer.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["Per"] = cmbMLPer.Text.Trim();
                        dtMulLabour.Rows[MulLabourIndex]["Amount"] = Convert.ToDecimal(txtMLAmount.Text.Trim() == "" ? "0.000" : txtMLAmount.Text.Trim());
                        IsEditDetailsMulLabour = false;
                        MulLabourIndex = -1;
                    }

                    // The inputs are cleared only after a successful add or update, so text that
                    // fails validation stays in place for correction.
                    cmbMLItemName.SelectedValue = -10;
                    txtMLQty.Text = "";
                    txtMLPoint.Text = "";
                    txtMLRate.Text = "";
                    txtMLAmount.Text = "";
                    grdMulLabour.DataSource = dtMulLabour;
                }
                // These run even when validation fails, so the total is always recomputed from the
                // table contents and the grid scrolls to its last row.
                CalMLTotalLabour();
                DisplayLastRow(grdMulLabour);
                cmbMLItemName.Focus();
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
        /// Sums the Amount column over all rows into txtMLTotalLabour; an empty table shows "0".
        /// Decimal addition keeps the operands' scale, so 100.00 + 25.50 displays as "125.50".
        /// Exceptions go to the caller's catch block.
        /// </summary>
        private void CalMLTotalLabour()
        {
            try
            {
                decimal Amount = 0;
                for (int i = 0; i < dtMulLabour.Rows.Count; i++)
                {
                    Amount = Amount + Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
                }
                txtMLTotalLabour.Text = Amount.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure, focusing the
        /// offending control. An item must be selected. The quantity and the point may not both be
        /// blank or zero, so quantity 0 with point 3 passes. The rate may not be blank, "0", or
        /// text equal to the WtDecimal string. A per entry must be selected.
        /// </summary>
        private bool ValidateMulLabour()
        {
            if (cmbMLItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMLItemName.Focus();
                return false;
            }
            if (Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim()) == 0)
            {
                if (Convert.ToInt64(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Enter Qty/Wt Or Point", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMLQty.Focus();
                    return false;
                }
            }
            if (txtMLRate.Text.Trim() == "" || txtMLRate.Text.Trim() == WtDecimal || txtMLRate.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMLRate.Focus();
                return false;
            }
            if (cmbMLPer.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Rate Per From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbMLPer.Focus();
                return false;
            }
            return true;
        }

        private void grdMulLabour_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // RowIndex is -1 for the header row, which is ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdMulLabour.Columns[e.ColumnIndex].Name == "gcDeleteMulLabour")
                    {
                        // The grid row is mapped back to its DataRow through DataBoundItem,
                        // because the grid's row order can differ from the table's when the bound
                        // view is sorted.
                        int i = dtMulLabour.Rows.IndexOf(((DataRowView)grdMulLabour.Rows[e.RowIndex].DataBoundItem).Row);
                        dtMulLabour.Rows.RemoveAt(i);
                        // Keeps the edit index pointing at the same row. Deleting the row under
                        // edit ends edit mode. Deleting an earlier row shifts the index down, so
                        // editing index 3 and deleting index 1 leaves index 2.
                        if (IsEditDetailsMulLabour && MulLabourIndex == i)
                            IsEditDetailsMulLabour = false;
                        else if (IsEditDetailsMulLabour && MulLabourIndex > i)
                            MulLabourIndex--;
                        grdMulLabour.DataSource = dtMulLabour;
                        CalMLTotalLabour();
                        // Unlike Add, a delete re-serializes at once, so MulLabourString and
                        // txtLaborR reflect the removal immediately.
                        MakeMulLabourTableToString();
                        if (dtMulLabour.Rows.Count == 0)
                        {
                            IsEditDetailsMulLabour = false;
                        }
                    }
                    else
                    {
                        // Double-clicking any cell other than the delete column loads that row
                        // into the inputs and enters edit mode, so the next Add overwrites this
                        // row instead of appending.
                        MulLabourIndex = dtMulLabour.Rows.IndexOf(((DataRowView)grdMulLabour.Rows[e.RowIndex].DataBoundItem).Row);
                        cmbMLItemName.SelectedValue = Convert.ToInt64(dtMulLabour.Rows[MulLabourIndex]["ItemID"]);
                        txtMLQty.Text = dtMulLabour.Rows[MulLabourIndex]["Qty"].ToString();
                        txtMLPoint.Text = dtMulLabour.Rows[MulLabourIndex]["Point"].ToString();
                        txtMLRate.Text = dtMulLabour.Rows[MulLabourIndex]["Rate"].ToString();
                        // Setting the per combo can raise SelectedIndexChanged and recompute the
                        // amount from the boxes just loaded. The stored amount is written
                        // afterwards, so the box ends with the saved value.
                        cmbMLPer.SelectedValue = Convert.ToInt32(dtMulLabour.Rows[MulLabourIndex]["PerID"]);
                        txtMLAmount.Text = dtMulLabour.Rows[MulLabourIndex]["Amount"].ToString();
                        IsEditDetailsMulLabour = true;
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

        // A '|' or '#' in a labour item's name is written as a space, since the reading splits on both.
        private void MakeMulLabourTableToString()
        {
            // AmountR accumulates every row's Amount. Its "0" format writes a whole number, so
            // 125.50 + 10.25 = 135.75 shows as 136, and an empty table writes "0" with an empty
            // string.
            decimal AmountR = 0;
            MulLabourString = "";
            // Each record is ItemID|ItemName|Qty|Rate|Amount|Point|PerID|Per, and records are
            // joined by '#'. For example, ItemID 5, Qty 2.5, Rate 40, Amount 100, Point 1 and
            // PerID 3 become "5|name|2.5|40|100|1|3|per". MakeMulLabourStingToTable reads the
            // fields by these same positions, so both methods must change together.
            for (int i = 0; i < dtMulLabour.Rows.Count; i++)
            {
                // Only the first record is written without a leading '#'.
                if (MulLabourString != "")
                {
                    MulLabourString = MulLabourString + "#" + dtMulLabour.Rows[i]["ItemID"]
                                                      + "|" + dtMulLabour.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ")
                                                      + "|" + dtMulLabour.Rows[i]["Qty"]
                                                      + "|" + dtMulLabour.Rows[i]["Rate"]
                                                      + "|" + dtMulLabour.Rows[i]["Amount"]
                                                      + "|" + dtMulLabour.Rows[i]["Point"]
                                                      + "|" + dtMulLabour.Rows[i]["PerID"]
                                                      + "|" + dtMulLabour.Rows[i]["Per"];
                }
                else
                {
                    MulLabourString = dtMulLabour.Rows[i]["ItemID"]
                                                      + "|" + dtMulLabour.Rows[i]["ItemName"].ToString().Replace("|", " ").Replace("#", " ")
                                                      + "|" + dtMulLabour.Rows[i]["Qty"]
                                                      + "|" + dtMulLabour.Rows[i]["Rate"]
                                                      + "|" + dtMulLabour.Rows[i]["Amount"]
                                                      + "|" + dtMulLabour.Rows[i]["Point"]
                                                      + "|" + dtMulLabour.Rows[i]["PerID"]
                                                      + "|" + dtMulLabour.Rows[i]["Per"];
                }

                AmountR = AmountR + Convert.ToDecimal(dtMulLabour.Rows[i]["Amount"]);
            }
            txtLaborR.Text = AmountR.ToString("0");
        }

        /// <summary>
        /// Closes the labour panel and serializes the table, which refreshes txtLaborR, before
        /// CalculateAmountR runs, so the calculation sees the new labour total. The labour per
        /// combo is set to value 10 first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                pnlMulLabour.Visible = false;
                MakeMulLabourTableToString();
                cmbLaborPerR.SelectedValue = 10;
                CalculateAmountR();
                // While any labour rows exist, the labour box and its per combo are locked so the
                // labour comes only from the list. With an empty list both are unlocked for manual
                // entry.
                if (MulLabourString != "")
                {
                    txtLaborR.Enabled = false;
                    txtLaborR.ReadOnly = true;
                    cmbLaborPerR.Enabled = false;
                }
                else
                {
                    txtLaborR.Enabled = true;
                    txtLaborR.ReadOnly = false;
                    cmbLaborPerR.Enabled = true;
                }
                btnAddReturn.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Toggles the labour panel and then rebuilds dtMulLabour from MulLabourString in either
        /// direction. Rows added since the last serialization are therefore replaced by the
        /// string's contents. This path does not refresh txtMLTotalLabour; the F2 path does.
        /// </summary>
        private void btnAddMulLab_Click(object sender, EventArgs e)
        {
            if (pnlMulLabour.Visible == true)
            {
                pnlMulLabour.Visible = false;
                btnAddReturn.Focus();
            }
            else
            {
                pnlMulLabour.Visible = true;
                cmbMLItemName.Focus();
            }
            MakeMulLabourStingToTable();
        }

        private void txtLaborR_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 in the labour box toggles the panel like the button does, and it also recomputes
            // the list total after the rebuild.
            if (e.KeyCode == Keys.F2)
            {
                if (pnlMulLabour.Visible == true)
                {
                    pnlMulLabour.Visible = false;
                    txtLaborR.Focus();
                }
                else
                {
                    pnlMulLabour.Visible = true;
                    cmbMLItemName.Focus();
                }
                MakeMulLabourStingToTable();
                CalMLTotalLabour();
            }
        }

        /// <summary>
        /// Clears dtMulLabour and refills it by splitting MulLabourString on '#' into records and
        /// each record on '|' into fields, read by fixed position. Blank numeric fields fall back
        /// to WtDecimal parsed as a decimal, a blank PerID becomes 0 and a blank Per becomes a
        /// single space. A record with fewer than eight fields makes the indexing throw. An empty
        /// string yields an empty table, which is still bound to the grid.
        /// </summary>
        private void MakeMulLabourStingToTable()
        {
            dtMulLabour.Rows.Clear();
            if (MulLabourString != "")
            {
                foreach (var item in MulLabourString.Split('#'))
                {
                    string[] arrstr = item.Split('|');
                    DataRow dr = dtMulLabour.NewRow();
                    dr["ItemID"] = arrstr[0];
                    dr["ItemName"] = arrstr[1];
                    dr["Qty"] = Convert.ToDecimal(arrstr[2] == "" ? WtDecimal : arrstr[2]);
                    dr["Rate"] = Convert.ToDecimal(arrstr[3] == "" ? WtDecimal : arrstr[3]);
                    dr["Amount"] = Convert.ToDecimal(arrstr[4] == "" ? WtDecimal : arrstr[4]);
                    dr["Point"] = Convert.ToDecimal(arrstr[5] == "" ? WtDecimal : arrstr[5]);
                    dr["PerID"] = Convert.ToInt32(arrstr[6] == "" ? "0" : arrstr[6]);
                    dr["Per"] = Convert.ToString(arrstr[7] == "" ? " " : arrstr[7]);
                    dtMulLabour.Rows.Add(dr);
                }
            }
            grdMulLabour.DataSource = dtMulLabour;
        }

        /// <summary>
        /// Acts only when one of the three OnTheFly flags is set. If WhatsApp is enabled for this
        /// screen, the user is asked: Yes keeps the form open with the flags still set, and No
        /// clears the flags and closes the form. If WhatsApp is disabled, the flags are cleared and
        /// the form closes without asking.
        /// </summary>
        private void SetWhatsAppEnableDisableButton()
        {
            if (OnTheFly == true || OnTheFlyReceipt == true || OnTheFlyIssue == true)
            {
                if (GV.WhatsAppInKarigar == true)
                {
                    if ((MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                    }
                    else
                    {
                        OnTheFly = false;
                        OnTheFlyReceipt = false;
                        OnTheFlyIssue = false;
                        Close();
                    }
                }
                else
                {
                    OnTheFly = false;
                    OnTheFlyReceipt = false;
                    OnTheFlyIssue = false;
                    Close();
                }
            }
        }

        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The trimmed mobile number must be exactly 10 characters, and the record must be
                // saved (ID above 0). With ID 0 or less the handler does nothing and shows no
                // message.
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objcom = new CommonFunctions();
                        // The message is built by GV.GetSMSMessage from template 38 with the issue
                        // gross and net totals; the argument 1 selects the issue variant, where
                        // the receipt and combined handlers pass 2 and 3.
                        string cmdText = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossI.Text, txtTotalNetI.Text, "0", "0", 1, ProcessTypeID);
                        objcom.WhatsAppSingleMessage(MobileNumber, cmdText, "", "");
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Works like the issue-only handler but sends the receipt gross and net totals with
        /// argument 2, and shows no success message.
        /// </summary>
        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objcom = new CommonFunctions();
                        string cmdText = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtTotalGrossR.Text, txtTotalNetR.Text, "0", "0", 2, ProcessTypeID);
                        objcom.WhatsAppSingleMessage(MobileNumber, cmdText, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objcom = new CommonFunctions();
                        // The gross difference is computed here as issue minus receipt, while the
                        // net difference is taken as-is from txtWeightDiff. Example: gross issue
                        // 10 and receipt 9.25 give D 0.75, formatted with WtDecimal, inside "(I:…
                        // R:… D:…)".
                        string GrossDiff = (Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim()) - Convert.ToDecimal(txtTotalGrossR.Text.Trim() == "" ? "0" : txtTotalGrossR.Text.Trim())).ToString(WtDecimal);
                        string sAdsd = "(I:" + txtTotalGrossI.Text + " R:" + txtTotalGrossR.Text + " D:" + GrossDiff + ")";
                        string NetDiff = "(I:" + txtTotalNetI.Text + " R:" + txtTotalNetR.Text + " D:" + txtWeightDiff.Text + ")";
                        // The amount part always shows 0 for issue and receipt and places the
                        // form's total amount as the difference.
                        string AmountDiff = "(I:0 R:0 D:" + txtTotalAmount.Text + ")";
                        string cmdText = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, sAdsd, NetDiff, "0", AmountDiff, 3, ProcessTypeID);
                        objcom.WhatsAppSingleMessage(MobileNumber, cmdText, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                Cursor = Cursors.WaitCursor;
                // The send menu opens at the mouse only when the number is valid; each menu item
                // checks the number again.
                cmSendWhatsApp.Show(MousePosition);
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ID > 0)
                {
                    // The report form is shown and then hidden so that its load logic runs with
                    // DirectExport set. Its FileName is read before Dispose and then sent as an
                    // attachment with empty message text.
                    var objRptNewProcess = new frmRptNewProcess { ProcessID = ID, ShowOnlyReport = true, IsPrintClosingBalance = true, DirectExport = true };
                    objRptNewProcess.Show();
                    objRptNewProcess.Hide();
                    FileName = objRptNewProcess.FileName;
                    objRptNewProcess.Dispose();
                    Cursor = Cursors.WaitCursor;
                    CommonFunctions objcom = new CommonFunctions();
                    objcom.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
                    Cursor = Cursors.Arrow;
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

        private void imgItemStock_Click(object sender, EventArgs e)
        {
            // Closing the recipe panel this way and through the close button leaves identical
            // state: order-to-issue mode is off, the issue popup button is visible and the stock
            // combo is enabled.
            pnlReceipe.Visible = false;
            OrderToIssue = false;
            btnIssuePopup.Visible = true;
            cmbItemStock.Enabled = true;

        }

        private void btnItemStockClose_Click(object sender, EventArgs e)
        {
            pnlReceipe.Visible = false;
            OrderToIssue = false;
            btnIssuePopup.Visible = true;
            cmbItemStock.Enabled = true;
        }

        /// <summary>
        /// Adds the checked recipe rows and advances to the next order row. If rows remain,
        /// OpenOrderToIssue shows the next one, so each save steps one row through grdOrder.
        /// </summary>
        private void btnItemStockSave_Click(object sender, EventArgs e)
        {
            AddRecipeToDetail();
            OrderToIssueGridIndex = OrderToIssueGridIndex + 1;
            if (grdOrder.Rows.Count > OrderToIssueGridIndex)
            {
                OpenOrderToIssue();
            }
        }

        /// <summary>
        /// Remembers the current issue item, then for each checked recipe row selects its gcISID
        /// item in cmbItemNameI. It runs that item's Leave handler, fills gross, less, net (also
        /// from gcGross1) and pieces from gcUsedQty, and calls the issue Add handler as if clicked.
        /// Afterwards the original item is reselected and the issued totals per order row are
        /// refreshed.
        /// </summary>
        private void AddRecipeToDetail()
        {
            try
            {
                long IssueItemID = Convert.ToInt64(cmbItemNameI.SelectedIndex < 0 ? 0 : cmbItemNameI.SelectedValue);
                for (int i = 0; i < grdRecipe.Rows.Count; i++)
                {

                    bool Check = Convert.ToBoolean(grdRecipe.Rows[i].Cells["gcChk"].Value);
                    if (Check == true)
                    {
                        cmbItemNameI.SelectedValue = Convert.ToInt64(grdRecipe.Rows[i].Cells["gcISID"].Value);
                        // Setting SelectedValue to a value missing from the combo's list leaves
                        // nothing selected, so a null value means the item is not in the issue
                        // list; that row is reported and skipped.
                        if (cmbItemNameI.SelectedValue == null)
                        {
                            MessageBox.Show(grdRecipe.Rows[i].Cells["gcItemName"].Value.ToString() + " Not Available In Stock", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        cmbItemNameI_Leave(null, null);
                        txtGrossI.Text = grdRecipe.Rows[i].Cells["gcGross1"].Value.ToString();
                        txtBagWtI.Text = grdRecipe.Rows[i].Cells["gcLess"].Value.ToString();
                        txtNetI.Text = grdRecipe.Rows[i].Cells["gcGross1"].Value.ToString();
                        txtPcI.Text = grdRecipe.Rows[i].Cells["gcUsedQty"].Value.ToString();
                        OrderDetailsIssue = "";
                        btnAddDetails_Click(null, null);
                    }
                }
                cmbItemNameI.SelectedValue = IssueItemID;
                // The Leave handler runs again only if the remembered item is still in the list,
                // so the entry controls are reloaded for it.
                if (cmbItemNameI.SelectedIndex >= 0)
                {
                    cmbItemNameI_Leave(null, null);
                }
                CalculateIssueToOrder();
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
        /// For each order row, sums Pcs and Net over the issue rows with the same ItemID and a
        /// RecipeSrNo equal to RecipeSrNoIssue, then writes the sums to IssuePc and IssueWeight.
        /// The counters reset for each order row, so unmatched rows get 0. Example: issue rows (3
        /// pcs, 1.2) and (2 pcs, 0.8) for the item give 5 and 2.0. Inside the loop the local ID
        /// hides the form's ID.
        /// </summary>
        private void CalculateIssueToOrder()
        {
            long Pcs = 0;
            decimal Weight = 0;
            if (dtOrder.Rows.Count > 0)
            {
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    long ID = Convert.ToInt64(dtOrder.Rows[i]["ItemID"]);
                    Pcs = 0;
                    Weight = 0;
                    for (int x = 0; x < dtIssue.Rows.Count; x++)
                    {
                        if (Convert.ToInt64(dtIssue.Rows[x]["ItemID"]) == ID && Convert.ToInt32(dtIssue.Rows[x]["RecipeSrNo"]) == RecipeSrNoIssue)
                        {
                            Pcs = Pcs + Convert.ToInt64(dtIssue.Rows[x]["Pcs"]);
                            Weight = Weight + Convert.ToDecimal(dtIssue.Rows[x]["Net"]);
                        }
                    }
                    dtOrder.Rows[i]["IssuePc"] = Pcs;
                    dtOrder.Rows[i]["IssueWeight"] = Weight;
                }
            }
        }

        private void cmbItemNameI_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cmbItemNameI_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// gcColor "R" paints a recipe row red and "G" paints it green; any other value keeps the
        /// row's current fore color.
        /// </summary>
        public void GridRowColor()
        {
            for (int i = 0; i < grdRecipe.Rows.Count; i++)
            {
                if (grdRecipe.Rows[i].Cells["gcColor"].Value.ToString() == "R")
                {
                    grdRecipe.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                else if (grdRecipe.Rows[i].Cells["gcColor"].Value.ToString() == "G")
                {
                    grdRecipe.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
            }
        }

        private void btnIssuePopup_Click(object sender, EventArgs e)
        {
            // A lot must be selected before the recipe panel can open; the same button closes the
            // panel when it is visible.
            if (cmbLotNo.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbLotNo.Focus();
                return;
            }
            if (pnlReceipe.Visible == true)
            {
                pnlReceipe.Visible = false;
            }
            else
            {
                lblLotItem.Text = "";
                lblLotWeightText.Text = "";
                lblLotQtyText.Text = "";
                if (txtWeightLotNew.Text == "")
                {
                    lblLotWeightText.Text = WtDecimal;
                }
                if (txtQtyLotNew.Text == "")
                {
                    lblLotQtyText.Text = "0";
                }
                lblLotItem.Text = cmbItemNameNewLot.Text;
                // A blank lot weight shows as 0 formatted with WtDecimal, while the quantity label
                // copies the text as it is, so a blank quantity stays blank.
                decimal Weight1 = Convert.ToDecimal(txtWeightLotNew.Text == "" ? "0" : txtWeightLotNew.Text);
                lblLotWeightText.Text = Weight1.ToString(WtDecimal);
                lblLotQtyText.Text = txtQtyLotNew.Text;
                pnlReceipe.Visible = true;
                cmbItemStock.Focus();
                // GetProcessRecipe is called after the panel is made visible.
                GetProcessRecipe();
            }
        }

        private void cmbItemStock_SelectedValueChanged(object sender, EventArgs e)
        {
            // While OrderToIssue is true, changing the stock item does not refilter the recipe
            // grid.
            if (OrderToIssue == false)
            {
                ReceipeItemFilter();
            }
        }
        #region "Lot Weight And Qty Controlling"

        /// <summary>
        /// Sums four recipe columns. The total weight box shows the sum of gcGross1, and the weight
        /// difference is the gcItemGross sum minus the gcGross1 sum. The total quantity is the
        /// gcUsedQty sum, and the quantity difference is the gcQty sum minus it. Example:
        /// gcItemGross 5.0 and 3.0 with gcGross1 4.5 and 3.0 give a total of 7.5 and a difference
        /// of 0.5.
        /// </summary>
        private void CalculateTotal()
        {
            decimal TotalWeight = 0;
            decimal LotWieght = 0;
            long TotalQty = 0;
            long LotQty = 0;
            for (int i = 0; i < grdRecipe.Rows.Count; i++)
            {
                LotWieght = LotWieght + Convert.ToDecimal(grdRecipe.Rows[i].Cells["gcGross1"].Value);
                TotalWeight = TotalWeight + Convert.ToDecimal(grdRecipe.Rows[i].Cells["gcItemGross"].Value);
                TotalQty = TotalQty + Convert.ToInt64(grdRecipe.Rows[i].Cells["gcUsedQty"].Value);
                LotQty = LotQty + Convert.ToInt64(grdRecipe.Rows[i].Cells["gcQty"].Value);
            }
            txtTotalWeight.Text = LotWieght.ToString(WtDecimal);
            txtTotalQty.Text = TotalQty.ToString("0");
            txtDifferenceWt.Text = (TotalWeight - LotWieght).ToString(WtDecimal);
            txtDifferenceQty.Text = (LotQty - TotalQty).ToString("0");
        }

        private void grdItemStock_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateTotal();
        }

        #endregion
    }

}
