/*
 * Runs the entry screen for a raw-material purchase bill, from typing one item line through to the
 * bill's totals. CalculateAmount turns the entry fields into a line amount. btnAdd_Click then
 * either appends a new row to dtDetails or overwrites the row picked by a grid double-click, which
 * sets IsEditDetails and GridDetailsIndex. CalculateTotal then sums the grid, renumbers rows and
 * works out the next free serial numbers, and CalculateFinalTotal adds parcel and tax and derives
 * the balance. Double-clicking the search grid prints, deletes or reopens a saved bill; reopening
 * goes through FillControls, which replaces dtDetails and dtBarcodes with the loaded tables and
 * recalculates everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using System.Linq;

namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : Form
    {
        /// <summary>
        /// Shows the stock of the selected item in a side panel. The panel is only shown when the
        /// stock setting is on and the query returns rows. Table 0 binds the grid, table 1 supplies
        /// the single total-gross figure, and each row's colour code tints that row.
        /// </summary>
        private void GetItemStock()
        {
            // The panel is hidden first, so it stays hidden both when the setting is off and when
            // the item has no stock rows.
            pnlItemStock.Visible = false;
            if (GV.ShowStockInBill)
            {
                // The item id comes straight from the combo's SelectedValue, so an item must be
                // selected before this runs.
                DataSet ds = new FentaNia.BLL.Bill().GetItemStockForBill(Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, 3);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock.DataSource = ds.Tables[0];
                    // Table 1 must hold at least one row; its TotalGross value is shown as
                    // returned, without formatting.
                    txtItemStockTotal.Text = ds.Tables[1].Rows[0]["TotalGross"].ToString();

                    // Clears the default selection of the first cell so no stock row appears
                    // highlighted; the row-count check above ensures row 0 exists.
                    grdItemStock.Rows[0].Cells[0].Selected = false;

                    for (int i = 0; i < grdItemStock.Rows.Count; i++)
                    {
                        // A code of "R" gives red text and "G" gives green; any other code keeps
                        // the grid's default colour.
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

        private void cmbMark_Leave(object sender, EventArgs e)
        {
            cmbMark.BackColor = Color.White;
        }

        /// <summary>
        /// Fills the rate, stock value and sometimes the mark for the current party and item. It
        /// does nothing unless both combos have a selection and no grid row is being edited, so
        /// reopening a line keeps its saved rate. It always returns true.
        /// </summary>
        private bool PriceList()
        {
            if (cmbName.SelectedIndex >= 0 && cmbItemName.SelectedIndex >= 0 && IsEditDetails == false)
            {
                // The bill price list is queried first. Its result is used only for purchase bills
                // with item-wise barcodes and at least one returned row; every other case falls
                // through to the purchase price list.
                DataSet ds = new FentaNia.BLL.Bill().GetPriceListForBill(CustID, "", Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID,dtpDate.Value, BillType, false);

                DataTable dtBillPriceList = ds.Tables[0];
                if (BillType == BillTypeConstant.Purchase && GV.IsItemWiseBarcode == true && dtBillPriceList.Rows.Count > 0)
                {
                    // StockValue is kept in a form field and copied into each detail row when the
                    // line is added in btnAdd_Click.
                    StockValue = Convert.ToDecimal(dtBillPriceList.Rows[0]["StockValue"]);
                    
                    // Net is reset to "0" and Per to value 0 before the amount is recalculated, so
                    // this path prices the line from quantity and rate with those reset inputs.
                    txtNet.Text = "0";
                    cmbPer.SelectedValue = 0;
                    // With the three-digit setting the rate is always shown with three decimals
                    // (12.5 becomes "12.500"); otherwise the format string in RateDigit decides.
                    if(GV.IsDisplayRateWithThreeDigit == true)
                    {
                        txtLabor.Text = Convert.ToDecimal(dtBillPriceList.Rows[0]["Rate"]).ToString("0.000");
                    }
                    else
                    {
                        txtLabor.Text = Convert.ToDecimal(dtBillPriceList.Rows[0]["Rate"]).ToString(GV.RateDigit);
                    }

                    CalculateAmount();
                }
                else
                {
                    // The result is kept in the form field dtPriceList, so it stays available
                    // after this method returns.
                    DataSet dsPriceList = new FentaNia.BLL.Bill().GetPriceListForPurchase(CustID, "", Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, dtpDate.Value, BillType, GV.ParentCompID, GV.BarcodeRateFromItemMater);

                    dtPriceList = dsPriceList.Tables[0];
                    if (dtPriceList.Rows.Count > 0)
                    {
                        StockValue = Convert.ToDecimal(dtPriceList.Rows[0]["StockValue"]);

                        // The mark is filled from the price list's category name only when
                        // item-wise barcodes are off.
                        if (GV.IsItemWiseBarcode == false)
                        {
                            cmbMark.Text = dtPriceList.Rows[0]["CatName"].ToString();
                        }

                        if(GV.IsDisplayRateWithThreeDigit == true)
                        {
                            txtLabor.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString("0.000");
                        }
                        else
                        {
                            txtLabor.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString(GV.RateDigit);
                        }
                        CalculateAmount();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// F2 opens the add-customer action. Any other key runs the combo's auto-complete, but only
        /// while the box has text, so clearing the box does not trigger matching.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        /// <summary>
        /// F2 opens the add-item action and F3 opens the item search panel. Other keys
        /// auto-complete only when the AutoFillItem setting is on and the box is not empty.
        /// </summary>
        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemName_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F3)
            {
                ((ComboBox)sender).DroppedDown = false;
                // The search starts from an empty text and the full item table, and ComboSelect is
                // set to 1 before the panel is shown.
                txtItemName.Text = "";
                ComboSelect = 1;
                grdItemSearch.DataSource = dtItem;
                // Runs the item search handler directly on the cleared text, passing null for both
                // sender and event args.
                txtItemName_KeyUp(null, null);
                pnlSearchItem.BringToFront();

                // The panel is placed at a fixed position on the form and brought to the front so
                // it covers the entry fields.
                pnlSearchItem.Location = new System.Drawing.Point(90, 290);
                pnlSearchItem.Visible = true;
                txtItemName.Focus();
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem == true)
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }
      
        private void cmbMark_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Works out the bill total and balance from the text fields, counting a blank field as
        /// zero. Total = parcel + tax + item total, and balance = total - paid + kasar. For
        /// example, parcel 50, tax 18 and items 1000 give 1068; with 500 paid and kasar 2 the
        /// balance is 570. Text that is not a number makes Convert.ToDecimal throw.
        /// </summary>
        private void CalculateFinalTotal()
        {
            // The parcel charge is recalculated first so txtParcelCharge holds its current value
            // before it is read below.
            CalculateParcelCharge();

            decimal ParcelCharge = Convert.ToDecimal(txtParcelCharge.Text.Trim() == "" ? "0" : txtParcelCharge.Text.Trim());
            decimal TaxAmount = Convert.ToDecimal(txtTaxAmount.Text.Trim() == "" ? "0" : txtTaxAmount.Text.Trim());
            decimal TotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            decimal Paid = Convert.ToDecimal(txtPaidAmount.Text.Trim() == "" ? "0" : txtPaidAmount.Text.Trim());
            decimal Kasar = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
           

            decimal TAmount = ParcelCharge + TaxAmount + TotalAmount;
            decimal BalanceAmount = TAmount - Paid + Kasar;

            txtTotalAmount.Text = TAmount.ToString("0.00");
            txtBalanceAmount.Text = BalanceAmount.ToString("0.00");
            // The closing calculation runs only after both totals are written, so it sees the
            // updated figures.
            CalculateClosing();
        }
        /// <summary>
        /// Computes the line amount from quantity, rate and net weight, and writes it to txtAmount
        /// using the AmountDigit format. The first argument passed to CalculateAmountNew is always
        /// 0.
        /// </summary>
        private void CalculateAmount()
        {
            decimal Qty = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            decimal Labor = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.00" : txtLabor.Text.Trim());
            decimal Net = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());

            // The rate is divided by AmountDivideBy before pricing, so a rate of 500 with a
            // divisor of 10 is passed as 50; a zero divisor makes decimal division throw. A null
            // Per value converts to 0.
            decimal Amount = new FentaNia.BLL.CommonFunctions().CalculateAmountNew(0, Qty, Labor / GV.AmountDivideBy, Net, GV.RoundOffBase, Convert.ToInt32(cmbPer.SelectedValue));
            
            txtAmount.Text = Amount.ToString(GV.AmountDigit);
        }
        
        private void CalSaleRate()
        {
        }
       
        /// <summary>
        /// Scrolls the grid so the second-to-last row is the first one shown. With 10 rows, row
        /// index 8 becomes the top row; with two rows or fewer the scroll position is left
        /// unchanged.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int rc = grd.Rows.Count;
            if (rc > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = rc - 2;
            }
        }

        /// <summary>
        /// Adds the line in the entry fields to dtDetails, or overwrites the row chosen by a grid
        /// double-click when IsEditDetails is set. The entry fields are cleared only when
        /// validation passes. Scrolling and recalculating the totals run either way.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The amount is recalculated before validation, so the stored Amount always matches
            // the current quantity, rate and net.
            CalculateAmount();
            if (ValidateDetails() == true)
            {
                if (IsEditDetails == true)
                {
                    // Only the columns listed here are overwritten, so an edited row keeps its
                    // SrNoBarcode, SrNoItemWise and IsEdit values. SrNo is rewritten from its
                    // position.
                    Int64 ItemNameID = Convert.ToInt64((cmbItemName.SelectedIndex < 0) ? 0 : cmbItemName.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["SrNo"] = (GridDetailsIndex + 1);
                    // With item-wise barcodes the packing id is forced to 0; otherwise the current
                    // PackingID is stored. PackingNo is blank in both cases.
                    if (GV.IsItemWiseBarcode == true)
                    {
                        dtDetails.Rows[GridDetailsIndex]["PackingID"] = 0;
                        dtDetails.Rows[GridDetailsIndex]["PackingNo"] = "";
                    }
                    else
                    {
                        dtDetails.Rows[GridDetailsIndex]["PackingID"] = PackingID;
                        dtDetails.Rows[GridDetailsIndex]["PackingNo"] = "";
                    }
                    dtDetails.Rows[GridDetailsIndex]["ItemNameID"] = ItemNameID;
                    dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Mark"] = cmbMark.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                    // Qty is stored as 0 while the entered quantity goes into TotalQty, which is
                    // the column CalculateTotal adds up.
                    dtDetails.Rows[GridDetailsIndex]["Qty"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["Labor"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.00" : txtLabor.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PerID"] = Convert.ToInt32((cmbPer.SelectedIndex < 0) ? 0 : cmbPer.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Per"] = cmbPer.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["StockValue"] = StockValue;
                    dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Narration"] = txtNarration.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Box"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["NewBox"] = 0;
                    dtDetails.Rows[GridDetailsIndex]["TotalQty"] = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["SaleRate"] = 0;
                    // Leaving edit mode here makes the next Add append a new row instead of
                    // overwriting this one.
                    IsEditDetails = false;
                }
                else
                {
                    Int64 ItemNameID = Convert.ToInt64(cmbItemName.SelectedValue);
                    decimal Labor = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0" : txtLabor.Text.Trim());
                    string Narration = txtNarration.Text.Trim();
                    bool ItemInDuplicate = false;
                    if (ItemInDuplicate == false)
                    {
                        // A new row is built from the entry fields; its IsEdit flag starts at 0.
                        DataRow drDetails = dtDetails.NewRow();

                        // Count + 1 is only a starting value, because CalculateTotal renumbers
                        // every row 1..n by position.
                        drDetails["SrNo"] = dtDetails.Rows.Count + 1;
                        // SrNoBarcode holds the next free number left by the last CalculateTotal
                        // run, so each new row gets a serial one above the current highest.
                        drDetails["SrNoBarcode"] = SrNoBarcode;
                        drDetails["SrNoItemWise"] = 0;
                        drDetails["PackingID"] = PackingID;
                        drDetails["PackingNo"] = "";
                        drDetails["ItemNameID"] = Convert.ToInt64((cmbItemName.SelectedIndex < 0) ? 0 : cmbItemName.SelectedValue);
                        drDetails["ItemName"] = cmbItemName.Text.Trim();
                        drDetails["Mark"] = cmbMark.Text.Trim();
                        drDetails["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                        drDetails["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                        drDetails["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                        drDetails["Box"] = 0;
                        drDetails["NewBox"] = 0;
                        drDetails["IsEdit"] = 0;
                        drDetails["Qty"] = 0;
                        drDetails["TotalQty"] = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                        drDetails["Labor"] = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.00" : txtLabor.Text.Trim());
                        drDetails["PerID"] = Convert.ToInt32((cmbPer.SelectedIndex < 0) ? 0 : cmbPer.SelectedValue);
                        drDetails["Per"] = cmbPer.Text.Trim();
                        drDetails["StockValue"] = StockValue;
                        drDetails["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                        drDetails["SaleRate"] = 0;
                        drDetails["Narration"] = txtNarration.Text.Trim();
                        dtDetails.Rows.Add(drDetails);

                    }
                }
                // These steps run after both the edit path and the add path: the edit serial is
                // reset and the Labor column is formatted with RateDigit before the grid is
                // rebound.
                SrNoBarcodeEdit = 0;
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
                grdDetails.DataSource = dtDetails;

                // Resets the entry controls for the next line, with the item combo set to value
                // -1. PackingID and both box counters are zeroed so values from this line do not
                // carry over.
                cmbItemName.SelectedValue = -1;
                txtGross.Text = "";
                txtLess.Text = "";
                txtNet.Text = "";
                txtQty.Text = "";
                txtLabor.Text = "";
                txtAmount.Text = "";
                txtNarration.Text = "";
                PackingID = 0;
                cmbItemName.Focus();
                NewBox = 0;
                OldBox = 0;
                pnlItemStock.Visible = false;

                IsEditOld = false;
            }

            // Runs even when validation failed, so the grid scroll position and the totals are
            // always refreshed.
            DisplayLastRow(grdDetails);
            CalculateTotal();
        }
      
        /// <summary>
        /// Checks that a party, an item and a Per are selected, in that order; the first one
        /// missing shows a message, takes focus and fails the check. It then applies the party's
        /// credit limit. A limit of 0 (or no matching row) skips that check; otherwise a limit
        /// below RunningCashCL asks for confirmation, so a limit of 100000 against 120000 prompts
        /// and answering No fails the check.
        /// </summary>
        private bool ValidateDetails()
        {
            int id = Convert.ToInt32(cmbName.SelectedValue);
            DataTable dtCreditCashLimit = GV.dsInitial.Tables[0];
            // The party id is inserted into a RowFilter expression on Custid, and at most the
            // first matching row's limit is used.
            dtCreditCashLimit = new DataView(dtCreditCashLimit, "(Custid=" + id + ")", "", DataViewRowState.CurrentRows).ToTable();
            

            decimal cclanew = 0;
            if (dtCreditCashLimit.Rows.Count > 0)
            {
                cclanew = Convert.ToDecimal(dtCreditCashLimit.Rows[0]["CreditLimit"]);

            }
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbName.Focus();
                return false;
            }
            else if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            else if (cmbPer.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Per From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPer.Focus();
                return false;
            }
            // The limit is compared only after all three selections pass, so the credit prompt
            // never appears for an incomplete line.
            if (cclanew != 0 && cclanew < RunningCashCL)
            {
                if (MessageBox.Show("Credit limit is over.Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtAmount.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Recomputes the column totals from the grid, renumbers dtDetails by position, and sets
        /// SrNoBarcode and SrNoItemWise to one above the highest values present. With barcode
        /// serials 1, 3 and 2 the next is 4. SrNoBarcode starts at 1 and SrNoItemWise at 0, so an
        /// empty grid leaves them at 2 and 1.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                SrNoBarcode = 1;
                SrNoItemWise = 0;
                txtTotalAmt.Text = "";
                txtTotalGross.Text = "";
                txtTotalLess.Text = "";
                txtTotalNet.Text = "";
                txtTotalQty.Text = "";

                decimal TotalGross = 0;
                decimal TotalLess = 0;
                decimal TotalNet = 0;
                decimal TotalQty = 0;
                decimal TotalAmount = 0;

                // Grid row i is read while dtDetails row i is written, so this relies on both
                // having the same rows in the same order.
                for (int i = 0; i <= (grdDetails.Rows.Count - 1); i++)
                {
                    dtDetails.Rows[i]["SrNo"] = i + 1;
                    TotalAmount += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                    TotalGross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                    TotalLess += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcLess"].Value);
                    TotalNet += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcNet"].Value);
                    TotalQty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcTotalQty"].Value);

                    // Every row is deselected during the pass; only the last row is selected again
                    // further down.
                    grdDetails.Rows[i].Selected = false;

                    if (Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoBarcode"].Value) > SrNoBarcode)
                    {
                        SrNoBarcode = Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoBarcode"].Value);
                    }

                    if (Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoItemWise"].Value) > SrNoItemWise)
                    {
                        SrNoItemWise = Convert.ToInt32(grdDetails.Rows[i].Cells["gcSrNoItemWise"].Value);
                    }
                }               

                // The maxima become the next free serial numbers, which btnAdd_Click uses for the
                // next new row.
                SrNoBarcode++;
                SrNoItemWise++;
                grdDetails.DataSource = dtDetails;
                txtTotalAmt.Text = TotalAmount.ToString(GV.AmountDigit);
                // Weights use the WtDecimal format, quantity is shown as a whole number and the
                // amount uses AmountDigit.
                txtTotalGross.Text = TotalGross.ToString(WtDecimal);
                txtTotalLess.Text = TotalLess.ToString(WtDecimal);
                txtTotalNet.Text = TotalNet.ToString(WtDecimal);
                txtTotalQty.Text = TotalQty.ToString("0");
                // The final total reads txtTotalAmt, so it must run after the item total is
                // written just above.
                CalculateFinalTotal();
                cmbAccountType.Enabled = true;

                if (dtDetails.Rows.Count > 0)
                {
                    // Selects the last line after a recalculation, but only when the table has
                    // rows.
                    grdDetails.Rows[grdDetails.Rows.Count - 1].Selected = true;
                }

                // Removes rate-update entries whose item no longer appears in any detail line. i
                // is stepped back after each removal so the row that shifts into index i is still
                // checked.
                for (int i = 0; i <= dtUpdateRate.Rows.Count - 1; i++)
                {
                    Int64 ItemID = Convert.ToInt64(dtUpdateRate.Rows[i]["ItemID"]);

                    DataRow[] dr = dtDetails.Select("ItemNameID = '" + ItemID + "'");
                    if (dr.Length == 0)
                    {
                        dtUpdateRate.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A double-click on the Delete column removes that line; a double-click anywhere else
        /// loads the line into the entry fields for editing. Header clicks (row index -1) are
        /// ignored.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    // The line removed is the table row behind the clicked grid row, so a sorted
                    // grid removes the line clicked; the edited line's index follows it.
                    int i = dtDetails.Rows.IndexOf(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
                    // For sale, SMS challan and challan bills without item-wise barcodes, the user
                    // must confirm, and the line's barcodes are removed along with it. Answering
                    // No leaves everything unchanged. Every other bill type is deleted straight
                    // away without a prompt.
                    if (BillType == BillTypeConstant.Sale || BillType == BillTypeConstant.SMS_CHALLAN || BillType == BillTypeConstant.Challan)
                    {
                        if (GV.IsItemWiseBarcode == false)
                        {
                            if (MessageBox.Show("Barcodes Of This Detail Will Be Deleted,Are You Sure Want To Delete This Detail ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string ItemNameID = grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString();
                                string MUID = grdDetails.CurrentRow.Cells["gcMUID"].Value.ToString();

                                // Barcodes are matched on both item id and MUID taken from the
                                // current row, so only that line's barcodes are removed.
                                DataRow[] drBarcodeList = dtBarcodes.Select("ItemNameID =" + ItemNameID.ToString() + " AND MUID =" + MUID.ToString() + "");
                                foreach (DataRow dr in drBarcodeList)
                                {
                                    dr.Delete();
                                }
                                // AcceptChanges commits the deletions so the deleted rows leave
                                // dtBarcodes before it is rebound.
                                dtBarcodes.AcceptChanges();
                                grdBarcode.DataSource = dtBarcodes;

                                // After removal, CalculateTotal renumbers the remaining lines and
                                // refreshes the totals and next serials.
                                dtDetails.Rows.RemoveAt(i);
                                if (IsEditDetails && GridDetailsIndex == i)
                                    IsEditDetails = false;
                                else if (IsEditDetails && GridDetailsIndex > i)
                                    GridDetailsIndex--;
                                grdDetails.DataSource = dtDetails;
                                CalculateTotal();
                                // When the last line is gone, edit mode is cleared so the next Add
                                // appends a row.
                                if (dtDetails.Rows.Count == 0)
                                {
                                    IsEditDetails = false;
                                    return;
                                }
                            }
                            return;
                        }
                    }
                    dtDetails.Rows.RemoveAt(i);
                    if (IsEditDetails && GridDetailsIndex == i)
                        IsEditDetails = false;
                    else if (IsEditDetails && GridDetailsIndex > i)
                        GridDetailsIndex--;
                    grdDetails.DataSource = dtDetails;
                    CalculateTotal();
                    if (dtDetails.Rows.Count == 0)
                    {
                        IsEditDetails = false;
                        return;
                    }
                }
                else
                {
                    cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString());
                    cmbMark.Text = grdDetails.CurrentRow.Cells["gcMark"].Value.ToString();
                    // SrNoBarcodeEdit, OldBox and IsEditOld keep the selected line's stored values
                    // while it is being edited.
                    SrNoBarcodeEdit = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcSrNoBarcode"].Value.ToString());
                    txtGross.Text = grdDetails.CurrentRow.Cells["gcGross"].Value.ToString();
                    txtLess.Text = grdDetails.CurrentRow.Cells["gcLess"].Value.ToString();
                    txtNet.Text = grdDetails.CurrentRow.Cells["gcNet"].Value.ToString();
                    OldBox = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcBox"].Value);
                    IsEditOld = Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcIsEdit"].Value);
                    txtQty.Text = grdDetails.CurrentRow.Cells["gcTotalQty"].Value.ToString();
                    // The number of rate decimals comes from RateDigit: "0.0000" gives 4, "0.000"
                    // gives 3, "0.00" gives 2, "0.0" gives 1, and any other format gives 0.
                    txtLabor.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLabor"].Value.ToString(), (GV.RateDigit == "0.0000") ? 4 : (GV.RateDigit == "0.000") ? 3 : (GV.RateDigit == "0.00") ? 2 : (GV.RateDigit == "0.0") ? 1 : 0);

                    cmbPer.SelectedValue = grdDetails.CurrentRow.Cells["gcPerID"].Value;
                    txtAmount.Text = grdDetails.CurrentRow.Cells["gcAmount"].Value.ToString();
                    txtNarration.Text = grdDetails.CurrentRow.Cells["gcNarration"].Value.ToString();

                    // These two fields make the next Add overwrite this row in place. They also
                    // stop PriceList from replacing the loaded rate.
                    IsEditDetails = true;
                    GridDetailsIndex = dtDetails.Rows.IndexOf(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
                }
            }
        }

        /// <summary>
        /// Changing the unit recalculates the line amount at once. The Leave handler also restores
        /// cmbPer's background colour.
        /// </summary>
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        private void cmbUnit_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
            cmbPer.BackColor = Color.White;
        }

        /// <summary>
        /// Leaving the parcel charge recomputes the totals, then moves focus to the parcel add
        /// button.
        /// </summary>
        private void txtParcelCharge_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
            btnParcelAdd.Focus();
            txtParcelCharge.BackColor = Color.White;
        }

        /// <summary>
        /// Leaving the paid amount recomputes the balance straight away.
        /// </summary>
        private void txtPaidAmount_Leave(object sender, EventArgs e)
        {
            CalculateFinalTotal();
            txtPaidAmount.BackColor = Color.White;
        }     

        /// <summary>
        /// The clicked column decides the action: the Print column prints the bill, the delete
        /// column deletes it, and any other column reopens it for editing. Any exception is shown
        /// in a message box, not passed on.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID is set from the grid row before loading, and the loaded bill's CustID
                        // is stored before the print handler runs with IsGridToReport set. ID goes
                        // back to the bill being edited after the print, so a later save still writes it.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());

                        DataSet ds = new DataSet();
                        FentaNia.BLL.Bill BLL = new FentaNia.BLL.Bill();

                        ds = BLL.GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
                        DataTable dtBill = ds.Tables[0];
                        CustID = Convert.ToInt64(dtBill.Rows[0]["CustID"]);
                      
                        IsGridToReport = true;
                        btnPrint_Click(sender, e);
                        ID = editID;
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
                    {                        
                        // As for print, ID points at the clicked bill only while it is deleted.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        // Without the delete right the click does nothing and shows no message.
                        if (ButtonUserRights[(int)DetailForm.Delete] == true)
                        {
                            bool IsEdit = true;
                            DataSet ds = new FentaNia.BLL.Bill().GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
                            // The bill is read again to check its IsEdit flag; when no row comes
                            // back, the flag stays true and the delete goes on to the confirmation
                            // prompt.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                IsEdit = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (IsEdit == false)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    ID = editID;
                                    return;
                                }
                            }

                            if (MessageBox.Show(AreYouSurePrefix + "  " + youwanttoDelete + " " + BillNoDisplay + " " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString() + " " + QuestionMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                FentaNia.BLL.Bill BLLBill = new FentaNia.BLL.Bill();

                                BLLBill.CompID = GV.CompanyID;
                                // The narration joins the form's Narration text, "Of " and the
                                // party name; the cheque number is always 0.
                                string narration = Narration + "Of " + grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                                string ByCustomer = grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                                DateTime TransactionDt = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString());
                                Int64 ChequeNo = 0;
                                BLLBill.DeleteBill(ID, BillType, grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString()),
                                    narration, ByCustomer, TransactionDt, ChequeNo, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);

                                RefreshGrid();

                                // After the grid is refreshed, the save button stays disabled when
                                // the user has no add right.
                                if (ButtonUserRights[(int)DetailForm.Add] == false)
                                {
                                    btnSave.Enabled = false;
                                }

                                // Change flags are raised according to the bill type: sale-type
                                // bills raise the sales flag and purchase-type bills the purchase
                                // flag. The reminder, rate-cut and stock flags are raised for
                                // every deletion.
                                if (BillType == BillTypeConstant.Sale || BillType == BillTypeConstant.SaleReturn || BillType == BillTypeConstant.SMS_CHALLAN || BillType == BillTypeConstant.Challan)
                                {
                                    GV.IsChangeSales = true;
                                }
                                if (BillType == BillTypeConstant.Purchase || BillType == BillTypeConstant.PurchaseReturn || BillType == BillTypeConstant.PURCHASE_CHALLAN || BillType == BillTypeConstant.PURCHASE_QUOTE)
                                {
                                    GV.IsChangePurchase = true;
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
                        // The form is cleared and reset before loading, so no values from the
                        // previous bill remain.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        SetInitialValues();

                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        // The customer, quantity and total as listed in the search grid are saved
                        // before FillControls replaces the fields.
                        OldCustomer = grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                        DateTime OldDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString());
                        OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcQtyTotal"].Value.ToString());
                        OldTotalAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmountSearch"].Value.ToString());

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
        /// Loads the bill selected by ID into the form. Table 0 supplies the header, table 1
        /// becomes dtDetails and table 2 becomes dtBarcodes, so later edits change the loaded
        /// tables directly. After that it applies user rights and blocks saving when the bill is
        /// not editable.
        /// </summary>
        public void FillControls()
        {
            DataSet dsBill = new DataSet();
            FentaNia.BLL.Bill BLL = new FentaNia.BLL.Bill();

            dsBill = BLL.GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
            DataTable dt = new DataTable();
            dt = dsBill.Tables[0];
            dtDetails = dsBill.Tables[1];
            dtBarcodes = dsBill.Tables[2];
            btnWhatsapp.Enabled = true;

            grdBarcode.DataSource = dtBarcodes;
            grdDetails.DataSource = dtDetails;
            // Pending rate updates are cleared so none from a previous bill carry over.
            dtUpdateRate.Rows.Clear();

            txtNo.Text = dt.Rows[0]["BillNo"].ToString();
            // IsRawMaterial is taken from the loaded bill, and further down it decides whether the
            // raw-material rights page is applied.
            IsRawMaterial = Convert.ToBoolean(dt.Rows[0]["IsRawMaterialPurchase"]);
            dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["BillDt"]);
            txtParcelCharge.Text = Convert.ToDecimal(dt.Rows[0]["ParcelExp"]).ToString("0.00");
            txtParcelWt.Text = Convert.ToDecimal(dt.Rows[0]["ParcelWt"]).ToString("0");
            txtParcelRate.Text = Convert.ToDecimal(dt.Rows[0]["ParcelRate"]).ToString("0.00");
            txtPaidAmount.Text = Convert.ToDecimal(dt.Rows[0]["RecAmt"]).ToString("0.00");
            txtTaxAmount.Text = Convert.ToDecimal(dt.Rows[0]["TaxAmount"]).ToString("0.00");
            txtRefNo.Text = dt.Rows[0]["RefNo"].ToString();
            txtKasarAmount.Text = Convert.ToDecimal(dt.Rows[0]["KasarAmount"]).ToString("0.00");
            txtRemarks.Text = dt.Rows[0]["Remarks"].ToString();

            cmbAccountType.SelectedValue = Convert.ToInt32(dt.Rows[0]["AccTypeID"]);
            // The Leave handlers are called directly, with null arguments, so loading runs the
            // same follow-up logic as leaving these fields by hand.
            cmbAccountType_Leave(null, null);

            cmbName.SelectedValue = Convert.ToInt64(dt.Rows[0]["CustID"]);
            cmbName_Leave(null, null);

            Int64 BTID = Convert.ToInt64(dt.Rows[0]["BTID"]);
            // The BT list is loaded only when the bill has a BTID above 0; it is filtered by the
            // form's CustID and bill type, and the saved BTID is then selected.
            if (BTID > 0)
            {
                DataTable dtBTNo = new FentaNia.BLL.Bill().GetBTList(CustID, GV.CompAccID, BTID, BillType);
                ComboUtils.FillComboBox(cmbBTNo, dtBTNo.Copy(), true, "BillNo", "BillID");
                cmbBTNo.SelectedValue = BTID;
            }
            chkJangad.Checked = Convert.ToBoolean(dt.Rows[0]["Jangad"]);
            // Totals, serials and the balance are recomputed from the loaded details rather than
            // taken from stored totals.
            CalculateTotal();
            CalculateFinalTotal();
            chkPrintClosingBalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
            
            if (IsRawMaterial == true)
            {
                // Raw-material bills take their background and button rights from user-rights page
                // 125.
                FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 125), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 125)));
            }
            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            if (ButtonUserRights[(int)DetailForm.Add] == false)
            {
                btnSave.Enabled = false;
            }
            cmbItemName.Focus();
            // When FocusOnDate is set, focus ends on the date, overriding the item focus just
            // above.
            if (GV.FocusOnDate == true)
            {
                dtpDate.Focus();
            }
            
            // The bill stays on screen, but when IsEdit is false a message is shown and saving is
            // disabled.
            bool IsEdit = Convert.ToBoolean(dsBill.Tables[0].Rows[0]["IsEdit"]);
            if (IsEdit == false)
            {
                MessageBox.Show("You can not Edit this record.", GV.MsgTitle, MessageBoxButtons.OK);
                btnSave.Enabled = false;
            }
            BrPrEditDesable();
        }
      
        /// <summary>
        /// Ctrl+Enter keeps focus in the remarks box; every other key is left to the default
        /// handling.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtRemarks.Focus();
                    return;
                }
            }
        }
    }
}
