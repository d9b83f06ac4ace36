/*
 * Manages the bag-weight deduction panel and the line editor of the karigar issue/receive form;
 * all of it shares form-level state with the rest of the class. Bag rows typed into the less panel
 * live in both dtLess (shown in grdBagWtLess) and LessList. When the panel is saved or closed, the
 * bag rows are packed into the BagInfo string and the recalculation chain runs: less, then net
 * weight, then quantity, then amount. Double-clicking a row in the issue (Udhar) or receipt (Jama)
 * grid copies it into the editor controls and marks it for editing. Leaving the item combo pulls
 * stock, image and price-list defaults only when the chosen item differs from the ItemID
 * remembered on the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Bill = FentaNia.BLL.Bill;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using System.Net.Mail;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic;
using WhatsApp;


namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        /// <summary>
        /// Returns false and moves focus to the first empty field, checking the bag count before
        /// the weight per bag. Only blank or whitespace text is rejected here; non-numeric text
        /// still reaches Convert.ToDecimal later and throws there.
        /// </summary>
        private bool ValidateBags()
        {
            if (txtBagsLess.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterBags, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBagsLess.Focus();
                return false;
            }

            if (txtWtPerBagsLess.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterWeight, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtWtPerBagsLess.Focus();
                return false;
            }
      

            return true;
        }

     

        /// <summary>
        /// Reformats the typed weight through GetFormattedValue with 3 as the digit argument before
        /// the product is recomputed, so the multiplication reads the formatted text.
        /// </summary>
        private void txtWtPerBagsLess_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateBagWtLess();
        }


       

        /// <summary>
        /// Recomputes the bag total on every exit. A blank bag count is read as zero bags and sends
        /// focus straight to the save button, so the user can finish the panel without entering
        /// another row.
        /// </summary>
        private void txtBagsLess_Leave(object sender, EventArgs e)
        {
            CalculateBagWtLess();
            if (txtBagsLess.Text == "")
            {
                btnLessBagWtSave.Focus();
            }
        }

        /// <summary>
        /// Blank fields count as zero, so the total is 0.000 until both are filled. For example, 4
        /// bags at 2.500 per bag gives 10.000. Text that is not a number makes Convert.ToDecimal
        /// throw a FormatException.
        /// </summary>
        private void CalculateBagWtLess()
        {


            decimal Bags = Convert.ToDecimal(txtBagsLess.Text.Trim() == "" ? "0" : txtBagsLess.Text.Trim());
            decimal Wt = Convert.ToDecimal(txtWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtWtPerBagsLess.Text.Trim());
            decimal total = Bags * Wt;
            txtBagWtLess.Text = total.ToString("0.000");
        }


      
        /// <summary>
        /// Commits the bag panel. The order matters because each step reads text boxes written by
        /// the step before it: CalculateNetWt reads txtBagWt, and CalculateAmount reads txtNetWt
        /// and txtQty.
        /// </summary>
        private void btnLessBagWtSave_Click(object sender, EventArgs e)
        {
            CalculateLess();
            CalculateNetWt();
            CalculateQty();
            CalculateAmount();


            // BagInfo is rebuilt from scratch out of LessList. It stays null when the list is
            // empty, and BagInfoSplit treats null as "no bag data".
            BagInfo = null; ;
            for (int i = 0; i < LessList.Count; i++)
            {
                FentaNia.BOProperties.KarigarIRBags objIR1 = new FentaNia.BOProperties.KarigarIRBags();
                objIR1 = LessList[i];

                if (BagInfo != null)
                {
                    BagInfo = BagInfo + "#" + objIR1.KarigarIRID + "|" + objIR1.SrNo + "|" + objIR1.Bags + "|" + objIR1.WtPerBag;
                }
                else
                {
                    BagInfo = objIR1.KarigarIRID + "|" + objIR1.SrNo + "|" + objIR1.Bags + "|" + objIR1.WtPerBag;
                }
            }



            pnllessBagWt.Visible = false;
            // Runs after the panel is hidden and only shows a message; BagInfo and the
            // recalculated fields are already updated and focus still moves on. A blank field
            // counts as zero here.
            if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) < Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? "0" : txtBagWt.Text.Trim()))
            {
                MessageBox.Show(TotalBagWeightCannotbeMoreThanGrossWeight, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            // Focus goes to the quantity popup button when it is shown, otherwise to the quantity
            // box, so entry continues after the bag weights.
            if (btnpopupQty.Visible)
            {
                btnpopupQty.Focus();
            }
            else
            {
                txtQty.Focus();
            }

        }

        
        

        /// <summary>
        /// Net weight is gross minus the bag weight, written with the WtDecimal format. For
        /// example, 12.500 gross less 2.000 of bags gives 10.500. The result goes negative when the
        /// bags outweigh the gross; the bag panel handlers warn about that case.
        /// </summary>
        private void CalculateNetWt()
        {
            decimal Gross = Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim());
            decimal Less = Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? WtDecimal : txtBagWt.Text.Trim());
            decimal NetWt = Gross - Less;
            txtNetWt.Text = NetWt.ToString(WtDecimal);
        }

        /// <summary>
        /// Reads the current line from the editor controls and writes the formatted amount to
        /// txtAmount. An unselected labour-per or item combo reads as 0.
        /// </summary>
        private void CalculateAmount()
        {
          
            decimal NetWt = Convert.ToDecimal(txtNetWt.Text.Trim() == "" ? "0" : txtNetWt.Text.Trim());
            decimal Qty = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            decimal Labor = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0.000" : txtLabor.Text.Trim());
            int Per = Convert.ToInt32(cmbLabourPer.SelectedIndex < 0 ? 0 : cmbLabourPer.SelectedValue);            
            long ItemID = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
         
            // For labour-per value 8, the line's own net weight is ignored. It is replaced by the
            // sum of gcNetWtU over every issue-grid row with the same item ID, and 3 is then
            // passed on as the labour-per value. For example, rows for the selected item with
            // 5.000 and 3.250 net give a NetWt of 8.250.
            if (Per == 8)
            {
                NetWt = 0;
                for (int i = 0; i <= grdDetailsUdhar.Rows.Count - 1; i++)
                {

                    if (ItemID == Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcItemIDU"].Value))
                    {
                        NetWt = NetWt + Convert.ToDecimal(grdDetailsUdhar.Rows[i].Cells["gcNetWtU"].Value);
                    }
                }
                Per = 3;

            }
            else if (Per == 23 || Per == 24)
            {
                Qty = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
            }

            // The rounding and the meaning of each labour-per code live in
            // CommonFunctions.CalculateAmount; this form only supplies the inputs and
            // GV.RoundOffBase.
            decimal Amount = new CommonFunctions().CalculateAmount(Qty, Labor, GV.RoundOffBase, NetWt, Per);
            
                txtAmount.Text = Amount.ToString(GV.AmountDigit);
           

        }

        /// <summary>
        /// Also called directly with null arguments after labour or labour-per is set in code, so
        /// the net weight and amount always follow a labour change. The back colour is reset to
        /// white on exit.
        /// </summary>
        private void cmbLabourPer_Leave(object sender, EventArgs e)
        {
            CalculateNetWt();
            CalculateAmount();
            cmbLabourPer.BackColor = Color.White;

        }

      

        /// <summary>
        /// DoEvents lets pending UI messages run before the selection is checked. Typed text that
        /// matches no list entry leaves SelectedIndex at -1, which is the branch that offers to add
        /// a new item.
        /// </summary>
        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            Application.DoEvents();

            if (cmbItemName.SelectedIndex < 0)
            {
                pnlItemStock.Visible = false;
                if (cmbItemName.Text.Trim() != "")
                {
                    // With FromTheFly set, the unmatched text is left as typed and no prompt is
                    // shown.
                    if (FromTheFly)
                    {
                        return;
                    }

                    if (MessageBox.Show(ItemdoesnotExistDoyouwanttoAdd, GV.MsgTitle, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnAddItem_Click_1(null, null);
                    }
                    else
                    {
                        MessageBox.Show(PleaseSelectItemFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbItemName.Focus();

                    }


                }
                else
                {
                    // An empty item box means the user has finished entering lines, so focus jumps
                    // to the main save button.
                    btnSave.Focus();
                }
            }
            else
            {
                ItemImage(Convert.ToInt64(cmbItemName.SelectedValue));
                // ItemID holds the last item whose defaults were loaded. Comparing against it
                // means leaving the combo again on the same item keeps any labour or units the
                // user already changed.
                if (Convert.ToInt64(cmbItemName.SelectedValue) != ItemID)
                {
                    // Stock is looked up only for cmbType index 1.
                    if (cmbType.SelectedIndex == 1)
                    {
                        GetItemStock();
                        GetItemStock();
                    }
                    if (IsLabourFromSpecialRate)
                    {
                        if (cmbType.SelectedIndex != 1)
                        {
                            PriceList();
                        }
                        else
                        {
                          
                            // For cmbType index 1, only the sale pack unit, quantity unit and
                            // quantity per pack are copied from the price list; labour is left as
                            // it is. Table 1 is assumed to hold at least one row.
                            if (cmbKarigar.SelectedIndex >= 0 && cmbItemName.SelectedIndex >= 0)
                            {
                                DataSet DSPrice = new DataSet();
                                DSPrice = new FentaNia.BLL.PriceList().GetPriceListDetailsByAccountAndItemID(
                                    Convert.ToInt64(cmbKarigar.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue),
                                    GV.CompanyID, dtpDate.Value, GV.CostingInMFG);

                                cmbPackUnit.SelectedValue = Convert.ToInt32(DSPrice.Tables[1].Rows[0]["SalePackUnitID"]);
                                cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(DSPrice.Tables[1].Rows[0]["SaleQtyUnitID"]);
                                txtQtyPerPack.Text = DSPrice.Tables[1].Rows[0]["SaleQtyPerPack"].ToString();
                            }
                        }
                    }

                    else
                    {
                        // Without special-rate labour, the form-level Labour and Per values are
                        // applied, and the amount is recalculated through the labour-per leave
                        // handler.
                        txtLabor.Text = Labour.ToString(GV.LabourDigit);
                        cmbLabourPer.SelectedValue = Convert.ToInt32(Per);
                        cmbLabourPer_Leave(null, null);
                    }
                    ItemID = Convert.ToInt64(cmbItemName.SelectedValue);
                }

            }
            cmbItemName.BackColor = Color.White;
        }

        /// <summary>
        /// Takes the image name from the first row of the item's details and sets it as the picture
        /// box location under GV.ImagesPath. An empty name leaves a path that ends in a backslash.
        /// </summary>
        private void ItemImage(long ItemID)
        {
            string ImageName = "";
            DataTable dtPhoto = GM.GetItemDetailsByItemID(ItemID);
            ImageName = dtPhoto.Rows[0]["ImageName"].ToString();
            pbItemImage.ImageLocation = GV.ImagesPath + "\\" + ImageName;
        }

        /// <summary>
        /// The panel is hidden first and shown again only when the stock setting is on and table 0
        /// has rows. Table 0 fills the grid, and table 1 row 0 supplies the gross and net totals.
        /// </summary>
        private void GetItemStock()
        {
            pnlItemStock.Visible = false;
            if (GV.ShowStockInKarigar)
            {

                DataSet DSIS = new Bill().GetItemStockUnitWise(Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID);

                if (DSIS.Tables[0].Rows.Count > 0)
                {
                    pnlItemStock.Visible = true;
                    grdItemStock.DataSource = DSIS.Tables[0];
                    txtItemStockTotal.Text = DSIS.Tables[1].Rows[0]["Total"].ToString();
                    txtItemStockTotalNet.Text = DSIS.Tables[1].Rows[0]["TotalNet"].ToString();
                    // Clears the selection of the first cell so no row is highlighted after
                    // binding.
                    grdItemStock.Rows[0].Cells[0].Selected = false;
                    for (int i = 0; i < grdItemStock.Rows.Count; i++)
                    {
                        // Each stock row is coloured by its gcItemStockColor flag: "R" paints it
                        // red and "G" green. Any other value keeps the grid's default colour.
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

        /// <summary>
        /// Loads price-list defaults for the selected karigar and item as of dtpDate. Table 1 row 0
        /// supplies the stock value, pack units, quantity per pack and purchase labour. A row in
        /// table 0 can then override the labour. Nothing happens unless both combos have a
        /// selection, and the method returns true in every case.
        /// </summary>
        private bool PriceList()
        {
            
            if (cmbKarigar.SelectedIndex >= 0 && cmbItemName.SelectedIndex >= 0)
            {
                DataSet ds = new DataSet();
                ds = new FentaNia.BLL.PriceList().GetPriceListDetailsByAccountAndItemID(Convert.ToInt64(cmbKarigar.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID, dtpDate.Value, GV.CostingInMFG);
                txtStockValue.Text = ds.Tables[1].Rows[0]["StockValue"].ToString();


                cmbPackUnit.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["SalePackUnitID"]);
                cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["SaleQtyUnitID"]);
                txtQtyPerPack.Text = ds.Tables[1].Rows[0]["SaleQtyPerPack"].ToString();
                
                // With the labour panel visible, the purchase labour and its per-unit come from
                // table 1. Otherwise labour is zeroed in the display precision and labour-per is
                // cleared with -1. Either way the amount is then recalculated.
                if (pnlLabor.Visible)
                {
                    txtLabor.Text = ds.Tables[1].Rows[0]["PurLaborRs"].ToString();
                    cmbLabourPer.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["PurMUID"]);
                    cmbLabourPer_Leave(null, null);
                }
                else
                {
                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtLabor.Text = "0.000";
                    }
                    else if (GV.LabourDigit == "0.00")
                    {
                        txtLabor.Text = "0.00";
                    }
                    else if (GV.LabourDigit == "0.000")
                    {
                        txtLabor.Text = "0.000";
                    }
                    else
                    {
                        txtLabor.Text = "0";
                    }
                    cmbLabourPer.SelectedValue =-1;
                    cmbLabourPer_Leave(null, null);
                }

                // A table 0 row replaces the labour from table 1 only when at least one of Touch,
                // Wastage or Labor is above zero and the labour panel is visible. When all three
                // are zero, the table 1 labour stays.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToDecimal(ds.Tables[0].Rows[0]["Touch"]) > 0 || Convert.ToDecimal(ds.Tables[0].Rows[0]["Wastage"]) > 0 || Convert.ToDecimal(ds.Tables[0].Rows[0]["Labor"]) > 0)
                    {
                        if (pnlLabor.Visible)
                        {
                            txtLabor.Text = ds.Tables[0].Rows[0]["Labor"].ToString();
                            cmbLabourPer.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["MUID"]);
                            cmbLabourPer_Leave(null, null);
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// F2 opens the add-item action. Down opens the list when GV.AutoOpenDropDown is set. Any
        /// other key runs the autocomplete, but only when there is text and GV.AutoFillItem is on.
        /// </summary>
        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click_1(sender, e);
            }
            else if (e.KeyCode == Keys.Down && GV.AutoOpenDropDown)
            {
                ((ComboBox)sender).DroppedDown = true;
            }
            else
            {
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }

        }

        /// <summary>
        /// Double-clicking the delete column removes a bag row. Any other column loads the row into
        /// the bag inputs for editing.
        /// </summary>
        private void grdBagWtLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdBagWtLess.Columns[e.ColumnIndex].Name == "gcDeleteLess")
                {
                    // The row's index in dtLess is found through its bound DataRowView, so the
                    // right row is removed even when the grid order differs. The same index is
                    // removed from LessList, which relies on the two collections staying in the
                    // same order.
                    int i = dtLess.Rows.IndexOf(((DataRowView)grdBagWtLess.Rows[e.RowIndex].DataBoundItem).Row);
                    dtLess.Rows.RemoveAt(i);
                    LessList.RemoveAt(i);
                    grdBagWtLess.DataSource = dtLess;
                    if (dtLess.Rows.Count == 0)
                    {
                        IsEditBags = false;
                    }                    
                }
                else
                {
                    // The edit path reads CurrentRow but records e.RowIndex in GridBagsIndex,
                    // which is the grid position and not the dtLess index.
                    txtBagsLess.Text = grdBagWtLess.CurrentRow.Cells["gcBagsLess"].Value.ToString();
                    txtWtPerBagsLess.Text = grdBagWtLess.CurrentRow.Cells["gcWtPerBagLess"].Value.ToString();
                    txtBagWtLess.Text = grdBagWtLess.CurrentRow.Cells["gcBagWtLess"].Value.ToString();

                    IsEditBags = true;
                    GridBagsIndex = e.RowIndex;
                }



            }
        }

        /// <summary>
        /// Double-clicking an issue row either deletes it (and recomputes totals), shows the item's
        /// image when photos are enabled, or loads the whole line into the editor. Double-clicks on
        /// the gross, pieces, weight and labour columns are ignored.
        /// </summary>
        private void grdDetailsUdhar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdDetailsUdhar.Columns[e.ColumnIndex].Name == "gcDeleteU")
                {
                    dtDetailsUdhar.Rows.Remove(((DataRowView)grdDetailsUdhar.Rows[e.RowIndex].DataBoundItem).Row);
                    grdDetailsUdhar.DataSource = dtDetailsUdhar;
                    CalculateTotal();
                    if (dtDetailsUdhar.Rows.Count == 0)
                    {
                        IsEditDetailsUdhar = false;
                    }
                }
                else if (grdDetailsUdhar.Columns[e.ColumnIndex].Name == "gcIssueItemImage")
                {
                    if (GV.ShowPhotoInItemMaster)
                    {
                        ItemImage(Convert.ToInt64(grdDetailsUdhar.CurrentRow.Cells["gcItemIDU"].Value));
                        pnlImage.Visible = true;
                    }
                }
                else if (grdDetailsUdhar.Columns[e.ColumnIndex].Name == "gcGrossU" || grdDetailsUdhar.Columns[e.ColumnIndex].Name == "gcPcU" || grdDetailsUdhar.Columns[e.ColumnIndex].Name == "gcWeightU" || grdDetailsUdhar.Columns[e.ColumnIndex].Name == "gcLaborU")
                {

                }
                else
                {
                    // cmbType is set and the in/out leave handler is run before the remaining
                    // fields are filled, so those fields are written after whatever that handler
                    // changes.
                    GridEditSrNo = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcSrNoU"].Value);
                    cmbType.SelectedIndex = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcTypeIDU"].Value.ToString());
                    cmbInOut_Leave(null, null);
                    dtpDateDetails.Value = Convert.ToDateTime(grdDetailsUdhar.CurrentRow.Cells["gcKarigarIRDateU"].Value.ToString());
                    cmbItemName.SelectedValue = Convert.ToInt64(grdDetailsUdhar.CurrentRow.Cells["gcItemIDU"].Value.ToString());
                    txtGross.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcGrossU"].Value), GV.IsMg);

                    txtBagWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcBagWtU"].Value), GV.IsMg);
                    txtNetWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcNetWtU"].Value), GV.IsMg);
                    cmbUnit.SelectedValue = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcUnitIDU"].Value.ToString());
                    if (GV.WithLengthWidthThickness)
                    {
                        // Pack precision is 4 digits with length/width/thickness on. Otherwise it
                        // follows GV.PackDigit: for example "0.00" gives 2, and any string not
                        // listed gives 0.
                        txtPack.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcPackU"].Value), 4);

                    }
                    else
                    {
                        txtPack.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcPackU"].Value), (GV.PackDigit == "0.000" ? 3 : GV.PackDigit == "0.00" ? 2 : (GV.PackDigit == "0.0" ? 1 : 0)));

                    }


                    cmbPackUnit.SelectedValue = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcPackUnitIDU"].Value.ToString());
                    txtQtyPerPack.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcQtyPerPackU"].Value), 0);
                    cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcQtyPerPackIDU"].Value.ToString());
                    txtPc.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcPcU"].Value), 0);
                    txtWeight.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcWeightU"].Value), GV.IsMg);
                    txtQty.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcQtyU"].Value), 0);
                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtLabor.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcLaborU"].Value), 3);
                    }
                    else
                    {
                        txtLabor.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcLaborU"].Value), GV.LabourDigit == "0.000" ? 3 : GV.LabourDigit == "0.00" ? 2 : (GV.LabourDigit == "0.0" ? 1 : 0));
                    }
                    cmbLabourPer.SelectedValue = Convert.ToInt32(grdDetailsUdhar.CurrentRow.Cells["gcLaborPerIDU"].Value.ToString());
                    txtAmount.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcAmountU"].Value), 2);
                    txtStockValue.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsUdhar.CurrentRow.Cells["gcStockValueU"].Value), 3);
                    txtRemark.Text = grdDetailsUdhar.CurrentRow.Cells["gcRemarksU"].Value.ToString();

                    // BagInfo is restored as the stored string only. LessList is not rebuilt here;
                    // BagInfoSplit is what turns the string back into bag rows.
                    BagInfo = grdDetailsUdhar.CurrentRow.Cells["gcBagInfoU"].Value.ToString();

                    MulLabourString = grdDetailsUdhar.CurrentRow.Cells["gcMulLabourStringU"].Value.ToString();

                    IsEditDetailsUdhar = true;
                    GridDetailsIndexUdhar = e.RowIndex;

                    txtGross.Focus();
                    // A line with a multiple-labour string shows its labour read-only and locks
                    // labour-per, so the combined labour cannot be overwritten from the editor.
                    if (MulLabourString != "")
                    {
                        txtLabor.Enabled = true;
                        txtLabor.ReadOnly = true;
                        cmbLabourPer.Enabled = false;
                    }

                }


            }
        }

        /// <summary>
        /// Rebuilds LessList from a BagInfo string. Splitting on both '|' and '#' gives a flat
        /// array with four entries per bag row. Each row's Bags is read at offset 2 and WtPerBag at
        /// offset 3, then the index skips 2 more. For "5|1|3|2.500#5|1|2|1.000", the reads are
        /// indexes 2,3 and then 6,7. The stored KarigarIRID and SrNo are replaced by the form's ID
        /// and GridEditSrNo. A null string leaves LessList unchanged; an empty string yields an
        /// empty list.
        /// </summary>
        private void BagInfoSplit(string BagInfo)
        {
            List<FentaNia.BLL.KarigarIRBags> objIrBagsList = new List<FentaNia.BLL.KarigarIRBags>();

            if (BagInfo != null)
            {
                string[] values = BagInfo.Split('|', '#');
                int max = 2;
                int max1 = 0;

                max1 = values.Length / 4;
                if (max1 != 0)
                {
                    for (int j = 0; j < max1; j++)
                    {
                        FentaNia.BLL.KarigarIRBags objIrBag = new FentaNia.BLL.KarigarIRBags();
                        objIrBag.KarigarIRID = ID;
                        objIrBag.SrNo = GridEditSrNo;
                        objIrBag.Bags = Convert.ToInt32(values[max++]);
                        objIrBag.WtPerBag = Convert.ToDecimal(values[max++]);
                        max = max + 2;
                        objIrBagsList.Add(objIrBag);
                    }

                }
                LessList = objIrBagsList;
            }
        }

        /// <summary>
        /// Same flow as the issue grid, for receipt rows and their J-suffixed columns. The pack
        /// precision is computed in a single expression with the same rules.
        /// </summary>
        private void grdDetailsJama_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdDetailsJama.Columns[e.ColumnIndex].Name == "gcDeleteJ")
                {
                    dtDetailsJama.Rows.Remove(((DataRowView)grdDetailsJama.Rows[e.RowIndex].DataBoundItem).Row);
                    grdDetailsJama.DataSource = dtDetailsJama;
                    CalculateTotal();
                    if (dtDetailsJama.Rows.Count == 0)
                    {
                        IsEditDetailsJama = false;
                    }
                }
                else if (grdDetailsJama.Columns[e.ColumnIndex].Name == "gcRecItemImage")
                {
                    if (GV.ShowPhotoInItemMaster)
                    {
                        ItemImage(Convert.ToInt64(grdDetailsJama.CurrentRow.Cells["gcItemIDJ"].Value));
                        pnlImage.Visible = true;
                    }
                }
                else if (grdDetailsJama.Columns[e.ColumnIndex].Name == "gcGrossJ" || grdDetailsJama.Columns[e.ColumnIndex].Name == "gcPcJ" || grdDetailsJama.Columns[e.ColumnIndex].Name == "gcWeightJ" || grdDetailsJama.Columns[e.ColumnIndex].Name == "gcLaborJ")
                {

                }
                else
                {
                    GridEditSrNo = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcSrNoJ"].Value);
                    cmbType.SelectedIndex = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcTypeIDJ"].Value.ToString());
                    cmbInOut_Leave(null, null);
                    dtpDateDetails.Value = Convert.ToDateTime(grdDetailsJama.CurrentRow.Cells["gcKarigarIRDateJ"].Value.ToString());
                    cmbItemName.SelectedValue = Convert.ToInt64(grdDetailsJama.CurrentRow.Cells["gcItemIDJ"].Value.ToString());
                    txtGross.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcGrossJ"].Value), GV.IsMg);
                    txtBagWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcBagWtJ"].Value), GV.IsMg);
                    txtNetWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcNetWtJ"].Value), GV.IsMg);
                    cmbUnit.SelectedValue = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcUnitIDJ"].Value.ToString());
                    txtPack.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcPackJ"].Value), (GV.WithLengthWidthThickness ? 4 : GV.PackDigit == "0.000" ? 3 : GV.PackDigit == "0.00" ? 2 : (GV.PackDigit == "0.0" ? 1 : 0)));
                    cmbPackUnit.SelectedValue = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcPackUnitIDJ"].Value.ToString());
                    txtQtyPerPack.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcQtyPerPackJ"].Value), 0);
                    cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcQtyPerPackIDJ"].Value.ToString());
                    txtPc.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcPcJ"].Value), 0);
                    txtWeight.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcWeightJ"].Value), GV.IsMg);
                    txtQty.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcQtyJ"].Value), 0);
                    if (GV.IsDisplayRateWithThreeDigit)
                    {
                        txtLabor.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcLaborJ"].Value), 3);
                    }
                    else
                    {
                        txtLabor.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcLaborJ"].Value), (GV.LabourDigit == "0.000" ? 3 : GV.LabourDigit == "0.00" ? 2 : (GV.LabourDigit == "0.0" ? 1 : 0)));

                    }
                    cmbLabourPer.SelectedValue = Convert.ToInt32(grdDetailsJama.CurrentRow.Cells["gcLaborPerIDJ"].Value.ToString());
                    txtAmount.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcAmountJ"].Value), 2);
                    txtStockValue.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetailsJama.CurrentRow.Cells["gcStockValueJ"].Value), 3);
                    txtRemark.Text = grdDetailsJama.CurrentRow.Cells["gcRemarksJ"].Value.ToString();
                    BagInfo = grdDetailsJama.CurrentRow.Cells["gcBagInfoJ"].Value.ToString();
                    MulLabourString = grdDetailsJama.CurrentRow.Cells["gcMulLabourStringJ"].Value.ToString();

                    IsEditDetailsJama = true;
                    GridDetailsIndexJama = e.RowIndex;
                    txtGross.Focus();

                    if (MulLabourString != "")
                    {
                        txtLabor.Enabled = true;
                        txtLabor.ReadOnly = true;
                        cmbLabourPer.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same recalculation and BagInfo rebuild as the save button, so closing the
        /// panel also commits the bag rows entered so far.
        /// </summary>
        private void btnLessBagWtClose_Click(object sender, EventArgs e)
        {
            CalculateLess();
            CalculateNetWt();
            CalculateQty();
            CalculateAmount();


            BagInfo = null; ;
            for (int i = 0; i < LessList.Count; i++)
            {
                FentaNia.BOProperties.KarigarIRBags objIR1 = new FentaNia.BOProperties.KarigarIRBags();
                objIR1 = LessList[i];

                if (BagInfo != null)
                {
                    BagInfo = BagInfo + "#" + objIR1.KarigarIRID + "|" + objIR1.SrNo + "|" + objIR1.Bags + "|" + objIR1.WtPerBag;
                }
                else
                {
                    BagInfo = objIR1.KarigarIRID + "|" + objIR1.SrNo + "|" + objIR1.Bags + "|" + objIR1.WtPerBag;
                }
            }



            pnllessBagWt.Visible = false;
            if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) < Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? "0" : txtBagWt.Text.Trim()))
            {
                MessageBox.Show("Total Bag Weight Can not be More Than Gross Weight", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            if (btnpopupQty.Visible)
            {
                btnpopupQty.Focus();
            }
            else
            {
                txtQty.Focus();
            }
        }

        

        private void btnUpdateTouch_Click(object sender, EventArgs e)
        {
            int i = dtDetailsJama.Rows.Count;

        }
        /// <summary>
        /// Each search combo runs the shared autocomplete only while it holds text.
        /// </summary>
        private void cmbNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbProcessSearch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbProcessSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbNoSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }


        private void cmbAmountPer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving either closing per-unit combo recomputes the closing balance.
        /// </summary>
        private void cmbFinePer_Leave(object sender, EventArgs e)
        {
            CalculateClosing();
        }

        private void cmbAmountPer_Leave(object sender, EventArgs e)
        {
            CalculateClosing();
        }

        private void lblFine_Click(object sender, EventArgs e)
        {

        }

        private void gbPayRecDetail_Enter(object sender, EventArgs e)
        {

        }

        private void lblAmount_Click(object sender, EventArgs e)
        {

        }

        private void dtpDateDetails_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void pnllessBagWt_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblClosingCashCrDb_Click(object sender, EventArgs e)
        {

        }

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }


}
