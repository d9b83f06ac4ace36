/*
 * Manages the line items of an order form: double-clicking a grid row deletes it, toggles a flag,
 * opens its image, or loads it back into the entry controls for editing, and btnAdd_Click writes
 * the entry controls into DtDetails, either replacing the row at GridDetailsIndex or appending a
 * new one. IsEditDetails and GridDetailsIndex are set by the double-click and used by the next
 * add, so a delete in between has to adjust them. Leave handlers reformat numbers and recompute
 * the line in the order CalculateNet, CalTotalQty, CalculateAmount, because each step reads the
 * text box the previous one filled. Category, item and customer combos are reloaded from GM lists,
 * and OldCatID decides whether a category change needs a new item list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Web;
using System.Windows.Forms;

using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.CollapsiblePanel;
using System.Drawing.Printing;
using FentaNia.Report;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using FentaNia.CymeTro;
using FentaNia.LanvaRio;
namespace FentaNia.LanvaRio
{
    public partial class frmOrder : System.Windows.Forms.Form
    {
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks arrive with RowIndex -1, which would index outside DtDetails,
            // so only data rows are handled; the grid row index is used directly as the DtDetails
            // row index throughout.
            if (e.RowIndex >= 0)
            {

                // A line cannot be deleted once packs are dispatched (DPack) or received (DPackP);
                // dispatch is checked first, so a row with both shows only the dispatch message.
                if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    if (Convert.ToInt64(DtDetails.Rows[e.RowIndex]["DPack"]) > 0)
                    {
                        MessageBox.Show("You Can Not Delete This Record," + Convert.ToInt64(DtDetails.Rows[e.RowIndex]["DPack"]).ToString() + " Pack Already Dispatch.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (Convert.ToInt64(DtDetails.Rows[e.RowIndex]["DPackP"]) > 0)
                    {
                        MessageBox.Show("You Can Not Delete This Record," + Convert.ToInt64(DtDetails.Rows[e.RowIndex]["DPackP"]).ToString() + " Pack Already Received.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    // Removing a row shifts the rows below it, so edit state is corrected:
                    // deleting the row being edited ends edit mode, and deleting a row above it
                    // moves the index down. Example: editing row 3 and deleting row 1 makes
                    // GridDetailsIndex 2, so the next add still overwrites the same line.
                    DtDetails.Rows.RemoveAt(e.RowIndex);
                    if (IsEditDetails && GridDetailsIndex == e.RowIndex)
                        IsEditDetails = false;
                    else if (IsEditDetails && GridDetailsIndex > e.RowIndex)
                        GridDetailsIndex--;
                    // Rebinding refreshes the grid after the removal, and the totals are
                    // recomputed from the remaining rows.
                    grdDetails.DataSource = DtDetails;
                    CalculateTotal();
                    // An empty grid leaves nothing to edit, so edit mode is cleared even if the
                    // index checks above did not clear it.
                    if (grdDetails.Rows.Count == 0)
                        IsEditDetails = false;
                }
                else if (grdDetails.Columns[e.ColumnIndex].Name == "gcIsForceClose")
                {
                    // Toggles the flag: a blank cell counts as false, so the first double-click
                    // stores 1, and a value that reads as true stores 0.
                    DtDetails.Rows[e.RowIndex]["IsForceClose"] = Convert.ToBoolean(DtDetails.Rows[e.RowIndex]["IsForceClose"].ToString() == "" ? "false" : DtDetails.Rows[e.RowIndex]["IsForceClose"].ToString()) == false ? 1 : 0;
                }
                else if (grdDetails.Columns[e.ColumnIndex].Name == "gcIsPO")
                {
                    // The PO flag is locked only by received packs (DPackP); dispatched packs do
                    // not block this toggle.
                    if (Convert.ToInt64(DtDetails.Rows[e.RowIndex]["DPackP"]) > 0)
                    {
                        MessageBox.Show("You Can Not Changes PO, " + Convert.ToInt64(DtDetails.Rows[e.RowIndex]["DPackP"]).ToString() + " Pack Already Received.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Same toggle rule as the force-close column: blank or false becomes 1, true
                    // becomes 0.
                    DtDetails.Rows[e.RowIndex]["IsPO"] = Convert.ToBoolean(DtDetails.Rows[e.RowIndex]["IsPO"].ToString() == "" ? "false" : DtDetails.Rows[e.RowIndex]["IsPO"].ToString()) == false ? 1 : 0;
                }
                else if (grdDetails.Columns[e.ColumnIndex].Name == "gcImage")
                {
                    // The image dialog opens only when the row already has an image path; whatever
                    // ImageName the dialog ends with is written back into the row's image cell.
                    ImagePath = grdDetails.CurrentRow.Cells["gcImagePath"].Value.ToString();
                    if (ImagePath != "")
                    {
                        FentaNia.CymeTro.frmImageUpload frm = new FentaNia.CymeTro.frmImageUpload();
                        frm.ImageName = ImagePath;
                        frm.ItemName = grdDetails.CurrentRow.Cells["gcItemName"].Value.ToString();
                        // UniqueName is "SO", the company ID and the current time to the second,
                        // joined by underscores.
                        frm.UniqueName = "SO" + "_" + GV.CompanyID + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss");
                        frm.IsLocalImage = true;
                        frm.ShowDialog();
                        grdDetails.CurrentRow.Cells["gcImagePath"].Value = frm.ImageName;
                        // ImagePath is cleared because btnAdd_Click stores ImagePath into the row
                        // it saves, and this image belongs to the grid row, not to the line being
                        // entered.
                        ImagePath = "";
                    }
                    else
                        MessageBox.Show("Image is not available !", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Any other column loads the row for editing. The item is selected and its
                    // leave handler run first, with null arguments, so anything it puts in the
                    // other controls is then replaced by the row's own values assigned below.
                    cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemID"].Value);
                    cmbItemName_Leave(null, null);
                    // OldBarcode records the barcode text that was in the box before the row's
                    // barcode replaces it.
                    OldBarcode = cmbBarcode.Text.Trim().ToUpper();
                    cmbBarcode.Text = grdDetails.CurrentRow.Cells["gcBarcode"].Value.ToString();
                    cmbCategory.Text = grdDetails.CurrentRow.Cells["gcCategory"].Value.ToString();
                    // Gross, less and net are shown with no decimals, and length, width and
                    // thickness further down with two.
                    txtGross.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcGross"].Value, 0);
                    txtLess.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLess"].Value, 0);
                    txtNet.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcNet"].Value, 0);

                    txtPack.Text = grdDetails.CurrentRow.Cells["gcPack"].Value.ToString();
                   
                    cmbPackUnit.SelectedValue = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcPkgUnitID"].Value);
                    txtQtyPerPack.Text = grdDetails.CurrentRow.Cells["gcQtyPerPack"].Value.ToString();
                    cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcQtyPerPackUnitID"].Value);
                    txtTotalQty.Text = grdDetails.CurrentRow.Cells["gcQty"].Value.ToString();
                    // Rate decimals are 3 when the three-digit option is on; otherwise they follow
                    // the GV.RateDigit pattern: "0.000" gives 3, "0.00" gives 2, "0.0" gives 1,
                    // "0.0000" gives 4, and any other pattern gives 0.
                    if (GV.IsDisplayRateWithThreeDigit == true)
                    {
                        txtRate.Text = NumChecking.GetFormattedValue((grdDetails.CurrentRow.Cells["gcRate"].Value.ToString()), 3);
                    }
                    else
                    {
                        txtRate.Text = NumChecking.GetFormattedValue((grdDetails.CurrentRow.Cells["gcRate"].Value.ToString()), (GV.RateDigit == "0.000" ? 3 : (GV.RateDigit == "0.00" ? 2 : (GV.RateDigit == "0.0" ? 1 : (GV.RateDigit == "0.0000" ? 4 : 0)))));
                    }
                    
                    cmbRatePer.SelectedValue = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRatePerID"].Value);
                    txtAmount.Text = grdDetails.CurrentRow.Cells["gcAmount"].Value.ToString();

                    dtpDDate.Value = Convert.ToDateTime(grdDetails.CurrentRow.Cells["gcDDate"].Value);
                    txtNarration.Text = grdDetails.CurrentRow.Cells["gcNarration"].Value.ToString();
                    txtLenght.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLength"].Value, 2);
                    txtWidth.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcWidth"].Value, 2);
                    txtThickness.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcThickness"].Value, 2);
                    
                    // From here btnAdd_Click overwrites row GridDetailsIndex instead of appending
                    // a new line.
                    IsEditDetails = true;
                    GridDetailsIndex = e.RowIndex;

                    // Keeps the row's image path so saving the edit writes it back unchanged
                    // unless it is replaced first.
                    ImagePath = grdDetails.CurrentRow.Cells["gcImagePath"].Value.ToString();
                    cmbItemName.Focus();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            
            // Opens the order report as a modal dialog for the current order ID, passing the order
            // type and amount format.
            new FentaNia.LanvaRio.Reports.frmRptOrder() { OrderID = ID, ShowOnlyReport = true, OrderType = OrderType, AmountDigit = AmountDigit }.ShowDialog();
            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

            // Gross and pack entry exclude each other: a non-zero gross clears pack and quantity
            // per pack; otherwise a non-zero pack clears gross, less and net. Example: gross 10
            // and pack 5 both typed gives gross 10 and pack 0.
            if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) != 0)
            {
                txtPack.Text = "0";
                txtQtyPerPack.Text = "0";
            }
            else if (Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim()) != 0)
            {
                txtGross.Text = "0";
                txtLess.Text = "0";
                txtNet.Text = "0";
            }
            // The order matters: CalTotalQty and CalculateAmount read txtNet and txtTotalQty, so
            // net is computed first, then total quantity, then amount.
            CalculateNet();
            CalTotalQty();
            CalculateAmount();
            // Nothing is written when ValidateDetails fails, so the entry controls stay as typed
            // for correction.
            if (ValidateDetails())
            {
                if (IsEditDetails)
                {
                    // Every combo whose SelectedIndex is negative is stored as ID 0; its typed
                    // text is still stored in the matching name column.
                    DtDetails.Rows[GridDetailsIndex]["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    DtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                    DtDetails.Rows[GridDetailsIndex]["Barcode"] = cmbBarcode.Text.Trim();
                    
                    DtDetails.Rows[GridDetailsIndex]["Category"] = cmbCategory.Text.Trim();
                    DtDetails.Rows[GridDetailsIndex]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());

                    DtDetails.Rows[GridDetailsIndex]["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
              
                    DtDetails.Rows[GridDetailsIndex]["PkgUnit"] = cmbPackUnit.Text.Trim();
                    DtDetails.Rows[GridDetailsIndex]["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                    DtDetails.Rows[GridDetailsIndex]["QtyPerPack"] = Convert.ToInt64(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["QtyPerPackUnitID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                    DtDetails.Rows[GridDetailsIndex]["QtyPerPackUnit"] = cmbQtyPerPackUnit.Text.Trim();
                    DtDetails.Rows[GridDetailsIndex]["Qty"] = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["RatePerID"] = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);
                    DtDetails.Rows[GridDetailsIndex]["RatePer"] = cmbRatePer.Text.Trim();
                    DtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["DDate"] = dtpDDate.Value;
                    DtDetails.Rows[GridDetailsIndex]["ImagePath"] = ImagePath;
                    DtDetails.Rows[GridDetailsIndex]["Narration"] = txtNarration.Text;
                    DtDetails.Rows[GridDetailsIndex]["Length"] = Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "0" : txtLenght.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["Width"] = Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "0" : txtWidth.Text.Trim());
                    DtDetails.Rows[GridDetailsIndex]["Thickness"] = Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "0" : txtThickness.Text.Trim());
                    
                    // Edit mode ends after one save; the next add appends unless another row is
                    // double-clicked.
                    IsEditDetails = false;
                }
                else
                {
                    // A new line gets OrderSrNo one past MaxDetailNo and the current AutoSrNo.
                    DataRow dr = DtDetails.NewRow();
                    dr["OrderSrNo"] = MaxDetailNo + 1;
                    dr["ItemID"] = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    dr["ItemName"] = cmbItemName.Text.Trim();
                    dr["Barcode"] = cmbBarcode.Text.Trim();
                    dr["Category"] = cmbCategory.Text.Trim();
                    dr["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                    dr["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                    dr["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                    dr["Length"] = Convert.ToDecimal(txtLenght.Text.Trim() == "" ? "0" : txtLenght.Text.Trim());
                    dr["Width"] = Convert.ToDecimal(txtWidth.Text.Trim() == "" ? "0" : txtWidth.Text.Trim());
                    dr["Thickness"] = Convert.ToDecimal(txtThickness.Text.Trim() == "" ? "0" : txtThickness.Text.Trim());
                    dr["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
        
                    dr["PkgUnit"] = cmbPackUnit.Text.Trim();
                    dr["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 0 : cmbPackUnit.SelectedValue);
                    dr["QtyPerPack"] = Convert.ToInt64(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                    dr["QtyPerPackUnitID"] = Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue);
                    dr["QtyPerPackUnit"] = cmbQtyPerPackUnit.Text.Trim();
                    dr["Qty"] = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
                    dr["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                    dr["RatePerID"] = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);
                    dr["RatePer"] = cmbRatePer.Text.Trim();
                    dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                    dr["DDate"] = dtpDDate.Value;
                    dr["ImagePath"] = ImagePath;
                    dr["Narration"] = txtNarration.Text;
                    // Flags and every dispatched, received and pending counter start at 0, which
                    // is what lets the double-click handler delete the line or change its PO flag.
                    dr["IsPO"] = 0;
                    dr["IsForceClose"] = 0;

                    dr["DPack"] = 0;
                    dr["DPackP"] = 0;
                    dr["CPack"] = 0;
                    dr["CPackP"] = 0;
                    dr["PPack"] = 0;
                    dr["PNet"] = 0;
                    dr["DNet"] = 0;
                    dr["CNet"] = 0;
                    dr["PPackP"] = 0;
                    dr["DQty"] = 0;
                    dr["DQtyP"] = 0;
                    dr["CQty"] = 0;
                    dr["CQtyP"] = 0;
                    dr["PQty"] = 0;
                    dr["PQtyP"] = 0;
                    dr["AutoSrNo"] = AutoSrNo;

                    DtDetails.Rows.Add(dr);
                }
                // The rate column format follows GV.RateDigit.
                grdDetails.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
                grdDetails.DataSource = DtDetails;
                // Controls are re-enabled and gross, less and pack made writable, so the next line
                // starts fully editable.
                cmbItemName.Enabled = true;
                btnAddItem.Enabled = true;
                cmbCategory.Enabled = true;
                
                txtQtyPerPack.Enabled = true;
                cmbQtyPerPackUnit.Enabled = true;
                cmbPackUnit.Enabled = true;
                
                txtRate.Enabled = true;
                
                txtNarration.Enabled = true;
                txtGross.Enabled = true;
                txtGross.ReadOnly = false;
                txtLess.Enabled = true;
                txtLess.ReadOnly = false;
                txtPack.Enabled = true;
                txtPack.ReadOnly = false;

                // Clears the entry controls and ImagePath so nothing from this line carries into
                // the next one.
                cmbItemName.SelectedValue = -1;
                cmbCategory.Text = "";
                cmbBarcode.Text = "";
                txtGross.Text = "";
                txtLess.Text = "";
                txtNet.Text = "";
                
                txtPack.Text = "";
                
                txtQtyPerPack.Text = "";
                txtTotalQty.Text = "";
                txtRate.Text = "";
                txtAmount.Text = "";
                txtNarration.Text = "";

                ImagePath = "";
                grdItemMultipleStock.Visible = false;
                pnlLWT.Visible = false;
                // Focus goes to category when it is visible and comes before the item, otherwise
                // to barcode when barcode sale is on, otherwise to item name.
                if (cmbCategory.Visible && GV.CategoryAfterItemInBill == false)
                {
                    cmbCategory.Focus();
                }
                else
                {
                    if (GV.IsBarcodeForSale == true)
                    {
                        cmbBarcode.Focus();
                    }
                    else
                    {
                        cmbItemName.Focus();
                    }
                }
                // Resetting OldCatID to 0 makes the next category leave reload the item list for
                // any selected non-zero category.
                OldItemID = 0;
                OldCatID = 0;
                CalculateTotal();
            }
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            // The customer list is reloaded only when an account type is selected; otherwise
            // cmbName keeps its current list.
            if (cmbAccountType.SelectedIndex >= 0)
            {
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
            }
        }

        private void grdDetails_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            // A customer can be added only under a selected account type; the list is reloaded and
            // the new customer selected only when the dialog returns an ID above 0.
            if (cmbAccountType.SelectedIndex >= 0)
            {
                frmCustomer2 frm = new frmCustomer2();
                frm.OnTheFlyAdd = true;
                frm.AccountTypeID = Convert.ToByte(cmbAccountType.SelectedValue);
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                    cmbName.SelectedValue = frm.ID;
                }
                cmbName.Focus();
            }
        }

        private void btnAddItem_Click_1(object sender, EventArgs e)
        {
            // The add-item dialog opens only when the typed text matches no listed item, and that
            // text is passed in as the new item's name.
            if (cmbItemName.SelectedIndex < 0)
            {
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemName.Text.Trim();
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    // On success the item list is reloaded with the category filter "1" before the
                    // new item is selected.
                    ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "1", "", -1), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = frm.ID;
                    cmbItemName.Focus();
                }
            }
        }

        private void txtPack_Leave(object sender, EventArgs e)
        {
            // Pack is reformatted with no decimals before the quantity and amount are recomputed
            // from it.
            ControlLeaveColor(sender, e);
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();
        }

        /// <summary>
        /// Total quantity is derived only in pack mode, when gross is hidden; in gross mode
        /// txtTotalQty is left as it is.
        /// </summary>
        private void CalTotalQty()
        {
            if (!txtGross.Visible)
            {
                // Total = pack × quantity per pack, blanks counting as 0. Example: pack 4 and 12
                // per pack gives "48.000" with length/width/thickness on, otherwise "48".
                decimal decPcs = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
                decimal decMinQty = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? "0" : txtQtyPerPack.Text.Trim());
                if (GV.WithLengthWidthThickness == true)
                {
                    txtTotalQty.Text = (decPcs * decMinQty).ToString("0.000");
                }
                else
                    txtTotalQty.Text = (decPcs * decMinQty).ToString("0");
            }
        }

        

        /// <summary>
        /// Every input is read from its text box, a blank counting as 0, so the net, total quantity
        /// and rate boxes must already be up to date.
        /// </summary>
        private void CalculateAmount()
        {
            decimal decNet = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
            decimal decPcs = Convert.ToDecimal(txtPack.Text.Trim() == "" ? "0" : txtPack.Text.Trim());
            decimal decQty = Convert.ToDecimal(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
            decimal decRate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
            
            int intRatePerID = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedValue);
            // With quantity-per-pack unit ID 3, gross visible and rate-per ID 1, the amount is
            // worked on quantity as net under rate-per ID 2; only the local copies change, not the
            // combos.
            if (Convert.ToInt32(cmbQtyPerPackUnit.SelectedIndex < 0 ? 0 : cmbQtyPerPackUnit.SelectedValue) == 3 && txtGross.Visible == true && intRatePerID == 1)
            {
                decNet = decQty;
                intRatePerID = 2;
            }
            // The rate is divided by GV.AmountDivideBy before it is passed on, and the result is
            // formatted with GV.AmountDigit. Example: rate 500 with a divisor of 100 passes 5.
            txtAmount.Text = new CommonFunctions().CalculateAmountNew(decPcs, decQty, decRate / (GV.AmountDivideBy), decNet, GV.RoundOffBase,intRatePerID).ToString(GV.AmountDigit);
        }

        private void cmbPackUnit_Leave(object sender, EventArgs e)
        {
            // Changing the pack unit re-runs the quantity and amount steps.
            ControlLeaveColor(sender, e);
            CalTotalQty();
            CalculateAmount();
        }

        private void txtQtyPerPack_Leave(object sender, EventArgs e)
        {
            // Quantity per pack is reformatted with no decimals before the total quantity is
            // recomputed from it.
            ControlLeaveColor(sender, e);
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();
        }

        private void cmbQtyPerPackUnit_Leave(object sender, EventArgs e)
        {
            // The unit ID feeds the special case in CalculateAmount, so leaving this combo
            // recomputes the amount.
            ControlLeaveColor(sender, e);
            CalTotalQty();
            CalculateAmount();
        }

        private void txtRate_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.IsDisplayRateWithThreeDigit == true ? 3 : (GV.RateDigit == "0.000" ? 3 : (GV.RateDigit == "0.00" ? 2 : (GV.RateDigit == "0.0" ? 1 : (GV.RateDigit == "0.0000" ? 4 : 0)))));
            CalTotalQty();
            CalculateAmount();
        }

        private void cmbRatePer_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            // The rate-per ID chooses the basis in CalculateAmount, so leaving this combo
            // recomputes the amount.
            CalTotalQty();
            CalculateAmount();
        }

        private void cmbItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on an empty item name ends line entry and jumps to the additional amount box.
            if (e.KeyChar == ((char)Keys.Return) && cmbItemName.Text.Trim() == "")
            {
                txtAdtAmount.Focus();
            }
        }

        private void ControlEnterColor(object sender, EventArgs e)
        {
            // The highlight colour depends on OrderType: 1 gets one tint and every other value the
            // other; only text boxes, combos, check boxes and date pickers are coloured.
            if (sender is TextBox)
                ((TextBox)sender).BackColor = OrderType == 1 ? Color.FromArgb(255, 192, 192) : Color.FromArgb(192, 255, 192);
            else if (sender is ComboBox)
                ((ComboBox)sender).BackColor = OrderType == 1 ? Color.FromArgb(255, 192, 192) : Color.FromArgb(192, 255, 192);
            else if (sender is CheckBox)
                ((CheckBox)sender).BackColor = OrderType == 1 ? Color.FromArgb(255, 192, 192) : Color.FromArgb(192, 255, 192);
            else if (sender is DateTimePicker)
                ((DateTimePicker)sender).BackColor = OrderType == 1 ? Color.FromArgb(255, 192, 192) : Color.FromArgb(192, 255, 192);
        }

        private void ControlLeaveColor(object sender, EventArgs e)
        {
            // Restores white on the same four control types that ControlEnterColor colours.
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = Color.White;
            }
            else if (sender is ComboBox)
            {
                ((ComboBox)sender).BackColor = Color.White;
            }
            else if (sender is CheckBox)
                ((CheckBox)sender).BackColor = Color.White;
            else if (sender is DateTimePicker)
                ((DateTimePicker)sender).BackColor = Color.White;
        }

        private void txtNo_Leave(object sender, EventArgs e)
        {
            // These leave handlers only restore the background; they recompute nothing.
            ControlLeaveColor(sender, e);
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtQty_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void dtpDDate_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtTotalPack_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtTotalQty_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtTotalAmt_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtAdtAmount_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void chkIsForceClose_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void pnlMain_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void chkIsReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking read-only asks for confirmation, and any answer but Yes checks it again;
            // that re-check raises this event again, but with Checked true, so no second prompt
            // appears.
            if (!chkIsReadOnly.Checked)
            {
                if (MessageBox.Show("This Is System Generated P.O., If You Try to Modify, We Are Not Responsible", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    chkIsReadOnly.Checked = true;
                }
            }
        }

        private void chkIsReadOnly_CheckStateChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only while the combo has text.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbCategory_Leave_1(object sender, EventArgs e)
        {
            cmbCategory.BackColor = Color.White;

            // The category filters the item list only when category comes before item in the bill.
            if (GV.CategoryAfterItemInBill == false)
            {
                // The item list is reloaded only when the selected category differs from OldCatID;
                // no selection counts as 0 and is passed as the filter "0".
                if (OldCatID != Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue))
                {
                    dtItem = GM.GetItemListByCatIDs(1, (cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue) + "", "", -1);
                    // dtItem keeps the loaded table, and the combo is bound to a copy of it.
                    ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    OldCatID = Convert.ToInt32(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue);
                }
            }
        }

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the add-item dialog; other keys autocomplete only when there is text, item
            // auto-fill is on and advanced item search is off.
            if (e.KeyCode == Keys.F2)
            {
                btnAddItemName_Click(sender, e);
            }
            else
            {
                    if (((ComboBox)sender).Text != "" &&  GV.AutoFillItem == true &&  GV.AdvanceSearchItemInBill == false)
                    {
                        ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                    }
            }
        }

        private void btnAddItemName_Click(object sender, EventArgs e)
        {
            if (cmbItemName.SelectedIndex < 0)
            {
                // OntheFlyAddFromBill is true only while the dialog is open and is cleared
                // afterwards, whether or not an item was created.
                OntheFlyAddFromBill = true;
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemName.Text.Trim();
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    // Unlike the category leave, this reloads items with an empty category filter
                    // into dtItem before the new item is selected.
                    dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
                    ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = frm.ID;
                    cmbItemName.Focus();
                }
                OntheFlyAddFromBill = false;
            }
        }

        private void txtGross_Leave(object sender, EventArgs e)
        {
            // Leaving gross updates net only; quantity and amount wait for another leave or for
            // btnAdd_Click.
            CalculateNet();

        }
        private void CalculateNet()
        {
            // Net = gross − less, blanks counting as 0, written with no decimals. Example: gross
            // 10 and less 2.4 gives 7.6, shown as "8".
            txtNet.Text = (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) - Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim())).ToString("0");
        }
        private void txtLess_Leave(object sender, EventArgs e)
        {
            CalculateNet();
        }

        private void txtPack_Leave_1(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();
        }

        private void cmbQtyPerPackUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the amount as soon as the unit changes, because the unit ID 3 case in
            // CalculateAmount depends on it.
            CalculateAmount();
        }

        private void cmbQtyPerPackUnit_Leave_1(object sender, EventArgs e)
        {
            CalTotalQty();
            CalculateAmount();
            // Restores the background directly instead of through ControlLeaveColor.
            cmbQtyPerPackUnit.BackColor = Color.White;
        }

        private void txtQtyPerPack_Leave_1(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();
            txtQtyPerPack.BackColor = Color.White;
        }
    }
}
