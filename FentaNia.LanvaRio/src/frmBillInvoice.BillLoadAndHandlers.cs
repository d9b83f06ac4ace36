/*
 * Handles the bill invoice form's grid, field and button events: editing or removing detail lines,
 * loading a saved bill into the controls, deleting or printing from the search grid, barcode
 * entry, SMS and focus or colour cues. Detail lines live in dtDetails, which is bound to
 * grdDetails, and their barcodes live in dtBarcodes, matched by item and unit. Choosing a bill in
 * the search grid sets ID and then calls FillControls. FillControls reads the master, detail and
 * barcode tables from GetBillByID, runs the account and customer leave handlers, and then computes
 * totals. Field leave handlers format the number first and then recompute total quantity and
 * amount, in that order, using shared form state such as ID, CustID, BillType and IsEditDetails
 * together with the global settings in GV.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;
using System.Linq;
using Newtonsoft.Json;
namespace FentaNia.LanvaRio
{
    public partial class frmBillInvoice : Form
    {
        #region "Events"

        /// <summary>
        /// Double-clicking a detail cell does one of three things, chosen by the column name:
        /// delete the line, open the barcode panel filled from the line, or copy the line into the
        /// entry fields for editing. Header cells have index -1 and are ignored.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if ((grdDetails.Columns[e.ColumnIndex].Name == "gcDelete"))
                {
                    // For sales, order receipt and debit note bills without item-wise barcodes,
                    // the line's barcodes must go with it, so the user has to confirm before
                    // anything is removed.
                    if ((BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.OrderReceipt || BillType == DayBook.BillTypes.DebitNote) && !GV.IsItemWiseBarcode)
                    {
                        if (MessageBox.Show("Barcodes Of This Detail Will Be Deleted,Are You Sure Want To Delete This Detail ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }
                        // Item and unit IDs are read from the current row. They are used as the
                        // key that links a detail line to its barcode rows.
                        string itemID = grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString();
                        string mUID = grdDetails.CurrentRow.Cells["gcMUID"].Value.ToString();
                        // The IDs are concatenated into the filter unquoted, so item 12 with unit
                        // 3 gives "ItemNameID =12 AND MUID =3". Every barcode row with that item
                        // and unit pair is selected.
                        DataRow[] selectedData = dtBarcodes.Select("ItemNameID =" + itemID.ToString() + " AND MUID =" + mUID.ToString());
                        foreach (DataRow dr in selectedData)
                        {
                            // Delete only marks each row. AcceptChanges then removes the marked
                            // rows from dtBarcodes, so later Select calls and row counts no longer
                            // see them.
                            dr.Delete();
                        }
                        dtBarcodes.AcceptChanges();
                        // The grid row index is used as the table row index. This relies on
                        // grdDetails showing dtDetails rows in table order.
                        dtDetails.Rows.RemoveAt(e.RowIndex);
                        grdDetails.DataSource = dtDetails;
                        // Totals are recomputed after the removal. Detail-edit mode is cleared
                        // only when the last line has gone.
                        CalculateTotal();
                        if (dtDetails.Rows.Count == 0)
                            IsEditDetails = false;
                        return;
                    }
                    // Other bill types, and item-wise barcode mode, remove just the detail line,
                    // with no prompt and no barcode cleanup.
                    dtDetails.Rows.RemoveAt(e.RowIndex);
                    grdDetails.DataSource = dtDetails;
                    CalculateTotal();
                    if (dtDetails.Rows.Count == 0)
                        IsEditDetails = false;
                }
                else if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrintBarcode")
                {
                    // The barcode column works as a toggle: double-clicking while the panel is
                    // showing hides it without reloading its fields.
                    if (pnlBarcode.Visible)
                    {
                        pnlBarcode.Visible = false;
                        return;
                    }

                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        // The panel takes item, quantity, unit, rate (from gcLabor) and total
                        // (from gcBox) from the current row before the packing lookup runs.
                        cmbItemNameBarcode.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString());
                        txtQtyBarcode.Text = grdDetails.CurrentRow.Cells["gcQty"].Value.ToString();
                        cmbUnitBarcode.SelectedValue = grdDetails.CurrentRow.Cells["gcMUID"].Value;
                        txtRateBarcode.Text = grdDetails.CurrentRow.Cells["gcLabor"].Value.ToString();
                        txtTotalQtyBarcode.Text = grdDetails.CurrentRow.Cells["gcBox"].Value.ToString();
                        // If a packing record exists for the item, its first row supplies the info
                        // text and packing number. Otherwise a new number comes from MaxPackNo for
                        // the company prefix, and the info is left blank.
                        DataTable dtPackingDetails = new Packing().GetPackingDetailsByItemID(Convert.ToInt64(cmbItemNameBarcode.SelectedValue));
                        if (dtPackingDetails.Rows.Count > 0)
                        {
                            txtInfoBarcode.Text = dtPackingDetails.Rows[0]["Info"].ToString();
                            txtBarcodeNew.Text = dtPackingDetails.Rows[0]["PackingNo"].ToString();
                        }
                        else
                        {
                            txtBarcodeNew.Text = new Packing().MaxPackNo(GV.Prefix, GV.CompanyID, null);
                            txtInfoBarcode.Text = "";
                        }

                        // The panel is shown only after every field has loaded. An exception
                        // leaves it hidden and reports the message, and the finally block restores
                        // the cursor in both cases.
                        pnlBarcode.Visible = true;
                        txtInfoBarcode.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        Cursor = Cursors.Arrow;
                    }
                }
                else
                {
                    // Any other column puts the form into detail-edit mode and copies the row's
                    // stored values back into the entry controls.
                    IsEditDetails = true;
                    long OrderID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcOrderID"].Value.ToString());
                    // The order picker starts hidden. It is shown again only for sales or order
                    // receipt lines that carry an OrderID other than 0, when the barcode combo is
                    // hidden and the customer still has pending orders.
                    lblOrderNo.Visible = false;
                    cmbOrderNo.Visible = false;
                    if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.OrderReceipt)
                    {
                        if (!cmbBarcode.Visible)
                        {
                            if (OrderID != 0)
                            {
                                // Pending orders are fetched for this bill type, customer and bill
                                // ID. A copy is bound with OrderNo as display text and OrderID as
                                // value, and the original table's row count decides visibility.
                                DataTable dtOrder = new FentaNia.BLL.Order().GetPendingOrderNoList(BillType, CustID, ID,null,null);
                                ComboUtils.FillComboBox(cmbOrderNo, dtOrder.Copy(), true, "OrderNo", "OrderID");
                                if (dtOrder.Rows.Count > 0)
                                {
                                    lblOrderNo.Visible = true;
                                    cmbOrderNo.Visible = true;
                                }
                            }
                        }
                    }

                    cmbOrderNo.SelectedValue = OrderID;
                    cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemNameID"].Value.ToString());
                    // The item's leave handler runs before the remaining assignments. That order
                    // lets the row's stored rate-per, mark, quantity, units and rate overwrite
                    // anything the handler sets.
                    cmbItemName_Leave(null, null);
                    cmbRatePer.SelectedValue = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRatePer"].Value);

                    cmbMark.Text = grdDetails.CurrentRow.Cells["gcMark"].Value.ToString();
                    txtQtyPerPack.Text = grdDetails.CurrentRow.Cells["gcQty"].Value.ToString();

                    // SrNoBarcodeEdit and OldBox keep the line's barcode serial number and its box
                    // count as they were before editing, in form fields separate from the
                    // controls.
                    SrNoBarcodeEdit = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcSrNoBarcode"].Value.ToString());
                    txtPack.Text = NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcBox"].Value, 0);
                    OldBox = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcBox"].Value);
                    // IsEditOld comes from the line's own gcIsEdit flag. It decides below whether
                    // a purchase line is locked.
                    IsEditOld = Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcIsEdit"].Value);
                    cmbQtyPerPackUnit.SelectedValue = grdDetails.CurrentRow.Cells["gcMUID"].Value;

                    cmbPackUnit.SelectedValue = grdDetails.CurrentRow.Cells["gcPkgUnitID"].Value;
                    cmbRateUnit.SelectedValue = grdDetails.CurrentRow.Cells["gcPerID"].Value;
                    txtRate.Text = grdDetails.CurrentRow.Cells["gcLabor"].Value.ToString();

                    txtTotalQty.Text = grdDetails.CurrentRow.Cells["gcTotalQty"].Value.ToString();
                    // txtAmount is written after CalSaleRate, so the amount displayed is the one
                    // stored in gcAmount.
                    CalSaleRate();
                    txtAmount.Text = grdDetails.CurrentRow.Cells["gcAmount"].Value.ToString();
                    // Blank amount text is treated as "0" before conversion, so Amt2Wrds always
                    // receives a number.
                    lblAmtInWord.Text = new CommonFunctions().Amt2Wrds(Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()));
                    txtNarration.Text = grdDetails.CurrentRow.Cells["gcNarration"].Value.ToString();
                    // GridDetailsIndex records which dtDetails row is being edited.
                    GridDetailsIndex = e.RowIndex;
                    // Purchase lines whose gcIsEdit is true, when barcodes are not item-wise, have
                    // the item, mark, quantity, unit, rate, sale rate and narration fields
                    // disabled. Focus moves to txtPack, which stays enabled.
                    if ((IsEditOld && BillType == DayBook.BillTypes.Purchase && !GV.IsItemWiseBarcode))
                    {
                        cmbBarcode.Enabled = false;
                        cmbItemName.Enabled = false;
                        btnAddItem.Enabled = false;
                        cmbMark.Enabled = false;
                        txtQtyPerPack.Enabled = false;
                        cmbQtyPerPackUnit.Enabled = false;
                        cmbPackUnit.Enabled = false;
                        cmbRateUnit.Enabled = false;
                        txtRate.Enabled = false;
                        txtSaleRate.Enabled = false;
                        txtNarration.Enabled = false;
                        txtPack.Focus();
                    }

                    // For sales and order receipts with sale barcodes on and item-wise barcodes
                    // off, the pack count is locked (disabled and read-only) while the line is
                    // being edited.
                    if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.OrderReceipt)
                    {
                        if (GV.IsBarcodeForSale && !GV.IsItemWiseBarcode)
                        {
                            txtPack.Enabled = false;
                            txtPack.ReadOnly = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The text is reformatted to a whole number first, so CalTotalQty reads the normalised
        /// value. CalTotalQty runs before CalculateAmount, and the white background undoes the tint
        /// set by txtQty_Enter.
        /// </summary>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();

            txtQtyPerPack.BackColor = Color.White;
        }

        /// <summary>
        /// A unit change recomputes the amount at once. The leave handler below also recomputes
        /// total quantity before the amount.
        /// </summary>
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        private void cmbUnit_Leave(object sender, EventArgs e)
        {
            CalTotalQty();
            CalculateAmount();

            cmbQtyPerPackUnit.BackColor = Color.White;
        }

        /// <summary>
        /// A search-grid double-click prints the bill for gcPrint, deletes it for gcDeleteSearch,
        /// and loads it into the form for any other column. Any exception is shown in a message
        /// box.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if ((grdSearch.Columns[e.ColumnIndex].Name == "gcPrint"))
                    {
                        // Printing first loads the bill to get its CustID. IsGridToReport is set
                        // before the print handler is called, and btnPrint_Click clears it and
                        // looks the customer up when it finds it set.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        DataSet dsBill = new DataSet();
                        Bill objBill = new Bill();
                        dsBill = objBill.GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
                        // Rows[0] is read without a count check, so an ID with no master row
                        // throws here and is reported by the outer catch.
                        CustID = Convert.ToInt64(dsBill.Tables[0].Rows[0]["CustID"]);
                        IsGridToReport = true;
                        btnPrint_Click_1(sender, e);
                    }
                    else if ((grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch"))
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());

                        // ButtonUserRights[2] gates deletion; without it the click does nothing.
                        // ButtonUserRights[1], used below, gates saving.
                        if (ButtonUserRights[2])
                        {
                            // The bill is reread to check its IsEdit flag. If no master row comes
                            // back, isedit stays true and the flow goes on to the confirmation
                            // prompt.
                            DataSet dsResult = new Bill().GetBillByID(ID, GV.RoundOffBase, false);
                            bool isedit = true;
                            if (dsResult.Tables[0].Rows.Count > 0)
                            {
                                isedit = Convert.ToBoolean(dsResult.Tables[0].Rows[0]["IsEdit"]);
                                if (!isedit)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    return;
                                }
                            }

                            // The prompt text is built from the form's message fields plus the
                            // bill number shown in the clicked row.
                            if (MessageBox.Show((AreYouSurePrefix + "  " + youwanttoDelete + " " + BillNoDisplay + " " + grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString() + " " + QuestionMark), GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Bill _objBill = new Bill();
                                _objBill.CompID = GV.CompanyID;
                                // Narration, old customer, old date and old quantity total come
                                // from the search row. They are passed to DeleteBill with the bill
                                // number, date, user name, company and the stock-unit setting.
                                string narration = Narration + "Of " + grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                                OldCustomer = grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                                DateTime oldDate = Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString());
                                OldQtyTotal = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcQtyTotal"].Value.ToString());
                                _objBill.DeleteBill(ID, BillType, grdSearch.CurrentRow.Cells["gcBillNoSearch"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString()), narration, OldCustomer, oldDate, OldQtyTotal, GV.UserFullName, GV.CompanyID, GV.StockOnlyInPcAndGm);
                                RefreshGrid();

                                // After a delete, users without save rights are left with Save
                                // disabled.
                                if (!ButtonUserRights[1])
                                {
                                    btnSave.Enabled = false;
                                }

                                // Sales, sales return and debit note deletions set IsChangeSales,
                                // and purchase, purchase return and credit note deletions set
                                // IsChangePurchase. The reminder, rate-cut and stock flags are set
                                // on every confirmed delete.
                                if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn || BillType == DayBook.BillTypes.DebitNote)
                                {
                                    GV.IsChangeSales = true;
                                }
                                if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn || BillType == DayBook.BillTypes.CreditNote)
                                {
                                    GV.IsChangePurchase = true;
                                }
                                GV.IsChangeReminder = true;
                                GV.IsChangeRateCut = true;
                                GV.IsChangeStock = true;
                            }
                        }
                    }
                    else
                    {
                        // Controls are cleared and defaults restored first. Then ID, the old
                        // customer, quantity total and amount are captured from the row, and
                        // FillControls runs last because it reads the bill by ID.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        SetInitialValues();
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcBillID"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcNameSearch"].Value.ToString();
                        Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcBillDate"].Value.ToString());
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
        /// Loads bill ID into the form. Table 0 of the result is the master (only its first row is
        /// read), table 1 the detail lines and table 2 the barcodes, and a missing master row
        /// throws.
        /// </summary>
        public void FillControls()
        {
            DataSet dsDetails = new DataSet();
            Bill objBill = new Bill();
            dsDetails = objBill.GetBillByID(ID, GV.RoundOffBase, IsRawMaterial);
         
            DataTable dtMaster = new DataTable();
            dtMaster = dsDetails.Tables[0];
            btnWhatsapp.Enabled = true;

            // A raw-material purchase is handed to frmRawMaterial as a modal dialog with the same
            // ID and bill type, and this form is then closed. Close returns normally, so the rest
            // of this method still runs afterwards.
            IsRawMaterial = Convert.ToBoolean(dtMaster.Rows[0]["IsRawMaterialPurchase"]);
            if (IsRawMaterial)
            {
                new frmRawMaterial() { OntheFly = OntheFly, ID = ID, BillType = BillType, IsRawMaterial = true }.ShowDialog();
                Close();
            }

            // The loaded detail and barcode tables replace the form's own. dtUpdateRate is emptied
            // so that rows from a previously loaded bill do not carry over.
            dtDetails = dsDetails.Tables[1];
            dtBarcodes = dsDetails.Tables[2];
            grdDetails.DataSource = dtDetails;
            dtUpdateRate.Rows.Clear();

            txtNo.Text = dtMaster.Rows[0]["BillNo"].ToString();
            dtpDate.Value = Convert.ToDateTime(dtMaster.Rows[0]["BillDt"]);
            txtCreditDays.Text = dtMaster.Rows[0]["CreditDays"].ToString();
          
            // Account type and customer are set and their leave handlers are called by hand, in
            // that order, before CalculateTotal and CalculateFinalTotal(true) run.
            cmbAccountType.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["AccTypeID"]);
            cmbAccountType_Leave(null, null);
            cmbName.SelectedValue = Convert.ToInt64(dtMaster.Rows[0]["CustID"]);

            cmbName_Leave(null, null);
            CalculateTotal();
            CalculateFinalTotal(true);

            // Editing is enabled according to the user's rights. Save is then turned off again
            // when the save right is missing or the bill is inactive.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            if (!ButtonUserRights[1] || !Convert.ToBoolean(dtMaster.Rows[0]["IsActive"]))
            {
                btnSave.Enabled = false;
            }
            // Item name gets focus by default. When GV.FocusOnDate is set, the date picker wins
            // because it is focused second.
            cmbItemName.Focus();
            if (GV.FocusOnDate)
            {
                dtpDate.Focus();
            }

            // A bill whose IsEdit is false shows a warning and loses Save. BrPrEditDesable runs
            // last, so for branch purchase and credit note bills its own button settings,
            // including enabling Save, replace those made above.
            bool isedit = Convert.ToBoolean(dsDetails.Tables[0].Rows[0]["IsEdit"]);
            if (!isedit)
            {
                MessageBox.Show("You can not Edit this record.", GV.MsgTitle, MessageBoxButtons.OK);
                btnSave.Enabled = false;
            }
            BrPrEditDesable();
        }
        #endregion
        /// <summary>
        /// For branch purchase and credit note bills, disables every text box, combo box, check box
        /// and button placed directly on pnlMain and pnlDetail. Only direct children are visited,
        /// so controls nested in further containers keep their state, and Cancel, Save, the detail
        /// grid and the account type are set explicitly after the loops.
        /// </summary>
        private void BrPrEditDesable()
        {
            if (BillType == DayBook.BillTypes.BranchPurchase || BillType == DayBook.BillTypes.CreditNote)
            {
                foreach (Control ctrl in pnlMain.Controls)
                {

                    // Text boxes are made both disabled and read-only, while the other control
                    // kinds are only disabled.
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }


                }
                foreach (Control ctrl in pnlDetail.Controls)
                {

                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).Enabled = false;
                        ((TextBox)ctrl).ReadOnly = true;
                    }
                    if (ctrl is ComboBox)
                    {
                        ((ComboBox)ctrl).Enabled = false;
                    }
                    if (ctrl is CheckBox)
                    {
                        ((CheckBox)ctrl).Enabled = false;
                    }
                    if (ctrl is Button)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    if (ctrl is DataGrid)
                    {
                        ((DataGrid)ctrl).Enabled = false;
                        ((DataGrid)ctrl).ReadOnly = false;
                    }


                }


                // The loops turn off Cancel and Save along with the other buttons, so both are
                // turned back on here.
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                grdDetails.Enabled = false;
                cmbAccountType.Enabled = false;
            }
        }
        #region Print

        /// <summary>
        /// Bills that are not purchases, and any bill when barcodes are item-wise, open the bill
        /// report directly. Plain purchase bills instead pop up a print menu at the mouse. Nothing
        /// prints while ID is 0.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (BillType != DayBook.BillTypes.Purchase || GV.IsItemWiseBarcode)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        frmRptBill objfrmRptBill = new frmRptBill();
                        // The report title defaults to the form caption. It is replaced with an
                        // estimate title for sales or order receipt bills and for purchase bills.
                        objfrmRptBill.BillType = lblFormCaption.Text.Trim();
                        if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.OrderReceipt)
                        {
                            objfrmRptBill.BillType = "Sales Estimate";
                        }
                        if (BillType == DayBook.BillTypes.Purchase)
                        {
                            objfrmRptBill.BillType = "Purchase Estimate";
                        }
                        objfrmRptBill.BillID = ID;
                        objfrmRptBill.ShowOnlyReport = true;
                        objfrmRptBill.OnTheFlyBill = true;
                        objfrmRptBill.IsPrintWithBarcode = IsPrintWithBarcode;
                        // The flag is cleared before the customer lookup by CustID, so the lookup
                        // applies to one print only.
                        if (IsGridToReport)
                        {
                            IsGridToReport = false;
                            Customer objCustomer = new Customer();
                            objCustomer.getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        }
                        objfrmRptBill.ShowDialog();
                        objfrmRptBill.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }

                    // A form opened on the fly clears both flags and closes after this branch.
                    // That also happens when ID is 0 and nothing was printed.
                    if (OntheFly == true || OntheFlyAdd == true)
                    {
                        OntheFly = false;
                        OntheFlyAdd = false;
                        this.Close();
                    }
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
            else
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        // The two company IDs listed get the cmPrintPurchase menu; every other
                        // company gets cmPrint.
                        if (GV.CompanyID == 5062 || GV.CompanyID == 4021)
                        {
                            cmPrintPurchase.Show(Control.MousePosition);
                        }
                        else
                        {
                            cmPrint.Show(Control.MousePosition);
                        }
                        this.Cursor = Cursors.Arrow;
                    }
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
        }

        #endregion
        /// <summary>
        /// Refills the bill-number search list for the selected customer, using 0 when none is
        /// selected. BillNo serves as both the display text and the value.
        /// </summary>
        private void cmbNameSearch_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbNoSearch, new Bill().GetBillList(Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), BillType, GV.CompanyID), true, "BillNo", "BillNo");
        }

        /// <summary>
        /// Opening figures are recalculated on leaving the date only while no customer is chosen
        /// (CustID is 0).
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            if (CustID == 0)
            {
                CalculateOpeningFineAndCash();
            }
        }

        /// <summary>
        /// Enter moves to the next control in tab order, wrapping around. Any other key moves focus
        /// to btnAddNew, but only while pnlSearch is collapsed.
        /// </summary>
        private void cmbNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse)
                {
                    btnAddNew.Focus();
                }
            }
        }

        /// <summary>
        /// Applies only to a form opened for adding on the fly and not from a bill. The date wins
        /// when FocusOnDate is set; otherwise, once a customer is chosen, focus goes to an enabled
        /// visible barcode combo, then a visible order picker, then the item, and without a
        /// customer it goes to the customer combo.
        /// </summary>
        private void frmBillInvoice_Activated(object sender, EventArgs e)
        {
            if (OntheFlyAdd == true && OntheFlyAddFromBill == false)
            {
                if (GV.FocusOnDate)
                {
                    dtpDate.Focus();
                }
                else if (cmbName.SelectedIndex >= 0)
                {
                    if (cmbBarcode.Visible == true && cmbBarcode.Enabled == true)
                    {
                        cmbBarcode.Focus();
                    }
                    else if (cmbOrderNo.Visible == true)
                    {
                        cmbOrderNo.Focus();
                    }
                    else
                    {
                        cmbItemName.Focus();
                    }
                }
                else
                {
                    cmbName.Focus();
                }
            }
        }

        /// <summary>
        /// Created on the first hover and reused on later hovers, so at most one ToolTip is made
        /// per form.
        /// </summary>
        private ToolTip ObjBtnsearch;

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            if (ObjBtnsearch == null)
                ObjBtnsearch = new ToolTip();
            ObjBtnsearch.SetToolTip(btnSearch, "Search(Alt+F)");

        }

        #region "Enter -Leave Color Events"



        /// <summary>
        /// Each Enter handler in this region tints its field pink for sales and sales returns and
        /// green for purchases and purchase returns. Other bill types get no tint, and the matching
        /// leave handlers set white again.
        /// </summary>
        private void cmbName_Enter(object sender, EventArgs e)
        {
            if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn)
            {
                cmbName.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn)
            {
                cmbName.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbMark_Enter(object sender, EventArgs e)
        {
            if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn)
            {
                cmbMark.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn)
            {
                cmbMark.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtQty_Enter(object sender, EventArgs e)
        {
            if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn)
            {
                txtQtyPerPack.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn)
            {
                txtQtyPerPack.BackColor = Color.FromArgb(192, 255, 192);
            }
            // For raw-material purchases with weighing-scale entry switched on, entering the
            // quantity field starts timer1.
            if (IsRawMaterial == true && GV.IsWeightScaleInBill == true && BillType == DayBook.BillTypes.Purchase)
            {
                try
                {
                    timer1.Enabled = true;

                }
                catch (Exception Ex)
                {
                    throw Ex;
                }
            }
        }

        private void txtLabor_Enter(object sender, EventArgs e)
        {
            if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn)
            {
                txtRate.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn)
            {
                txtRate.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void cmbUnit_Enter(object sender, EventArgs e)
        {
            if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn)
            {
                cmbQtyPerPackUnit.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn)
            {
                cmbQtyPerPackUnit.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtNarration_Enter(object sender, EventArgs e)
        {
            if (BillType == DayBook.BillTypes.Sales || BillType == DayBook.BillTypes.SalesReturn)
            {
                txtNarration.BackColor = Color.FromArgb(255, 192, 192);
            }
            else if (BillType == DayBook.BillTypes.Purchase || BillType == DayBook.BillTypes.PurchaseReturn)
            {
                txtNarration.BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            txtNarration.BackColor = Color.White;
        }

        /// <summary>
        /// Rates are formatted to three decimals when GV.IsDisplayRateWithThreeDigit is set and to
        /// two otherwise, matching the key filter in txtLabor_KeyPress. Sale rate is then
        /// recomputed before the amount.
        /// </summary>
        private void txtLabor_Leave_1(object sender, EventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            }
            else
            {
                ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            }
            CalSaleRate();
            CalculateAmount();

            txtRate.BackColor = Color.White;
        }
        #endregion

        /// <summary>
        /// Sending needs a mobile number of exactly ten characters after trimming, a saved bill (ID
        /// &gt; 0) and at least one message left in GV.RemainingMsg. A null MobileNumber throws and
        /// is reported by the catch.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {

                        CommonFunctions objCommon = new CommonFunctions();
                        string sSMSMessage = "";

                        // The message is built before the limit check, so a bill is formatted even
                        // when sending is then refused.
                        sSMSMessage = GV.GetSMSMessage(BillType, txtNo.Text, dtpDate.Text, "0", "0", "0", txtTotalAmt.Text, 1, 0);
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        objCommon.SendSMS(MobileNumber, sSMSMessage, txtNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The counter is decremented only after SendSMS returns. For example, 1
                        // becomes 0 here, and the next attempt stops at the limit check; if
                        // SendSMS throws, the count is unchanged.
                        GV.RemainingMsg -= 1;
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checking the box enables the barcode combo and focuses it. Unchecking it clears any
        /// typed code and disables the combo.
        /// </summary>
        private void chkIsBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsBarcode.Checked == true)
            {
                cmbBarcode.Enabled = true;
                cmbBarcode.Focus();
            }
            else
            {
                cmbBarcode.Text = "";
                cmbBarcode.Enabled = false;
            }
        }

        /// <summary>
        /// An empty barcode only moves focus on: to the customer if none is chosen, else to a
        /// visible order picker, else to the item. A non-empty code is uppercased before it is
        /// checked.
        /// </summary>
        private void cmbBarcode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbBarcode.Text.Trim() == "")
                {
                    if (cmbName.SelectedIndex < 0)
                    {
                        cmbName.Focus();
                    }
                    else if (cmbOrderNo.Visible)
                    {
                        cmbOrderNo.Focus();
                    }
                    else
                    {
                        cmbItemName.Focus();
                    }
                    return;
                }
                cmbBarcode.Text = cmbBarcode.Text.Trim().ToUpper();
                // Only a trimmed eight-character code with the checkbox on is looked up, with item
                // ID 0 and the bill date. Any other input, including a valid-length code with the
                // box unchecked, shows the error and refocuses the combo.
                if (cmbBarcode.Text.Trim().Length == 8 && chkIsBarcode.Checked == true)
                {
                    DataSet dsResult = new FentaNia.BLL.Bill().GetPriceListByBarcodeOrItem(CustID, cmbBarcode.Text.Trim(), 0, GV.CompanyID, BillType, GV.ParentCompID, dtpDate.Value);
                    SetControlsByPriceList(dsResult, true);
                }
                else
                {
                    MessageBox.Show("Please Enter Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// On Enter, empty text focuses txtItemName if the item search panel is visible and
        /// otherwise stays put. Text that matches no list entry opens the search panel when
        /// advanced search is on; every other case moves to txtPack.
        /// </summary>
        private void cmbItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbItemName.Text.Trim() == "")
                {
                    if (pnlSearchItem.Visible == true)
                    {
                        txtItemName.Focus();
                    }
                    return;
                }
                if (cmbItemName.SelectedIndex < 0 && GV.AdvanceSearchItemInBill && cmbItemName.Text.Trim() != "")
                {
                    OpenItemSearchPanel();
                }
                else
                {
                    txtPack.Focus();
                }
            }
        }

        /// <summary>
        /// Restricts rate keystrokes to a decimal with three or two places, using the same setting
        /// that txtLabor_Leave_1 formats with.
        /// </summary>
        private void txtLabor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.IsDisplayRateWithThreeDigit)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
            else
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// Box count is formatted to a whole number, then total quantity and amount are recomputed
        /// in that order.
        /// </summary>
        private void txtBox_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalTotalQty();
            CalculateAmount();
        }

        /// <summary>
        /// Prints all barcodes for the current bill. Item-wise mode opens the single-item report
        /// with ItemId 0, Qty 0 and this BillID, and otherwise the standard barcode report opens; a
        /// form opened on the fly then clears its flags and closes.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (GV.IsItemWiseBarcode)
                {
                    frmRptPrintBarcodeItemWiseSingle _frmRptPrintBarcodeItemWiseSingle = new frmRptPrintBarcodeItemWiseSingle();
                    _frmRptPrintBarcodeItemWiseSingle.ItemId = 0;
                    _frmRptPrintBarcodeItemWiseSingle.BillID = ID;
                    _frmRptPrintBarcodeItemWiseSingle.Qty = 0;
                    _frmRptPrintBarcodeItemWiseSingle.OnTheFly = true;
                    _frmRptPrintBarcodeItemWiseSingle.ShowDialog();
                }
                else
                {
                    frmRptPrintBarcode _frmRptPrintBarcode = new frmRptPrintBarcode();
                    _frmRptPrintBarcode.OnTheFly = true;
                    _frmRptPrintBarcode.BillID = ID;
                    _frmRptPrintBarcode.ShowDialog();
                }

                if (OntheFly == true || OntheFlyAdd == true)
                {
                    OntheFly = false;
                    OntheFlyAdd = false;
                    Close();
                }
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
    }
}
