/*
 * Handles the item-entry part of the bill form. It shows stock for the chosen item, fills the
 * pack, quantity, rate and size fields from a price-list lookup, and handles key shortcuts on the
 * combos. It also does the arithmetic for a line's amount, total quantity and pack size, and for
 * the bill balance. Values pass through text boxes: each calculation reads blank text as 0 (or as
 * 1 for sizes) and writes formatted text back for later calculations and SaveData to read.
 * PriceList fetches a two-table DataSet, and SetControlsByPriceList stores its tables in
 * dtPriceList and dtItemMultipleStock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

using System.Media;

using PdfSharp;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Imaging;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        /// <summary>
        /// The panel is hidden first and shown again only when stock display is on, multiple
        /// packings are off, and the first table has rows. The second table's first row gives the
        /// totals. Rows whose colour column holds "R" turn red and those holding "G" turn green.
        /// </summary>
        void GetItemStock()
        {
            pnlItemStock.Visible = false;
            if (GV.ShowStockInBill && !GV.BarcodeWithMultiplePackings)
            {
                DataSet ds = new FentaNia.BLL.Bill().GetItemStockForBill(Convert.ToInt64(cmbItemName.SelectedValue),GV.CompanyID,ItemEntryType );
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Location = new Point(cmbCategory.Left, grdDetails.Top + 2);
                    pnlItemStock.Visible = true;
                    pnlItemStock.BringToFront();

                    grdItemStock.DataSource = ds.Tables[0];

                    txtItemStockTotal.Text = ds.Tables[1].Rows[0]["TotalGross"].ToString();
                    txtItemStockQtyTotal.Text = ds.Tables[1].Rows[0]["TotalQty"].ToString();
                    // Clears the grid's default selection of the first cell.
                    grdItemStock.Rows[0].Cells[0].Selected = false;

                    // The QtyPerPack column is shown only for ItemEntryType 0, and the two total
                    // boxes are moved to the pixel positions that line up with the visible
                    // columns.
                    if (ItemEntryType == 0)
                    {
                        grdItemStock.Columns["QtyPerPack"].Visible = true;
                        txtItemStockQtyTotal.Left = 231;
                        txtItemStockTotal.Left = 90;
                    }
                    else
                    {
                        grdItemStock.Columns["QtyPerPack"].Visible = false;
                        txtItemStockQtyTotal.Left = 251;
                        txtItemStockTotal.Left = 155;
                    }
                    for (int i = 0; i < grdItemStock.Rows.Count; i++)
                    {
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
                else
                {
                    // Binding the empty table still clears rows left from the previous item, even
                    // though the panel stays hidden.
                    grdItemStock.DataSource = ds.Tables[0];
                }
            }
        }


        /// <summary>
        /// The item list is reloaded only when the category is picked before the item and has
        /// changed since the last load; OldCatID remembers that last category.
        /// </summary>
        private void cmbMark_Leave(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.White;
            if (GV.CategoryAfterItemInBill == false)
            {
                if (OldCatID != Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue))
                {
                    dtItem = GM.GetItemListByCatIDs(1, (cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue).ToString(), "",-1);
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    OldCatID = Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                }
            }
        }

        /// <summary>
        /// Looks up prices only when both a customer and an item are chosen and the barcode box is
        /// empty. For SubType 2 without special rates, 0 is passed in place of CustID. It always
        /// returns true.
        /// </summary>
        bool PriceList()
        {
            if (cmbName.SelectedIndex >= 0 && cmbItemName.SelectedIndex >= 0 && cmbBarcode.Text.Trim() == string.Empty)
            {
                if (GV.SubType == 2 && GV.SpecialRateInNewImitationLite == false)
                {
                    DataSet ds = new FentaNia.BLL.Bill().GetPriceListByBarcodeOrItem(0, cmbBarcode.Text.Trim(), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, BillType, GV.ParentCompID, dtpDate.Value);
                    SetControlsByPriceList(ds, false);
                }
                else
                {
                    DataSet ds = new FentaNia.BLL.Bill().GetPriceListByBarcodeOrItem(CustID, cmbBarcode.Text.Trim(), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, BillType, GV.ParentCompID, dtpDate.Value);

                    SetControlsByPriceList(ds, false);
                }
            }



            return true;
        }

        /// <summary>
        /// Only the first price-list row is used. The second table is kept for the multiple-stock
        /// grid, which is checked even when the first table is empty.
        /// </summary>
        void SetControlsByPriceList(DataSet ds, bool IsBarcode)
        {
            dtPriceList = ds.Tables[0];
            dtItemMultipleStock = ds.Tables[1];


            if (dtPriceList.Rows.Count > 0)
            {
                if (GV.SelectCategoryFromItem && GV.CategoryAfterItemInBill)
                {
                    cmbCategory.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CatID"]);
                }
                cmbItemName.SelectedValue = Convert.ToInt64(dtPriceList.Rows[0]["ItemID"]);

                // Without length, width and thickness, all three sizes are set to 1, so the
                // product that CalPack computes stays 1.
                if (GV.WithLengthWidthThickness && WithLWT)
                {
                    txtLenght.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Length"]).ToString("0.00");
                    txtWidth.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Width"]).ToString("0.00");
                    txtThickness.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Thickness"]).ToString("0.00");
                }
                else
                {
                    txtLenght.Text = "1";
                    txtWidth.Text = "1";
                    txtThickness.Text = "1";
                }

                // A zero pack is prefilled as "1" only for direct entry on bill type 25, with the
                // pack box visible and either barcode text present or item-code search turned on;
                // every other zero case leaves the box blank.
                if (Convert.ToDecimal(dtPriceList.Rows[0]["Pack"]) == 0)
                {
                    if (txtPack.Visible)
                    {
                        if (cmbBarcode.Text.Length > 0 || GV.SearchWithItemCodeUsingBarcodeInBill)
                        {
                            if (chkDirectEntry.Checked && BillType == 25)
                            {
                                txtPack.Text = "1";
                            }
                            else
                            {
                                txtPack.Text = "";
                            }
                        }
                        else
                        {
                            txtPack.Text = "";
                        }
                    }
                    else
                    {
                        txtPack.Text = "";
                    }
                }
                else
                {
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

                // A zero rate blanks the box. When IsRateHintOnly is set, a non-zero rate leaves
                // txtRate untouched. Otherwise the rate is shown with three decimals, or in the
                // GV.RateDigit format.
                if (Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]) == 0)
                {
                    txtRate.Text = "";
                }
                else
                {
                    if (GV.IsRateHintOnly == false)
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
                }
                cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);

                StockValue = Convert.ToDecimal(dtPriceList.Rows[0]["StockValue"]);
                // MinRate takes the PcRate column.
                MinRate = Convert.ToDecimal(dtPriceList.Rows[0]["PcRate"]);
            }
            else
            {
                // The "does not exist" message appears only on the barcode path; a missed item
                // lookup changes nothing silently.
                if (IsBarcode)
                {
                    MessageBox.Show("Barcode Does Not Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbBarcode.Focus();
                }
            }
            // The multiple-stock grid is shown only for bill types 25, 45, 23 and 22, and only
            // when that table has rows.
            if (BillType == 25 || BillType == 45 || BillType == 23 || BillType == 22)
            {
                if (GV.BarcodeWithMultiplePackings && dtItemMultipleStock.Rows.Count > 0)
                {
                    grdItemMultipleStock.DataSource = dtItemMultipleStock.Copy();
                    grdItemMultipleStock.Height = 160;
                    grdItemMultipleStock.Visible = true;
                }
            }
        }

        /// <summary>
        /// F2 opens the add-customer handler; any other key runs auto-complete, but only when the
        /// combo has text.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != string.Empty)
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }



        /// <summary>
        /// F2 adds an item and F3 opens one of two search screens. Typing auto-completes only when
        /// auto-fill is on and advanced item search is off.
        /// </summary>
        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemName_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (GV.IsCreateMultipleItems)
                {
                    OpenMultipleItemSearch();
                }
                else
                {
                    OpenItemSearchPanel();
                }
            }
            else
            {
                if (((ComboBox)sender).Text != string.Empty && GV.AutoFillItem == true && GV.AdvanceSearchItemInBill == false)
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        private void cmbMark_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != string.Empty)
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// The total is read before CalculateDiscount and the discount after it, and GST and TCS
        /// are recomputed as percent times base only when their pop-up settings are on. For
        /// example, total 1000, discount 50, GST 171, TCS 0, parcel 20, received 500 and kasar 1
        /// give a balance of 640.00.
        /// </summary>
        void CalculateFinalTotal()
        {
            decimal mTotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == string.Empty ? "0" : txtTotalAmt.Text.Trim());
            CalculateDiscount();

            decimal mDisAmt = Convert.ToDecimal(txtDiscountAmtMain.Text.Trim() == string.Empty ? "0" : txtDiscountAmtMain.Text.Trim());


            if (GV.TaxPopUpInBill)
            {
                txtGSTAmountMain.Text = ((Convert.ToDecimal(txtGSTPerMain.Text.Trim() == string.Empty ? "0" : txtGSTPerMain.Text.Trim()) * Convert.ToDecimal(txtGSTBaseAmount.Text.Trim() == string.Empty ? "0" : txtGSTBaseAmount.Text.Trim())) / 100).ToString("0.00");
            }
            decimal mGSTAmount = Convert.ToDecimal(txtGSTAmountMain.Text.Trim() == string.Empty ? "0" : txtGSTAmountMain.Text.Trim());

            // The TCS base is set once, only for a new bill (ID 0) and only while IsCalcTCSBase is
            // set; clearing the flag keeps later calls from overwriting a base the user has
            // edited.
            if (IsCalcTCSBase && ID == 0)
            {
                IsCalcTCSBase = false;
                txtTCSBaseAmount.Text = (mTotalAmount - mDisAmt + mGSTAmount).ToString();
            }
            if (GV.TCSPopUpInBill)
            {
                if (chkIsTCS.Checked)
                {
                    txtTCSAmount.Text = ((Convert.ToDecimal(txtTCSPer.Text.Trim() == string.Empty ? "0" : txtTCSPer.Text.Trim()) * Convert.ToDecimal(txtTCSBaseAmount.Text.Trim() == string.Empty ? "0" : txtTCSBaseAmount.Text.Trim())) / 100).ToString("0.00");
                }
                else
                {
                    txtTCSAmount.Text = "0.00";
                }
            }
            decimal mTCSAmount = Convert.ToDecimal(txtTCSAmount.Text.Trim() == string.Empty ? "0" : txtTCSAmount.Text.Trim());


            // CalculateParcelCharge runs before txtTrasportAmount is read, so the balance uses the
            // fresh parcel charge.
            CalculateParcelCharge();
            decimal mParcelChrg = Convert.ToDecimal(txtTrasportAmount.Text.Trim() == string.Empty ? "0" : txtTrasportAmount.Text.Trim());

            decimal mReceivedAmount = Convert.ToDecimal(txtReceivedAmount.Text.Trim() == string.Empty ? "0" : txtReceivedAmount.Text.Trim());
            decimal mKasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == string.Empty ? "0" : txtKasarAmount.Text.Trim());

            decimal mBalAmt = 0;

            mBalAmt = (mTotalAmount - mDisAmt) + mGSTAmount + mTCSAmount + mParcelChrg - mReceivedAmount - mKasarAmount; ;



            txtBalanceAmount.Text = mBalAmt.ToString("0.00");



            // When the balance is not split, the whole balance goes to the cash balance.
            if (GV.BalancebiFurcation == false)
            {
                txtCashBal.Text = txtBalanceAmount.Text;
            }

            CalculateRunningBalance();
        }

        /// <summary>
        /// The amount is cleared in words first. When the quantity unit is 3, the gross box is
        /// visible and RatePer is 1, the quantity is used as the gross and RatePer is changed to 2.
        /// The rate is divided by GV.AmountDivideBy before the amount is computed.
        /// </summary>
        void CalculateAmount()
        {
            lblAmtInWord.Text = string.Empty;

            decimal Rate = 0;
            decimal Gross = 0;
            decimal Qty = 0;
            decimal Pack = 0;

            int RatePer = 0;
            Gross = Convert.ToDecimal(txtNet.Text.Trim() == string.Empty ? "0" : txtNet.Text.Trim());
            Pack = Convert.ToDecimal(txtPack.Text.Trim() == string.Empty ? "0" : txtPack.Text.Trim());
            Qty = Convert.ToDecimal(txtTotalQty.Text.Trim() == string.Empty ? "0" : txtTotalQty.Text.Trim());
            Rate = Convert.ToDecimal(txtRate.Text.Trim() == string.Empty ? "0" : txtRate.Text.Trim());

            RatePer = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);


            int QtyPerPackUnit = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
            if (QtyPerPackUnit == 3 && txtGross.Visible)
            {
                if (RatePer == 1)
                {
                    Gross = Qty;
                    RatePer = 2;
                }
            }

            decimal TotalAmount = new FentaNia.BLL.CommonFunctions().CalculateAmountNew(Pack, Qty, Rate / GV.AmountDivideBy, Gross, GV.RoundOffBase, RatePer);

            txtAmount.Text = TotalAmount.ToString(GV.AmountDigit);
        }

        /// <summary>
        /// Runs only when the gross box is hidden and detail quantities are not editable. Pack
        /// times qty per pack is kept to three decimals with sizes or QtyIn3Digit; otherwise it is
        /// rounded to a whole number, so 2.5 * 3 = 7.5 shows as "8".
        /// </summary>
        void CalTotalQty()
        {
            if (!txtGross.Visible && !GV.DetailsQtyEditableInBill)
            {
                decimal mPack = Convert.ToDecimal(txtPack.Text.Trim() == string.Empty ? "0" : txtPack.Text.Trim());
                decimal mQtyPerPack = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == string.Empty ? "0" : txtQtyPerPack.Text.Trim());

                if (GV.WithLengthWidthThickness || GV.QtyIn3Digit)
                {
                    txtTotalQty.Text = (mPack * mQtyPerPack).ToString("0.000");
                }
                else
                {
                    txtTotalQty.Text = (mPack * mQtyPerPack).ToString("0");
                }
            }
        }

        /// <summary>
        /// A blank or zero size counts as 1, so lengths 2, 0 and 3 give a pack of "6.0000".
        /// </summary>
        void CalPack()
        {
            if (!txtGross.Visible)
            {
                decimal dLen = Convert.ToDecimal(txtLenght.Text.Trim() == string.Empty ? "1" : txtLenght.Text.Trim());
                decimal dWid = Convert.ToDecimal(txtWidth.Text.Trim() == string.Empty ? "1" : txtWidth.Text.Trim());
                decimal dTh = Convert.ToDecimal(txtThickness.Text.Trim() == string.Empty ? "1" : txtThickness.Text.Trim());

                txtPack.Text = ((dLen == 0 ? 1 : dLen) * (dWid == 0 ? 1 : dWid) * (dTh == 0 ? 1 : dTh)).ToString("0.0000");
            }
        }

        /// <summary>
        /// With more than two rows, scrolls so the second-to-last row is the first one shown; 10
        /// rows scroll to index 8. With two rows or fewer, nothing changes.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int m = grd.Rows.Count;
            if (m > 2) grd.FirstDisplayedScrollingRowIndex = m - 2;
        }
    }
}
