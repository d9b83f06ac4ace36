/*
 * Handles the customer and item fields of the billing form when they lose focus or receive keys.
 * Leaving the customer or item combo loads lists, stock, the last sale and price-list values into
 * the form's controls. PriceList writes packet, unit and rate values, then calls CalTotalQty and
 * CalculateAmount, which derive the line quantity and amount from those same text boxes. The table
 * it stores in dtPriceList is read later by CalSaleRate. CalculateFinalTotal combines the
 * bill-level boxes, applies round-off and then calls CalculateClosing. State passes through fields
 * such as CustID, BillType and StockValue and through the control texts, so the order of these
 * calls decides which values each step reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Bill = FentaNia.BLL.Bill;
using Order = FentaNia.BLL.Order;

namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        private void cmbName_Leave(object sender, EventArgs e)
        {
            // Processes pending window messages so the combo's selection is settled before
            // SelectedIndex and SelectedValue are read.
            Application.DoEvents();
            // Resets CustID first so that if no customer is selected the leave leaves it at 0
            // rather than keeping the previous customer's ID.
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbName.SelectedValue);
                // Loads the opening balance, code and prices for the new customer in that order;
                // PriceList only fills anything if an item is already selected.
                CalculateOpeningFineAndCash();
                SetCode();
                PriceList();
                if (BillType == (byte)GE.Bill.BranchTransfer)
                {
                    DataTable dt = new Bill().GetBTList(CustID, GV.CompAccID, 0, BillType);
                    ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "BillNo", "BillID");
                }

                if (BillType == (byte)GE.Bill.SaleOrder)
                {
                    // For sale orders the same combo and panel are reused for estimate numbers;
                    // the panel stays hidden unless the estimate list returned at least one entry.
                    lblBtNo.Text = "SE No.";
                    pnlBranchTransfer.Visible = false;
                    DataTable dt = new Bill().GetEstimateList(CustID,(int)GE.GrossType.BillPay, GV.CompanyID);
                    ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "BillNo", "BillID");
                    if (cmbBTNo.Items.Count > 0)
                    {
                        pnlBranchTransfer.Visible = true;
                    }
                }

                // Pending orders are looked up only for sale and sale-order bills, and only when
                // the barcode combo is hidden; the order label and combo are hidden when the list
                // is empty.
                if ((BillType == (byte)GE.Bill.SaleOrder || BillType == (byte)GE.Bill.Sale) && !cmbBarcode.Visible)
                {
                    grbOrderDetail.Visible = false;
                    DataTable dt = new Order().GetPendingOrderNoList(BillType, CustID,ID);
                    ComboUtils.FillComboBox(cmbOrderNo, dt.Copy(), true, "OrderNo", "OrderID");
                    if (dt.Rows.Count <= 0)
                    {
                        lblOrderNo.Visible = false;
                        cmbOrderNo.Visible = false;
                    }
                    else
                    {
                        lblOrderNo.Visible = true;
                        cmbOrderNo.Visible = true;
                    }
                }
            }
            cmbName.BackColor = Color.White;
        }

        private void cmbAccTypeSearch_Leave(object sender, EventArgs e)
        {
            if (cmbAccTypeSearch.SelectedIndex >= 0)
            {
                // Refills the customer search list for the chosen account type; nothing happens
                // while no account type is selected.
                ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(Convert.ToInt32(cmbAccTypeSearch.SelectedValue),0,"",GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            }
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
            {
                // Opens the customer form modally in on-the-fly mode for the current account type.
                // A positive ID after it closes means a customer was saved, so the list is
                // reloaded and the new customer selected.
                frmCustomer2 frm = new frmCustomer2();
                frm.OnTheFlyAdd = true;
                frm.AccountTypeID = Convert.ToByte(cmbAccountType.SelectedValue);
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue),0,"",GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                    cmbName.SelectedValue = frm.ID;
                    // Runs the same loading as leaving the customer combo, so balance, code, price
                    // list and order lists follow the new customer.
                    cmbName_Leave(null, null);
                }
                frm.Dispose();
            }
        }

       

        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            Application.DoEvents();
            // No list selection means either an empty field, which is let through, or typed text
            // that matches no item, which offers to add the item or shows an error and keeps focus
            // on the combo.
            if (cmbItemName.SelectedIndex < 0)
            {
                pnlItemStock.Visible = false;
                if (cmbItemName.Text.Trim() != "")
                {
                    if (MessageBox.Show(ItemdoesnotExistDoyouwanttoAdd, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItemName_Click(null, null); 
                    }
                    else
                    {
                        MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbItemName.Focus();
                    }
                }
            }
            else
            {
                // Item stock is shown only for sale, sale-order, sale-return and purchase-return
                // bills; the last-sale label is refreshed for every bill type.
                if (BillType == (byte)GE.Bill.SaleOrder || BillType == (byte)GE.Bill.Sale || BillType == (byte)GE.Bill.SaleReturn || BillType == (byte)GE.Bill.PurchaseReturn)
                {
                    GetItemStock();
                }
                GetItemLastSale();
                // While the search panel is open the price list is not applied and focus goes back
                // to the search box; otherwise prices are filled and focus moves to the packet
                // field.
                if (pnlSearchItem.Visible == false)
                {
                    PriceList();
                    txtPacket.Focus();
                }
                else
                {
                    txtItemName.Focus();
                }
            }
            cmbItemName.BackColor = Color.White;
        }

        private void GetItemLastSale()
        {
            // Needs a selected customer; otherwise the label is left as it was. The first returned
            // row is used, and the label shows its date as dd/MM/yyyy and its Labor value, or just
            // the caption when there are no rows.
            if (cmbName.SelectedIndex >= 0)
            {
                DataTable dt = new Bill().GetLastSale(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue), BillType).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DateTime dztDate = Convert.ToDateTime(dt.Rows[0]["BillDt"]).Date;
                    String strDate = dztDate.ToString("dd/MM/yyyy");
                    string strLabor = dt.Rows[0]["Labor"].ToString();
                    lblLastSale.Text = "Last " + lblFormCaption.Text + ": Dt:" + strDate + " L:" + strLabor;
                    lblLastSale.ForeColor = Color.Blue;
                }
                else
                {
                    lblLastSale.Text = "Last " + lblFormCaption.Text + ":";
                }
            }
        }

        private void GetItemStock()
        {
            // Hides the stock panel first so it stays hidden when stock display is off or no rows
            // come back. The first table fills the grid and the first row of the second table
            // gives the total.
            pnlItemStock.Visible = false;
            if (GV.ShowStockInBill)
            {
                DataSet ds = new Bill().GetItemStockForBill(Convert.ToInt64(cmbItemName.SelectedValue),GV.CompanyID,3);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock.DataSource = ds.Tables[0];
                    txtItemStockTotal.Text = ds.Tables[1].Rows[0]["TotalGross"].ToString();
                    // Clears the grid's default first-cell selection so no row looks highlighted.
                    grdItemStock.Rows[0].Cells[0].Selected = false;
                    // Colours each row by its gcItemStockColor value: "R" red, "G" green, anything
                    // else keeps the default colour.
                    for (int j = 0; j < grdItemStock.Rows.Count; j++)
                    {
                        if (grdItemStock.Rows[j].Cells["gcItemStockColor"].Value.ToString() == "R")
                        {
                            grdItemStock.Rows[j].DefaultCellStyle.ForeColor = Color.Red;
                        }
                        else if (grdItemStock.Rows[j].Cells["gcItemStockColor"].Value.ToString() == "G")
                        {
                            grdItemStock.Rows[j].DefaultCellStyle.ForeColor = Color.Green;
                        }
                    }
                }
            }
        }

        private void cmbMark_Leave(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.White;
        }

        private bool PriceList()
        {
            // Runs only with both customer and item selected, not while editing details, and with
            // an empty barcode, so the barcode argument passed below is always empty. Always
            // returns true.
            if (cmbName.SelectedIndex >= 0 && cmbItemName.SelectedIndex >= 0 && IsEditDetails == false && cmbBarcode.Text.Trim() == "")
            {
                DataTable dtStockCheck= new Bill().GetPriceListForBill(CustID, cmbBarcode.Text.Trim(), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, dtpDate.Value, BillType, GV.BarcodeRateFromItemMater).Tables[0];
                // For barcode bills with item-wise barcodes and a matching row, the packet count
                // is set to 0, and the quantity per packet, unit and rate come from the first row
                // before the amount is calculated.
                if (BillType == (byte)GE.Bill.BarCode && GV.IsItemWiseBarcode && dtStockCheck.Rows.Count > 0)
                {
                    StockValue = Convert.ToDecimal(dtStockCheck.Rows[0]["StockValue"]);
                    txtPacket.Text = "0";
                    txtQtyPerPkt.Text = Convert.ToDecimal(dtStockCheck.Rows[0]["QtyInfo"]).ToString("0");
                    cmbPkgUnit.SelectedValue = Convert.ToInt32(dtStockCheck.Rows[0]["CostUnitIDInfo"]);
                    cmbQtyUnit.SelectedValue = Convert.ToInt32(dtStockCheck.Rows[0]["CostUnitIDInfo"]);
                    cmbRateUnit.SelectedValue = Convert.ToInt32(dtStockCheck.Rows[0]["CostUnitIDInfo"]);
                    // Quantity is recalculated after the units are set because CalTotalQty reads
                    // the quantity unit combo.
                    CalTotalQty();
                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtRate.Text = Convert.ToDecimal(dtStockCheck.Rows[0]["Rate"]).ToString("0.000");
                    }
                    else
                    {
                        txtRate.Text = Convert.ToDecimal(dtStockCheck.Rows[0]["Rate"]).ToString("0.00");
                    }
                    CalculateAmount();
                }
                else
                {
                    // Only this branch refreshes dtPriceList, which CalSaleRate reads later. The
                    // same cost unit is applied to packet, quantity and rate. The category is set
                    // from the row unless barcodes are item-wise, in which case the quantity per
                    // packet is set.
                    dtPriceList = new Bill().GetPriceListForPurchase(CustID, cmbBarcode.Text.Trim(), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, dtpDate.Value, BillType, GV.ParentCompID, GV.BarcodeRateFromItemMater).Tables[0];
                    if (dtPriceList.Rows.Count > 0)
                    {
                        StockValue = Convert.ToDecimal(dtPriceList.Rows[0]["StockValue"]);
                        txtPacket.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Box"]).ToString("0");
                        cmbPkgUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CostUnitID"]);
                        cmbQtyUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CostUnitID"]);
                        cmbRateUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["CostUnitID"]);
                        if (!GV.IsItemWiseBarcode)
                        {
                            cmbCategory.Text = dtPriceList.Rows[0]["CatName"].ToString();
                        }
                        else
                        {
                            txtQtyPerPkt.Text = Convert.ToDecimal(dtPriceList.Rows[0]["QtyInfo"]).ToString("0");
                        }
                        CalTotalQty();
                        // Quantity is calculated here; the amount is calculated after txtRate and
                        // txtSaleRate are rewritten from the row, so it uses the row's rate.
                        if (GV.IsDisplayRateWithThreeDigit)
                        {
                            txtRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString("0.000");
                            txtSaleRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["SaleRate"]).ToString("0.000");
                        }
                        else
                        {
                            txtRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString("0.00");
                            txtSaleRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["SaleRate"]).ToString("0.00");
                        }
                        CalculateAmount();
                    }
                }
            }
            return true;
        }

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
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
        }

        

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemName_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F3)
            {
                ((ComboBox)sender).DroppedDown = false;
                txtItemName.Text = "";
                ComboSelect = 1;
                grdItemSearch.DataSource = dtItem;
                txtItemName_KeyUp(null, null);
                pnlSearchItem.BringToFront();
                pnlSearchItem.Location = new Point(90, 290);
                pnlSearchItem.Visible = true;
                txtItemName.Focus();
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
        }

       


        private void cmbMark_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void CalculateFinalTotal(bool IsCalKasar)
        {
            // Discount and parcel charge are recalculated first so the text boxes read below hold
            // current values; blank boxes count as 0.
            CalculateDiscount();
            CalculateParcelCharge();
            decimal decDisc = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0" : txtDiscount.Text.Trim());
            decimal decPercAmt = Convert.ToDecimal(txtTransportAmt.Text.Trim() == "" ? "0" : txtTransportAmt.Text.Trim());
            decimal decGSTAmt = Convert.ToDecimal(txtGSTAmount.Text.Trim() == "" ? "0" : txtGSTAmount.Text.Trim());
            decimal decTotalAmt = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            decimal decReceivedAmt = Convert.ToDecimal(txtReceivedAmount.Text.Trim() == "" ? "0" : txtReceivedAmount.Text.Trim());

            decimal decTotalFinalAmt = 0;
            // Example: total 1000, GST 30, transport 50 and discount 20 give 1060; with 500
            // received the balance is 560.
            decTotalFinalAmt = (decPercAmt + decGSTAmt + decTotalAmt) - decDisc;
            decimal decBalAmt = 0;
            decBalAmt = decTotalFinalAmt - decReceivedAmt;
            decimal decKasarAmt = 0;
            // Round-off is recomputed only for a new bill (ID 0), with PrintAmount 2, round-off
            // enabled and IsCalKasar true; otherwise the stored kasar amount is reused.
            if (ID == 0 && GV.PrintAmount == 2 && GV.IsRoundOffInBill && IsCalKasar != false)
            {
                // Example: balance 1234.56 rounds to 1235, so decKasarAmt is -0.44, the kasar box
                // shows 0.44 and the balance becomes 1235.00. Math.Round uses banker's rounding
                // here, so 1234.5 becomes 1234.
                decKasarAmt = decBalAmt - Math.Round(decBalAmt, 0);
                txtKasarAmount.Text = (decKasarAmt * -1).ToString("0.00");
                txtBalanceAmount.Text = (decBalAmt - decKasarAmt).ToString("0.00");
            }
            else
            {
                decKasarAmt = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
                // The kasar box holds the negated difference, so adding it reproduces the rounded
                // balance written by the branch above.
                txtBalanceAmount.Text = (decBalAmt + decKasarAmt).ToString("0.00");
            }
            CalculateClosing();
        }

        private void CalculateAmount()
        {
            lblAmtInWord.Text = "";
            // Blank quantity, packet and rate boxes count as 0. For barcode bills the packet value
            // is taken from the quantity box instead, but only the final else branch uses it
            // unchanged.
            decimal decQty = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            decimal decPacket = Convert.ToDecimal(txtPacket.Text.Trim() == "" ? "0" : txtPacket.Text.Trim());
            if (BillType == (byte)GE.Bill.BarCode)
            {
                decPacket = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            }
            decimal decRate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());

            // With stock kept only in pieces and grams, a Kg rate unit is checked first whatever
            // the quantity unit is. Its quantity is packets times quantity per packet, passed with
            // 0 as the packet argument.
            if (GV.StockOnlyInPcAndGm == true && Convert.ToInt32(cmbRateUnit.SelectedValue) == (int)GE.Unit.Kg)
            {
                decimal decTotPcs=Convert.ToDecimal(txtPacket.Text.Trim() == "" ? "0" : txtPacket.Text.Trim())* Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim());
                txtAmount.Text = new CommonFunctions().CalculateAmount(decTotPcs, decRate / GV.AmountDivideBy, GV.RoundOffBase, 0, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
            }
            else if (GV.StockOnlyInPcAndGm == true && Convert.ToInt32(cmbQtyUnit.SelectedValue) == (int)GE.Unit.Pcs && Convert.ToInt32(cmbRateUnit.SelectedValue) == (int)GE.Unit.Gram)
            {
                decPacket = Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim());
                txtAmount.Text = new CommonFunctions().CalculateAmount(decQty, decRate / GV.AmountDivideBy, GV.RoundOffBase, decPacket, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
            }
            else if (GV.StockOnlyInPcAndGm == true && Convert.ToInt32(cmbQtyUnit.SelectedValue) == (int)GE.Unit.Pcs && Convert.ToInt32(cmbRateUnit.SelectedValue) == (int)GE.Unit.Pcs)
            {
                decPacket = Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim());
                txtAmount.Text = new CommonFunctions().CalculateAmount(decQty, decRate / GV.AmountDivideBy, GV.RoundOffBase, decPacket, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
            }
            else if (GV.StockOnlyInPcAndGm == true && Convert.ToInt32(cmbQtyUnit.SelectedValue) == (int)GE.Unit.Gram && Convert.ToInt32(cmbRateUnit.SelectedValue) == (int)GE.Unit.Gram)
            {
                decPacket = Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim())*1000;
                txtAmount.Text = new CommonFunctions().CalculateAmount(decQty, decRate / GV.AmountDivideBy, GV.RoundOffBase, decPacket, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
            }
            else if (GV.StockOnlyInPcAndGm == true && Convert.ToInt32(cmbQtyUnit.SelectedValue) == (int)GE.Unit.Gram && Convert.ToInt32(cmbRateUnit.SelectedValue) == (int)GE.Unit.Pcs)
            {
                decPacket = Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim()) * 1000;
                txtAmount.Text = new CommonFunctions().CalculateAmount(decQty, decRate / GV.AmountDivideBy, GV.RoundOffBase, decPacket, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
            }
            else
            {
                txtAmount.Text = new CommonFunctions().CalculateAmount(decQty, decRate / GV.AmountDivideBy, GV.RoundOffBase,decPacket, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
            }
            // Shows the amount in words, based on the two-decimal amount just written.
            lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
        }

        private void CalTotalQty()
        {
            int intUnit = Convert.ToInt32(cmbQtyUnit.SelectedValue);
            // Units other than Gram and Pcs give a total of packets times quantity per packet plus
            // GV.RoundOffBase, with no decimals shown. With stock only in pieces and grams, the
            // quantity per packet is first multiplied by 12 for Kg and by 6 for Nag.
            if (intUnit != (int)GE.Unit.Gram && intUnit != (int)GE.Unit.Pcs)
            {
                decimal decPkt = Convert.ToDecimal(txtPacket.Text.Trim() == "" ? "0" : txtPacket.Text.Trim());
                decimal decQtyPerPkt = Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim());
                if (GV.StockOnlyInPcAndGm == true)
                {
                    if (intUnit == (int)GE.Unit.Kg)
                    {
                        // Example: 3 packets of 10 with a Kg unit gives 10 × 12 = 120 per packet
                        // and 360 plus RoundOffBase in total.
                        decQtyPerPkt = decQtyPerPkt * 12;
                    }
                    else if (intUnit == (int)GE.Unit.Nag)
                    {
                        decQtyPerPkt = decQtyPerPkt * 6;
                    }
                }
                txtQty.Text = ((decPkt * decQtyPerPkt) + GV.RoundOffBase).ToString("0");
            }
            else
            {
                // For Gram and Pcs units the packet count is ignored and the quantity is the
                // quantity per packet, times 1000 for Gram when stock is only in pieces and grams.
                decimal decPkt = Convert.ToDecimal(txtPacket.Text.Trim() == "" ? "0" : txtPacket.Text.Trim());
                decimal decQtyPerPkt = Convert.ToDecimal(txtQtyPerPkt.Text.Trim() == "" ? "0" : txtQtyPerPkt.Text.Trim());
                if (GV.StockOnlyInPcAndGm == true && intUnit == (int)GE.Unit.Gram)
                {
                    decQtyPerPkt = decQtyPerPkt * 1000;
                }
                txtQty.Text = (decQtyPerPkt).ToString("0");
                
            }
        }

        private void CalSaleRate()
        {
            // Needs dtPriceList to be set. A nonzero SaleRate in its first row wins and leaves
            // txtSaleRate as PriceList wrote it; otherwise the sale rate is derived from the
            // current rate and written with two or three decimals.
            decimal decRate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
            decimal decSaleRate = 0;
            if (dtPriceList.Rows.Count > 0)
            {
                decSaleRate = Convert.ToDecimal(dtPriceList.Rows[0]["SaleRate"]);
            }
            if (decSaleRate == 0)
            {
                decSaleRate = GM.CalSaleRate(decRate);
                if (GV.IsDisplayRateWithThreeDigit)
                {
                    txtSaleRate.Text = decSaleRate.ToString("0.000");
                }
                else
                {
                    txtSaleRate.Text = decSaleRate.ToString("0.00");
                }
            }
        }

        public void DisplayLastRow(DataGridView grd)
        {
            // With more than two rows, scrolls so the second-to-last row is the first one shown,
            // for example index 8 of 10 rows. The row count can include the grid's new-row
            // placeholder.
            int iTotalRows = grd.Rows.Count;
            if (iTotalRows > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = iTotalRows - 2;
            }
        }
    }
}
