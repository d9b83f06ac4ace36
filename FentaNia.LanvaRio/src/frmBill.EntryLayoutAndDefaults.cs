/*
 * Sets up the bill-entry form from flags and captions read from GV, resets it for a new bill, and
 * sets the number formats its grids display. SetEntryFieldLayout renames labels and grid headers,
 * shows or hides fields, columns and totals, and then places the entry controls. It also sizes the
 * grdDetails columns to match those controls and stacks the amount rows at the bottom. It writes
 * several GV pop-up and tax flags in its double-entry block before later steps read those same
 * flags, so the order of steps inside it matters. SetInitialValues picks the party type for the
 * bill type, resets dates, fields and working tables, and SetWtDecimals sets display formats. A
 * CellFormatting handler swaps the active flag in grdSearch for an icon.
 */
using FentaNia.LanvaRio.Properties;
using FentaNia.CollapsiblePanel;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBill : Form
    {

        /// <summary>
        /// Runs top to bottom in four phases: captions, then visibility, then horizontal placement
        /// and column widths, then vertical stacking of the amount rows. Later phases read the
        /// Visible and Width values set by earlier ones. Besides the controls, it also writes to GV
        /// flags, so the change outlasts this call.
        /// </summary>
        private void SetEntryFieldLayout()
        {

            // Captions come from GV strings rather than literals, so labels and headers show
            // whatever terms GV holds.
            chkJangad.Text = GV.Jangad;
            lblSalesManMain.Text = GV.SalesMan;

            chkIsBarcode.Text = "Use " + GV.Barcode;
            // In a chained assignment the right-most value flows to every target. Here the barcode
            // label and the packing-number column header share one caption.
            lblBarcode.Text = grdDetails.Columns["gcPackingNo"].HeaderText = GV.Barcode;
            // One GV.Item caption is written to five places across three grids and a label. The
            // chained lines below do the same for category, pack, units, quantity and gross.
            grdItemSearch.Columns["gcItemNameSearch"].HeaderText = label8.Text = grdItemMultipleStock.Columns["dataGridViewTextBoxColumn15"].HeaderText = grdDetails.Columns["gcItemName"].HeaderText = lblItemName.Text = GV.Item;
            grdItemMultipleStock.Columns["gcCatName"].HeaderText = grdDetails.Columns["gcMark"].HeaderText = lblCategory.Text = GV.Category;
            grdItemMultipleStock.Columns["gcPack"].HeaderText = grdDetails.Columns["gcBox"].HeaderText = lblPack.Text = GV.Pack;
            grdItemMultipleStock.Columns["gcPackUnit"].HeaderText = grdDetails.Columns["gcPkgUnit"].HeaderText = lblPackUnit.Text = GV.PacketUnit;
            grdItemMultipleStock.Columns["gcQtyPerPack"].HeaderText = grdDetails.Columns["gcQty"].HeaderText = lblQtyPerPack.Text = GV.QtyPerPkt;
            grdItemMultipleStock.Columns["gcQtyPerPackUnit"].HeaderText = grdDetails.Columns["gcUnit"].HeaderText = lblQtyPerPackUnit.Text = GV.QtyUnit;
            grdItemMultipleStock.Columns["gcQty1"].HeaderText = grdDetails.Columns["gcTotalQty"].HeaderText = lblTotalQty.Text = GV.Qty;
            grdDetails.Columns["gcGross"].HeaderText = lblGross.Text = GV.Gross;
            lblTotal.Text = "Totals ";
            // Built from lblTotalQty.Text, which is set a few lines above, so this line must stay
            // after it.
            grdSearch.Columns["gcQtyTotal"].HeaderText = "Total " + lblTotalQty.Text;

            lblExFld1.Text = GV.ExFld1InBillLable;
            lblExFld2.Text = GV.ExFld2InBillLable;
            lblDiscountMain.Text = GV.Discount;

            // Each chain gives a label and its input the same visibility, so they appear and
            // vanish together.
            lblRefNo.Visible = txtRefNo.Visible = GV.RefNoInBill;
            cmbNoPrefix.Visible = GV.PrefixInBillNo;
            lblSalesManMain.Visible = cmbSalesManMain.Visible = GV.WithSalesNameInBill;
            chkJangad.Visible = GV.JangadInBill;
            lblLocationMain.Visible = cmbLocationMain.Visible = GV.LocationInBill;

            lblExFld1.Visible = txtExFld1.Visible = GV.ExFld1InBill;
            lblExFld2.Visible = txtExFld2.Visible = GV.ExFld2InBill;
            // When both extra fields are off, the whole tabExtra page is removed from tabDetails
            // instead of leaving an empty tab. This method never adds it back.
            if (GV.ExFld1InBill == false && GV.ExFld2InBill == false)
            {
                tabDetails.TabPages.Remove(tabExtra);
            }

            // Hides the pack columns in both the details grid and the order grid, plus the pack
            // total box.
            if (GV.WithPack == false)
            {
                grdDetails.Columns["gcBox"].Visible = false;
                grdDetails.Columns["gcPkgUnit"].Visible = false;
                grdDetails.Columns["gcQty"].Visible = false;
                txtTotalBox.Visible = false;

                grdOrderDetailsNew.Columns["gcOrderPackNew"].Visible = false;
                grdOrderDetailsNew.Columns["gcOrderPackUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcPendingPack"].Visible = false;
                grdOrderDetailsNew.Columns["gcPPackUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillPack"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillPackUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillQtyPerPack"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillQtyPerPackUnitName"].Visible = false;
                grdOrderDetailsNew.Columns["gcDiffPack"].Visible = false;
            }
            // Hides the less and net columns and their total boxes. The weight block below hides
            // them again, so the two hides simply add up.
            if (GV.WithLess == false)
            {
                grdDetails.Columns["gcLess"].Visible = false;
                grdDetails.Columns["gcNet"].Visible = false;
                txtTotalLess.Visible = false;
                txtTotalNet.Visible = false;
            }
            // Hides every weight column and total. No block before this one shows anything again,
            // so a column hidden here stays hidden unless the quantity-only block re-shows it.
            if (GV.WithWeight == false)
            {
                grdDetails.Columns["gcGross"].Visible = false;
                grdDetails.Columns["gcLess"].Visible = false;
                grdDetails.Columns["gcNet"].Visible = false;
                txtTotalGross.Visible = false;
                txtTotalLess.Visible = false;
                txtTotalNet.Visible = false;

                grdOrderDetailsNew.Columns["gcOrderNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcOrderNetUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcPendingNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcPNetUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillNetUnitName"].Visible = false;
                grdOrderDetailsNew.Columns["gcDiffNet"].Visible = false;
            }
            // Runs after the pack and weight blocks and overrides them: it forces the pack column,
            // pack unit and pack total visible even when WithPack is false. It also hides all
            // weight and quantity columns. For example, WithPack false with WithQtyOnly true ends
            // with gcBox shown.
            if (GV.WithQtyOnly)
            {
                grdDetails.Columns["gcGross"].Visible = false;
                grdDetails.Columns["gcLess"].Visible = false;
                grdDetails.Columns["gcNet"].Visible = false;
                grdDetails.Columns["gcQty"].Visible = false;
                grdDetails.Columns["gcUnit"].Visible = false;
                grdDetails.Columns["gcTotalQty"].Visible = false;

                grdDetails.Columns["gcBox"].Visible = true;
                grdDetails.Columns["gcPkgUnit"].Visible = true;
                txtTotalBox.Visible = true;
                txtTotalGross.Visible = false;
                txtTotalLess.Visible = false;
                txtTotalNet.Visible = false;
                txtTotalQtyy.Visible = false;

                grdOrderDetailsNew.Columns["gcOrderNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcOrderNetUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcPendingNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcPNetUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillNetUnitName"].Visible = false;


                grdOrderDetailsNew.Columns["gcOrderPackNew"].Visible = true;
                grdOrderDetailsNew.Columns["gcOrderPackUnit"].Visible = true;
                grdOrderDetailsNew.Columns["gcPendingPack"].Visible = true;
                grdOrderDetailsNew.Columns["gcPPackUnit"].Visible = true;
                grdOrderDetailsNew.Columns["gcBillPack"].Visible = true;
                grdOrderDetailsNew.Columns["gcBillPackUnitName"].Visible = true;
                grdOrderDetailsNew.Columns["gcDiffPack"].Visible = true;

                grdOrderDetailsNew.Columns["gcBillQtyPerPack"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillQtyPerPackUnitName"].Visible = false;
                grdOrderDetailsNew.Columns["gcDiffNet"].Visible = false;
                grdOrderDetailsNew.Columns["gcDiffQty"].Visible = false;

                grdOrderDetailsNew.Columns["gcOrderQtyNew"].Visible = false;
                grdOrderDetailsNew.Columns["gcOrderQtyUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcPendingQty"].Visible = false;
                grdOrderDetailsNew.Columns["gcPQtyUnit"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillQty"].Visible = false;
                grdOrderDetailsNew.Columns["gcBillQtyUnitName"].Visible = false;
            }

            // Without double-entry accounting, the tax, TCS, discount and kasar pop-up flags are
            // forced off here. The checks further down read these GV flags, so this block must
            // stay above them or different buttons would appear.
            if (GV.IsDoubleEntryAccounting == false)
            {
                GV.TaxPopUpInBill = false;
                GV.TCSInBill = false;
                GV.DiscountPopUpInBill = false;
                GV.KasarPopUpInBill = false;

                // PAN, GST number and the balance-account controls are hidden in this mode, along
                // with the account column of the payment grid.
                lblPan.Visible = false;
                lblGSTNo.Visible = false;
                txtPan.Visible = false;
                txtGst.Visible = false;

                lblBalAccount.Visible = false;
                cmbCashAccount.Visible = false;
                cmbBankAccount.Visible = false;
                cmbPRAccount.Visible = false;
                grdPRDetails.Columns["gcPRAccountName"].Visible = false;

                // The narration box takes over the hidden account combo's space: it moves to the
                // combo's left edge and widens by the combo's width plus 2 px.
                txtPRNarration.Left = cmbPRAccount.Left;
                txtPRNarration.Width = txtPRNarration.Width + cmbPRAccount.Width + 2;

                lblGSTAmount.Text = "Tax Amount";

            }
            else
            {
                // In double-entry mode the received-amount, tax and kasar pop-ups are forced on
                // and tax calculation is forced off. As a result, the tax check below always hides
                // btnTaxAmount in this mode.
                txtNo.TextAlign = HorizontalAlignment.Left;
                GV.ReceivedAmtPopUpInBill = true;
                GV.TaxInBill = true;
                GV.TaxPopUpInBill = true;
                GV.KasarPopUpInBill = true;
                GV.WithTaxCalculationInBill = false;
            }


            // Without the balance split, the bank balance controls go. btnBalance is hidden only
            // when double-entry accounting is also off.
            if (GV.BalancebiFurcation == false)
            {
                lblBank.Visible = false;
                txtBankBal.Visible = false;
                cmbBankAccount.Visible = false;
                if (GV.IsDoubleEntryAccounting == false)
                {
                    btnBalance.Visible = false;
                }
            }
            if (GV.DiscountInBill == false)
            {
                lblDiscountMain.Visible = txtDiscountAmtMain.Visible = txtDiscPerMain.Visible = false;
            }
            // With tax off, the whole tax row is hidden. With tax on but calculation off, only the
            // calculate button goes.
            if (GV.TaxInBill == false)
            {
                btnTaxAmount.Visible = lblGSTAmount.Visible = txtGSTAmountMain.Visible = btnGSTAmt.Visible = false;
            }
            else
            {
                if (GV.WithTaxCalculationInBill == false)
                {
                    btnTaxAmount.Visible = false;
                }
            }
            if (GV.TCSInBill == false)
            {
                lblTCSAmount.Visible = txtTCSAmount.Visible = btnTCSAmt.Visible = false;
            }
            if (GV.TransportInBill == false)
            {
                lblTransportAmount.Visible = txtTrasportAmount.Visible = btnTransportAdd.Visible = false;
            }

            if (GV.DiscountPopUpInBill == false)
            {
                btnDiscountAmt.Visible = false;
            }

            if (GV.KasarPopUpInBill == false)
            {
                btnKasarAmt.Visible = false;
            }

            // With no tax pop-up, the button is hidden and the amount box becomes directly
            // editable. Outside double-entry mode this branch always runs, because that flag was
            // forced false above. The TCS, transport and received-amount blocks below follow the
            // same pattern.
            if (GV.TaxPopUpInBill == false)
            {
                txtGSTAmountMain.Enabled = true;
                txtGSTAmountMain.ReadOnly = false;
                btnGSTAmt.Visible = false;
            }

            if (GV.TCSPopUpInBill == false)
            {
                btnTCSAmt.Visible = false;
                txtTCSAmount.Enabled = true;
                txtTCSAmount.ReadOnly = false;
            }
            if (GV.TransportPopUpInBill == false)
            {
                btnTransportAdd.Visible = false;
                txtTrasportAmount.Enabled = true;
                txtTrasportAmount.ReadOnly = false;
            }

            if (GV.ReceivedAmtPopUpInBill == false)
            {
                btnRecAmtAdd.Visible = false;
                txtReceivedAmount.Enabled = true;
                txtReceivedAmount.ReadOnly = false;
            }
            // This only ever shows the bank column and never hides it.
            if (GV.IsMultipleBanks)
            {
                grdPRDetails.Columns["gcBankAccName"].Visible = true;
            }

            // Purchase and credit-note bills follow the purchase barcode flag, and every other
            // bill type follows the sale flag. The chain also sets chkIsBarcode.Checked, so
            // barcode mode starts on exactly when the barcode controls are shown.
            if (BillType == (int)AE_TRAN_TYPE.PU || BillType == (int)AE_TRAN_TYPE.CRN)
            {
                grdDetails.Columns["gcPackingNo"].Visible = chkIsBarcode.Checked = chkIsBarcode.Visible = chkDirectEntry.Visible = cmbBarcode.Visible = lblBarcode.Visible = GV.IsBarcodeForPurchase;
            }
            else
            {
                grdDetails.Columns["gcPackingNo"].Visible = chkIsBarcode.Checked = chkIsBarcode.Visible = chkDirectEntry.Visible = cmbBarcode.Visible = lblBarcode.Visible = GV.IsBarcodeForSale;
            }

            // The category combo, its label and the grid's gcMark column share one flag.
            lblCategory.Visible = cmbCategory.Visible = grdDetails.Columns["gcMark"].Visible = GV.CategoryInBill;
            // The gross, less and net entry boxes are always hidden. Their widths are still read
            // on the next line to widen the narration box into the gap they leave.
            lblGross.Visible = txtGross.Visible = lblLess.Visible = txtLess.Visible = lblNet.Visible = txtNet.Visible = false;
            txtNarration.Width = txtNarration.Width + txtGross.Width + txtLess.Width + txtNet.Width;

            // Each control's Left is taken from the previous control's Right, so the entry row
            // runs left to right with no gaps after the 2 px past the item combo. Reordering these
            // lines would move controls onto stale positions.
            btnAddItem.Left = cmbItemName.Right + 2;
            txtPack.Left = btnAddItem.Right;
            cmbPackUnit.Left = txtPack.Right;
            txtQtyPerPack.Left = cmbPackUnit.Right;
            cmbQtyPerPackUnit.Left = txtQtyPerPack.Right;
            txtTotalQty.Left = cmbQtyPerPackUnit.Right;
            txtRate.Left = txtTotalQty.Right;
            cmbRatePer.Left = txtRate.Right;
            txtAmount.Left = cmbRatePer.Right;
            txtNarration.Left = txtAmount.Right;
            // Fills cmbRatePer with rate units limited to the IDs "0,1,3", using the RateUnit and
            // RateUnitID columns. SetInitialValues later selects value 0 from this list.
            ComboUtils.FillComboBox(cmbRatePer, GM.FillRateUnitByIDs("0,1,3").Copy(), true, "RateUnit", "RateUnitID");

            // With the salesman hidden, phone moves up into the salesman slot, and location shifts
            // left into the phone column, taking cmbAccountType's width.
            if (lblSalesManMain.Visible == false)
            {
                lblPhone.Top = lblSalesManMain.Top;
                txtPhone.Top = cmbSalesManMain.Top;
                txtPhone.Width = cmbSalesManMain.Width;
                lblLocationMain.Left = lblPhone.Left;
                cmbLocationMain.Left = txtPhone.Left;
                cmbLocationMain.Width = cmbAccountType.Width;
            }
            // With the prefix shown, a 50 px prefix combo sits at the account-type column. The
            // number box shrinks by 20 px and follows it, and the date label moves 3 px past the
            // number box.
            if (cmbNoPrefix.Visible)
            {
                cmbNoPrefix.Width = 50;
                cmbNoPrefix.Left = cmbAccountType.Left;
                txtNo.Width = txtNo.Width - 20;
                txtNo.Left = cmbNoPrefix.Right;
                lblDate.Left = txtNo.Right + 3;
            }
            // With barcode hidden, the category combo moves into the barcode slot, and the item
            // combo gains the barcode width and sits right after category.
            if (cmbBarcode.Visible == false)
            {
                cmbItemName.Width = cmbItemName.Width + cmbBarcode.Width; cmbCategory.Left = cmbBarcode.Left;
                cmbItemName.Left = cmbCategory.Right;
            }
            // This check runs after the barcode step. If both are hidden, category's Left was
            // already moved to the barcode slot, so the item combo starts there and gains both
            // widths.
            if (cmbCategory.Visible == false)
            {
                cmbItemName.Width = cmbItemName.Width + cmbCategory.Width;
                cmbItemName.Left = cmbCategory.Left;
            }
            
            // Putting category after item swaps their order on screen. TabIndex 2 and 3 make Tab
            // visit the item combo first, and the category combo sits 3 px right of the add
            // button.
            if (GV.CategoryAfterItemInBill && cmbCategory.Visible)
            {
                cmbItemName.Left = cmbCategory.Left;
                btnAddItem.Left = cmbItemName.Right;
                cmbCategory.Left = btnAddItem.Right + 3;
                cmbCategory.TabIndex = 3;
                cmbItemName.TabIndex = 2;
            }            

            // These calls come after every Left and Width change above. Each passes a label
            // together with the input control it names.
            GM.LablePosition(lblBarcode, cmbBarcode, 0);
            GM.LablePosition(lblItemName, cmbItemName, 0);
            GM.LablePosition(lblCategory, cmbCategory, 0); GM.LablePosition(lblGross, txtGross, 0);
            GM.LablePosition(lblLess, txtLess, 0);
            GM.LablePosition(lblNet, txtNet, 0);
            GM.LablePosition(lblPack, txtPack, 0);
            GM.LablePosition(lblPackUnit, cmbPackUnit, 0);
            GM.LablePosition(lblQtyPerPack, txtQtyPerPack, 0);
            GM.LablePosition(lblQtyPerPackUnit, cmbQtyPerPackUnit, 0);
            GM.LablePosition(lblTotalQty, txtTotalQty, 0);

            GM.LablePosition(lblRate, txtRate, 0);
            GM.LablePosition(lblRatePer, cmbRatePer, 0);
            GM.LablePosition(lblAmount, txtAmount, 0);
            GM.LablePosition(lblNarration, txtNarration, 0);

            // All details columns are made unsortable, so grid rows keep the order in which they
            // were entered.
            foreach (DataGridViewColumn c in grdDetails.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The item column spans the combo, the add button and 3 px. With barcode hidden, the
            // packing column width less 20 is taken off. For example, combo 200 + button 25 + 3,
            // with a 100 px packing column, gives 228 - 80 = 148.
            grdDetails.Columns["gcItemName"].Width = cmbItemName.Width + btnAddItem.Width + 3 - (cmbBarcode.Visible ? 0 : grdDetails.Columns["gcPackingNo"].Width - 20);

            grdDetails.Columns["gcMark"].Width = cmbCategory.Width;
            grdDetails.Columns["gcGross"].Width = txtGross.Width;
            grdDetails.Columns["gcLess"].Width = txtLess.Width; grdDetails.Columns["gcNet"].Width = txtNet.Width; grdDetails.Columns["gcBox"].Width = txtPack.Width; grdDetails.Columns["gcPkgUnit"].Width = cmbPackUnit.Width; grdDetails.Columns["gcQty"].Width = txtQtyPerPack.Width; grdDetails.Columns["gcUnit"].Width = cmbQtyPerPackUnit.Width; grdDetails.Columns["gcPer"].Width = cmbPackUnit.Width;
            grdDetails.Columns["gcTotalQty"].Width = txtTotalQty.Width;
            grdDetails.Columns["gcLabor"].Width = txtRate.Width;
            // The rate column has a 90 px floor. A 70 px rate box gives dif 20 and a 90 px column,
            // while a 100 px box leaves the column at 100. The amount column below uses the same
            // floor.
            int dif = 90 - txtRate.Width;
            if (dif > 0)
            {
                grdDetails.Columns["gcLabor"].Width = grdDetails.Columns["gcLabor"].Width + dif;
            }
            grdDetails.Columns["gcAmount"].Width = txtAmount.Width;
            dif = 90 - txtAmount.Width;
            if (dif > 0)
            {
                grdDetails.Columns["gcAmount"].Width = grdDetails.Columns["gcAmount"].Width + dif;
            }
            // When the pack total shows, the gross total is placed just left of it. Otherwise it
            // lines up under the gross entry box.
            if (txtTotalBox.Visible == true)
            {
                txtTotalGross.Left = txtPack.Left - txtTotalGross.Width;
            }
            else
            {
                txtTotalGross.Left = txtGross.Left;
            }
            txtTotalLess.Left = txtLess.Left;
            txtTotalNet.Left = txtNet.Left;
            txtTotalBox.Left = txtPack.Left;
            txtTotalQtyy.Left = txtTotalQty.Left;
            txtTotalAmt.Left = txtAmount.Left;
            // The "Totals" label sits just left of the first totals box: the pack total when packs
            // are used, otherwise the gross total.
            if (GV.WithPack == true)
            {
                lblTotal.Left = txtTotalBox.Left - lblTotal.Width;
            }
            else
            {
                lblTotal.Left = txtTotalGross.Left - lblTotal.Width;
            }
            // The amount rows stack downward. Each row's Top is the previous row's Bottom + 5 when
            // that row is visible, or the previous row's own Top when it is hidden, so hidden rows
            // take no space. For example, with discount hidden, the tax row sits at the discount
            // row's Top.
            btnDiscountAmt.Top = lblDiscountMain.Top = txtDiscPerMain.Top = txtDiscountAmtMain.Top;
            btnTaxAmount.Top = btnGSTAmt.Top = lblGSTAmount.Top = txtGSTAmountMain.Top = (txtDiscountAmtMain.Visible == true) ? txtDiscountAmtMain.Bottom + 5 : txtDiscountAmtMain.Top;


            btnTCSAmt.Top = lblTCSAmount.Top = txtTCSAmount.Top = (txtGSTAmountMain.Visible == true) ? txtGSTAmountMain.Bottom + 5 : txtGSTAmountMain.Top;
            btnTransportAdd.Top = lblTransportAmount.Top = txtTrasportAmount.Top = (txtTCSAmount.Visible == true) ? txtTCSAmount.Bottom + 5 : txtTCSAmount.Top;
            btnRecAmtAdd.Top = lblReceivedAmount.Top = txtReceivedAmount.Top = (txtTrasportAmount.Visible == true) ? txtTrasportAmount.Bottom + 5 : txtTrasportAmount.Top;
            btnKasarAmt.Top = lblKasarAmount.Top = txtKasarAmount.Top = (txtReceivedAmount.Visible == true) ? txtReceivedAmount.Bottom + 5 : txtReceivedAmount.Top;
            btnBalance.Top = lblBalanceAmt.Top = txtBalanceAmount.Top = (txtKasarAmount.Visible == true) ? txtKasarAmount.Bottom + 5 : txtKasarAmount.Top;




            // The six master combos get their labels paired after all layout changes.
            GM.LablePosition(lblMaster1, cmbMaster1, 0);
            GM.LablePosition(lblMaster2, cmbMaster2, 0);
            GM.LablePosition(lblMaster3, cmbMaster3, 0);
            GM.LablePosition(lblMaster4, cmbMaster4, 0);
            GM.LablePosition(lblMaster5, cmbMaster5, 0);
            GM.LablePosition(lblMaster6, cmbMaster6, 0);
        }

        /// <summary>
        /// Puts the form into a fresh new-bill state: dimensions default to 1, the Old* trackers
        /// and stock value are zeroed, and the working tables are emptied.
        /// </summary>
        private void SetInitialValues()
        {
            txtLenght.Text = "1";
            txtWidth.Text = "1";
            txtThickness.Text = "1";
            OldCustomer = "";
            OldAmount = 0;
            OldQty = 0;
            StockValue = 0;
            cmbNoPrefix.Enabled = true;
            // Barcode mode starts checked exactly when the checkbox is visible.
            chkIsBarcode.Checked = chkIsBarcode.Visible;
            // Each bill type selects a party type on both the entry and search combos. The Leave
            // handlers are then called directly with null sender and args, so they run their logic
            // as if focus had left the combo.
            if (BillType == (int)AE_TRAN_TYPE.PU)
            {
                cmbAccountType.SelectedValue = (int)AE_PARTY_TYPE.SUPPLIER;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = (int)AE_PARTY_TYPE.SUPPLIER;
                cmbAccTypeSearch_Leave(null, null);
                if (GV.IsBarcodeForPurchase)
                {
                    chkDirectEntry.Checked = GV.DirectEntryWithBarcode;
                }

            }
            else if (BillType == (int)AE_TRAN_TYPE.CRN)
            {
                cmbAccountType.SelectedValue = (int)AE_PARTY_TYPE.SUPPLIER;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = (int)AE_PARTY_TYPE.SUPPLIER;
                cmbAccTypeSearch_Leave(null, null);
                // Credit notes, sales, barter and debit notes reset the unit combos to their first
                // item and the rate unit to value 0. Purchase and both reversal branches leave
                // these as they are.
                cmbQtyPerPackUnit.SelectedIndex = 0;
                cmbPackUnit.SelectedIndex = 0;
                cmbRatePer.SelectedValue = 0;
            }
            else if (BillType == (int)AE_TRAN_TYPE.SL || (BillType == (int)AE_TRAN_TYPE.BARTER))
            {
                cmbAccountType.SelectedValue = (int)AE_PARTY_TYPE.CUSTOMER;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = (int)AE_PARTY_TYPE.CUSTOMER;
                cmbAccTypeSearch_Leave(null, null);
                cmbQtyPerPackUnit.SelectedIndex = 0;
                cmbPackUnit.SelectedIndex = 0;
                cmbRatePer.SelectedValue = 0;
                if (GV.IsBarcodeForSale)
                {
                    chkDirectEntry.Checked = GV.DirectEntryWithBarcode;

                }
            }
            else if (BillType == (int)AE_TRAN_TYPE.BARTERREVERSAL)
            {
                cmbAccountType.SelectedValue = (int)AE_PARTY_TYPE.CUSTOMER;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = (int)AE_PARTY_TYPE.CUSTOMER;
                cmbAccTypeSearch_Leave(null, null);
            }
            else if (BillType == (int)AE_TRAN_TYPE.DN)
            {
                // Debit notes and debit-note reversals select account type value 42 on both
                // combos.
                cmbAccountType.SelectedValue = 42;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 42;
                cmbAccTypeSearch_Leave(null, null);
                cmbQtyPerPackUnit.SelectedIndex = 0;
                cmbPackUnit.SelectedIndex = 0;
                cmbRatePer.SelectedValue = 0;
            }
            else if (BillType == (int)AE_TRAN_TYPE.DNREVERSAL)
                {
                cmbAccountType.SelectedValue = 42;
                cmbAccountType_Leave(null, null);
                cmbAccTypeSearch.SelectedValue = 42;
                cmbAccTypeSearch_Leave(null, null);
                cmbQtyPerPackUnit.SelectedIndex = 0;
                cmbPackUnit.SelectedIndex = 0;
                cmbRatePer.SelectedValue = 0;
            }

            dtpDate.Value = DateTime.Now;
            dtpRefDate.Value = DateTime.Now;
            // The search range runs from midnight one month back to 23:59:59 today. For example,
            // on a given day it covers the same day of the previous month at 00:00 through that
            // day at 23:59:59.
            dtpFromDate.Value = DateTime.Today.AddMonths(-1);
            dtpToDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            lblLastSale.Text = "";
            IsEditDetails = false;
            cmbPayMode.SelectedIndex = 0;
            pnlItemStock.Visible = false;
            // A new Font is built from the checkbox's existing font with the style set to bold.
            chkPrintClosingBalance.Font = new System.Drawing.Font(chkPrintClosingBalance.Font, System.Drawing.FontStyle.Bold);
            PackingID = 0;
            // Each working table is cleared only when it has rows. Rows left in dtDetails or
            // dtPayment would otherwise carry into the new bill.
            if (dtDetails.Rows.Count > 0)
            {
                dtDetails.Rows.Clear();
            }
            if (dtBarcodes.Rows.Count > 0)
            {
                dtBarcodes.Rows.Clear();

            }
            if (dtUpdateRate.Rows.Count > 0)
            {
                dtUpdateRate.Rows.Clear();

            }
            if (dtPayment.Rows.Count > 0)
            {
                dtPayment.Rows.Clear();

            }
            cmbPRType.SelectedIndex = 0;
            cmbPRBy.SelectedIndex = 0;

        }

        /// <summary>
        /// Sets only display formats, using .NET custom numeric format strings. "0.000", for
        /// example, shows a value rounded to three decimals. Stored cell values are not changed.
        /// </summary>
        private void SetWtDecimals()
        {
            grdSearch.Columns["gcTotalAmountSearch"].DefaultCellStyle.Format = "0.00";
            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcLess"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcNet"].DefaultCellStyle.Format = "0";
            // Length-width-thickness mode shows box values to four decimals and total quantity to
            // three. Otherwise the box column uses the GV.PackDigit format and total quantity
            // shows as an integer.
            if (GV.WithLengthWidthThickness)
            {
                grdDetails.Columns["gcBox"].DefaultCellStyle.Format = "0.0000";
                grdDetails.Columns["gcTotalQty"].DefaultCellStyle.Format = "0.000";
            }
            else
            {

                grdDetails.Columns["gcBox"].DefaultCellStyle.Format = GV.PackDigit;
                grdDetails.Columns["gcTotalQty"].DefaultCellStyle.Format = "0";

            }
            // This runs after the dimension choice and overrides it: QtyIn3Digit gives total
            // quantity three decimals in either mode.
            if (GV.QtyIn3Digit)
            {
                grdDetails.Columns["gcTotalQty"].DefaultCellStyle.Format = "0.000";
            }
            grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
            // The three-digit flag takes precedence. After it, RateDigit must match one of three
            // exact strings, and any other value falls back to integers. For example, a RateDigit
            // of "0.0" shows rates with no decimals.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.000";
            }
            else if (GV.RateDigit == "0.00")
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.00";

            }
            else if (GV.RateDigit == "0.000")
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.000";

            }
            else if (GV.RateDigit == "0.0000")
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0.0000";

            }
            else
            {
                grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = "0";
            }

            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = GV.AmountDigit;

            grdHistory.Columns["dataGridViewTextBoxColumn2"].DefaultCellStyle.Format = "0";

            // The labour grid uses the same precedence for its rate column, assigning RateDigit
            // itself when it matches.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdLabourMultiple.Columns["gcRateL"].DefaultCellStyle.Format = "0.000";
            }
            else if (GV.RateDigit == "0.00")
            {
                grdLabourMultiple.Columns["gcRateL"].DefaultCellStyle.Format = GV.RateDigit;

            }
            else if (GV.RateDigit == "0.000")
            {
                grdLabourMultiple.Columns["gcRateL"].DefaultCellStyle.Format = GV.RateDigit;

            }
            else if (GV.RateDigit == "0.0000")
            {
                grdLabourMultiple.Columns["gcRateL"].DefaultCellStyle.Format = GV.RateDigit;

            }
            else
            {
                grdLabourMultiple.Columns["gcRateL"].DefaultCellStyle.Format = "0";
            }

            // The labour amount column follows the rate precision, not GV.AmountDigit.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdLabourMultiple.Columns["gcAmountL"].DefaultCellStyle.Format = "0.000";
            }
            else if (GV.RateDigit == "0.00")
            {
                grdLabourMultiple.Columns["gcAmountL"].DefaultCellStyle.Format = GV.RateDigit;

            }
            else if (GV.RateDigit == "0.000")
            {
                grdLabourMultiple.Columns["gcAmountL"].DefaultCellStyle.Format = GV.RateDigit;

            }
            else if (GV.RateDigit == "0.0000")
            {
                grdLabourMultiple.Columns["gcAmountL"].DefaultCellStyle.Format = GV.RateDigit;

            }
            else
            {
                grdLabourMultiple.Columns["gcAmountL"].DefaultCellStyle.Format = "0";
            }

            // In the order grid, pack and quantity columns show integers, net weight columns show
            // three decimals, and amount follows GV.AmountDigit.
            grdOrderDetailsNew.Columns["gcOrderPackNew"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcOrderQtyNew"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcOrderNet"].DefaultCellStyle.Format = "0.000";
            grdOrderDetailsNew.Columns["gcPendingPack"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcPendingQty"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcPendingNet"].DefaultCellStyle.Format = "0.000";
            grdOrderDetailsNew.Columns["gcBillPack"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcBillQtyPerPack"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcBillQty"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcDiffQty"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcDiffPack"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcDiffNet"].DefaultCellStyle.Format = "0.000";
            grdOrderDetailsNew.Columns["gcRate"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcRate"].DefaultCellStyle.Format = "0";
            grdOrderDetailsNew.Columns["gcAmt"].DefaultCellStyle.Format = GV.AmountDigit;
        }

        #region Transactions


        /// <summary>
        /// Copies the rights element by element into ButtonUserRights. ButtonUserRights must be at
        /// least as long as the input, or indexing past its end throws. Entries beyond the input
        /// length keep their old values.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion

        /// <summary>
        /// Only the gcIsActive column is changed, and only its displayed value. The value is
        /// compared through ToString in lower case, so both a bool true and the string "True" map
        /// to the active icon, and anything else maps to the inactive icon. Null cells are left as
        /// they are.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                    {
                        e.Value = GM.ActiveIcon;
                    }
                    else
                    {
                        e.Value = GM.InactiveIcon;
                    }
                }
            }
        }
    }
}
