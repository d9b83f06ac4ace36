/*
 * Collects the bill form's header fields, detail rows, barcode rows, payment rows and per-row
 * labor strings into business objects, and passes them to Bill.SaveRecord together with JSON
 * copies of the detail, barcode, payment and labor lists. When IsCancel is set, SaveData takes the
 * bill number and date from the stored invoice fields instead of the on-screen ones and clears the
 * flag, so the cancel path applies to one save only. UpdateOnCancel writes just the IRN and e-way
 * bill fields for an existing bill ID. The rest handles adding an item from the item combo,
 * filling the search grid for a date range, and loading customers by account type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {
        #region SaveData
        /// <summary>
        /// Numeric text boxes are read as "blank means 0"; any other text that is not a number
        /// makes Convert throw, and nothing here catches it, so the exception goes to the caller
        /// with no record saved.
        /// </summary>
        private void SaveData(bool IsDeleteEstimate)
        {
            FentaNia.BLL.Bill bs = new FentaNia.BLL.Bill();
            // IsCancel is copied before it is reset below, so bs.IsCancelInvoice near the end
            // still reflects the cancel request even though the field is already false.
            bool isCancelInvoice = IsCancel;
            if (IsCancel)
            {
                IsCancel = false;
                //in case of e-Invoice Cancel we want previous Bill No to be added to selected columns from DB
                if (chkGenerateIRN.Checked)
                {
                    bs.BillNo = InvoiceNo;
                    bs.BillDate = InvoiceDt;
                    cmbName.SelectedText = CustName;
                    bs.CustID = AccID;
                }
                else
                {
                    bs.BillNo = InvoiceNo;
                    bs.BillDate = InvoiceDt;
                    cmbName.SelectedText = "";
                    bs.CustID = 0;
                }
            }
            else
            {
                bs.BillNo = txtNo.Text.Trim();
                bs.BillDate = dtpDate.Value;
                // A SelectedIndex below 0 means nothing is chosen in the combo, and 0 is saved in
                // place of SelectedValue; the same pattern is used for every combo below.
                bs.CustID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
            }

            bs.BillID = ID;
            bs.CreditDays = Convert.ToInt32(txtCreditDays.Text.Trim() == "" ? "0" : txtCreditDays.Text.Trim());
            bs.RefDate = dtpRefDate.Value;
            bs.Jangad = chkJangad.Checked;
            bs.BillTime = Time;
            bs.BillType = BillType;
            // Amt and TotalAmount (set further down) are both read from txtTotalAmt, just as
            // TaxAmount and GSTAmt are both read from txtGSTAmountMain.
            bs.Amt = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            bs.RecAmt = Convert.ToDecimal(txtReceivedAmount.Text.Trim() == "" ? "0" : txtReceivedAmount.Text.Trim());
            bs.BTID = Convert.ToInt64(cmbBTNo.SelectedIndex < 0 ? 0 : cmbBTNo.SelectedValue);
            bs.DiscPer = Convert.ToDecimal(txtDiscPerMain.Text.Trim() == "" ? "0" : txtDiscPerMain.Text.Trim());
            bs.Discount = Convert.ToDecimal(txtDiscountAmtMain.Text.Trim() == "" ? "0" : txtDiscountAmtMain.Text.Trim());
            bs.ParcelExp = Convert.ToDecimal(txtTrasportAmount.Text.Trim() == "" ? "0" : txtTrasportAmount.Text.Trim());
            bs.TaxAmount = Convert.ToDecimal(txtGSTAmountMain.Text.Trim() == "" ? "0" : txtGSTAmountMain.Text.Trim());
            bs.RefNo = txtRefNo.Text.Trim();
            bs.KasarAmount = Convert.ToDecimal(txtKasarAmount.Text.Trim() == "" ? "0" : txtKasarAmount.Text.Trim());
            bs.Remarks = txtRemarks.Text.Trim();
            bs.IsActive = true;
            bs.CompID = GV.CompanyID;
            bs.CompYearID = GV.CompanyYearID;
            bs.UserFullName = GV.UserFullName;
            bs.TotalAmount = Convert.ToDecimal(txtTotalAmt.Text.Trim() == "" ? "0" : txtTotalAmt.Text.Trim());
            bs.TotalNet = Convert.ToDecimal(txtTotalNet.Text.Trim() == "" ? "0" : txtTotalNet.Text.Trim());
            bs.OldTotalAmount = OldAmount;
            bs.QtyTotal = Convert.ToDecimal(txtTotalQtyy.Text.Trim() == "" ? "0" : txtTotalQtyy.Text.Trim());
            bs.OldQtyTotal = OldQty;
            bs.IsDeleteEstimate = IsDeleteEstimate; //Save時是否刪除相關Estimate

            // The log note joins Narration with the customer text; OldCustomer and NewCustomer
            // carry the names before and after the edit.
            string s = Narration + "Of " + cmbName.Text.Trim();
            string sNewCust = cmbName.Text.Trim();
            bs.OldCustomer = OldCustomer;
            bs.LogNote = s;
            bs.NewCustomer = sNewCust;

            bs.UpdateCustRate = GV.UpdateCustRate;
            bs.IsRawMaterialPurchase = IsRawMaterial;
            bs.SpRateFromFirstBill = GV.SpRateFromFirstBill;
            bs.NoPrefix = cmbNoPrefix.Text.Trim();
            bs.SalesManID = Convert.ToInt64(cmbSalesManMain.SelectedIndex < 0 ? 0 : cmbSalesManMain.SelectedValue);
            bs.BillLocationID = Convert.ToInt32(cmbLocationMain.SelectedIndex < 0 ? 0 : cmbLocationMain.SelectedValue);

            bs.BillDeliveryAddress = txtDeliveryAddress.Text.Trim();
            bs.BillExtFld1 = txtExFld1.Text.Trim();
            bs.BillExtFld2 = txtExFld2.Text.Trim();

            bs.GSTGroupID = Convert.ToInt32(cmbGSTMain.SelectedIndex < 0 ? 0 : cmbGSTMain.SelectedValue);
            bs.GSTPer = Convert.ToDecimal(txtGSTPerMain.Text.Trim() == "" ? "0" : txtGSTPerMain.Text.Trim());
            bs.BillIsGSTRounded = false;
            bs.GSTBaseAmt = Convert.ToDecimal(txtGSTBaseAmount.Text.Trim() == "" ? "0" : txtGSTBaseAmount.Text.Trim());
            bs.GSTAmt = Convert.ToDecimal(txtGSTAmountMain.Text.Trim() == "" ? "0" : txtGSTAmountMain.Text.Trim());

            bs.BillIsTCS = chkIsTCS.Checked;
            bs.TCSAccID = Convert.ToInt32(cmbTCS.SelectedIndex < 0 ? 0 : cmbTCS.SelectedValue);
            bs.TCSPer = Convert.ToDecimal(txtTCSPer.Text.Trim() == "" ? "0" : txtTCSPer.Text.Trim());
            bs.BillIsTCSRounded = false;
            bs.TCSBaseAmt = Convert.ToDecimal(txtTCSBaseAmount.Text.Trim() == "" ? "0" : txtTCSBaseAmount.Text.Trim());
            bs.TCSAmt = Convert.ToDecimal(txtTCSAmount.Text.Trim() == "" ? "0" : txtTCSAmount.Text.Trim());

            bs.BillCashBal = Convert.ToDecimal(txtCashBal.Text.Trim() == "" ? "0" : txtCashBal.Text.Trim());
            bs.BillCashAccID = Convert.ToInt32(cmbCashAccount.SelectedIndex < 0 ? 0 : cmbCashAccount.SelectedValue);
            bs.BillBankBal = Convert.ToDecimal(txtBankBal.Text.Trim() == "" ? "0" : txtBankBal.Text.Trim());
            bs.BillBankAccID = Convert.ToInt32(cmbBankAccount.SelectedIndex < 0 ? 0 : cmbBankAccount.SelectedValue);
            bs.BalanceAmount = Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0" : txtBalanceAmount.Text.Trim());

            bs.SPAccID = Convert.ToInt32(cmbSPAccID.SelectedIndex < 0 ? 0 : cmbSPAccID.SelectedValue);
            bs.DiscountMainAccID = Convert.ToInt32(cmbDiscountMain.SelectedIndex < 0 ? 0 : cmbDiscountMain.SelectedValue);
            bs.KasarAccID = Convert.ToInt32(cmbKasar.SelectedIndex < 0 ? 0 : cmbKasar.SelectedValue);
            bs.InvoiceType = InvoiceType;
            bs.TaxPer = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0" : txtTaxPer.Text.Trim());
            bs.TaxbleAmt = Convert.ToDecimal(txtTaxbleAmt.Text.Trim() == "" ? "0" : txtTaxbleAmt.Text.Trim());
            bs.BillOrderID = 0;
            List<FentaNia.BLL.BillDetail> li = new List<FentaNia.BLL.BillDetail>();
            List<BillLabor> liLabour = new List<BillLabor>();
            int i;
            // The loop is bounded by the grid's row count but reads dtDetails by the same index,
            // so the grid rows must match the DataTable rows one for one and in order.
            for (i = 0; i < grdDetails.Rows.Count; i++)
            {
                FentaNia.BLL.BillDetail bd = new FentaNia.BLL.BillDetail();
                bd.BillID = ID;
                bd.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);
                bd.SrNoBarcode = Convert.ToInt32(dtDetails.Rows[i]["SrNoBarcode"]);
                bd.PackingID = Convert.ToInt64(dtDetails.Rows[i]["PackingID"]);
                bd.ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemNameID"]);
                bd.OrderID = Convert.ToInt64(dtDetails.Rows[i]["OrderID"]);
                bd.SrNoItemWise = Convert.ToInt32(dtDetails.Rows[i]["SrNoItemWise"]);
                bd.Mark = Convert.ToString(dtDetails.Rows[i]["Mark"]);
                bd.Gross = Convert.ToDecimal(dtDetails.Rows[i]["Gross"]);
                bd.Less = Convert.ToDecimal(dtDetails.Rows[i]["Less"]);
                bd.Weight = Convert.ToDecimal(dtDetails.Rows[i]["Net"]);
                bd.Box = Convert.ToDecimal(dtDetails.Rows[i]["Box"]);
                bd.NewBox = 0;
                bd.IsEdit = Convert.ToBoolean(dtDetails.Rows[i]["IsEdit"]);
                bd.Qty = Convert.ToDecimal(dtDetails.Rows[i]["Qty"]);
                bd.PkgUnitID = Convert.ToInt32(dtDetails.Rows[i]["PkgUnitID"]);
                bd.MUID = Convert.ToInt32(dtDetails.Rows[i]["MUID"]);
                bd.PerID = Convert.ToInt32(dtDetails.Rows[i]["PerID"]);
                bd.TotalQty = Convert.ToDecimal(dtDetails.Rows[i]["TotalQty"]);
                bd.Labor = Convert.ToDecimal(dtDetails.Rows[i]["Labor"]);
                bd.ItemLabor = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                bd.StockValue = Convert.ToDecimal(dtDetails.Rows[i]["StockValue"]);
                bd.SaleRate = 0;
                bd.Remark = Convert.ToString(dtDetails.Rows[i]["Narration"]);
                bd.Unit = 0;
                bd.TransDt = bs.BillDate;
                bd.CustID = bs.CustID;
                // The row narration uses the number in txtNo, not bs.BillNo, so on the cancel path
                // it can differ from the saved bill number.
                bd.Narration = Narration + txtNo.Text.Trim();
                bd.RefType = BillType;
                bd.CompID = GV.CompanyID;
                bd.Prefix = GV.Prefix;
                bd.RatePer = Convert.ToInt32(dtDetails.Rows[i]["RatePer"]);
                bd.ItemAmount = Convert.ToDecimal(dtDetails.Rows[i]["ItemAmount"]);

                bd.DiscPer = Convert.ToDecimal(dtDetails.Rows[i]["DiscPer"]);
                bd.DiscAmt = Convert.ToDecimal(dtDetails.Rows[i]["DiscAmt"]);
                bd.TaxGroupID = Convert.ToInt32(dtDetails.Rows[i]["TaxGroupID"]);
                bd.TaxPer = Convert.ToDecimal(dtDetails.Rows[i]["TaxPer"]);
                bd.TaxAmt = Convert.ToDecimal(dtDetails.Rows[i]["TaxAmt"]);
                bd.OrderSrNo = Convert.ToInt32(dtDetails.Rows[i]["OrderSrNo"]);
                bd.LocID = Convert.ToInt32(dtDetails.Rows[i]["LocationID"]);
                bd.SerialNo = Convert.ToString(dtDetails.Rows[i]["SerialNo"]);
                bd.BatchNo = Convert.ToString(dtDetails.Rows[i]["BatchNo"]);
                bd.ExpDate = Convert.ToDateTime(dtDetails.Rows[i]["ExpDate"]);
                bd.MRP = Convert.ToString(dtDetails.Rows[i]["MRP"]);

                bd.BillDetExtFld1 = Convert.ToString(dtDetails.Rows[i]["ExFld1"]);
                bd.BillDetExtFld2 = Convert.ToString(dtDetails.Rows[i]["ExFld2"]);
                bd.BillDetExtFld3 = Convert.ToString(dtDetails.Rows[i]["ExFld3"]);
                bd.SalesManID = Convert.ToInt32(dtDetails.Rows[i]["SalesManID"]);
                bd.MulLabourString = dtDetails.Rows[i]["LaborString"].ToString();

                bd.Length = Convert.ToDecimal(dtDetails.Rows[i]["Length"]);
                bd.Width = Convert.ToDecimal(dtDetails.Rows[i]["Width"]);
                bd.Thickness = Convert.ToDecimal(dtDetails.Rows[i]["Thickness"]);
                bd.BillBarcode = dtDetails.Rows[i]["PackingNo"].ToString();

                // LaborString is a form field that is overwritten for each row. The string is
                // split on both '|' and '#', and each labor entry takes six consecutive tokens:
                // remarks, qty, rate, per ID, per text and amount. For example, "A|2|5|1|Pc|10#"
                // gives 7 tokens (the last one empty), and 7/6 = 1 entry.
                LaborString = dtDetails.Rows[i]["LaborString"].ToString();
                //Save Multilabor Here
                string[] sLStr = LaborString.Split(new[] { '|', '#' });
                int l = 0, count = 0;
                // Integer division drops any tail shorter than six tokens; an empty string splits
                // into one empty token, which gives 0 entries.
                count = sLStr.Length / 6;
                if (count != 0)
                {
                    for (int j = 0; j < count; j++)
                    {
                        BillLabor lb = new BillLabor();
                        lb.BillID = ID;
                        lb.CompID = GV.CompanyID;
                        lb.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);
                        lb.Remarks = Convert.ToString(sLStr[l]);
                        lb.Qty = Convert.ToDecimal(sLStr[l + 1]);
                        lb.Rate = Convert.ToDecimal(sLStr[l + 2]);
                        lb.PerID = Convert.ToInt32(sLStr[l + 3]);
                        lb.Per = Convert.ToString(sLStr[l + 4]);
                        lb.Amount = Convert.ToDecimal(sLStr[l + 5]);
                        // Moves l to the first token of the next six-token group.
                        l += 6;
                        liLabour.Add(lb);
                    }
                }
                // A row with no salesman or location of its own takes the bill header's value.
                if (bd.SalesManID == 0)
                    bd.SalesManID = bs.SalesManID;
                if (bd.LocID == 0)
                    bd.LocID = bs.BillLocationID;

                // A missing row amount is rebuilt from Labor times Box when RatePer is 0, or times
                // TotalQty otherwise; for example RatePer 0, Box 3 and Labor 20 give 60.
                if (bd.ItemAmount == 0) { bd.ItemAmount = (bd.RatePer == 0 ? bd.Box : bd.TotalQty) * bd.Labor; }
                // When this is set, the header discount percent replaces each row's own; for
                // example ItemAmount 60 at 5% gives DiscAmt 3.
                if (GV.DiscountInBill) //in case of diterent discount to items in bill
                {
                    bd.DiscPer = bs.DiscPer;
                    bd.DiscAmt = bd.ItemAmount * bs.DiscPer / 100;
                }
                // Tax is worked out on the amount after discount; for example (60 - 3) * 18 / 100
                // = 10.26.
                if (GV.TaxInBill) //in case of diterent tax to items in bill
                {
                    bd.TaxGroupID = bs.GSTGroupID;
                    bd.TaxPer = bs.GSTPer;
                    bd.TaxAmt = ((bd.ItemAmount - bd.DiscAmt) * bd.TaxPer / 100);
                }
                bd.IsCloseOrder = false;
                li.Add(bd);
            }
            List<BillBarcode> liBarcodes = new List<BillBarcode>();
            // Only barcode rows with a positive PackingID go into the list; the others are
            // skipped.
            for (i = 0; i < dtBarcodes.Rows.Count; i++)
            {
                BillBarcode bb = new BillBarcode();
                long packingID = Convert.ToInt64(dtBarcodes.Rows[i]["PackingID"]);
                if (packingID > 0)
                {
                    bb.BillID = ID;
                    bb.ItemID = Convert.ToInt64(dtBarcodes.Rows[i]["ItemNameID"]);
                    bb.PackingID = packingID;
                    bb.SrNo = Convert.ToInt32(dtBarcodes.Rows[i]["SrNo"]);
                    liBarcodes.Add(bb);
                }
            }

            List<BillPayment> liPR = new List<BillPayment>();
            // As with the details, dtPayment is read using the grid's row count, so both must hold
            // the same rows in the same order.
            for (i = 0; i < grdPRDetails.Rows.Count; i++)
            {
                BillPayment bpr = new BillPayment();

                bpr.BillID = ID;
                bpr.PayRecID = Convert.ToInt32(dtPayment.Rows[i]["PayRecID"]);
                bpr.Amount = Convert.ToDecimal(dtPayment.Rows[i]["Amount"]);
                bpr.ByID = Convert.ToInt32(dtPayment.Rows[i]["ByID"]);
                bpr.Remark = dtPayment.Rows[i]["Narration"].ToString();
                bpr.RefType = bs.BillType;
                bpr.CustID = bs.CustID;
                bpr.CompID = GV.CompanyID;
                bpr.Narration = dtPayment.Rows[i]["Narration"].ToString();
                bpr.BillDt = bs.BillDate;
                bpr.AccID = Convert.ToInt64(dtPayment.Rows[i]["AccID"]);
                bpr.BankAccID = Convert.ToInt64(dtPayment.Rows[i]["BankAccID"]);
                liPR.Add(bpr);
            }
            // The detail, barcode and payment lists are serialized with ISO date formatting; the
            // labor list uses Json.NET's default settings.
            var isoConvert = new IsoDateTimeConverter();
            string strBillDetails = JsonConvert.SerializeObject(li, isoConvert);
            string strBillBarcodes = JsonConvert.SerializeObject(liBarcodes, isoConvert);
            string strPRDetails = JsonConvert.SerializeObject(liPR, isoConvert);
            string strLaborDetail = JsonConvert.SerializeObject(liLabour);

            // An empty barcode list is sent as an empty string rather than the JSON "[]".
            if (strBillBarcodes == "[]")
            {
                strBillBarcodes = "";
            }

            FentaNia.BLL.BillParcel bp = new FentaNia.BLL.BillParcel();
            bp.BillID = ID;
            bp.TranspoterID = Convert.ToInt64(cmbTransporterName.SelectedIndex < 0 ? 0 : cmbTransporterName.SelectedValue);
            bp.ParcelWt = Convert.ToDecimal(txtParcelWt.Text.Trim() == "" ? "0" : txtParcelWt.Text.Trim());
            bp.ParcelRate = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());
            bp.ParcelQty = Convert.ToDecimal(txtParcelQty.Text.Trim() == "" ? "0" : txtParcelQty.Text.Trim());
            // ParcelUnitID and PayModeID store the combo's SelectedIndex, not its SelectedValue,
            // so they are -1 when nothing is selected.
            bp.ParcelUnitID = Convert.ToInt32(cmbUnitP.SelectedIndex);
            bp.ParcelAmount = Convert.ToDecimal(txtParcelChargeP.Text.Trim() == "" ? "0" : txtParcelChargeP.Text.Trim());
            bp.PayModeID = Convert.ToInt32(cmbPayMode.SelectedIndex);
            bp.AddToBill = chkAddToBilled.Checked;

            bs.IsGenerateIRN = IsGenerateEInvoiceIRN;
            bs.IsCancelInvoice = isCancelInvoice;
            // IRN and e-way bill fields are copied only when their check boxes are ticked;
            // otherwise they keep whatever value a new Bill object starts with.
            if (chkGenerateIRN.Checked)
            {
                bs.IRNNo = IRNNo;
                bs.SignedQR = SignedQR;
                bs.IRNResponce = IRNResponce;
            }
            if (chkGenerateEWayBill.Checked)
            {
                bs.EWayBillNo = EWayBillNo;
                bs.EWayBillDate = EWayBillDate;
                bs.EWayBillValidUpto = EWayBillValidUpto;
                bs.EWayBillAlert = EWayBillAlert;
                bs.EWayBillResponce = EWayBillResponce;
                bs.IsGenerateEWayBill = IsGenerateEWayBill;
                bs.IsCancelEWayBill = IsCancelEWayBill;
            }
            // The ID returned by SaveRecord is stored back in the form's ID field, which the next
            // save passes as BillID.
            ID = bs.SaveRecord(li, bp, GV.RoundOffBase, GV.KasarAccountID, (Narration + txtNo.Text.Trim()), GV.Prefix, IsMakeBarcode, strBillDetails, strBillBarcodes, GV.StockOnlyInPcAndGm, strPRDetails, GV.IsDoubleEntryAccounting, strLaborDetail);
        }
        /// <summary>
        /// Sends only the bill ID and the e-invoice and e-way bill fields to
        /// USP_U_UpdateForCancelInvoiceOREWayBill. Unlike SaveData, it reads IsCancel as it stands
        /// and leaves it unchanged. The ID parameter hides the form's ID field.
        /// </summary>
        public void UpdateOnCancel(long ID)
        {
            FentaNia.BLL.Bill bs = new FentaNia.BLL.Bill();
            bs.BillID = ID;
            bs.IRNNo = IRNNo;
            bs.SignedQR = SignedQR;
            bs.IRNResponce = IRNResponce;
            bs.IsGenerateIRN = IsGenerateEInvoiceIRN;
            bs.IsCancelInvoice = this.IsCancel;
            bs.EWayBillNo = EWayBillNo;
            bs.EWayBillResponce = EWayBillResponce;
            bs.EWayBillDate = EWayBillDate;
            bs.IsCancelEWayBill = IsCancelEWayBill;
            bs.IsGenerateEWayBill = IsGenerateEWayBill;
            bs.USP_U_UpdateForCancelInvoiceOREWayBill(bs);
        }
        #endregion

        #region btnAddItemName_Click
        /// <summary>
        /// Runs only when the typed text matches no item. The item form opens as a modal dialog
        /// with that text prefilled. If the form reports a new ID, the item list is reloaded and
        /// the new item is selected. OntheFlyAddFromBill is reset after the dialog closes, whether
        /// or not an item was saved.
        /// </summary>
        private void btnAddItemName_Click(object sender, EventArgs e)
        {
            if (cmbItemName.SelectedIndex < 0)
            {
                OntheFlyAddFromBill = true; //一按Add Button Set True, after Record Save set False again
                frmItem2 frm = new frmItem2();
                frm.OnTheFlyAdd = true;
                frm.ItemName = cmbItemName.Text.Trim();
                frm.OntheFlyAddRefType = BillType;
                frm.ShowDialog();
                if (frm.ID > 0)
                {
                    dtItem = GM.GetItemListByCatIDs(1, "", "", -1);
                    // The combo is bound to a copy, so dtItem itself stays separate from the
                    // combo's data source.
                    ComboUtils.FillComboBox(cmbItemName, dtItem.Copy(), true, "ItemName", "ItemID");
                    cmbItemName.SelectedValue = frm.ID;
                    cmbItemName.Focus();
                }
                OntheFlyAddFromBill = false;
            }
        }
        #endregion

        #region btnSearch_Click
        /// <summary>
        /// RefreshGrid shows its own errors and resets the cursor itself, so this handler's catch
        /// and finally only cover failures outside that method.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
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
        #endregion

        #region RefreshGrid
        /// <summary>
        /// An unchecked date picker sends null for its bound. The to-date is pushed to the last
        /// second of the chosen day; for example the 10th becomes 10th 00:00 + 1 day - 1 s = 10th
        /// 23:59:59.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                DateTime? FromDt, ToDt;
                FromDt = ToDt = null;
                if (dtpFromDate.Checked)
                    FromDt = dtpFromDate.Value.Date;
                if (dtpToDate.Checked)
                    ToDt = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                DataTable dt = new DataTable();
                dt = new FentaNia.BLL.Bill().GetBillForSearch(cmbNoSearch.Text.Trim(), BillType, cmbNameSearch.Text.Trim(), GV.RoundOffBase, FromDt, ToDt, GV.CompanyID, GV.UserID, IsRawMaterial); /*rawmaterial*/
                grdSearch.DataSource = dt;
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
        #endregion

        #region cmbAccountType_Leave
        /// <summary>
        /// The customer list is reloaded only when no customer text has been typed and an account
        /// type is selected, so a customer already entered is never replaced.
        /// </summary>
        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            if (cmbName.Text == "" && cmbAccountType.SelectedIndex >= 0)
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
        }
        #endregion
    }
}
