/*
 * Runs the multiple-labour sub-entry, kasar fields, WhatsApp sending, opening/closing label layout
 * and process-recipe panel of the karigar issue/receipt form. Multiple-labour rows are typed into
 * the ML fields, added to or overwritten in dtMulLabour by btnAddML_Click, and turned into
 * MulLabourString when button1_Click closes the panel; F2 and btnAddMulLab_Click rebuild the table
 * from that string. The kasar Leave handlers save their values into KasarNetTemp, KasarQtyTemp and
 * KasarAmountTemp, which cmbProcessStatus_SelectedIndexChanged restores when the status is not 3.
 * For recipes, btnIssuePopup_Click opens pnlReceipe and loads DsProcessRecipe, choosing a stock
 * item filters it into dtFilter, CalculateTotalRecipe compares checked rows with the required
 * totals, and AddRecipeToDetail pushes each checked row through the main detail entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia;
using CrystalDecisions.Shared;

namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        #region MultipleLabour
        /// <summary>
        /// Autocomplete runs only while the combo holds text; with empty text the key is ignored.
        /// </summary>
        void cmbMLItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void txtMLQty_Leave(object sender, EventArgs e)
        {
            // The quantity is reformatted before the amount is recalculated, so
            // CalculateMultipleAmount reads the formatted text.
            txtMLQty.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(txtMLQty.Text, 3);
            CalculateMultipleAmount();
        }
        private void txtMLPoint_Leave(object sender, EventArgs e)
        {
            // Point is not reformatted on leave; only the amount is recalculated.
            CalculateMultipleAmount();
        }

        private void txtMLRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) skips the numeric filter; every other key goes through the decimal-only
            // key check, given the same 3 that GetFormattedValue uses on leave.
            if (e.KeyChar != 13)
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtMLRate_Leave(object sender, EventArgs e)
        {
            txtMLRate.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(txtMLRate.Text, 3);
            CalculateMultipleAmount();
        }

        /// <summary>
        /// Adds or updates one multiple-labour row. When IsEditDetailsMulLabour is set, the row at
        /// MulLabourIndex is overwritten; otherwise a new row is appended. Blank text fields are
        /// stored as 0 and a combo with no selection stores ID 0. If ValidateMulLabour fails,
        /// nothing is written, but the totals, scroll and focus steps below still run.
        /// </summary>
        private void btnAddML_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                if (ValidateMulLabour())
                {
                    // MulLabourIndex is a dtMulLabour row index taken from the bound row in
                    // grdMulLabour_CellDoubleClick, not a grid row index, so it stays correct when
                    // the grid order differs from the table order.
                    if (IsEditDetailsMulLabour)
                    {
                        dtMulLabour.Rows[MulLabourIndex]["ItemID"] = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["ItemName"] = cmbMLItemName.Text.Trim();
                        dtMulLabour.Rows[MulLabourIndex]["Qty"] = Convert.ToDecimal(txtMLQty.Text.Trim() == "" ? "0" : txtMLQty.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["Point"] = Convert.ToDecimal(txtMLPoint.Text.Trim() == "" ? "0" : txtMLPoint.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["Rate"] = Convert.ToDecimal(txtMLRate.Text.Trim() == "" ? "0.000" : txtMLRate.Text.Trim());
                        dtMulLabour.Rows[MulLabourIndex]["PerID"] = Convert.ToInt32(cmbMLPer.SelectedIndex < 0 ? 0 : cmbMLPer.SelectedValue);
                        dtMulLabour.Rows[MulLabourIndex]["Per"] = cmbMLPer.Text.Trim();
                        dtMulLabour.Rows[MulLabourIndex]["Amount"] = Convert.ToDecimal(txtMLAmount.Text.Trim() == "" ? "0.000" : txtMLAmount.Text.Trim());

                        // Leaves edit mode; -1 means no table row is targeted, so the next Add
                        // appends.
                        IsEditDetailsMulLabour = false;
                        MulLabourIndex = -1;
                    }
                    else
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

                    // Empties the entry fields for the next row and sets the item combo's value to
                    // -10. cmbMLPer is not reset, so consecutive rows keep the same Per.
                    cmbMLItemName.SelectedValue = -10;
                    txtMLQty.Text = "";
                    txtMLPoint.Text = "";
                    txtMLRate.Text = "";
                    txtMLAmount.Text = "";

                    grdMulLabour.DataSource = dtMulLabour;
                }


                // Runs whether or not validation passed, so the total and the grid position are
                // refreshed after every click.
                CalMLTotalLabour();
                DisplayLastRow(grdMulLabour);
                cmbMLItemName.Focus();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// A double-click on the gcDeleteMulLabour column removes that row; a double-click on any
        /// other column loads the row into the entry fields for editing. Header double-clicks
        /// (RowIndex -1) are ignored.
        /// </summary>
        private void grdMulLabour_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowIndex >= 0)
                {

                    if (grdMulLabour.Columns[e.ColumnIndex].Name == "gcDeleteMulLabour")
                    {
                        // The table index is found through the grid row's DataBoundItem, so the
                        // correct dtMulLabour row is removed even if the grid is sorted.
                        int i = dtMulLabour.Rows.IndexOf(((DataRowView)grdMulLabour.Rows[e.RowIndex].DataBoundItem).Row);
                        dtMulLabour.Rows.RemoveAt(i);
                        // Keeps the edit target in step after a delete. Deleting the row being
                        // edited ends edit mode; deleting an earlier row shifts the target down by
                        // one. Example: editing index 3 and deleting index 1 leaves MulLabourIndex
                        // at 2, which is the same row.
                        if (IsEditDetailsMulLabour && MulLabourIndex == i)
                            IsEditDetailsMulLabour = false;
                        else if (IsEditDetailsMulLabour && MulLabourIndex > i)
                            MulLabourIndex--;
                        grdMulLabour.DataSource = dtMulLabour;
                        CalMLTotalLabour();
                        // MulLabourString is rebuilt straight away, so a delete is kept even if
                        // the panel is not closed through button1_Click.
                        MakeMulLabourTableToString();

                        if (dtMulLabour.Rows.Count == 0)
                        {

                            IsEditDetailsMulLabour = false;
                           
                        }
                        
                    }
                    else
                    {
                        // The index is stored before the fields are filled, and edit mode is
                        // switched on last. btnAddML_Click then overwrites this row instead of
                        // adding a new one.
                        MulLabourIndex = dtMulLabour.Rows.IndexOf(((DataRowView)grdMulLabour.Rows[e.RowIndex].DataBoundItem).Row);
                        cmbMLItemName.SelectedValue = Convert.ToInt64(dtMulLabour.Rows[MulLabourIndex]["ItemID"]);
                        txtMLQty.Text = dtMulLabour.Rows[MulLabourIndex]["Qty"].ToString();
                        txtMLPoint.Text = dtMulLabour.Rows[MulLabourIndex]["Point"].ToString();
                        txtMLRate.Text = dtMulLabour.Rows[MulLabourIndex]["Rate"].ToString();
                        cmbMLPer.SelectedValue = Convert.ToInt32(dtMulLabour.Rows[MulLabourIndex]["PerID"]);
                        txtMLAmount.Text = dtMulLabour.Rows[MulLabourIndex]["Amount"].ToString();

                        IsEditDetailsMulLabour = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Closes the multiple-labour panel. It serializes the rows into MulLabourString, sets the
        /// main labour Per combo to value 15 and recalculates the amount. When the string is not
        /// empty, manual labour and Per entry are disabled; when it is empty, both are enabled
        /// again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                pnlMulLabour.Visible = false;
                MakeMulLabourTableToString();
                // Per is set before CalculateAmount so the recalculated amount uses this Per
                // value.
                cmbLabourPer.SelectedValue = 15;
                CalculateAmount();
                if (MulLabourString != "")
                {
                    txtLabor.Enabled = false;
                    txtLabor.ReadOnly = true;
                    cmbLabourPer.Enabled = false;
                   
                }
                else { txtLabor.Enabled = true; txtLabor.ReadOnly = false; cmbLabourPer.Enabled = true; }

                // Focus moves to the stock value box when it is shown, otherwise to the remark.
                if (txtStockValue.Visible)
                    txtStockValue.Focus();
                else
                    txtRemark.Focus();
            }
            catch (Exception exp) { MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            finally { this.Cursor = Cursors.Arrow; }
        }
        #endregion

        /// <summary>
        /// F2 toggles the multiple-labour panel only when IsMultipleLabor is set. On every F2, even
        /// when the panel is not toggled, the table is rebuilt from MulLabourString and the labour
        /// total is recalculated.
        /// </summary>
        private void txtLabor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (IsMultipleLabor)
                {
                    if (pnlMulLabour.Visible)
                    {
                        pnlMulLabour.Visible = false;
                        txtLabor.Focus();
                    }
                    else
                    {
                        pnlMulLabour.Visible = true;
                        cmbMLItemName.Focus();
                    }
                }
                MakeMulLabourStingToTable();
                CalMLTotalLabour();
            }
        }

        /// <summary>
        /// Same filtering as txtMLRate_KeyPress: Enter passes through and other keys are checked as
        /// decimal input.
        /// </summary>
        private void txtMLQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void cmbMLPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateMultipleAmount();
        }

        private void cmbQtyPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateClosing();
        }

        /// <summary>
        /// When not editing, this fills the ML quantity from the chosen entry. -1 copies the total
        /// udhar net; -2 sums net weight over udhar grid rows whose item equals the main
        /// cmbItemName item; -3 copies the total udhar qty; -4 sums qty the same way. Any other ID
        /// sets "0". Example: udhar rows with item 5 and nets 2.5 and 1.25, plus item 7 with net 4,
        /// main item 5, choice -2 gives 3.75. The price-list rate lookup below runs in every case.
        /// </summary>
        private void cmbMLItemName_Leave(object sender, EventArgs e)
        {
            // In edit mode the quantity loaded from the row is kept, because this branch is
            // skipped.
            if (!IsEditDetailsMulLabour)
            {

                long ItemID = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                long MLogicalID = Convert.ToInt64(cmbMLItemName.SelectedIndex < 0 ? 0 : cmbMLItemName.SelectedValue);
                decimal TotalNetWt = 0;
                decimal TotalQty = 0;
                if (MLogicalID == -1)
                {
                    txtMLQty.Text = txtTotalUdharNet.Text.Trim();
                }
                else if (MLogicalID == -2)
                {
                    for (int i = 0; i <= grdDetailsUdhar.Rows.Count - 1; i++)
                    {
                        if (ItemID == Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcItemIDU"].Value))
                        {
                            TotalNetWt += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcNetWtU"].Value);
                        }
                    }
                    txtMLQty.Text = TotalNetWt.ToString();
                }
                else if (MLogicalID == -3)
                {
                    txtMLQty.Text = txtTotalUdharQty.Text.Trim();
                }
                else if (MLogicalID == -4)
                {
                    for (int i = 0; i <= grdDetailsUdhar.Rows.Count - 1; i++)
                    {
                        if (ItemID == Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcItemIDU"].Value))
                        {
                            TotalQty += Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcQtyU"].Value);
                        }
                    }
                    txtMLQty.Text = TotalQty.ToString();
                }
                else
                {
                    txtMLQty.Text = "0";
                }
            }
            //for labour
            DataSet ds = new DataSet();
            // The lookup uses the karigar, the ML item, the company, the form date and
            // GV.CostingInMFG. It runs in edit mode too, so an edited row's rate can be replaced
            // by the price-list rate.
            ds = new FentaNia.BLL.PriceList().GetPriceListDetailsByAccountAndItemID(Convert.ToInt64(cmbKarigar.SelectedValue), Convert.ToInt64(cmbMLItemName.SelectedValue), GV.CompanyID, dtpDate.Value,GV.CostingInMFG);
            // Only table 1 is read, and its first row's LaborRS becomes the rate. If table 1 has
            // no rows, txtMLRate keeps its previous text.
            if (ds.Tables[1].Rows.Count > 0) { txtMLRate.Text = ds.Tables[1].Rows[0]["LaborRS"].ToString(); }
            
            
        }

        private void txtKasarNet_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
            CalculateTotal();
            // Saves the value for cmbProcessStatus_SelectedIndexChanged, which puts it back when
            // the status changes to anything other than 3.
            KasarNetTemp = Convert.ToDecimal(txtKasarNet.Text.Trim() == "" ? "0" : txtKasarNet.Text.Trim());
        }

        private void txtKasarQty_Leave(object sender, EventArgs e)
        {
            // Kasar qty is not reformatted; it is only totalled and saved for later restore.
            CalculateTotal();
            KasarQtyTemp = Convert.ToDecimal(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim());
        }

        private void txtKasarAmount_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateTotal();
            KasarAmountTemp = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
        }

        private void grdDetailsUdhar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblStockValue_Click(object sender, EventArgs e)
        {

        }

        private void txtRemark_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtStockValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the ML fields, Enter is not exempted here; every key goes to the decimal
            // check.
            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtStockValue_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);

        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdDetailsJama_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the multiple-labour panel without checking IsMultipleLabor, and rebuilds the
        /// table from MulLabourString on each click. Unlike F2, it does not recalculate the labour
        /// total.
        /// </summary>
        private void btnAddMulLab_Click(object sender, EventArgs e)
        {
            if (pnlMulLabour.Visible)
            {
                pnlMulLabour.Visible = false;
                txtStockValue.Focus();
            }
            else
            {
                pnlMulLabour.Visible = true;
                cmbMLItemName.Focus();
            }
            MakeMulLabourStingToTable();
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // Only a trimmed number of exactly 10 characters opens the send menu; each menu
            // handler checks this again before sending.
            if (MobileNumber.Trim().Length == 10)
            {
                Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(Control.MousePosition);
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Sends the issue (udhar) totals as a text message. Nothing is sent for an unsaved record
        /// (ID not above 0), and no message is shown in that case. The second-last argument 1
        /// selects this variant, while the receipt and combined handlers pass 2 and 3.
        /// </summary>
        private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        FentaNia.BLL.CommonFunctions objCommonFunctions = new FentaNia.BLL.CommonFunctions();
                        // The empty string takes the place of one value in the message; the
                        // receipt handler passes "0" in that position.
                        string MessageString = GV.GetSMSMessage((int)ComboUtil.PersonType.KARIGAR, txtNo.Text, dtpDate.Text,
                          txtTotalUdharGross.Text,
                           txtTotalUdharNet.Text, "", txtTotalUdharAmount.Text, 1, 0);
                        objCommonFunctions.WhatsAppSingleMessage(MobileNumber, MessageString, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions objCommonFunctions = new FentaNia.BLL.CommonFunctions();
                        // Same flow as the issue message, built from the jama (receipt) totals.
                        string MessageString = GV.GetSMSMessage((int)ComboUtil.PersonType.KARIGAR, txtNo.Text, dtpDate.Text,
                          txtTotalJamaGross.Text,
                           txtTotalJamaNet.Text, "0", txtTotalJamaAmount.Text, 2, 0);

                        objCommonFunctions.WhatsAppSingleMessage(MobileNumber, MessageString, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        FentaNia.BLL.CommonFunctions objCommonFunctions = new FentaNia.BLL.CommonFunctions();

                        // Each value is packed as issue/receipt/difference in one string. Example:
                        // udhar gross "10.000", jama gross "8.000", diff "2.000" give "(I:10.000
                        // R:8.000 D:2.000)".
                        string GrossString = "(I:" + txtTotalUdharGross.Text + " R:" + txtTotalJamaGross.Text + " D:" + txtDiffGross.Text + ")";
                        string NetString = "(I:" + txtTotalUdharNet.Text + " R:" + txtTotalJamaNet.Text + " D:" + txtDiffNet.Text + ")";
                        string AmtString = "(I:" + txtTotalUdharAmount.Text + " R:" + txtTotalJamaAmount.Text + " D:" + txtDiffAmount.Text + ")";
                        string MessageString = GV.GetSMSMessage((int)ComboUtil.PersonType.KARIGAR, txtNo.Text, dtpDate.Text,
                            GrossString,
                            NetString,
                           "0", AmtString, 3, 0);

                        objCommonFunctions.WhatsAppSingleMessage(MobileNumber, MessageString, "", "");
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Produces the karigar IR report as a file and sends it. The report form is created
        /// without being shown, flagged for direct export and printed by calling btnPrint_Click
        /// directly. Its WhatsAppFileName is then passed as the attachment. The report is treated
        /// as gold when GV.SubType is 8 or 9 or IsGold is set.
        /// </summary>
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {      
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.LanvaRio.Reports.frmRptKarigarIR frm = new Reports.frmRptKarigarIR();
                        frm.KarigarIRID = this.ID;

                        frm.ShowOnlyReport = true;
                        if (GV.SubType == 8 || GV.SubType == 9 || IsGold)
                            frm.IsGold = true;
                        else
                            frm.IsGold = false;
                        // IsGridToReport is used up here: IsFormToPrint is set only when it is
                        // false, and it is cleared so the next send starts from false.
                        if (!IsGridToReport)
                            frm.IsFormToPrint = true;
                        IsGridToReport = false;

                        frm.IsPrintClosingBalance = chkPrintClosingBalance.Checked;
                        frm.OnlyIssue = true;
                        frm.DirectExport = true;
                        frm.AccName = cmbKarigar.Text.Trim();
                        frm.btnPrint_Click(null, null);
                        FentaNia.BLL.CommonFunctions objCommonFunctions = new FentaNia.BLL.CommonFunctions();
                        objCommonFunctions.WhatsAppSingleMessage(MobileNumber, "", frm.WhatsAppFileName, "");
                        // The form is disposed only after WhatsAppSingleMessage has been given the
                        // file name.
                        frm.Dispose();

                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// When GV.BalancebiFurcation is off, this hides the cash and bank breakdown labels and
        /// moves the amount and running labels up into the places of the hidden cash labels.
        /// Nothing changes when it is on.
        /// </summary>
        public void SetOpeningClosingPanle()
        {
            if (!GV.BalancebiFurcation)
            {
                LBLOPENINGCASH.Visible = false;
                LBLOPENINGCASHCRDB.Visible = false;
                LBLOPENINGBANK.Visible = false;
                LBLOPENINGBANKCRDB.Visible = false;
                lblRunningCash1.Visible = false;
                lblRunningCash1CrDb.Visible = false;
                lblRunningBank.Visible = false;
                lblRunningBankCrDb.Visible = false;
                LBLOPENINGAMOUNT.Top = LBLOPENINGCASH.Top;
                LBLOPENINGAMOUNTCRDB.Top = LBLRUNNINGCASHCRDB.Top;
                // Each CrDb label is assigned twice; the second assignment decides its place, so
                // it ends on the same Top as the amount or running label it belongs to.
                LBLOPENINGAMOUNTCRDB.Top = LBLOPENINGAMOUNT.Top;
                LBLRUNNINGCASH.Top = lblRunningCash1.Top;
                LBLRUNNINGCASHCRDB.Top = lblRunningCash1CrDb.Top;
                LBLRUNNINGCASHCRDB.Top = LBLRUNNINGCASH.Top;
            }
        }

        /// <summary>
        /// Opens or closes the recipe panel. Opening needs a selected lot and a Type at index 0 or
        /// 1; otherwise a message is shown and focus goes to the offending combo. When opening, the
        /// new-lot item, weight and qty are copied into the panel header, and the recipe is loaded
        /// each time.
        /// </summary>
        private void btnIssuePopup_Click(object sender, EventArgs e)
        {
            if (cmbLotNo.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbLotNo.Focus();
                return;
            }
            if (cmbType.SelectedIndex != 0 && cmbType.SelectedIndex != 1)
            {
                MessageBox.Show("Process Recipe Only Works With Type Jama And Udhar", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbType.Focus();
                return;
            }
            if (!pnlReceipe.Visible)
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
                // Blank weight is read as 0 and shown with the WtDecimal format. For example,
                // "12.5" with a "0.000" format shows "12.500".
                decimal WT = Convert.ToDecimal(txtWeightLotNew.Text == "" ? "0" : txtWeightLotNew.Text);
                lblLotWeightText.Text = WT.ToString(WtDecimal);
                lblLotQtyText.Text = txtQtyLotNew.Text;
                pnlReceipe.Visible = true;
                cmbItemStock.Focus();
                GetProcessRecipe();
            }
            else
            {
                pnlReceipe.Visible = false;
            }
        }

        /// <summary>
        /// Copies the DsProcessRecipe table 0 rows for the selected stock item into dtFilter and
        /// shows them in grdRecipe. With no recipe rows or no item selected, dtFilter and the grid
        /// keep their earlier contents.
        /// </summary>
        void ReceipeItemFilter()
        {
            long ItemID = Convert.ToInt64(cmbItemStock.SelectedIndex < 0 ? 0 : cmbItemStock.SelectedValue);
            if (DsProcessRecipe.Tables[0].Rows.Count > 0 && ItemID > 0)
            {
                dtFilter = DsProcessRecipe.Tables[0].AsEnumerable().Where(r => r.Field<long>("ItemID") == ItemID).CopyToDataTable();
                // The grid is bound to a copy. grdRecipe_CellClick edits dtFilter itself, and
                // grdRecipe_CellValueChanged later points dtFilter at the grid's table.
                grdRecipe.DataSource = dtFilter.Copy();
                CalculateTotalRecipe();
            }
        }

        /// <summary>
        /// Compares a recipe's required input with the checked rows. The required totals sum
        /// UsedWeight and UsedQty over every recipe row of the selected item. The actual totals sum
        /// only dtFilter rows with IsActive 1. Each grid row is coloured by the running difference
        /// up to that row. Example: required weight 10, checked rows 6 and 5 give a difference of 4
        /// (white), then -1 (red), and -1 is shown at the end.
        /// </summary>
        void CalculateTotalRecipe()
        {
            // Resets the labels first, so a null dtFilter leaves the required totals and
            // differences at zero.
            lblReqWtText.Text = "0.000";
            lblReqQtyText.Text = "0";

            //For Batch wt
            decimal ReqWt = 0;
            Int64 ReqQty = 0;

            //For Actual Input
            decimal TotWt = 0;
            Int64 TotQty = 0;

            //Final
            decimal DiffWt = 0;
            Int64 DiffQty = 0;

            //For Batch wt
            if (dtFilter != null)
            {
                for (int i = 0; i < DsProcessRecipe.Tables[0].Rows.Count; i++)
                {
                    if (Convert.ToInt32(DsProcessRecipe.Tables[0].Rows[i]["ItemID"]) == Convert.ToInt64(cmbItemStock.SelectedIndex < 0 ? 0 : cmbItemStock.SelectedValue))
                    {
                        ReqWt += Convert.ToDecimal(DsProcessRecipe.Tables[0].Rows[i]["UsedWeight"]);
                        ReqQty += Convert.ToInt64(DsProcessRecipe.Tables[0].Rows[i]["UsedQty"]);
                    }
                }

              

                //For ActualInput
                for (int j = 0; j < dtFilter.Rows.Count; j++)
                {
                    if (Convert.ToInt32(dtFilter.Rows[j]["IsActive"]) == 1)
                    {
                        TotWt += Convert.ToDecimal(dtFilter.Rows[j]["UsedWeight"]);
                        TotQty += Convert.ToInt64(dtFilter.Rows[j]["UsedQty"]);
                    }
                    // The difference is recomputed after every row, checked or not, so its final
                    // value covers all checked rows.
                    DiffWt = ReqWt - TotWt;
                    DiffQty = ReqQty - TotQty;

                    if (DiffWt < 0 || DiffQty < 0)
                    {
                        // A row turns red when the checked weight or qty up to and including it
                        // exceeds the requirement. Grid row j is assumed to match dtFilter row j.
                        grdRecipe.Rows[j].DefaultCellStyle.BackColor = Color.Red;
                    }
                    else
                    {
                        grdRecipe.Rows[j].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }

            lblReqWtText.Text = ReqWt.ToString(WtDecimal);
            lblReqQtyText.Text = ReqQty.ToString("0");
            //Final Result
            txtTotalWeight.Text = TotWt.ToString(WtDecimal);
            txtTotalQty.Text = TotQty.ToString("0");

            txtDifferenceWt.Text = DiffWt.ToString(WtDecimal);
            txtDifferenceQty.Text = DiffQty.ToString("0");


        }

        private void grdRecipe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the gcChk column of a data row flip IsActive between 1 and 0.
            // Example: a stored 1 converts to true and becomes 0.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grdRecipe.Columns[e.ColumnIndex].Name == "gcChk")
            {
                DataRow dr = dtFilter.Rows[e.RowIndex];
                dr["IsActive"] = Convert.ToBoolean(dtFilter.Rows[e.RowIndex]["IsActive"]) == true ? 0 : 1;
                CalculateTotalRecipe();
            }
        }

        private void cmbItemStock_SelectedValueChanged(object sender, EventArgs e)
        {
            // The filter reruns on both value change and leave, so the grid and totals follow the
            // stock item however it is chosen.
            ReceipeItemFilter();
        }

        private void cmbItemStock_Leave(object sender, EventArgs e)
        {
            ReceipeItemFilter();
        }

        private void imgItemStock_Click(object sender, EventArgs e)
        {
            // Closing through the image or Close button adds no rows.
            pnlReceipe.Visible = false;
            cmbItemName.Focus();
        }

        private void btnItemStockClose_Click(object sender, EventArgs e)
        {
            pnlReceipe.Visible = false;
            cmbItemName.Focus();
        }

        private void btnItemStockSaveAndClose_Click(object sender, EventArgs e)
        {
            // Checked rows are added before the panel closes; btnItemStockSave_Click adds them and
            // keeps the panel open.
            AddRecipeToDetail();
            pnlReceipe.Visible = false;
            cmbItemName.Focus();
        }

        private void grdRecipe_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Takes the grid's own table as dtFilter so edited cell values are used in the totals.
            dtFilter = (DataTable)grdRecipe.DataSource;
            CalculateTotalRecipe();
        }

        private void btnItemStockSave_Click(object sender, EventArgs e)
        {
            AddRecipeToDetail();
        }

        /// <summary>
        /// Each checked recipe row goes through the normal detail entry as if typed in. The date is
        /// set to now, the item is selected and its Leave handler run, gross and net are set to
        /// UsedWeight, bag weight, pieces and weight are blanked, qty gets no decimals and unit
        /// value 2 is chosen. Then btnAddDetail_Click adds the row. Unchecked rows are skipped.
        /// </summary>
        void AddRecipeToDetail()
        {
            if (dtFilter != null)
            {
                for (int i = 0; i < dtFilter.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtFilter.Rows[i]["IsActive"]) == 1)
                    {
                        dtpDateDetails.Value = DateTime.Now;
                        cmbItemName.SelectedValue = Convert.ToInt64(dtFilter.Rows[i]["ItemID"]);
                        // The item's Leave handler runs before the weight fields are filled, so
                        // the values set below are the ones btnAddDetail_Click reads.
                        cmbItemName_Leave(null, null);
                        txtGross.Text = Convert.ToDecimal(dtFilter.Rows[i]["UsedWeight"]).ToString(WtDecimal);
                        txtBagWt.Text = "";
                        txtNetWt.Text = Convert.ToDecimal(dtFilter.Rows[i]["UsedWeight"]).ToString(WtDecimal);
                        txtPc.Text = "";
                        txtWeight.Text = "";
                        txtQty.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtFilter.Rows[i]["UsedQty"].ToString(), 0);
                        cmbUnit.SelectedValue = 2;
                        BagInfo = "";
                        // Clears per-row extras so a recipe row carries no bag info or multiple
                        // labour left from an earlier entry.
                        MulLabourString = "";
                        btnAddDetail_Click(null, null);
                    }
                }
            }
        }

        private void pnlQty_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbProcessStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For status 3, kasar is zeroed and totals recomputed first, so DiffNet and DiffQty
            // are read after that recalculation and then become the kasar net and qty. The kasar
            // amount stays 0.
            if (Convert.ToInt32(cmbProcessStatus.SelectedValue) == 3)
            {
                txtKasarNet.Text = "0";
                txtKasarQty.Text = "0";
                txtKasarAmount.Text = "0";
                CalculateTotal();

                txtKasarNet.Text = DiffNet.ToString(WtDecimal);
                txtKasarQty.Text = DiffQty.ToString("0");
                CalculateTotal();
            }
            else
            {
                // For any other status, kasar is zeroed and recomputed, then the values last saved
                // by the kasar Leave handlers are restored and totals are computed again.
                txtKasarNet.Text = "0";
                txtKasarQty.Text = "0";
                txtKasarAmount.Text = "0";
                CalculateTotal();

                txtKasarNet.Text = KasarNetTemp.ToString(WtDecimal);
                txtKasarQty.Text = KasarQtyTemp.ToString("0");
                txtKasarAmount.Text = KasarAmountTemp.ToString("0.00");
                CalculateTotal();
            }
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when LotID is 0. When checked, the lot number is locked and filled by
            // SetCode with the "LOT" prefix, searching tblLotSeries rows of this company with
            // IsAuto=1 and a LotNo starting with LOT. Unchecking unlocks the box and keeps its
            // text.
            if (LotID == 0)
            {
                if (chkAuto.Checked)
                {
                    txtLotNo.Enabled = false;
                    txtLotNo.ReadOnly = true;
                    FentaNia.BLL.CommonFunctions objCommonFunctions = new FentaNia.BLL.CommonFunctions();
                    txtLotNo.Text = objCommonFunctions.SetCode("LOT", "tblLotSeries", "LotNo", "CompanyID=" + GV.CompanyID + " AND IsAuto=1 AND  Left(tblLotSeries.LotNo,3)='LOT'");
                }
                else
                {
                    txtLotNo.Enabled = true;
                    txtLotNo.ReadOnly = false;
                }
            }
        }

        private void imgCloseItemStock_Click(object sender, EventArgs e)
        {
            // Only hides the item stock panel; nothing is saved or cleared.
            pnlItemStock.Visible = false;
        }

        private void cmbAmountPer_Leave_1(object sender, EventArgs e)
        {
            // Leaving the amount Per combo recalculates the totals.
            CalculateTotal();
        }

        private void imgPack_Click(object sender, EventArgs e)
        {
            // Only hides the pack panel.
            pnlPack.Visible = false;
        }


    }
}
