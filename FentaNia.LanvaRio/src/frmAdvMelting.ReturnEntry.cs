/*
 * Handles the return side of the melting form. It fills a return row from the selected item, works
 * out net weight, ghat, fine and amount from the text boxes, and writes the row into dtReturn. A
 * nested bag-less panel keeps extra deductions as rows of bags × weight per bag in dtReturnLess
 * and as text in ReturnLessString. MakeReturnLessStingToTable turns that text into rows, and
 * MakeReturnLessTableToString turns the rows back into text and fills txtBagWtR with their total.
 * Most field Leave handlers rerun the CalculateNetR → CalculateGhatR → CalculateFineR →
 * CalculateAmountR chain, so the derived boxes follow each edit.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using ItemMaster = FentaNia.BLL.ItemMaster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;


namespace FentaNia.LanvaRio
{
    public partial class frmAdvMelting : Form
    {
        /// <summary>
        /// Net is gross minus the total bag-less weight in txtBagWtR. For example, 10.500 − 0.750
        /// gives 9.750. WtDecimal is both the fallback text for an empty box and the output format,
        /// so it must parse as a number. Non-numeric text throws to the caller, because there is no
        /// catch here.
        /// </summary>
        private void CalculateNetR()
        {
            decimal dGross = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
            decimal dBagWt = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
            decimal dNet = dGross - dBagWt;
            txtNetR.Text = dNet.ToString(WtDecimal);
        }

        /// <summary>
        /// Needs both an item and a karigar selected, or it does nothing. Its values feed the
        /// catch-up fields that btnAddReturn_Click later copies into the row.
        /// </summary>
        private void PriceList()
        {
            try
            {                
                if(cmbItemNameR.SelectedIndex >= 0 && cmbKarigar.SelectedIndex >= 0)
                {
                    long RItemID = Convert.ToInt64(cmbItemNameR.SelectedValue);
                    // On a new return, gross and pieces come from the issued order rows for the
                    // same item. When editing, the values already loaded are kept.
                    if (IsEditReturn == false)
                    {
                        for (int j = 0; j <= dtOrderAll.Rows.Count - 1; j++)
                        {
                            // Every matching row overwrites the boxes, so if an item appears twice
                            // in dtOrderAll, the last match wins.
                            if (Convert.ToInt64(dtOrderAll.Rows[j]["ItemID"].ToString()) == RItemID)
                            {
                                txtGrossR.Text = Convert.ToDecimal(dtOrderAll.Rows[j]["Weight"]).ToString(WtDecimal);
                                txtPcR.Text = dtOrderAll.Rows[j]["Pc"].ToString();
                            }
                        }                        
                    }

                    ItemMaster ItemM = new ItemMaster();
                    // Item details depend on the return date, so changing dtpDateR can change the
                    // category and stock values that are loaded.
                    DataTable dtItemDetails = ItemM.GetItemByID(RItemID, GV.CompanyID, dtpDateR.Value);                    
                    // If the lookup finds no row, txtCatIDR, txtCostUnitID, StockValueR and
                    // StockMUIDR keep their previous values.
                    if (dtItemDetails.Rows.Count > 0)
                    {                        
                        txtCatIDR.Text = Convert.ToDecimal(dtItemDetails.Rows[0]["CatID"]).ToString("0");
                        txtCostUnitID.Text = Convert.ToDecimal(dtItemDetails.Rows[0]["CostUnitID"]).ToString("0");
                        StockValueR = Convert.ToDecimal(dtItemDetails.Rows[0]["StockValue"]);
                        StockMUIDR = Convert.ToInt32(dtItemDetails.Rows[0]["StockUnitID"]);
                    }
                }                
            }
            catch (Exception ex)
            {
                // Errors are shown and not passed on, so the caller goes on as if the fill
                // succeeded.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The ghat rate in txtGhatInMgR is applied by the basis chosen in cmbGhatUnitR. Index 0 is
        /// per 1000 of the issue-side total gross, 1 is per 1000 of this return's gross, 2 is a
        /// fixed weight and 3 is per piece. Any other index leaves Ghat at 0.
        /// </summary>
        private void CalculateGhatR()
        {
            try
            {
                lblGhatSujj.Text = "";

                decimal GhatValue = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0.0" : txtGhatInMgR.Text.Trim());
                // txtWeightDiff minus this return's gross gives the figure shown in lblGhatSujj as
                // a suggested fixed ghat. For example, 100 − 98.2 shows "2 As Fix".
                decimal TotGhat = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
                decimal Ghat = 0;

                decimal Gross = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                decimal GhatMg = TotGhat - Gross;

                if (cmbGhatUnitR.SelectedIndex == 0)    //ON TOTAL BAGS GH
                {
                    decimal TotalGross = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
                    // Math.Round on a decimal rounds to a whole number, with midpoints going to
                    // even. A rate of 5 on a total gross of 2100 gives 10.5, which rounds to 10. A
                    // rate of 5 on 2300 gives 11.5, which rounds to 12.
                    Ghat = Math.Round(GhatValue * TotalGross / 1000);
                }
                else if (cmbGhatUnitR.SelectedIndex == 1)     //ON TOTAL Gross
                {
                    Ghat = Math.Round(GhatValue * Gross / 1000);
                }
                else if (cmbGhatUnitR.SelectedIndex == 3)      //FIX QTY
                {
                    decimal TotPc = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    // Not rounded. A rate of 3 on 12 pieces gives 36.
                    Ghat = GhatValue * TotPc;
                }
                else if (cmbGhatUnitR.SelectedIndex == 2)  //FIX WT
                {
                    Ghat = GhatValue;
                }
                lblGhatSujj.Text = GhatMg.ToString("0") + " As Fix";
                txtGhatR.Text = Ghat.ToString(WtDecimal);
            }
            catch (Exception ex)
            {
                // Exceptions go back to the calling Leave handler or button handler.
                throw ex;
            }
        }

        /// <summary>
        /// Bad text becomes a formatted zero rather than an error, so the recalculation chain below
        /// always gets a parsable gross.
        /// </summary>
        private void txtGrossR_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            else
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);

            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        /// <summary>
        /// The panel toggles, but the grid is rebuilt from ReturnLessString on both open and close.
        /// Rows added since the last save or delete are replaced by the stored text.
        /// </summary>
        private void btnAddRetWt_Click(object sender, EventArgs e)
        {
            if (pnlReturnLess.Visible)
                pnlReturnLess.Visible = false;
            else
            {
                pnlReturnLess.Visible = true;
                txtReturnBagsLess.Focus();
            }
            MakeReturnLessStingToTable();
        }

        /// <summary>
        /// Fields are separated by '|' and rows by '#'. Because both are split the same way, every
        /// three tokens make one row. For example, "2|0.500|1.000#1|0.250|0.250" gives 6 tokens and
        /// 2 rows.
        /// </summary>
        private void MakeReturnLessStingToTable()
        {
            dtReturnLess.Rows.Clear();
            if (ReturnLessString != "")
            {
                string[] Row = ReturnLessString.Split(new char[] { '|', '#' });
                int IndexCount = 0;
                int TotalRow = 0;
                // Integer division drops any tokens left over after whole triples. A string of 7
                // tokens gives 2 rows.
                TotalRow = Row.Length / 3;
                if (TotalRow != 0)
                {
                    for (int i = 0; i < TotalRow; i++)
                    {
                        DataRow DRow = dtReturnLess.NewRow();
                        // Bags must be a whole number here, or Convert.ToInt64 throws. An empty
                        // bags token is not defaulted the way the two weight tokens are.
                        DRow["Bags"] = Convert.ToInt64(Row[IndexCount]);
                        DRow["WtPerBag"] = Convert.ToDecimal(Row[IndexCount + 1] == "" ? WtDecimal : Row[IndexCount + 1]);
                        DRow["BagWt"] = Convert.ToDecimal(Row[IndexCount + 2] == "" ? WtDecimal : Row[IndexCount + 2]);
                        dtReturnLess.Rows.Add(DRow);
                        IndexCount = IndexCount + 3;
                    }
                }
            }
            grdReturnLess.DataSource = dtReturnLess;
        }

        /// <summary>
        /// An empty bag count skips the calculation and moves focus to the save button, so the user
        /// can leave the panel without entering a row.
        /// </summary>
        private void txtReturnBagsLess_Leave(object sender, EventArgs e)
        {
            if (txtReturnBagsLess.Text.Trim() == "")
            {
                btnReturnLessWtSave.Focus();
                return;
            }
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);

            CalculateBagWtLessReturn();
        }

        /// <summary>
        /// Bag weight is bags × weight per bag, shown to 3 decimals. For example, 4 × 0.125 gives
        /// 0.500. Empty boxes count as zero, and parse errors are shown rather than thrown.
        /// </summary>
        private void CalculateBagWtLessReturn()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                decimal WtPerBag = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * WtPerBag;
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

        private void txtReturnWtPerBagsLess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the box and 3 as the decimal count to the shared key filter for this weight
            // field.
            NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3);
        }

        private void txtReturnWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);

            CalculateBagWtLessReturn();
        }

        /// <summary>
        /// Adds a new row, or overwrites the row at GridReturnLessIndex when a double-click put the
        /// panel into edit mode. ReturnLessString and txtBagWtR are not updated here. That happens
        /// on save or delete.
        /// </summary>
        private void btnAddLessReturn_Click(object sender, EventArgs e)
        {
            if (ValidateReturnLess())
            {
                if (IsEditDetailsReturnLess)
                {
                    // In edit mode the row is updated in place through the stored table index, not
                    // the grid index.
                    dtReturnLess.Rows[GridReturnLessIndex]["Bags"] = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                    dtReturnLess.Rows[GridReturnLessIndex]["WtPerBag"] = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                    dtReturnLess.Rows[GridReturnLessIndex]["BagWt"] = Convert.ToDecimal(txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim());                    
                    // Clearing the flag makes the next Add append a row again.
                    IsEditDetailsReturnLess = false;
                }
                else
                {
                    DataRow DRow = dtReturnLess.NewRow();
                    DRow["Bags"] = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                    DRow["WtPerBag"] = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                    DRow["BagWt"] = Convert.ToDecimal(txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim());
                    dtReturnLess.Rows.Add(DRow);
                }
                txtReturnBagsLess.Text = "";
                txtReturnWtPerBagsLess.Text = "";
                txtReturnBagWtLess.Text = "";
                grdReturnLess.DataSource = dtReturnLess;
            }
            // Runs even when validation fails, so the grid still scrolls to its last row.
            DisplayLastRow(grdReturnLess);
            txtReturnBagsLess.Focus();
        }

        /// <summary>
        /// Bags are rejected when blank or exactly "0". Weight per bag is rejected when blank or
        /// equal to the zero text in WtDecimal. The computed bag weight is not checked.
        /// </summary>
        private bool ValidateReturnLess()
        {
            if (txtReturnBagsLess.Text.Trim() == "" || txtReturnBagsLess.Text.Trim() == "0")
            {
                MessageBox.Show("Please Enter Bags", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtReturnBagsLess.Focus();
                return false;
            }
            if (txtReturnWtPerBagsLess.Text.Trim() == "" || txtReturnWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                MessageBox.Show("Please Enter Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtReturnWtPerBagsLess.Focus();
                return false;
            }

            return true;
        }

        private void grdReturnLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The table index is found through the bound DataRow, so deletes and edits hit the
                // right row even when the grid order differs from the table order.
                int i = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                if (grdReturnLess.Columns[e.ColumnIndex].Name == "gcDeleteReturnLess")
                {
                    dtReturnLess.Rows.RemoveAt(i);
                    // Keeps the pending edit pointing at the same row. Deleting the row being
                    // edited cancels the edit. Deleting an earlier row shifts the index down, so
                    // an edit at 3 becomes 2 after row 1 is removed.
                    if (IsEditDetailsReturnLess && GridReturnLessIndex == i)
                        IsEditDetailsReturnLess = false;
                    else if (IsEditDetailsReturnLess && GridReturnLessIndex > i)
                        GridReturnLessIndex--;
                    grdReturnLess.DataSource = dtReturnLess;
                    // Deleting writes the change straight into ReturnLessString and txtBagWtR,
                    // unlike Add.
                    MakeReturnLessTableToString();
                    if (dtReturnLess.Rows.Count == 0)
                    {
                        // An empty table also ends any edit mode.
                        IsEditDetailsReturnLess = false;
                        return;
                    }
                }
                else
                {
                    // The cell values are read from the grid's current row. Saving then goes
                    // through btnAddLessReturn_Click in edit mode.
                    txtReturnBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcBagsLessReturn"].Value.ToString();
                    txtReturnWtPerBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcWtPerBagLessReturn"].Value.ToString();
                    txtReturnBagWtLess.Text = grdReturnLess.CurrentRow.Cells["gcBagWtLessReturn"].Value.ToString();
                    IsEditDetailsReturnLess = true;
                    GridReturnLessIndex = i;
                }
            }
        }

        /// <summary>
        /// Writes each row as bags|weight-per-bag|bag-weight, joining rows with '#', which is the
        /// format MakeReturnLessStingToTable reads. It also sums BagWt into txtBagWtR. An empty
        /// table gives an empty string and "0".
        /// </summary>
        private void MakeReturnLessTableToString()
        {
            decimal TotalBagWt = 0;
            ReturnLessString = "";
            for (int i = 0; i < dtReturnLess.Rows.Count; i++)
            {
                if (ReturnLessString != "")
                {
                    ReturnLessString = ReturnLessString + "#" + dtReturnLess.Rows[i]["Bags"].ToString() + "|" + dtReturnLess.Rows[i]["WtPerBag"].ToString() + "|" + dtReturnLess.Rows[i]["BagWt"].ToString();
                }
                else
                {
                    ReturnLessString = dtReturnLess.Rows[i]["Bags"].ToString() + "|" + dtReturnLess.Rows[i]["WtPerBag"].ToString() + "|" + dtReturnLess.Rows[i]["BagWt"].ToString();
                }
                TotalBagWt += Convert.ToDecimal(dtReturnLess.Rows[i]["BagWt"]);
            }
            // The total uses the default decimal text rather than WtDecimal, so its number of
            // decimals follows the stored values.
            txtBagWtR.Text = TotalBagWt.ToString();
        }

        /// <summary>
        /// Saving hides the panel, stores the rows as text, and reruns the chain so net weight
        /// reflects the new total bag-less weight.
        /// </summary>
        private void btnReturnLessWtSave_Click(object sender, EventArgs e)
        {
            pnlReturnLess.Visible = false;
            MakeReturnLessTableToString();
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        /// <summary>
        /// Closing does not serialize, so unsaved panel rows are lost the next time the panel is
        /// opened.
        /// </summary>
        private void btnReturnLessWtClose_Click(object sender, EventArgs e)
        {
            pnlReturnLess.Visible = false;
        }

        private void txtTouchR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void txtPcR_Leave(object sender, EventArgs e)
        {
            txtPcR.Text = NumChecking.GetFormattedValue(txtPcR.Text, 0);
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void txtGhatInMgR_Leave(object sender, EventArgs e)
        {
            txtGhatInMgR.Text = NumChecking.GetFormattedValue(txtGhatInMgR.Text, 0);
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        private void cmbGhatUnitR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
        }

        /// <summary>
        /// Labour is formatted to 2 decimals. This handler and cmbLaborPerR_Leave run
        /// CalculateFineR before CalculateGhatR, which is the reverse of the other handlers.
        /// </summary>
        private void txtLaborR_Leave(object sender, EventArgs e)
        {
            txtLaborR.Text = NumChecking.GetFormattedValue(txtLaborR.Text, 2);
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
        }

        private void cmbLaborPerR_Leave(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
        }

        /// <summary>
        /// Recalculates first, so the derived boxes saved below match the current inputs. Then it
        /// writes to the row being edited or appends a new row.
        /// </summary>
        private void btnAddReturn_Click(object sender, EventArgs e)
        {
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
            if (ValidateReturn())
            {
                if (IsEditReturn)
                {
                    dtReturn.Rows[GridReturnIndex]["IRDate"] = dtpDateR.Value;
                    // RetTypeID stores the combo position, so the order of cmbTypeR items is part
                    // of the stored data. The index checks below depend on that order too.
                    dtReturn.Rows[GridReturnIndex]["RetTypeID"] = cmbTypeR.SelectedIndex;
                    dtReturn.Rows[GridReturnIndex]["RetTypeName"] = cmbTypeR.Text;
                    // Types 1 and 2 always store the fixed items GV.ScrapItemID1 and
                    // GV.KatodoItemID, whatever is picked in cmbItemNameR. Other types store the
                    // picked item, or 0 if none is picked.
                    if (cmbTypeR.SelectedIndex == 1)
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = GV.ScrapItemID1;
                    else if (cmbTypeR.SelectedIndex == 2)
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = GV.KatodoItemID;
                    else
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["ItemName"] = cmbItemNameR.Text.Trim();
                    dtReturn.Rows[GridReturnIndex]["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                    // Keeps the serialized bag-less rows with the return, so the same breakdown
                    // can be rebuilt later.
                    dtReturn.Rows[GridReturnIndex]["LessString"] = ReturnLessString; 
                    dtReturn.Rows[GridReturnIndex]["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["GhatInML"] = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["Unit"] = cmbGhatUnitR.Text;
                    dtReturn.Rows[GridReturnIndex]["Ghat"] = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["LabourPer"] = cmbLaborPerR.Text;
                    dtReturn.Rows[GridReturnIndex]["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());

                    // The category, cost unit and metal type depend on the return type. Types 0, 5
                    // and 6 use the category loaded by PriceList. Types 3 and 4 use 6, and types 1
                    // and 2 use 1 with cost unit 1.
                    if (cmbTypeR.SelectedIndex == 0)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 1)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 1;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 1;
                        // Requires GV.CompProcessList to have an entry for ProcessTypeID. The
                        // scrap types take their metal type from the Scrap1MeltingType or
                        // Scrap2MeltingType value of that entry.
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType;
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 1;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 1;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType;
                    }
                    else if (cmbTypeR.SelectedIndex == 3)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 6;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 4)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 6;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 6)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    dtReturn.Rows[GridReturnIndex]["StockValue"] = StockValueR;
                    dtReturn.Rows[GridReturnIndex]["StockMUID"] = StockMUIDR;
                    // Ends edit mode, so the next Add appends a new row.
                    IsEditReturn = false;
                }
                else
                {
                    DataRow DRow = dtReturn.NewRow();
                    DRow["IRDate"] = dtpDateR.Value;
                    DRow["RetTypeID"] = cmbTypeR.SelectedIndex;
                    DRow["RetTypeName"] = cmbTypeR.Text;
                    if (cmbTypeR.SelectedIndex == 1)
                        DRow["ItemID"] = GV.ScrapItemID1;
                    else if (cmbTypeR.SelectedIndex == 2)
                        DRow["ItemID"] = GV.KatodoItemID;
                    else
                        DRow["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    DRow["ItemName"] = cmbItemNameR.Text.Trim();
                    DRow["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                    DRow["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                    DRow["LessString"] = ReturnLessString; 
                    DRow["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());                    
                    DRow["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    DRow["GhatInML"] = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                    DRow["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    DRow["Unit"] = cmbGhatUnitR.Text;
                    DRow["Ghat"] = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                    DRow["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
                    DRow["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    DRow["LabourPer"] = cmbLaborPerR.Text;
                    DRow["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());
                    // UsedWt starts at 0 only on new rows. Edited rows keep their existing value.
                    DRow["UsedWt"] = 0;
                    if (cmbTypeR.SelectedIndex == 0)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        DRow["CostUnitID"] = 0;
                        DRow["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 1)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = 1;
                        DRow["CostUnitID"] = 1;
                        DRow["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType;
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = 1;
                        DRow["CostUnitID"] = 1;
                        DRow["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType;
                    }
                    else if (cmbTypeR.SelectedIndex == 3)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = 6;
                        DRow["CostUnitID"] = 0;
                        DRow["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 4)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = 6;
                        DRow["CostUnitID"] = 0;
                        DRow["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        DRow["CostUnitID"] = 0;
                        DRow["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 6)
                    {
                        DRow["CPG"] = 0;
                        DRow["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        DRow["CostUnitID"] = 0;
                        DRow["MetalTypeID"] = 1;
                    }
                    DRow["StockValue"] = StockValueR;
                    DRow["StockMUID"] = StockMUIDR;
                    dtReturn.Rows.Add(DRow);
                }
                grdReturn.DataSource = dtReturn;

                // Resets the entry fields for the next return. cmbTypeR, cmbGhatUnitR,
                // cmbLaborPerR, txtCatIDR and StockMUIDR keep their values. Only StockValueR is
                // reset among the item values.
                dtpDateR.Enabled = true;
                cmbTypeR.Enabled = true;
                cmbItemNameR.Enabled = true;
                txtGrossR.Enabled = true;
                txtLessR.Enabled = true;
                txtPcR.Enabled = true;
                cmbItemNameR.SelectedValue = -1;
                txtGrossR.Text = "";
                txtBagWtR.Text = "";
                ReturnLessString = "";
                txtNetR.Text = "";
                txtPcR.Text = "";
                txtGhatInMgR.Text = "";
                txtGhatR.Text = "";
                txtLaborR.Text = "";
                txtAmountR.Text = "";
                StockValueR = 0;
                cmbTypeR.Focus();
            }
            // Both run even when validation fails, so the totals are always refreshed.
            DisplayLastRow(grdReturn);
            CalculateTotalReturn();
        }

        private bool ValidateReturn()
        {
            if (cmbTypeR.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbTypeR.Focus();
                return false;
            }
            // An item is required except for types 1 and 2, which use fixed item IDs, and type 5.
            // If type 5 has no item, ItemID 0 is stored.
            if (cmbItemNameR.SelectedIndex < 0 && cmbTypeR.SelectedIndex != 1 && cmbTypeR.SelectedIndex != 2  && cmbTypeR.SelectedIndex != 5)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemNameR.Focus();
                return false;
            }
            return true;
        }
    }
}
