/*
 * Drives the line-entry part of the bill. Leaving the party sets CustID, reads its details, sets
 * the bill number, loads prices and, for sale bills and estimates, offers pending orders. Leaving
 * the item loads stock, the last sale and price-list values for it. btnAdd_Click validates the
 * entry, then either rewrites the row at GridDetailsIndex (edit mode) or appends a row to
 * dtDetails, clears the entry fields and calls CalculateTotal. CalculateTotal renumbers the rows,
 * sums them and sets the next serial counters. Fields such as OldItemID, OldBox, NewBox,
 * IsEditDetails and PackingID carry state between these steps and are reset after each add.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.Drawing.Imaging;

namespace FentaNia.LanvaRio
{
    public partial class frmBillInvoice : Form
    {
        #region General Functions

        private void cmbName_Leave(object sender, EventArgs e)
        {
            // Lets queued window messages run before the selection is read.
            Application.DoEvents();
            
            // CustID is cleared first, so leaving the box with text that matches no entry leaves
            // no party set.
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbName.SelectedValue);
                CalculateOpeningFineAndCash();
                SetCode();
                // PriceList loads values only when an item is also chosen, so picking the party
                // first just stores it.
                PriceList();

                if (BillType == (byte)BillTypes.SaleBill)
                {
                    DataTable dt = new Bill().GetEstimateList(CustID, (int)BillTypes.Estimate, GV.CompanyID);
                }

                if (BillType == (byte)BillTypes.SaleBill || BillType == (byte)BillTypes.Estimate)
                {
                    // Pending orders are offered only while the barcode box is hidden. With one or
                    // more orders, the first is preselected and the combo is shown and focused;
                    // with none, both order controls are hidden.
                    if (!cmbBarcode.Visible)
                    {
                        DataTable dt = new Order().GetPendingOrderNoList(BillType, CustID, ID);
                        ComboUtils.FillComboBox(cmbOrderNo, dt.Copy(), true, "OrderNo", "OrderID");

                        if (dt.Rows.Count > 0)
                        {
                            cmbOrderNo.SelectedIndex = 0;
                            lblOrderNo.Visible = true; cmbOrderNo.Visible = true;
                            cmbOrderNo.Focus();
                        }
                        else
                        { lblOrderNo.Visible = false; cmbOrderNo.Visible = false; }
                    }
                }

            }
            // The background goes back to white whatever the outcome above.
            cmbName.BackColor = Color.White;  
        }

        private void cmbAccTypeSearch_Leave(object sender, EventArgs e)
        {
            if (cmbAccTypeSearch.SelectedIndex >= 0)
            {
                ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(Convert.ToInt32(cmbAccTypeSearch.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            }
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
            {
                frmCustomer2 fCust = new frmCustomer2();
                fCust.OnTheFlyAdd = true;
                fCust.AccountTypeID = Convert.ToByte(cmbAccountType.SelectedValue);
                fCust.ShowDialog();
                // After a save, the name list is refilled and the new party selected.
                // cmbName_Leave then runs as if the user had left the box, so the party's data and
                // the bill number load as usual.
                if (fCust.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                    cmbName.SelectedValue = fCust.ID;
                    this.cmbName_Leave(null, null);
                }
                fCust.Dispose();
            }
        }

        #region ItemDetails

        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            Application.DoEvents();
            
            
                // With advanced search on, unmatched typed text opens the search panel instead of
                // the add-item prompt.
                if (GV.AdvanceSearchItemInBill && cmbItemName.SelectedIndex < 0 && cmbItemName.Text.Trim() != "")
                {
                    OpenItemSearchPanel();
                    return;
                }

                // With no item selected, the stock views are hidden. If text was typed, the user
                // may add it as an item or is sent back to the list.
                if (cmbItemName.SelectedIndex < 0)
                {
                    grdItemMultipleStock.Visible = false;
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
                else if (Convert.ToInt64(cmbItemName.SelectedValue) != OldItemID)
                {
                    // Reloading happens only when the item differs from OldItemID, so leaving the
                    // box again without changing the item keeps hand-edited pack and rate values.
                    // Stock is fetched only for sale, estimate, material issue and material
                    // receive bills.
                    if (BillType == (byte)BillTypes.SaleBill || BillType == (byte)BillTypes.Estimate || BillType == (byte)BillTypes.MaterialReceive
                        || BillType == (byte)BillTypes.MaterialIssue)
                    {
                        GetItemStock();
                    }
                    GetItemLastSale();
                    PriceList();
                    txtPack.Focus();

                    // OldItemID is recorded after loading; btnAdd_Click resets it to 0 so the next
                    // entry always reloads.
                    OldItemID = Convert.ToInt64(cmbItemName.SelectedValue);
                }
                cmbItemName.BackColor = Color.White;
            
        }

        private void GetItemLastSale()
        {
            // A party is needed. The label shows the first returned row's BillDt as dd/MM/yyyy and
            // its Labor value, prefixed by the form caption. With no row, only the prefix is
            // shown.
            if (cmbName.SelectedIndex >= 0)
            {
                DataTable dt = new Bill().GetLastSale(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue), BillType).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    lblLastSale.Text = "Last " + lblFormCaption.Text + ": Dt:" + Convert.ToDateTime(dt.Rows[0]["BillDt"]).Date.ToString("dd/MM/yyyy") + " L:" + dt.Rows[0]["Labor"].ToString();
                    lblLastSale.ForeColor = Color.Blue;
                }
                else
                    lblLastSale.Text = "Last " + lblFormCaption.Text + ":";
            }
        }

        private void GetItemStock()
        {
            // The panel is hidden first so it stays hidden when the setting is off or no stock
            // rows come back. Table 1's first row supplies TotalGross whenever table 0 has rows.
            pnlItemStock.Visible = false;
            if (GV.ShowStockInBill && !GV.BarcodeWithMultiplePackings)
            {
                DataSet dsStock = new Bill().GetItemStockForBill(Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, 3);
                if (dsStock.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock.DataSource = dsStock.Tables[0];
                    txtItemStockTotal.Text = dsStock.Tables[1].Rows[0]["TotalGross"].ToString();

                    // Clears the grid's default selection of its first cell.
                    grdItemStock.Rows[0].Cells[0].Selected = false;
                    // Row colours follow the gcItemStockColor code: "R" is red, "G" is green, and
                    // any other value keeps the default colour.
                    for (int i = 0; i < grdItemStock.Rows.Count; i++)
                    {
                        if (grdItemStock.Rows[i].Cells["gcItemStockColor"].Value.ToString() == "R")
                        {
                            grdItemStock.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        }
                        else if (grdItemStock.Rows[i].Cells["gcItemStockColor"].Value.ToString() == "G")
                        {
                            grdItemStock.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                }
            }

        }

        #endregion

        #endregion        

        #region Markka

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 adds an item and F3 opens the search panel. Other keys autocomplete only when
            // AutoFillItem is on and advanced search is off.
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemName_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F3)
            {
                OpenItemSearchPanel();
            }
            else if (((ComboBox)sender).Text != "" && GV.AutoFillItem == true && GV.AdvanceSearchItemInBill == false)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }            
        }

        private bool PriceList()
        {
            // Prices are looked up only when both party and item are chosen, no line is being
            // edited and the barcode box is empty, so an edited line keeps its values. The method
            // returns true in every case.
            if (cmbName.SelectedIndex >= 0 && cmbItemName.SelectedIndex >= 0 && this.IsEditDetails == false && cmbBarcode.Text.Trim() == "")
            {
                DataSet ds = new Bill().GetPriceListByBarcodeOrItem(CustID, cmbBarcode.Text.Trim(), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, BillType, GV.ParentCompID, dtpDate.Value);
                SetControlsByPriceList(ds, false);
            }
            return true;
        }

        private void SetControlsByPriceList(DataSet ds, bool IsBarcode)
        {
            // Table 0 holds price rows and table 1 holds multiple-packing stock. Both replace the
            // form's earlier tables even when empty. CalSaleRate later reads SaleRate from the
            // first price row.
            dtPriceList = ds.Tables[0];
            dtItemMultipleStock = ds.Tables[1];
            // The first price row fills item, pack, quantity per pack, their units, rate, rate
            // unit and rate-per. Pack and quantity are shown without decimals. The rate shows
            // three decimals when IsDisplayRateWithThreeDigit is set (12.5 as 12.500), otherwise
            // two (12.50).
            if (dtPriceList.Rows.Count > 0)
            {
                cmbItemName.SelectedValue = Convert.ToInt64(dtPriceList.Rows[0]["ItemID"]);
                txtPack.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Pack"]).ToString("0");
                cmbPackUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["PackUnitID"]);
                txtQtyPerPack.Text = Convert.ToDecimal(dtPriceList.Rows[0]["QtyPerPack"]).ToString("0");
                cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["QtyUnitID"]);
                if (GV.IsDisplayRateWithThreeDigit)
                    txtRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString("0.000");
                else
                    txtRate.Text = Convert.ToDecimal(dtPriceList.Rows[0]["Rate"]).ToString("0.00");
                cmbRateUnit.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Per"]);
                cmbRatePer.SelectedValue = Convert.ToInt32(dtPriceList.Rows[0]["Rate_Pkt_Qty"]);
            }
            else if (IsBarcode == true)
            {
                MessageBox.Show("Barcode Does Not Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbBarcode.Focus();
            }

            // The multiple-packing grid is shown at a fixed height of 160 only when that setting
            // is on and stock rows exist; otherwise its visibility is left unchanged here.
            if (GV.BarcodeWithMultiplePackings && dtItemMultipleStock.Rows.Count > 0)
            {
                grdItemMultipleStock.DataSource = dtItemMultipleStock.Copy();
                grdItemMultipleStock.Height = 160;
                grdItemMultipleStock.Visible = true;
            }
        }

        private void cmbMark_Leave(object sender, EventArgs e)
        {
            cmbMark.BackColor = Color.White;
        }

        private void cmbMark_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only once something is typed.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the add-party form; other keys autocomplete when text is present.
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

        private void CalculateFinalTotal(bool IsCalKasar)
        {
            
        }
        
        private void CalculateAmount()
        {
            // The amount-in-words label is cleared first, so it stays blank if a conversion below
            // throws.
            this.lblAmtInWord.Text = ""; 
            // Blank boxes count as 0. Note that the quantity passed is the total quantity, not the
            // quantity per pack.
            decimal Pkg = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
            decimal PackQty = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
            decimal Rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
            int Per = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);

            // The rate is divided by GV.AmountDivideBy before the call, so a rate of 500 with a
            // divisor of 100 is passed as 5. Per is the rate-per value, or 0 with no selection.
            // The amount is shown with two decimals.
            txtAmount.Text = new CommonFunctions().CalculateAmountNew(Pkg, PackQty, Rate / GV.AmountDivideBy, 0, GV.RoundOffBase,Per).ToString("0.00");
          
            this.lblAmtInWord.Text =  new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
        }

        private void CalTotalQty()
        {
            // Total quantity is pack times quantity per pack, shown without decimals: 4 packs of
            // 12 gives 48. Blank boxes count as 0.
            decimal Pkg = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
            decimal PackQty = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
            txtTotalQty.Text = (Pkg * PackQty).ToString("0");
        }

        private void CalSaleRate()
        {
            // A nonzero SaleRate from the first price row is kept and not written here. If it is
            // zero or there is no price row, GM.CalSaleRate derives one from the entered rate and
            // it goes into txtSaleRate, with three or two decimals.
            decimal Rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
            decimal SaleRate = 0;
            if (dtPriceList.Rows.Count > 0)
            {
                SaleRate = Convert.ToDecimal(dtPriceList.Rows[0]["SaleRate"]);
            }

            if (SaleRate == 0)
            {
                SaleRate = GM.CalSaleRate(Rate);
                if (GV.IsDisplayRateWithThreeDigit)
                    txtSaleRate.Text = SaleRate.ToString("0.000");
                else
                    txtSaleRate.Text = SaleRate.ToString("0.00");
            }
        }

        #region dtDetails Operations
        /// <summary>
        /// Scrolls so the last rows are in view: with 10 rows, row index 8 becomes the first shown.
        /// With two rows or fewer, nothing scrolls.
        /// </summary>
        public void DisplayLastRow(DataGridView grd)
        {
            int LastVisibleRow = grd.Rows.Count;
            if (LastVisibleRow > 2)
            {
                grd.FirstDisplayedScrollingRowIndex = LastVisibleRow - 2;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The amount is recomputed before validation so the stored Amount matches the current
            // pack, total quantity, rate and rate-per.
            CalculateAmount();
            if (this.ValidateDetails())
            {
                long ItemId;
                string Mark;
                decimal Qty = 0;
                long MUID; string Unit;
                // Edit mode rewrites row GridDetailsIndex in place, and SrNo follows its position.
                if (IsEditDetails)
                {
                    ItemId = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["SrNo"] = GridDetailsIndex + 1;
                    // With item-wise barcodes, the packing ID and number are blanked; otherwise
                    // they take PackingID and the barcode text.
                    if (GV.IsItemWiseBarcode)
                    {
                        dtDetails.Rows[GridDetailsIndex]["PackingID"] = 0;
                        dtDetails.Rows[GridDetailsIndex]["PackingNo"] = "";
                    }
                    else
                    {
                        dtDetails.Rows[GridDetailsIndex]["PackingID"] = PackingID;
                        dtDetails.Rows[GridDetailsIndex]["PackingNo"] = cmbBarcode.Text.Trim();
                    }
                    dtDetails.Rows[GridDetailsIndex]["OrderID"] = Convert.ToInt64(cmbOrderNo.SelectedIndex < 0 ? 0 : cmbOrderNo.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["ItemNameID"] = ItemId;
                    dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                    Mark = cmbMark.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Mark"] = Mark;
                    Qty = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Qty"] = Qty;
                    dtDetails.Rows[GridDetailsIndex]["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["PkgUnit"] = cmbPackUnit.Text.Trim();
                    MUID = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["MUID"] = MUID;
                    Unit = cmbQtyPerPackUnit.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["Unit"] = Unit;
                    // The entered rate is stored in the Labor column. PerID holds the rate unit,
                    // Per the rate-per text and RatePer its value.
                    dtDetails.Rows[GridDetailsIndex]["Labor"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["PerID"] = Convert.ToInt32(cmbRateUnit.SelectedIndex < 0 ? 0 : cmbRateUnit.SelectedValue);
                    dtDetails.Rows[GridDetailsIndex]["Per"] = cmbRatePer.Text.Trim();
                    dtDetails.Rows[GridDetailsIndex]["StockValue"] = StockValue;
                    dtDetails.Rows[GridDetailsIndex]["RatePer"] = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);

                    dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["Narration"] = txtNarration.Text.Trim();

                    dtDetails.Rows[GridDetailsIndex]["Box"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                    // A row never edited before (IsEdit false) keeps the full pack as NewBox. An
                    // IsEdit row stores the change from OldBox instead: OldBox 10 with pack now 14
                    // gives NewBox 4.
                    if (System.Convert.ToBoolean(dtDetails.Rows[GridDetailsIndex]["IsEdit"]) == false)
                    {
                        dtDetails.Rows[GridDetailsIndex]["NewBox"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                    }
                    else
                    {
                        NewBox = Convert.ToInt64(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["NewBox"] = NewBox - OldBox;
                    }
                    dtDetails.Rows[GridDetailsIndex]["TotalQty"] = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                    dtDetails.Rows[GridDetailsIndex]["SaleRate"] = Convert.ToDecimal(txtSaleRate.Text.Trim() == "" ? "0" : txtSaleRate.Text.Trim());

                    // Leaves edit mode so the next add appends a row.
                    IsEditDetails = false;
                }
                else
                {
                    ItemId = Convert.ToInt64(cmbItemName.SelectedValue);
                    decimal Rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                    Qty = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                    Mark = cmbMark.Text.Trim();
                    MUID = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                    Unit = cmbQtyPerPackUnit.Text.Trim();

                        DataRow dr = dtDetails.NewRow();
                        // SrNo and SrNoItemWise both take count+1, so the third row gets 3.
                        // SrNoBarcode takes the running counter that CalculateTotal sets.
                        dr["SrNo"] = dtDetails.Rows.Count + 1;
                        dr["SrNoBarcode"] = SrNoBarcode;
                        dr["SrNoItemWise"] = dtDetails.Rows.Count + 1;
                        
                        if (GV.IsItemWiseBarcode)
                        {
                            dr["PackingID"] = 0;
                            dr["PackingNo"] = "";
                        }
                        else
                        {
                            dr["PackingID"] = PackingID;
                            dr["PackingNo"] = cmbBarcode.Text.Trim();
                        }
                        dr["OrderID"] = Convert.ToInt64(cmbOrderNo.SelectedIndex < 0 ? 0 : cmbOrderNo.SelectedValue);
                        dr["ItemNameID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                        dr["ItemName"] = cmbItemName.Text.Trim();
                        dr["Mark"] = Mark;
                        dr["Box"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        dr["NewBox"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                        // IsEdit 0 marks a row added in this session, so a later edit of it stores
                        // the full pack as NewBox.
                        dr["IsEdit"] = 0;
                        dr["Qty"] = Qty;
                        dr["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                        dr["PkgUnit"] = cmbPackUnit.Text.Trim();
                        dr["MUID"] = MUID;
                        dr["Unit"] = Unit;
                        dr["TotalQty"] = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                        dr["Labor"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                        dr["PerID"] = Convert.ToInt32(cmbRateUnit.SelectedIndex < 0 ? 0 : cmbRateUnit.SelectedValue);
                        dr["Per"] = cmbRatePer.Text.Trim();
                        dr["StockValue"] = StockValue;                       
                        dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                        dr["SaleRate"] = Convert.ToDecimal(txtSaleRate.Text.Trim() == "" ? "0" : txtSaleRate.Text.Trim());
                        dr["RatePer"] = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);
                        dr["Narration"] = txtNarration.Text.Trim();
                        dtDetails.Rows.Add(dr);
                
                }
                // Runs after either path. The grid is rebound and the entry controls are
                // re-enabled and cleared for the next line.
                SrNoBarcodeEdit = 0;
                grdDetails.DataSource = dtDetails;

                cmbBarcode.Enabled = true;
                cmbItemName.Enabled = true;
                btnAddItem.Enabled = true;
                cmbMark.Enabled = true;
                txtQtyPerPack.Enabled = true;
                cmbQtyPerPackUnit.Enabled = true;
                cmbPackUnit.Enabled = true;
                cmbRateUnit.Enabled = true;
                txtRate.Enabled = true;
                txtSaleRate.Enabled = true;
                txtNarration.Enabled = true;

                txtPack.Enabled = true;
                txtPack.ReadOnly = false;
                // Setting -1 clears the item selection.
                cmbItemName.SelectedValue = -1;
                txtPack.Text = "";
                txtQtyPerPack.Text = "";
                txtTotalQty.Text = "";
                txtRate.Text = "";
                txtAmount.Text = "";
                txtSaleRate.Text = "";
                txtNarration.Text = "";

                this.lblAmtInWord.Text = "";
                pnlItemStock.Visible = false;

                grdItemMultipleStock.Visible = false;

                PackingID = 0;

                // Focus goes to an emptied barcode box only when that box is visible and
                // chkIsBarcode is checked; otherwise it goes to the item name.
                if (cmbBarcode.Visible)
                {
                    if (chkIsBarcode.Checked)
                    {
                        cmbBarcode.Text = "";
                        cmbBarcode.Focus();
                    }
                    else
                    {
                        cmbItemName.Focus();
                    }
                }
                else
                {
                    cmbItemName.Focus();
                }

                // Edit tracking is reset. OldItemID 0 makes cmbItemName_Leave reload the item even
                // if the same one is picked again.
                NewBox = 0;
                OldBox = 0;
                IsEditOld = false;
                OldItemID = 0;
            }
            // Scrolling and totals run even when validation fails.
            DisplayLastRow(grdDetails);
            CalculateTotal();
        }

        private bool ValidateDetails()
        {
            // The credit limit comes from the first row of GV.dsInitial.Tables[0] whose Custid
            // matches, or 0 if none. It is read before the name check, and a null SelectedValue
            // converts to 0.
            int CustId = Convert.ToInt32(cmbName.SelectedValue);
            DataTable dt = GV.dsInitial.Tables[0];
            DataView view = new DataView(dt) { RowFilter = "(Custid=" + CustId + ")" };
            dt = view.ToTable();
            decimal CreditLimit = 0;
            if (dt.Rows.Count > 0)
            {
                CreditLimit = Convert.ToDecimal(dt.Rows[0]["CreditLimit"]);
            }
            // Checks run in order. The first failure shows a message, usually focuses the control
            // and returns false.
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
            else if (Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) == 0 && Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim()) == 0)
            {
                MessageBox.Show("Please Enter " + lblBox.Text + " Or " + lblQtyPerPack.Text, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPack.Focus();
                return false;
            }
            else if (cmbQtyPerPackUnit.SelectedIndex < 0 && IsRawMaterial == true)
            {
                MessageBox.Show(PleaseSelectUnitFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbQtyPerPackUnit.Focus();
                return false;
            }
            else if (cmbRateUnit.SelectedIndex < 0 && IsRawMaterial == true)
            {
                MessageBox.Show(PleaseSelectUnitFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbRateUnit.Focus();
                return false;
            }            
            else if (Convert.ToInt64(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) < OldBox && IsEditOld == true && BillType == (byte)BillTypes.PurchaseBill && GV.IsItemWiseBarcode == false)
            {
                MessageBox.Show("Please Enter Box Qty More Then Current Old Qty", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (CreditLimit != 0 && CreditLimit < RunningCashCL && BillType == (byte)BillTypes.SaleBill)
            {
                if (MessageBox.Show("Credit limit is over.Are you sure you want to continue?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtAmount.Focus();
                    return false;
                }
            }
            return true;
        }

        private void CalculateTotal()
        {
            try
            {

                // SrNoBarcode starts at 1 and SrNoItemWise at 0. Each takes the highest value in
                // the grid and then adds 1. With serials 1, 3 and 2 the next is 4; with an empty
                // grid SrNoBarcode becomes 2 and SrNoItemWise 1.
                SrNoBarcode = 1;
                SrNoItemWise = 0;
                txtTotalAmt.Text = ""; txtTotalBox.Text = ""; txtTotalQtyy.Text = "";
                decimal TotalBox = 0, TotalQtyy = 0,  TotalAmt = 0;
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    // Grid row i is taken as dtDetails row i, so SrNo is renumbered 1, 2, 3… after
                    // deletions.
                    dtDetails.Rows[i]["SrNo"] = i + 1;
                    TotalAmt = TotalAmt + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                    TotalBox = TotalBox + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcBox"].Value);
                    TotalQtyy = TotalQtyy + Convert.ToDecimal(grdDetails.Rows[i].Cells["gcTotalQty"].Value);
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
                SrNoBarcode = SrNoBarcode + 1;
                SrNoItemWise = SrNoItemWise + 1;
                grdDetails.DataSource = dtDetails;
                txtTotalAmt.Text = TotalAmt.ToString("0.00");
                txtTotalBox.Text = TotalBox.ToString("0");
                txtTotalQtyy.Text = TotalQtyy.ToString("0");
                this.CalculateFinalTotal(true);

                cmbAccountType.Enabled = true;
                // The last row is left selected after every row's selection is cleared.
                if (dtDetails.Rows.Count > 0)
                {
                    grdDetails.Rows[grdDetails.Rows.Count - 1].Selected = true;
                }

                // Entries in dtUpdateRate whose ItemID no longer appears on any line are dropped.
                // The loop runs backwards so RemoveAt does not skip rows.
                for (int i = dtUpdateRate.Rows.Count - 1; i >= 0; i--)
                {
                    long ItemID = Convert.ToInt64(dtUpdateRate.Rows[i]["ItemID"]);
                    DataRow[] dr = dtDetails.Select("ItemNameID = '" + ItemID + "'");
                    if (dr.Length == 0)
                    {
                        dtUpdateRate.Rows.RemoveAt(i);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion
        #endregion               
        
    }
}
