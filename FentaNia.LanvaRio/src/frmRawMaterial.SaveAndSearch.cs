/*
 * Runs the keyboard shortcuts, new-bill setup, saving, bill search and customer balance display
 * for a raw-material bill entry form. Key presses go to the same button handlers the user can
 * click, and the form's mode decides which set applies: browse mode when Exit is usable, edit mode
 * when Cancel is usable. Saving reads header values from the text boxes, detail lines from
 * dtDetails and barcode rows from dtBarcodes, serialises the lines to JSON and hands everything to
 * Bill.SaveRecord, whose return value becomes ID. Choosing a customer reloads the balance dataset,
 * the bill number and the price list; the opening cash feeds CalculateClosing, where BillType
 * decides whether the bill balance is added or subtracted. Several handlers are called directly
 * with null arguments so their logic can be reused.
 */
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmRawMaterial : System.Windows.Forms.Form
    {
        /// <summary>
        /// Form-level key handler with two exclusive groups of shortcuts. The first group runs
        /// while the Exit button is visible and enabled (browse mode). The second runs while Cancel
        /// is visible and enabled (edit mode). A key that matches no branch in the active group
        /// does nothing.
        /// </summary>
        private void FunctionToAccessKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    // Ctrl+P only works once the form holds a saved or loaded bill (ID > 0).
                    // frmDirectPrint is shown modally first, and printing happens only if
                    // GV.IsReportPrint is true after the dialog closes.
                    if (ID > 0)
                    {
                        frmDirectPrint objfrmDirectPrint = new frmDirectPrint();
                        objfrmDirectPrint.BillType = BillType;
                        objfrmDirectPrint.IsRawMaterial = true;
                        objfrmDirectPrint.ShowDialog();
                        if (GV.IsReportPrint)
                        {
                            btnPrint_Click(null, null);
                        }
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    // F3 toggles the search panel. Focus moves to the name search combo whether
                    // the panel was opened or closed.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbNameSearch.Focus();
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    // Alt+F always runs a search. If the panel is collapsed, it is expanded first
                    // so the results can be seen.
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    // Escape in browse mode closes the form the same way as the close image does.
                    imgClose_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Alt+Enter adds the current detail line without the ValidateDetails check
                    // that Alt+R performs first.
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.R)
                {
                    // Alt+R adds the line and then selects the item of the last grid row back into
                    // cmbItemName, so the next line starts with the same item and focus moves on
                    // to Mark. This depends on btnAdd_Click having appended the new line as the
                    // last row of grdDetails.
                    if (ValidateDetails())
                    {
                        btnAdd_Click(sender, e);
                        cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.Rows[grdDetails.RowCount - 1].Cells["gcItemNameID"].Value);
                        cmbMark.Focus();
                    }
                }
                
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    // The first Escape only hides the item search panel, and the return stops the
                    // cancel from running. A second Escape then cancels editing.
                    if (pnlSearchItem.Visible)
                    {
                        pnlSearchItem.Visible = false;
                        return;
                    }
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Enter moves focus forward to the next tab stop, including controls inside
                    // containers, and wraps around after the last control.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        private void frmRawMaterial_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Resets the form for a new bill. The order matters: the four panels are cleared, editing
        /// is enabled, initial values are set, an optional preset customer is applied, and only
        /// then is ID set to 0 and the bill number generated. Any exception is shown in a message
        /// box, and the finally block always restores the arrow cursor.
        /// </summary>
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Lets pending window messages run before the wait cursor is shown and the
                // controls are cleared.
                Application.DoEvents();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlPaidReceived.Controls);
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlPaidReceivedSilver.Controls);
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlDetail.Controls);
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // WhatsApp stays disabled until the bill is saved; btnSave_Click enables it again.
                btnWhatsapp.Enabled = false;
                SetInitialValues();
                // A new bill asks SaveRecord to make barcodes. btnSave_Click turns this off after
                // the first save, so saving the same bill again passes false.
                IsMakeBarcode = true;
                // When the form is opened with a preset account type and customer, those values
                // are selected. The Leave handlers are then called by hand because setting
                // SelectedValue in code does not move focus, so their reloading would not
                // otherwise run. A CustTypeID of 0 skips the account type step.
                if (OntheFlyAdd)
                {
                    if (GV.FocusOnDate)
                        dtpDate.Focus();
                    else
                        cmbName.Focus();
                    if (CustTypeID != 0)
                    {
                        cmbAccountType.SelectedValue = CustTypeID;
                        cmbAccountType_Leave(null, null);
                    }
                    cmbName.SelectedValue = CustID;
                    cmbName_Leave(null, null);
                }
                else
                {
                    if (GV.FocusOnDate)
                        dtpDate.Focus();
                    else
                        cmbName.Focus();
                }
                // SetCode only fills txtNo when ID is 0. The cmbName_Leave call above may have run
                // while ID still held the previous bill, so the number is generated again here.
                ID = 0;
                SetCode();
                if (GV.FocusOnDate)
                    dtpDate.Focus();
                // Save is enabled only if the user has the Add right, looked up by the
                // DetailForm.Add index in ButtonUserRights.
                if (ButtonUserRights[(int)DetailForm.Add])
                    btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        /// <summary>
        /// Fills txtNo with the next bill number from CommonFunctions.SelectMaxCode. The lookup
        /// covers active bills of this BillType and company. When GV.BillNoClientWise is set, the
        /// filter also includes CustID, so each customer gets its own numbering; CustID must
        /// therefore be set before this runs, and while no customer is chosen the filter uses
        /// CustID=0. Existing bills (ID != 0) keep their number.
        /// </summary>
        private void SetCode()
        {
            if (ID == 0)
            {
                FentaNia.BLL.CommonFunctions objCF = new FentaNia.BLL.CommonFunctions();
                if (GV.BillNoClientWise)
                    txtNo.Text = objCF.SelectMaxCode("BillID", "Bill", "BillNo", "BillType=" + BillType + " AND IsActive=1 AND CustID="+ CustID + " AND CompID=" + GV.CompanyID).ToString();
                else
                    txtNo.Text = objCF.SelectMaxCode("BillID", "Bill", "BillNo", "BillType=" + BillType + " AND IsActive=1 AND CompID=" + GV.CompanyID).ToString();
            }
        }
        /// <summary>
        /// Nothing happens unless ValidateData passes. After a save, the handler sets the change
        /// flags, asks about SMS and printing, and locks the form for editing with the new ID. Any
        /// exception is shown in a message box, and the cursor is restored in finally.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    SaveData();
                    // Barcodes are made on the first save only; later saves of the same bill pass
                    // false.
                    IsMakeBarcode = false;
                    btnWhatsapp.Enabled = true;
                    // Each of two fixed groups of four bill types sets its own change flag; any
                    // other BillType sets neither. The reminder, rate-cut and stock flags are set
                    // for every save.
                    if (BillType == 25 || BillType == 22 || BillType == 23 || BillType == 53)
                        GV.IsChangeSales = true;
                    if (BillType == 21 || BillType == 26 || BillType == 24 || BillType == 54)
                        GV.IsChangePurchase = true;
                    GV.IsChangeReminder = true;
                    GV.IsChangeRateCut = true;
                    GV.IsChangeStock = true;
                    // With SMS on, the SMS question comes first, then a separate print question
                    // only if GV.IsPrintAfterSave is set. With SMS off, the handler shows either
                    // one combined saved-and-print question or a plain saved message.
                    if (GV.SMSService)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Record Saved Successfully, You Want To Send SMS ?", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            btnSendSMS_Click(null, null);
                        if (GV.IsPrintAfterSave && System.Windows.Forms.MessageBox.Show("You Want To Print This ?", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            btnPrint_Click(null, null);
                    }
                    else
                    {
                        if (GV.IsPrintAfterSave)
                        {
                            if (System.Windows.Forms.MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                                btnPrint_Click(null, null);
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("Record Saved Successfully", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    if (OntheFly || OntheFlyAdd)
                        SetWhatsAppButtonEnableDisable();
                    if (!ButtonUserRights[(int)DetailForm.Add])
                        btnAddNew.Enabled = false;
                    // The form is locked with the saved ID. Disabling Add New for on-the-fly use
                    // is done afterwards, so it is the final state even if the user holds the Add
                    // right.
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (OntheFly || OntheFlyAdd)
                        btnAddNew.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        /// <summary>
        /// Builds the Bill header, the detail list, the barcode list and the parcel values, then
        /// saves them in one SaveRecord call. Empty numeric text boxes are treated as 0. Both Amt
        /// and TotalAmount come from txtTotalAmt. ID is overwritten with the returned value, so
        /// saving again afterwards sends that ID.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.Bill objB = new FentaNia.BLL.Bill();
            objB.BillID = ID;
            objB.BillNo = txtNo.Text.Trim();
            objB.BillDate = dtpDate.Value;
            objB.Jangad = chkJangad.Checked;
            objB.BillTime = Time;
            objB.BillType = BillType;
            objB.Amt = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            objB.RecAmt = Convert.ToDecimal(txtPaidAmount.Text.Trim() == "" ? "0" : txtPaidAmount.Text.Trim());
            // SelectedIndex below 0 means nothing is chosen, so 0 is stored instead of reading
            // SelectedValue.
            objB.CustID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
            objB.BTID = Convert.ToInt64(cmbBTNo.SelectedIndex < 0 ? 0 : cmbBTNo.SelectedValue);
            objB.ParcelExp = Convert.ToDecimal(txtParcelCharge.Text.Trim() == "" ? "0" : txtParcelCharge.Text.Trim());
            objB.TaxAmount = Convert.ToDecimal(txtTaxAmount.Text.Trim() == "" ? "0" : txtTaxAmount.Text.Trim());
            objB.RefNo = txtRefNo.Text.Trim();
            objB.KasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
            objB.Remarks = txtRemarks.Text.Trim();
            objB.IsActive = true;
            objB.CompID = GV.CompanyID;
            objB.UserFullName = GV.UserFullName;
            objB.TotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            objB.OldTotalAmount = OldTotalAmount;
            objB.GrossTotal = Convert.ToDecimal(txtTotalGross.Text.Trim() == "" ? "0" : txtTotalGross.Text.Trim());
            objB.LessTotal = Convert.ToDecimal(txtTotalLess.Text.Trim() == "" ? "0" : txtTotalLess.Text.Trim());
            objB.NetTotal = Convert.ToDecimal(txtTotalNet.Text.Trim() == "" ? "0" : txtTotalNet.Text.Trim());
            objB.QtyTotal = Convert.ToInt64(txtTotalQty.Text.Trim());
            objB.OldQtyTotal = OldQtyTotal;
            // Narration is followed directly by "Of " and the trimmed customer name, with no
            // separator added. For example, "X" and customer "ABC" give "XOf ABC".
            string strNarration = Narration + "Of " + cmbName.Text.Trim();
            string strNewCustomer = cmbName.Text.Trim();
            objB.OldCustomer = OldCustomer;
            objB.LogNote = strNarration;
            objB.NewCustomer = strNewCustomer;
            objB.UpdateCustRate = GV.UpdateCustRate;
            objB.IsRawMaterialPurchase = IsRawMaterial;
            List<FentaNia.BLL.BillDetail> lstBD = new List<FentaNia.BLL.BillDetail>();
            // Loops over grdDetails rows but reads dtDetails at the same index. This requires both
            // to have the same row count in the same order.
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                FentaNia.BLL.BillDetail objBD = new FentaNia.BLL.BillDetail();
                objBD.BillID = ID;
                objBD.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);
                objBD.SrNoBarcode = Convert.ToInt32(dtDetails.Rows[i]["SrNoBarcode"]);
                objBD.PackingID = Convert.ToInt64(dtDetails.Rows[i]["PackingID"]);
                objBD.ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemNameID"]);
                // Fields this form does not capture are sent as fixed zeros or empty strings.
                objBD.SrNoItemWise = 0;
                objBD.Mark = Convert.ToString(dtDetails.Rows[i]["Mark"]);
                objBD.Box = 0;
                objBD.NewBox = 0;
                objBD.IsEdit = Convert.ToBoolean(dtDetails.Rows[i]["IsEdit"]);
                objBD.Gross = Convert.ToDecimal(dtDetails.Rows[i]["Gross"]);
                objBD.Less = Convert.ToDecimal(dtDetails.Rows[i]["Less"]);
                objBD.Weight = Convert.ToDecimal(dtDetails.Rows[i]["Net"]);
                objBD.Qty = 0;
                objBD.TotalQty = Convert.ToDecimal(dtDetails.Rows[i]["TotalQty"]);
                objBD.Labor = Convert.ToDecimal(dtDetails.Rows[i]["Labor"]);
                objBD.PerID = Convert.ToInt32(dtDetails.Rows[i]["PerID"]);
                objBD.ItemLabor = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                // In one group of bill types, StockValue comes from the row's StockValue column.
                // In the other group it is Amount divided by TotalQty, with a TotalQty of 0
                // treated as 1. For example, Amount 500 and TotalQty 4 give 125, while TotalQty 0
                // gives 500. Any other BillType leaves StockValue at its default.
                if (BillType == 25 || BillType == 22 || BillType == 23 || BillType == 53)
                    objBD.StockValue = Convert.ToDecimal(dtDetails.Rows[i]["StockValue"]);
                if (BillType == 21 || BillType == 26 || BillType == 24 || BillType == 54)
                    objBD.StockValue = objBD.ItemLabor / (objBD.TotalQty == 0 ? 1 : objBD.TotalQty);
                objBD.SaleRate = Convert.ToDecimal(dtDetails.Rows[i]["SaleRate"]);
                objBD.Remark = Convert.ToString(dtDetails.Rows[i]["Narration"]);
                objBD.Unit = 0;
                objBD.TransDt = objB.BillDate;
                objBD.CustID = objB.CustID;
                objBD.Narration = Narration + txtNo.Text.Trim();
                objBD.RefType = BillType;
                objBD.CompID = GV.CompanyID;
                objBD.Prefix = GV.Prefix;
                objBD.BatchNo = "";
                objBD.ExpDate = DateTime.Now;
                objBD.MRP = "0";
                objBD.BillDetExtFld1 = "";
                objBD.BillDetExtFld2 = "";
                objBD.BillDetExtFld3 = "";
                objBD.SerialNo = "";
                lstBD.Add(objBD);
            }
            List<FentaNia.BOProperties.BillBarcode> lstBillBarcode = new List<FentaNia.BOProperties.BillBarcode>();
            // Barcode rows whose PackingID is 0 or negative are skipped, so only rows with a
            // packing reach SaveRecord.
            for (int i = 0; i < dtBarcodes.Rows.Count; i++)
            {
                FentaNia.BOProperties.BillBarcode objBillBarcode = new FentaNia.BOProperties.BillBarcode();
                Int64 intPackingID = Convert.ToInt64(dtBarcodes.Rows[i]["PackingID"]);
                if (intPackingID > 0)
                {
                    objBillBarcode.BillID = ID;
                    objBillBarcode.ItemID = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                    objBillBarcode.PackingID = intPackingID;
                    objBillBarcode.SrNo = Convert.ToInt32(dtBarcodes.Rows[i]["SrNo"]);
                    lstBillBarcode.Add(objBillBarcode);
                }
            }
            var isoDateTimeConverter = new Newtonsoft.Json.Converters.IsoDateTimeConverter();
            var jsonList = Newtonsoft.Json.JsonConvert.SerializeObject(lstBD, isoDateTimeConverter);
            var jsonListBarcode = Newtonsoft.Json.JsonConvert.SerializeObject(lstBillBarcode, isoDateTimeConverter);
            // An empty barcode list serialises to "[]"; it is sent as an empty string instead.
            if (jsonListBarcode == "[]")
                jsonListBarcode = "";
            FentaNia.BLL.BillParcel objBa = new FentaNia.BLL.BillParcel();
            objBa.BillID = ID;
            objBa.ParcelWt = Convert.ToDecimal(txtParcelWt.Text.Trim() == "" ? "0" : txtParcelWt.Text.Trim());
            objBa.ParcelRate = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());
            // RefDate takes the current clock time, not the bill date.
            objB.RefDate = DateTime.Now;
            objB.NoPrefix = "";
            ID = objB.SaveRecord(lstBD, objBa, GV.RoundOffBase, GV.KasarAccountID, Narration + txtNo.Text.Trim(), GV.Prefix, IsMakeBarcode, jsonList, jsonListBarcode, GV.StockOnlyInPcAndGm, "", false, "");
        }
        /// <summary>
        /// Runs only when the typed text matches no list item (SelectedIndex &lt; 0). frmItem2
        /// opens pre-filled with the typed name and the bill type. OntheFlyAddFromBill is true only
        /// while the dialog is open.
        /// </summary>
        private void btnAddItemName_Click(object sender, System.EventArgs e)
        {
            if (cmbItemName.SelectedIndex < 0)
            {
                OntheFlyAddFromBill = true;
                frmItem2 objfrmItem2 = new frmItem2();
                objfrmItem2.OnTheFlyAdd = true;
                objfrmItem2.ItemName = cmbItemName.Text.Trim();
                objfrmItem2.OntheFlyAddRefType = BillType;
                objfrmItem2.ShowDialog();
                if (objfrmItem2.ID > 0)
                {
                    // After a new item is created (ID > 0), the item list is reloaded. The combo
                    // is given a copy, so dtItem and the combo's data source are separate tables.
                    dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = objfrmItem2.ID;
                    cmbItemName.Focus();
                }
                OntheFlyAddFromBill = false;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// An unchecked date picker passes null, so that side of the range is left open. The
        /// to-date is stretched to the last second of the chosen day: the 5th becomes 5th 00:00:00,
        /// plus one day, minus one second, which is 5th 23:59:59. The combo text, not the selected
        /// value, is sent, so partly typed text is passed through as well. Errors are shown in a
        /// message box.
        /// </summary>
        private void RefreshGrid()
        {
            DateTime? dtFromDate = null, dtToDate = null;
            DataTable dtbillno = new DataTable();
            try
            {
                if (dtpFromDate.Checked)
                    dtFromDate = dtpFromDate.Value.Date;
                if (dtpToDate.Checked)
                    dtToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                dtbillno = new FentaNia.BLL.Bill().GetBillForSearch(cmbNoSearch.Text.Trim(), BillType, cmbNameSearch.Text.Trim(), GV.RoundOffBase, dtFromDate, dtToDate, GV.CompanyID, GV.UserID, IsRawMaterial);
                grdSearch.DataSource = dtbillno;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Reloads the customer list for the chosen account type; no reload happens when nothing is
        /// selected.
        /// </summary>
        private void cmbAccountType_Leave(object sender, System.EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
            {
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(System.Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
            }
        }
        /// <summary>
        /// Remembers which customer and date dsBalance was last loaded for, so a preloaded dataset
        /// can be reused during on-the-fly adds.
        /// </summary>
        private Int64 balanceLoadedCustID = 0;
        private DateTime balanceLoadedDate = DateTime.MinValue;
        private void CalculateOpeningFineAndCash()
        {
            gbOpening.Visible = false;
            gbClosing.Visible = false;
            grdHistory.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            { 
                // Outside on-the-fly adds, the balance is always reloaded. During an on-the-fly
                // add with a preset CustID and an existing dsBalance, the dataset is reused unless
                // the cached customer or date differs from the current selection. A cached ID of 0
                // means nothing has been checked yet, so the existing dataset is kept.
                if (!OntheFlyAdd || CustID == 0 || dsBalance == null || (balanceLoadedCustID != 0 && (balanceLoadedCustID != Convert.ToInt64(cmbName.SelectedValue) || balanceLoadedDate != dtpDate.Value.Date)))
                {
                    FentaNia.BLL.Customer objC = new FentaNia.BLL.Customer();
                    dsBalance = objC.GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbName.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                }
                balanceLoadedCustID = Convert.ToInt64(cmbName.SelectedValue);
                balanceLoadedDate = dtpDate.Value.Date;
                // Table 0 holds the summary row (PrintBal, Cash, Mobile), and table 2 holds the
                // history shown in grdHistory.
                DataTable dtb = dsBalance.Tables[0];
                if (dsBalance.Tables[0].Rows.Count > 0)
                    chkPrintClosingBalance.Checked = Convert.ToBoolean(dsBalance.Tables[0].Rows[0]["PrintBal"]);
                grdHistory.DataSource = dsBalance.Tables[2];
                grdHistory.Visible = true;
                // Deselects the first cell so the first history row is not shown as selected.
                if (grdHistory.Rows.Count > 0)
                    grdHistory.Rows[0].Cells[0].Selected = false;
                for (int i = 0; i < grdHistory.Rows.Count; i++)
                {
                    // A gcColor value of "R" makes the row red and "G" makes it green; any other
                    // value keeps the default color.
                    if (grdHistory.Rows[i].Cells["gcColor"].Value.ToString() == "R")
                        grdHistory.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    else if (grdHistory.Rows[i].Cells["gcColor"].Value.ToString() == "G")
                        grdHistory.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                gbOpening.Visible = true;
                gbOpening.Text = "";
                OpeningCash = 0;
                gbClosing.Visible = true;
                gbClosing.Text = "";
                OpeningCash = 0;
                // With no summary row, OpeningCash stays 0 and the phone box is not changed.
                if (dtb.Rows.Count > 0)
                {
                    OpeningCash = Convert.ToDecimal(dtb.Rows[0]["Cash"]);
                    MobileNumber = txtPhone.Text = dtb.Rows[0]["Mobile"].ToString();
                }
                // For saved bills with no mobile in the balance data, the number is taken from the
                // customer record instead.
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                    if (dt.Rows.Count > 0)
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();
                }
                lblOpeningCash.Text = "Cash :";
                lblClosingCash.Text = "Cash :";
                // A positive amount shows with GV.CrTerm in green, zero shows plain in blue, and a
                // negative amount shows its absolute value with GV.DbTerm in red. For example,
                // -250 shows as "250.00 " followed by GV.DbTerm.
                if (OpeningCash >= 0)
                {
                    lblOpeningCashCrDb.Text = OpeningCash.ToString("0.00") + " " + GV.CrTerm;
                    lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Green;
                    if (OpeningCash == 0)
                    {
                        lblOpeningCashCrDb.Text = OpeningCash.ToString("0.00");
                        lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    lblOpeningCashCrDb.Text = (OpeningCash * -1).ToString("0.00") + " " + GV.DbTerm;
                    lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Red;
                }
                CalculateClosing();
            }
        }
        /// <summary>
        /// For one group of four bill types, the bill's balance amount is added to the opening
        /// cash; for all other types it is subtracted. For example, opening 1000 and balance 300
        /// give 1300 or 700. The label uses the same sign rules as the opening label.
        /// </summary>
        private void CalculateClosing()
        {
            if (BillType == 21 || BillType == 26 || BillType == 24 || BillType == 54)
            {
                ClosingCash = OpeningCash + Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());
            }
            else
            {
                ClosingCash = OpeningCash - Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());
            }
            if (ClosingCash >= 0)
            {
                lblClosingCashCrDb.Text = ClosingCash.ToString("0.00") + " " + GV.CrTerm;
                lblClosingCash.ForeColor = lblClosingCashCrDb.ForeColor = Color.Green;
                if (ClosingCash == 0)
                {
                    lblClosingCashCrDb.Text = ClosingCash.ToString("0.00");
                    lblClosingCash.ForeColor = lblClosingCashCrDb.ForeColor = Color.Blue;
                }
            }
            else
            {
                lblClosingCashCrDb.Text = (ClosingCash * -1).ToString("0.00") + " " + GV.DbTerm;
                lblClosingCash.ForeColor = lblClosingCashCrDb.ForeColor = Color.Red;
            }
            // RunningCashCL keeps only the magnitude, so the credit or debit direction must be
            // read from ClosingCash.
            RunningCashCL = ClosingCash;
            RunningCashCL = Math.Abs(RunningCashCL);
        }
        /// <summary>
        /// CustID is reset first, so leaving an empty or unmatched name clears it. It is set again
        /// before SetCode because client-wise numbering filters on CustID.
        /// </summary>
        private void cmbName_Leave(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt64(cmbName.SelectedValue);
                CalculateOpeningFineAndCash();
                SetCode();
                PriceList();
                // Only BillType 54 loads the customer's list of BT bills into cmbBTNo.
                if (BillType == 54)
                {
                    DataTable dtBTList = new FentaNia.BLL.Bill().GetBTList(CustID, GV.CompAccID, 0, BillType);
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbBTNo, dtBTList.Copy(), true, "BillNo", "BillID");
                }
            }
            cmbName.BackColor = Color.White;
        }
        private void cmbAccTypeSearch_Leave(object sender, System.EventArgs e)
        {
            if (cmbAccTypeSearch.SelectedIndex >= 0)
            {
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(System.Convert.ToInt32(cmbAccTypeSearch.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            }
        }
        /// <summary>
        /// Requires an account type. The ID is converted to a byte, so a value outside 0 to 255
        /// throws an exception that is not caught here. Once a customer is created, the list is
        /// reloaded, the new customer is selected, and cmbName_Leave is run to load the balance and
        /// bill number.
        /// </summary>
        private void btnAddCustomer_Click(object sender, System.EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
            {
                frmCustomer2 objfrmCustomer2 = new frmCustomer2();
                objfrmCustomer2.OnTheFlyAdd = true;
                objfrmCustomer2.AccountTypeID = Convert.ToByte(cmbAccountType.SelectedValue);
                objfrmCustomer2.ShowDialog();
                if (objfrmCustomer2.ID > 0)
                {
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(System.Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
                    cmbName.SelectedValue = objfrmCustomer2.ID;
                    cmbName_Leave(null, null);
                }
            }
        }
        /// <summary>
        /// Unmatched non-empty text offers to add the item; if the user refuses, an error is shown
        /// and focus returns to the combo. Empty text only hides the stock panel. A matched item
        /// loads its stock. The price list is refreshed and focus moves to Mark unless the item
        /// search panel is open, in which case focus goes to the search box.
        /// </summary>
        private void cmbItemName_Leave(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            if (cmbItemName.SelectedIndex < 0)
            {
                pnlItemStock.Visible = false;
                if (cmbItemName.Text.Trim() != "")
                {
                    if (System.Windows.Forms.MessageBox.Show(ItemdoesnotExistDoyouwanttoAdd, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                        btnAddItemName_Click(null, null);
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(PleaseSelectItemNameFromList, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        cmbItemName.Focus();
                    }
                }
            }
            else
            {
                GetItemStock();
                if (!pnlSearchItem.Visible)
                {
                    PriceList();
                    cmbMark.Focus();
                }
                else
                {
                    txtItemName.Focus();
                }
            }
            cmbItemName.BackColor = Color.White;
        }
        /// <summary>
        /// Shows the customer's last bill for this item and BillType, with the date in dd/MM/yyyy
        /// plus the Touch, Wastage and Labor values. Nothing changes when no customer is selected.
        /// The blue color is set only when a row is found.
        /// </summary>
        private void GetItemLastSale()
        {
            if (cmbName.SelectedIndex >= 0)
            {
                DataTable dt = new FentaNia.BLL.Bill().GetLastSale(Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue), BillType).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string dtl = Convert.ToDateTime(dt.Rows[0]["BillDt"]).Date.ToString("dd/MM/yyyy");
                    string tc = dt.Rows[0]["Touch"].ToString();
                    string wa = dt.Rows[0]["Wastage"].ToString();
                    string lc = dt.Rows[0]["Labor"].ToString();
                    lblLastSale.Text = "Last " + lblFormCaption.Text + ": Dt:" + dtl + " Touch:" + tc + " W:" + wa + " L:" + lc;
                    lblLastSale.ForeColor = Color.Blue;
                }
                else
                    lblLastSale.Text = "Last " + lblFormCaption.Text + ":";
            }
        }
    }
}
