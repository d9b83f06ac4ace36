/*
 * Fills and recalculates the item-entry fields of an order form. When the barcode box loses focus
 * with a new value, it fetches a price list for the customer, company and date.
 * SetControlsByPriceList then copies the first price row into the category, item, dimension, pack,
 * unit and rate controls. For sale orders it also shows a grid of stock packings. Rate entry is
 * limited while typing and reformatted on leave to the configured decimals, and leaving the pack
 * unit, rate or rate-per boxes calls CalculateAmount. OldBarcode holds the last code looked up, so
 * leaving the box again with the same code does nothing.
 */
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Bill = FentaNia.BLL.Bill;
using FentaNiaLib.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmOrder : Form
    {
        #region Event
        /// <summary>
        /// The total quantity box is locked first, then CalTotalQty runs before CalculateAmount.
        /// </summary>
        private void cmbPackUnit_Leave_1(object sender, EventArgs e)
        {
            txtTotalQty.Enabled = false; txtTotalQty.ReadOnly = true;
            CalTotalQty();
            CalculateAmount();
        }

        private void cmbPackUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTotalQty.Enabled = false; txtTotalQty.ReadOnly = true;
            // A disabled quantity-unit combo follows the pack unit by list position, not by value,
            // so both lists must hold their units in the same order.
            if (cmbQtyPerPackUnit.Enabled == false) { cmbQtyPerPackUnit.SelectedIndex = cmbPackUnit.SelectedIndex; }
        }

        private void txtRate_Leave_1(object sender, EventArgs e)
        {
            // The three-digit flag overrides GV.RateDigit. Otherwise the format string maps to a
            // decimal count: "0.00" gives 2 and "0.0000" gives 4, and any format other than the
            // four listed gives 0.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, (GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0));
            }
            CalculateAmount();
            txtRate.BackColor = Color.White;
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only "0.0", "0.00", "0.000" and "0.0000" allow a decimal point while typing. Every
            // other RateDigit value goes to the integer-only handler.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
            else
            {
                if (GV.RateDigit == "0.00")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
                }
                else if (GV.RateDigit == "0.000")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
                else if (GV.RateDigit == "0.0000")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 4);
                }
                else if (GV.RateDigit == "0.0")
                {
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 1);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void cmbRatePer_Leave_1(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        /// <summary>
        /// This button toggles the dimensions panel. Opening it puts focus on length, and closing
        /// it returns focus to the pack unit and recomputes the pack.
        /// </summary>
        private void btnAddLWT_Click(object sender, EventArgs e)
        {
            if (pnlLWT.Visible)
            {
                pnlLWT.Visible = false; cmbPackUnit.Focus();
                CalPack();
            }
            else { pnlLWT.Visible = true; txtLenght.Focus(); }
        }

        private void btnDoneLWT_Click(object sender, EventArgs e)
        {
            pnlLWT.Visible = false; cmbPackUnit.Focus();
            CalPack();
        }

        /// <summary>
        /// Runs only while the gross field is hidden. Empty or zero dimensions count as 1, so
        /// length 2.5, empty width and thickness 0 give 2.5 × 1 × 1 = "2.5000". Text that is not a
        /// number makes Convert.ToDecimal throw.
        /// </summary>
        private void CalPack()
        {
            if (txtGross.Visible == false)
            {
                decimal Lenght = Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "1" : txtLenght.Text.Trim());
                decimal Width = Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "1" : txtWidth.Text.Trim());
                decimal Thickness = Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "1" : txtThickness.Text.Trim());
                txtPack.Text = ((Lenght == 0 ? 1 : Lenght) * (Width == 0 ? 1 : Width) * (Thickness == 0 ? 1 : Thickness)).ToString("0.0000");
            }
        }

        /// <summary>
        /// Expects the data set to hold two tables: price rows first and stock packings second.
        /// Only the first price row is read.
        /// </summary>
        private void SetControlsByPriceList(DataSet ds, bool IsBarcode)
        {
            dtPriceList = ds.Tables[0]; dtItemMultipleStock = ds.Tables[1];
            if (dtPriceList.Rows.Count > 0)
            {
                #region binding data
                // The category is taken from the item only when both settings are on. Otherwise
                // the user's category choice is left alone.
                if (GV.SelectCategoryFromItem && GV.CategoryAfterItemInBill)
                {
                    cmbCategory.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CatID"]);
                }
                cmbItemName.SelectedValue = Convert.ToInt64(dtPriceList.Rows[0]["ItemID"]);
                // Without dimension entry all three are set to 1, so a later CalPack gives a pack
                // of 1.0000.
                if (GV.WithLengthWidthThickness && WithLWT)
                {
                    txtLenght.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Length"]).ToString("0.00");
                    txtWidth.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Width"]).ToString("0.00");
                    txtThickness.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Thickness"]).ToString("0.00");
                }
                else
                {
                    txtLenght.Text = "1"; txtWidth.Text = "1"; txtThickness.Text = "1";
                }
                // A zero pack leaves the box blank, except in direct-entry barcode mode with the
                // pack box visible. There it becomes 1, so the immediate add has a quantity to
                // work with.
                if (Convert.ToDecimal(dtPriceList.Rows[0]["Pack"]) == 0)
                {
                    if ((txtPack.Visible) && (cmbBarcode.Text.Length > 0) && chkDirectEntry.Checked)
                        txtPack.Text = "1";
                    else
                        txtPack.Text = "";
                }
                else
                {
                    // The "0" format shows the pack as a whole number, rounding any fraction.
                    txtPack.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Pack"]).ToString("0");
                }
                cmbPackUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["PackUnitID"]);

                if (Convert.ToDecimal(dtPriceList.Rows[0]["QtyPerPack"]) == 0)
                {
                    txtQtyPerPack.Text = "";
                }
                else
                {
                    txtQtyPerPack.Text = Convert.ToDecimal(dtPriceList.Rows[0]["QtyPerPack"]).ToString("0");
                }
                cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["QtyUnitID"]);

                // A zero rate leaves the box empty for the user to fill. Otherwise it is
                // formatted, so 12.5 with RateDigit "0.00" shows "12.50".
                if (Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]) == 0)
                {
                    txtRate.Text = "";
                }
                else
                {
                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString("0.000");
                    }
                    else
                    {
                        txtRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString(GV.RateDigit);
                    }

                }


                cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);

                // StockValue and MinRate are stored in form fields rather than shown. MinRate
                // comes from the PcRate column.
                StockValue = Convert.ToDecimal(dtPriceList.Rows[0]["StockValue"]);
                MinRate = Convert.ToDecimal(dtPriceList.Rows[0]["PcRate"]);
                #endregion
            }
            else if (IsBarcode)
            {
                MessageBox.Show("Barcode Does Not Exists",
                        GV.MsgTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                cmbBarcode.Focus();
            }

            // The grid is bound to a copy, so later changes to dtItemMultipleStock do not reach
            // what is displayed.
            if ((OrderType == (int)GV.DocumentMode.SaleOrderBill) && (GV.BarcodeWithMultiplePackings) && (dtItemMultipleStock.Rows.Count > 0))
            {
                grdItemMultipleStock.DataSource = dtItemMultipleStock.Copy();
                grdItemMultipleStock.Height = 160;
                grdItemMultipleStock.Visible = true;
            }
        }
        #endregion

        #region Barcode
        private void cmbBarcode_Leave(object sender, EventArgs e)
        {
            try
            {
                // The comparison ignores case and surrounding spaces, so "ab1 " after "AB1" does
                // not trigger a new lookup.
                if (OldBarcode.ToUpper() != cmbBarcode.Text.Trim().ToUpper())
                {
                    if (cmbBarcode.Text.Trim() == "")
                    {
                        // An empty barcode moves focus to the customer first if none is chosen,
                        // then to the category when it is shown before the item, and otherwise to
                        // the item.
                        if (cmbName.SelectedIndex < 0) { cmbName.Focus(); }
                        else if (cmbCategory.Visible && !GV.CategoryAfterItemInBill) { cmbCategory.Focus(); }
                        else { cmbItemName.Focus(); }
                    }
                    else
                    {
                        cmbBarcode.Text = cmbBarcode.Text.Trim().ToUpper();
                        if (cmbBarcode.Text.Trim().Length > 0)
                        {
                            if (chkIsBarcode.Checked)
                            {
                                {
                                    // Sale orders are priced as sale bills and every other order
                                    // type as a purchase bill. A lookup runs only while the
                                    // barcode check box is ticked.
                                    DataSet ds = new Bill().GetPriceListByBarcodeOrItem(CustID, cmbBarcode.Text.Trim(), 0, GV.CompanyID, (OrderType == (int)GV.DocumentMode.SaleOrderBill) ? (int)GV.DocumentMode.SaleBill : (int)GV.DocumentMode.PurchaseBill, GV.ParentCompID, dtpDate.Value);
                                    // OldBarcode is set before the result is checked, so leaving
                                    // the box again with the same invalid code shows no second
                                    // message.
                                    OldBarcode = cmbBarcode.Text.Trim().ToUpper();
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        SetControlsByPriceList(ds, true);
                                        EntryControlSetByItem();
                                        EntryControlSetByItem();
                                        pnlDetail.Refresh();


                                        if (txtGross.Visible) { txtGross.Focus(); }
                                        else if (txtPack.Visible) { txtPack.Focus(); }
                                        else if (txtTotalQty.Visible) { txtTotalQty.Focus(); }
                                        // In direct-entry mode the line is added at once, with
                                        // CalTotalQty run first. btnAdd_Click is called with null
                                        // arguments.
                                        if (chkDirectEntry.Checked) { CalTotalQty(); btnAdd_Click(null, null); }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please Enter Valid Barcode",
                                                    GV.MsgTitle,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                                        cmbBarcode.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or the filling of controls is shown to the user and
                // not rethrown. The finally block restores the arrow cursor either way.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        /// <summary>
        /// The components container is released only on an explicit dispose. The base form disposes
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
