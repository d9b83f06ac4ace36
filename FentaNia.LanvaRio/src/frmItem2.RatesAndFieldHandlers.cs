/*
 * Handles field-level events on an item entry form, mainly Enter and Leave. Leaving a rate, margin
 * or quantity field reformats the value and fills in related fields: the sale rate and minimum
 * (piece) rate from the purchase rate, sale and per-pack quantities from the purchase pack, the
 * opening quantity from pack times quantity per pack, the weight per piece from stock quantity and
 * weight, and the pre-cost total from rate plus labour. Several buttons set DirectSave, validate,
 * call btnSave_Click and then open an opening-balance or pre-costing dialog with the current ID
 * and item name. Afterwards they re-enable editing through ButtonUserRights. Rate precision comes
 * from GV.RateDigit and GV.PreCostRateDigits, and each Enter handler paints its control pink while
 * the matching Leave handler turns it back to white.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.Data.SqlClient;

namespace FentaNia.LanvaRio
{
    public partial class frmItem2 : Form
    {

        #region PURCHASE AND SALES RATE FIELD------------------------------------------------------

        /// <summary>
        /// Recalculates the sale rate and the minimum rate (txtPcRate) from the purchase rate,
        /// using the margin modes chosen in cmbprofit and cmbMinRate. For example, with purchase
        /// 200, profit 10 and index 0, the profit is 20 and the sale rate is 220; with index 1 the
        /// sale rate is 210.
        /// </summary>
        private void txtPurcahseRate_Leave(object sender, EventArgs e)
        {
            txtPurcahseRate.BackColor = System.Drawing.Color.White;
            // Derived rates are only recalculated while ID is 0. Otherwise only the formatting at
            // the end runs, so edited rates on a record with an ID never overwrite the sale or
            // minimum rate.
            if (ID == 0)
            {
                // Rewrites the purchase rate in the GV.RateDigit format first, so the calculations
                // below read the rounded value. Non-numeric text makes Convert.ToDecimal throw
                // here.
                if (txtPurcahseRate.Text.Trim() != "")
                    txtPurcahseRate.Text = Convert.ToDecimal(txtPurcahseRate.Text).ToString(GV.RateDigit);
                // Index 0 treats txtProfit as a percentage of the purchase rate; index 1 treats it
                // as a flat amount added to the purchase rate. Any other index leaves the sale
                // rate as it is.
                if (cmbprofit.SelectedIndex == 0)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtProfit.Text.Trim() != "")
                    {
                        decimal profit;

                        profit = Convert.ToDecimal(txtPurcahseRate.Text) * Convert.ToDecimal(txtProfit.Text) / 100;
                        // Stores the unrounded sale rate in ItemSaleRate, and GM.CalItemSaleRate's
                        // result is what gets shown.
                        ItemSaleRate = Convert.ToDecimal(txtPurcahseRate.Text) + profit;
                        txtSaleRate.Text = GM.CalItemSaleRate(ItemSaleRate).ToString(GV.RateDigit);
                    }
                }
                else if (cmbprofit.SelectedIndex == 1)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtProfit.Text.Trim() != "")
                    {
                        ItemSaleRate = Convert.ToDecimal(txtPurcahseRate.Text) + Convert.ToDecimal(txtProfit.Text);
                        txtSaleRate.Text = GM.CalItemSaleRate(ItemSaleRate).ToString(GV.RateDigit);
                    }

                }
                // Follows the same two modes as the profit margin, but for txtMinRate: index 0
                // adds a percentage, so 200 with 5 gives 210; index 1 adds a flat amount, so 200
                // with 5 gives 205. The result goes into txtPcRate.
                if (cmbMinRate.SelectedIndex == 0)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtMinRate.Text.Trim() != "")
                    {
                        decimal minrate;

                        minrate = Convert.ToDecimal(txtPurcahseRate.Text) * Convert.ToDecimal(txtMinRate.Text) / 100;
                        txtPcRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + minrate).ToString(GV.RateDigit);
                    }
                }
                else if (cmbMinRate.SelectedIndex == 1)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtMinRate.Text.Trim() != "")
                    {
                        txtPcRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + Convert.ToDecimal(txtMinRate.Text)).ToString(GV.RateDigit);
                    }

                }
            }

            // The nested conditional turns the format string into a count of decimals: "0.0000"
            // gives 4, "0.000" gives 3, "0.00" gives 2, "0.0" gives 1, and any other string gives
            // 0. When GV.IsDisplayRateWithThreeDigit is set, TextBox_LeaveForThreeDigit is used
            // instead.
            if (GV.IsDisplayRateWithThreeDigit)
                TextBox_LeaveForThreeDigit(sender, e);
            else
                ((TextBox)sender).Text = NumChecking.GetFormattedValue
                                        (((TextBox)sender).Text,
                                        GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
        }

        /// <summary>
        /// Reformats only the sale rate and computes nothing from it, so a rate typed by hand stays
        /// as it is until the purchase rate, profit or minimum rate is left again while ID is 0.
        /// </summary>
        private void txtSaleRate_Leave(object sender, EventArgs e)
        {
            txtSaleRate.BackColor = System.Drawing.Color.White;
            if (txtSaleRate.Text.Trim() != "")
                txtSaleRate.Text = Convert.ToDecimal(txtSaleRate.Text).ToString(GV.RateDigit);
            if (GV.IsDisplayRateWithThreeDigit)
                TextBox_LeaveForThreeDigit(sender, e);
            else
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text,
                                         GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
        }

        /// <summary>
        /// Recomputes the sale rate when the profit margin changes, with the same percentage or
        /// flat-amount rule as the purchase-rate handler. Unlike that handler, it writes the plain
        /// sum without passing it through GM.CalItemSaleRate and does not update ItemSaleRate.
        /// </summary>
        private void txtProfit_Leave(object sender, EventArgs e)
        {
            txtProfit.BackColor = System.Drawing.Color.White;
            if (ID == 0)
                if (txtProfit.Text.Trim() != "")
                {
                    if (cmbprofit.SelectedIndex == 0)
                    {
                        if (txtPurcahseRate.Text.Trim() != "" && txtProfit.Text.Trim() != "")
                        {
                            decimal profit = Convert.ToDecimal(txtPurcahseRate.Text) * Convert.ToDecimal(txtProfit.Text) / 100;
                            txtSaleRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + profit).ToString(GV.RateDigit);
                        }
                    }
                    else if (cmbprofit.SelectedIndex == 1)
                    {
                        if (txtPurcahseRate.Text.Trim() != "" && txtProfit.Text.Trim() != "")
                        {
                            txtSaleRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + Convert.ToDecimal(txtProfit.Text)).ToString(GV.RateDigit);
                        }

                    }
                    // Reformats the profit only after it has been used, so the sale rate is based
                    // on the digits exactly as typed.
                    txtProfit.Text = Convert.ToDecimal(txtProfit.Text).ToString(GV.RateDigit);
                }
            // TextBox_LeaveForThreeDigit runs here whatever GV.IsDisplayRateWithThreeDigit holds.
            TextBox_LeaveForThreeDigit(sender, e);
        }

        #endregion



        /// <summary>
        /// DirectSave is set before validation, and the record is saved through btnSave_Click
        /// before the opening-balance dialog opens. ID is read after the save call, so the dialog
        /// gets whatever ID holds once saving has run.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DirectSave = true;
            if (ValidateData())
            {
                btnSave_Click(null, null);
                frmItemOpeningBalance frm = new frmItemOpeningBalance();
                frm.OnTheFlyAdd = true;
                frm.ItemName = txtItemName.Text.Trim();
                frm.ItemID = ID;
                frm.ShowDialog();
                // After the modal dialog closes, editing is re-enabled. Save stays disabled when
                // ButtonUserRights[1] is false, and AddEdit is cleared.
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])
                {
                    btnSave.Enabled = false;
                }
                AddEdit = false;

            }
        }
        /// <summary>
        /// While ID is 0, a purchase pack size is copied as a whole number into both the sale pack
        /// size and the quantity per pack. For example, 12.7 becomes "13" in both, because
        /// ToString("0") rounds.
        /// </summary>
        private void txtPurchaseQtyPack_Leave(object sender, EventArgs e)
        {
            txtPurchaseQtyPack.BackColor = System.Drawing.Color.White;
            if (ID == 0)
                if (txtPurchaseQtyPack.Text.Trim() != "")
                {
                    txtSaleQtyPack.Text = Convert.ToDecimal(txtPurchaseQtyPack.Text).ToString("0");
                    txtQtyPerPack.Text = Convert.ToDecimal(txtPurchaseQtyPack.Text).ToString("0");

                }
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        /// <summary>
        /// Mirrors the purchase unit text into the sale unit combo every time the purchase combo is
        /// left, replacing any earlier sale unit choice.
        /// </summary>
        private void cmbPerchasePer_Leave(object sender, EventArgs e)
        {
            cmbSalePer.Text = cmbPerchasePer.Text;
        }


        //---------------------------------------------------GOTFOCUS LEAVEFOCUS START-------------------------

        private void txtQtyPerPack_Leave(object sender, EventArgs e)
        {
            // Both fields must be filled in before txtQtyN is recomputed. For example, 4 packs ×
            // 12 per pack gives "48.000". If either field is empty, the old quantity is kept.
            if (!string.IsNullOrEmpty(txtOpeningPack.Text.Trim()) && !string.IsNullOrEmpty(txtQtyPerPack.Text.Trim()))
            {
                txtQtyN.Text = (Convert.ToDecimal(txtOpeningPack.Text) * Convert.ToDecimal(txtQtyPerPack.Text)).ToString("0.000");
            }
            TextBox_LeaveForThreeDigit(sender, e);
            txtQtyPerPack.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// This handler is named for txtPc but resets the colour of txtQtyN.
        /// </summary>
        private void txtPc_Leave(object sender, EventArgs e)
        {
            txtQtyN.BackColor = System.Drawing.Color.White;
        }
        //gotfocus and leave focus start
        private void txtOpeningPack_Leave(object sender, EventArgs e)
        {
            // Runs the same product as the quantity-per-pack handler, so txtQtyN is refreshed
            // whichever of the two factors is left last.
            if (!string.IsNullOrEmpty(txtOpeningPack.Text.Trim()) && !string.IsNullOrEmpty(txtQtyPerPack.Text.Trim()))
            {
                txtQtyN.Text = (Convert.ToDecimal(txtOpeningPack.Text) * Convert.ToDecimal(txtQtyPerPack.Text)).ToString("0.000");
            }

            TextBox_LeaveForThreeDigit(sender, e);
            txtOpeningPack.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// This colour pair, (255,192,192) on Enter and white on Leave, is repeated for each field
        /// below. An Enter handler without a matching Leave reset would leave the control pink.
        /// </summary>
        private void cmbItemType_Enter(object sender, EventArgs e)
        {
            cmbItemType.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbItemType_Leave(object sender, EventArgs e)
        {
            cmbItemType.BackColor = System.Drawing.Color.White;
        }

        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            txtBarcode.BackColor = System.Drawing.Color.White;
        }

        private void txtBarcode_Enter(object sender, EventArgs e)
        {
            txtBarcode.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbSupplierID_Enter(object sender, EventArgs e)
        {
            cmbSupplierID.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbSupplierID_Leave(object sender, EventArgs e)
        {
            cmbSupplierID.BackColor = System.Drawing.Color.White;
        }

        private void txtProfit_Enter(object sender, EventArgs e)
        {
            txtProfit.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtPurchaseQtyPack_Enter(object sender, EventArgs e)
        {
            txtPurchaseQtyPack.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtPurcahseRate_Enter(object sender, EventArgs e)
        {
            txtPurcahseRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtSaleQtyPack_Enter(object sender, EventArgs e)
        {
            txtSaleQtyPack.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtSaleQtyPack_Leave(object sender, EventArgs e)
        {
            txtSaleQtyPack.BackColor = System.Drawing.Color.White;
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        private void txtSaleRate_Enter(object sender, EventArgs e)
        {
            txtSaleRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtOpeningPack_Enter(object sender, EventArgs e)
        {
            txtOpeningPack.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtQtyPerPack_Enter(object sender, EventArgs e)
        {
            txtQtyPerPack.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Highlights txtQtyN even though the handler is named for txtPc.
        /// </summary>
        private void txtPc_Enter(object sender, EventArgs e)
        {
            txtQtyN.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtAmt_Leave(object sender, EventArgs e)
        {
            TextBox_LeaveForThreeDigit(sender, e);
            txtAmt.BackColor = System.Drawing.Color.White;
        }

        private void txtAmt_Enter(object sender, EventArgs e)
        {
            txtAmt.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void dtpOpeningDt_Enter(object sender, EventArgs e)
        {
            dtpOpeningDt.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void dtpOpeningDt_Leave(object sender, EventArgs e)
        {
            dtpOpeningDt.BackColor = System.Drawing.Color.White;
        }

        private void cmbLocation_Enter(object sender, EventArgs e)
        {
            cmbLocation.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbLocation_Leave(object sender, EventArgs e)
        {
            cmbLocation.BackColor = System.Drawing.Color.White;
        }

        private void txtMinimumStock_Leave(object sender, EventArgs e)
        {
            TextBox_LeaveForThreeDigit(sender, e);
            txtMinimumStock.BackColor = System.Drawing.Color.White;

        }

        private void txtMinimumStock_Enter(object sender, EventArgs e)
        {
            txtMinimumStock.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtMaximumStock_Leave(object sender, EventArgs e)
        {
            TextBox_LeaveForThreeDigit(sender, e);
            txtMaximumStock.BackColor = System.Drawing.Color.White;

        }

        private void txtMaximumStock_Enter(object sender, EventArgs e)
        {
            txtMaximumStock.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }


        private void txtExtraField1_Leave(object sender, EventArgs e)
        {
            txtExtraField1.BackColor = System.Drawing.Color.White;
        }

        private void txtExtraField1_Enter(object sender, EventArgs e)
        {
            txtExtraField1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtExtraField3_Enter(object sender, EventArgs e)
        {
            txtExtraField3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtExtraField3_Leave(object sender, EventArgs e)
        {
            txtExtraField3.BackColor = System.Drawing.Color.White;
        }

        private void txtExtraField2_Leave(object sender, EventArgs e)
        {
            txtExtraField2.BackColor = System.Drawing.Color.White;
        }

        private void txtExtraField2_Enter(object sender, EventArgs e)
        {
            txtExtraField2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtExtraField4_Enter(object sender, EventArgs e)
        {
            txtExtraField4.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtExtraField4_Leave(object sender, EventArgs e)
        {
            txtExtraField4.BackColor = System.Drawing.Color.White;
        }

        private void txtHSN_Enter(object sender, EventArgs e)
        {
            txtHSN.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtHSN_Leave(object sender, EventArgs e)
        {
            txtHSN.BackColor = System.Drawing.Color.White;
        }

        //---------------------------------------------------GOTFOCUS LEAVEFOCUS END





        #region BUTTON EVENT===================================================
        private void btnPopUpAddNewItemType_Click(object sender, EventArgs e)
        {
            // Opens the item-type dialog modally. Only a positive ID returned from it causes the
            // type list (kind 2, current company) to be reloaded and the new type selected.
            frmItemType frm = new frmItemType();
            frm.IsItem = true;
            frm.ShowDialog();
            if (frm.ID > 0)
            {
                FentaNia.BLL.ItemType oItemTypeBLL = new FentaNia.BLL.ItemType();
                ComboUtils.FillComboBox(cmbItemType, oItemTypeBLL.GetItemTypeNameList(2, GV.CompanyID), true, "ItemTypeName", "ItemTypeID");
                cmbItemType.SelectedValue = frm.ID;
            }
            // RefreshCombo runs whether or not a type was added.
            RefreshCombo();
        }


        /// <summary>
        /// Bypass Single Quot(')
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled stops the quote character from reaching the text box.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
            }
        }
        #endregion

        private void btnMultiCategory_Click(object sender, EventArgs e)
        {

        }


        private void cmbStockType_Leave(object sender, EventArgs e)
        {
            // dt starts as the same table as dtMU. Only the filtered ToTable result is a new
            // table, and the combo is filled from a Copy either way.
            DataTable dt = new DataTable();
            dt = dtMU;
            String strCmd = "";
            try
            {
                DataView dv = new DataView(dt);
                // Index 0 and index 1 each keep a fixed set of MUID values through a DataView
                // RowFilter. Any other index fills the combo with every row of dtMU.
                if (cmbStockType.SelectedIndex == 0)
                {
                    strCmd = "1,2,5,6,7,10,11,12,13,14,15,16,17";
                    dv.RowFilter = "MUID in(" + strCmd + ")";
                    dt = dv.ToTable();

                }
                else if (cmbStockType.SelectedIndex == 1)
                {
                    strCmd = "3,4,8,9";
                    dv.RowFilter = "MUID in(" + strCmd + ")";
                    dt = dv.ToTable();
                }
                ComboUtils.FillComboBox(CmbOpeningQty, dt.Copy(), true, "MUName", "MUID");
                // Selects the first entry, which assumes the filtered list is not empty.
                CmbOpeningQty.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CmbOpeningQty_Leave(object sender, EventArgs e)
        {
            // In a chained assignment, both the minimum-stock and maximum-stock units receive
            // CmbOpeningQty's SelectedValue, so all three stock limits share one unit.
            cmbMinStock.SelectedValue = cmbMaxStock.SelectedValue = CmbOpeningQty.SelectedValue;
        }

        /// <summary>
        /// The four stock-mode check boxes are kept mutually exclusive, except that With Less
        /// requires With Weight. Setting Checked inside these handlers fires the other handlers in
        /// turn.
        /// </summary>
        private void chkWithPack_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWithPack.Checked)
            {
                chkWithWeight.Checked = false;
                chkWithLess.Checked = false;
                chkWithQtyOnly.Checked = false;
            }
        }

        /// <summary>
        /// Unchecking With Weight also clears With Less, so With Less cannot stay on without With
        /// Weight.
        /// </summary>
        private void chkWithWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWithWeight.Checked)
            {
                chkWithPack.Checked = false;
                chkWithQtyOnly.Checked = false;
            }
            else
            {
                chkWithLess.Checked = false;
            }
        }

        private void chkWithLess_CheckedChanged(object sender, EventArgs e)
        {
            // Checking With Less forces With Weight on. That cascade in turn clears With Pack and
            // With Qty Only.
            if (chkWithLess.Checked)
            {
                chkWithPack.Checked = false;
                chkWithWeight.Checked = true;
            }
        }

        private void txtWeightStockC_Leave(object sender, EventArgs e)
        {
            TextBox_LeaveForThreeDigit(sender, e);
            CalculateWtPerPc();
        }

        private void cmbWtPerPc_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateWtPerPc();
        }

        /// <summary>
        /// Empty quantity or weight is read as 0. Index 1 gives pieces per weight unit as a whole
        /// number: quantity 10 and weight 25 give 10/25 = 0.4, shown as "0". Any other index gives
        /// weight per piece with three decimals: 25/10 shows "2.500".
        /// </summary>
        private void CalculateWtPerPc()
        {
            decimal Qty = Convert.ToDecimal(txtQtyStockC.Text.Trim() == "" ? "0" : txtQtyStockC.Text.Trim()); ;
            decimal Weight = Convert.ToDecimal(txtWeightStockC.Text.Trim() == "" ? "0" : txtWeightStockC.Text.Trim());
            if (cmbWtPerQty.SelectedIndex == 1)
            {
                // Checking the divisor for zero first keeps an empty or zero field from raising a
                // division error; the result is shown as 0 instead.
                if (Weight != 0)
                    txtWtPerQty.Text = (Qty / Weight).ToString("0");
                else
                    txtWtPerQty.Text = "0";
            }
            else
            {
                if (Qty != 0)
                    txtWtPerQty.Text = (Weight / Qty).ToString("0.000");
                else
                    txtWtPerQty.Text = "0.000";
            }

        }

        private void txtQtyStockC_Leave(object sender, EventArgs e)
        {
            CalculateWtPerPc();
        }

        private void txtPurLeadDays_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        private void gbRate_Enter(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Copies the rate unit index into the labour and cost unit combos, so the three pre-cost
        /// units always match.
        /// </summary>
        private void cmbPreCostRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbPreCostLaborUnit.SelectedIndex = cmbPreCostCostUnit.SelectedIndex = Convert.ToInt32(cmbPreCostRateUnit.SelectedIndex);
        }

        /// <summary>
        /// Formats the rate with GV.PreCostRateDigits before CalculateCost reads it, so the total
        /// is built from the rounded figure.
        /// </summary>
        private void txtPreCostRate_Leave(object sender, EventArgs e)
        {
            txtPreCostRate.BackColor = System.Drawing.Color.White;
            if (txtPreCostRate.Text.Trim() != "")
                txtPreCostRate.Text = Convert.ToDecimal(txtPreCostRate.Text).ToString(GV.PreCostRateDigits);
            CalculateCost();
        }


        /// <summary>
        /// Adds the pre-cost rate and labour, with an empty field counting as 0. For example,
        /// 150.50 + 20.00 gives "170.50". The cost field shows the decimal's plain ToString without
        /// GV.PreCostRateDigits, and it is formatted only when that field itself is left.
        /// </summary>
        private void CalculateCost()
        {
            decimal f = 0;

            f = (txtPreCostRate.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtPreCostRate.Text.Trim()))
               + (txtPreCostLabor.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtPreCostLabor.Text.Trim()));


            txtPreCostCost.Text = f.ToString();
        }

        private void txtPreCostRate_Enter(object sender, EventArgs e)
        {
            txtPreCostRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtPreCostLabor_Leave(object sender, EventArgs e)
        {
            txtPreCostLabor.BackColor = System.Drawing.Color.White;
            if (txtPreCostLabor.Text.Trim() != "")
                txtPreCostLabor.Text = Convert.ToDecimal(txtPreCostLabor.Text).ToString(GV.PreCostRateDigits);
            CalculateCost();
        }

        private void txtPreCostLabor_Enter(object sender, EventArgs e)
        {
            txtPreCostLabor.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Leaving the cost field formats it and then sends focus straight to the Save button.
        /// </summary>
        private void txtPreCostCost_Leave(object sender, EventArgs e)
        {
            txtPreCostCost.BackColor = System.Drawing.Color.White;
            if (txtPreCostCost.Text.Trim() != "")
                txtPreCostCost.Text = Convert.ToDecimal(txtPreCostCost.Text).ToString(GV.PreCostRateDigits);
            btnSave.Focus();
        }

        private void txtPreCostCost_Enter(object sender, EventArgs e)
        {
            txtPreCostCost.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void chkIsActive_Leave(object sender, EventArgs e)
        {

        }

        private void txtPreCostRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The precision is taken from GV.PreCostRateDigits: "0.000" gives 3, "0.0000" gives 4,
            // "0.00" gives 2, and any other value falls back to 3 decimals.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text,
                GV.PreCostRateDigits == "0.000" ? 3 : GV.PreCostRateDigits == "0.0000" ? 4 : GV.PreCostRateDigits == "0.00" ? 2 : 3);
        }

        private void cmbPurchaseQtyUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        //-------------------------------------------
        private void btnCalculatePreCosing_Click(object sender, EventArgs e)
        {
            // Uses the same validate-then-save sequence as btnAdd_Click, so the pre-costing dialog
            // opens with ID as it stands after the save.
            DirectSave = true;
            if (ValidateData())
            {
                btnSave_Click(null, null);
                frmPreCostingMaster frm = new frmPreCostingMaster();
                frm.OnTheFly = true;
                frm.ItemName = txtItemName.Text.Trim();
                frm.ItemID = ID;
                // Passes category 0 when nothing is selected in cmbCategory; otherwise the
                // selected value is converted to a long.
                frm.CatID = Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                frm.ShowDialog();
                frm.Close();
                frm.Dispose();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
            }
        }


        private void frmItem2_Activated(object sender, EventArgs e)
        {

        }

        private void btnMultiSize_Click(object sender, EventArgs e)
        {
            frmMultiItemCreation frm = new frmMultiItemCreation();
            frm.ShowDialog();
        }
        private void imgCloseOrderHistory_Click(object sender, EventArgs e)
        {
            pnlPreCossting.Visible = false;
        }

        /// <summary>
        /// Toggles the pre-costing panel, and moves focus to its rate field only when the panel is
        /// being shown.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (pnlPreCossting.Visible == true)
            {
                pnlPreCossting.Visible = false;
            }
            else
            {
                pnlPreCossting.Visible = true;
                txtPreCostRate.Focus();
            }
        }

        private void txtPreCostLabor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the labour field leaves the pre-costing panel. Focus moves to minimum stock
            // before the panel is hidden.
            if (e.KeyCode == Keys.Enter)
            {
                txtMinimumStock.Focus();
                pnlPreCossting.Visible = false;
            }
        }

        private void imgClosepnlPreCosting_Click(object sender, EventArgs e)
        {
            pnlPreCossting.Visible = false;
        }

        private void pnlPreCossting_Leave(object sender, EventArgs e)
        {

        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every keystroke and limits typing to two decimals.
        /// </summary>
        private void txtLenght_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Checking With Qty Only clears the other three modes. Unchecking it changes nothing.
        /// </summary>
        private void chkWithQtyOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWithQtyOnly.Checked)
            {
                chkWithPack.Checked = false;
                chkWithWeight.Checked = false;
                chkWithLess.Checked = false;
            }

        }

        /// <summary>
        /// Builds a fixed three-row table (0 Qty, 1 Weight, 2 Pack), binds it to cmbOrderType and
        /// also returns it. The row IDs are the values the combo hands back as SelectedValue.
        /// </summary>
        public DataTable FillOrderTypeCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                dt.Columns.Add("OrderTypeID", typeof(System.Int32));
                dt.Columns.Add("OrderType");
                DataRow dr = dt.NewRow();

                dr["OrderType"] = "Qty";
                dr["OrderTypeID"] = 0;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["OrderType"] = "Weight";
                dr["OrderTypeID"] = 1;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["OrderType"] = "Pack";
                dr["OrderTypeID"] = 2;
                dt.Rows.Add(dr);
                ComboUtils.FillComboBox(cmbOrderType, dt, true, "OrderType", "OrderTypeID");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Recomputes both the sale rate and the minimum rate with the same modes as the
        /// purchase-rate handler, but only while ID is 0. It does not format the minimum-rate field
        /// itself.
        /// </summary>
        private void txtMinRate_Leave(object sender, EventArgs e)
        {
            if (ID == 0)
            {
                if (txtPurcahseRate.Text.Trim() != "")
                    txtPurcahseRate.Text = Convert.ToDecimal(txtPurcahseRate.Text).ToString(GV.RateDigit);
                if (cmbprofit.SelectedIndex == 0)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtProfit.Text.Trim() != "")
                    {
                        decimal profit;
                        profit = Convert.ToDecimal(txtPurcahseRate.Text) * Convert.ToDecimal(txtProfit.Text) / 100;
                        txtSaleRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + profit).ToString(GV.RateDigit);
                    }
                }
                else if (cmbprofit.SelectedIndex == 1)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtProfit.Text.Trim() != "")
                    {
                        txtSaleRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + Convert.ToDecimal(txtProfit.Text)).ToString(GV.RateDigit);
                    }

                }
                if (cmbMinRate.SelectedIndex == 0)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtMinRate.Text.Trim() != "")
                    {
                        decimal minrate;
                        minrate = Convert.ToDecimal(txtPurcahseRate.Text) * Convert.ToDecimal(txtMinRate.Text) / 100;
                        txtPcRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + minrate).ToString(GV.RateDigit);
                    }
                }
                else if (cmbMinRate.SelectedIndex == 1)
                {
                    if (txtPurcahseRate.Text.Trim() != "" && txtMinRate.Text.Trim() != "")
                    {
                        txtPcRate.Text = (Convert.ToDecimal(txtPurcahseRate.Text) + Convert.ToDecimal(txtMinRate.Text)).ToString(GV.RateDigit);
                    }

                }
            }
        }

        private void txtPcRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Limits typing in txtPcRate to the same number of decimals that its Leave handler
            // formats to. With no decimal format (for example "0"), only integer keys are
            // accepted.
            if (GV.IsDisplayRateWithThreeDigit)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            else
            {
                if (GV.RateDigit == "0.00")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                else if (GV.RateDigit == "0.000")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                else if (GV.RateDigit == "0.0000")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
                else if (GV.RateDigit == "0.0")
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 1);
                else
                    NumChecking.HandleKeyPressForInteger(e);
            }
        }

        private void txtPcRate_Leave(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
                TextBox_LeaveForThreeDigit(sender, e);
            else
                ((TextBox)sender).Text = NumChecking.GetFormattedValue
                                        (((TextBox)sender).Text,
                                        GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : 0);
        }

        private void btnCatalogItem_Click(object sender, EventArgs e)
        {
            // Opens the catalogue dialog without validating or saving first, so ID is passed
            // exactly as it stands.
            CymeTro.frmCatalogItem frm = new CymeTro.frmCatalogItem();
            frm.OnTheFlyAdd = true;
            frm.ItemName = txtItemName.Text.Trim();
            frm.ItemID = ID;
            // The category's SelectedValue is converted to a long, and a missing selection is
            // turned into 0 here as it is in the pre-costing button.
            frm.CustID = Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
            frm.OnTheFlyAdd = true;
            // The sale rate is passed as Labor, with an empty field sent as 0. UnitID comes from
            // cmbSalePack, and is 0 when nothing is selected.
            frm.Labor = Convert.ToDecimal(txtSaleRate.Text.Trim() == "" ? "0" : txtSaleRate.Text.Trim());
            frm.UnitID = Convert.ToInt64(cmbSalePack.SelectedIndex < 0 ? 0 : cmbSalePack.SelectedValue);
            frm.ShowDialog();
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1])
            {
                btnSave.Enabled = false;
            }
            AddEdit = false;
        }

        /// <summary>
        /// Disposes the container of designer-created components when it exists, and then lets the
        /// base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
