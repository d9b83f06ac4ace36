/*
 * Applies the captions and on/off switches read from GV to the bill form, then lays the form out
 * again to match. Each caption goes to a grid column header and its entry label together. GV
 * flags, BillType and one user-rights lookup then decide which columns, inputs, payment tabs and
 * barcode controls stay. The layout pass widens controls to cover hidden neighbours, packs each
 * entry row left to right, sizes grid columns and total boxes to the inputs, stacks the payment
 * rows and finally places labels through GM. Each stage reads the Visible, Width and Right values
 * left by the stages before it, so the stages must run in this order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    public partial class frmBill2 : Form
    {
        /// <summary>
        /// Many widths are changed relative to their current values rather than set outright. For
        /// example, cmbItemName grows by the hidden widths and txtNo loses 20. A second call on the
        /// same form would therefore shift them again.
        /// </summary>
        void TerminalogyVisiblityAndConfigration()
        {
            // Collects the widths of tax and discount entry controls hidden by the detail flags.
            // Only whether the total ends up above zero is used.
            int tempint = 0;
            // chkJangad gets only a caption. From the next line on, each chained assignment gives
            // a grid column header and its matching entry label the same GV caption, so the grid
            // and the entry row read alike.
            chkJangad.Text = GV.Jangad;
            grdDetails.Columns["gcTotalQty"].HeaderText = lblQty.Text = GV.Qty;
            lblSalesMan.Text = GV.SalesMan;
            grdDetails.Columns["gcCategory"].HeaderText = lblCategory.Text = GV.Category;
            grdDetails.Columns["gcItemName"].HeaderText = lblItemName.Text = GV.Item;
            grdDetails.Columns["gcPktUnit"].HeaderText = lblPktUnit.Text = GV.PacketUnit;

            grdDetails.Columns["gcQtyPerPkt"].HeaderText = lblQtyPerPkt.Text = GV.QtyPerPkt;
            grdDetails.Columns["gcUnit"].HeaderText = lblQtyUnit.Text = GV.QtyUnit;
            grdDetails.Columns["gcDiscPer"].HeaderText = lblDiscPer.Text = GV.DiscPer;
            grdDetails.Columns["gcDiscAmt"].HeaderText = lblDiscAmt.Text = GV.DiscAmt;
            grdDetails.Columns["gcTaxGroup"].HeaderText = lblTaxGroup.Text = GV.TaxGroup;
            grdDetails.Columns["gcTaxPer"].HeaderText = lblTaxPer.Text = GV.TaxPer;
            grdDetails.Columns["gcTaxAmt"].HeaderText = lblTaxAmount.Text = GV.TaxAmt;
            grdDetails.Columns["gcSerialNo"].HeaderText = lblSerialNo.Text = GV.SerialNo;
            grdDetails.Columns["gcBatchNo"].HeaderText = lblBatchNo.Text = GV.BatchNo;
            grdDetails.Columns["gcExpDate"].HeaderText = lblExpDate.Text = GV.ExpDate;
            grdDetails.Columns["gcMRP"].HeaderText = lblMRP.Text = GV.MRP;
            // The three extra detail fields take their own GV captions, separate from the two
            // bill-level extra fields labelled below.
            grdDetails.Columns["gcExFld1"].HeaderText = lblExFld1Detail.Text = GV.ExFld1InBillDetailLable;
            grdDetails.Columns["gcExFld2"].HeaderText = lblExFld2Detail.Text = GV.ExFld2InBillDetailLable;
            grdDetails.Columns["gcExFld3"].HeaderText = lblExFld3Detail.Text = GV.ExFld3InBillDetailLable;

            lblExFld1.Text = GV.ExFld1InBillLable;
            lblExFld2.Text = GV.ExFld2InBillLable;
            lblDiscount.Text = GV.Discount;
            // These captions are built from label texts, so lblQty and lblDiscAmt must already
            // hold their new captions from above. lblPacket and lblAmount are not set here and
            // keep the text they already had. Example: if lblQty now reads "Weight", lblTotalQty
            // reads "Total Weight".
            lblTotalPacket.Text = "Total " + lblPacket.Text;
            lblTotalQty.Text = "Total " + lblQty.Text;
            lblTotalDisc.Text = "Total " + lblDiscAmt.Text;
            lblTotalAmount.Text = "Total " + lblAmount.Text;

            // From here each GV flag drives one chained Visible assignment. Hiding a field hides
            // its grid column, label, entry control and, where there is one, its total box
            // together.
            cmbNoPrefix.Visible = GV.PrefixInBillNo;
            lblSalesMan.Visible = cmbSalesMan.Visible = GV.WithSalesNameInBill;
            chkJangad.Visible = GV.JangadInBill;

            grdDetails.Columns["gcCategory"].Visible = lblCategory.Visible = cmbCategory.Visible = GV.CategoryInBill;
            grdDetails.Columns["gcItemName"].Visible = lblItemName.Visible = cmbItemName.Visible = btnAddItem.Visible = GV.ItemNameInBill;
            grdDetails.Columns["gcPacket"].Visible = lblPacket.Visible = txtPacket.Visible = lblTotalPacket.Visible = txtTotalPacket.Visible = GV.WithPack;
            grdDetails.Columns["gcPktUnit"].Visible = lblPktUnit.Visible = cmbPkgUnit.Visible = GV.PacketUnitInBill;

            grdDetails.Columns["gcQtyPerPkt"].Visible = lblQtyPerPkt.Visible = txtQtyPerPkt.Visible = GV.QtyPerPktInBill;
            grdDetails.Columns["gcTotalQty"].Visible = lblQty.Visible = txtQty.Visible = lblTotalQty.Visible = txtTotalQty.Visible = GV.QtyInBill;
            grdDetails.Columns["gcUnit"].Visible = lblQtyUnit.Visible = cmbQtyUnit.Visible = GV.QtyUnitInBill;

            // One flag covers both discount percent and discount amount, in the grid and in the
            // entry row, plus the total discount box. The next line does the same for all three
            // tax fields.
            grdDetails.Columns["gcDiscPer"].Visible = grdDetails.Columns["gcDiscAmt"].Visible = lblDiscPer.Visible = txtDescPerDet.Visible = lblDiscAmt.Visible = txtDiscAmtDet.Visible = lblTotalDisc.Visible = txtTotalDisc.Visible = GV.DiscountInBillDetail;
            grdDetails.Columns["gcTaxGroup"].Visible = grdDetails.Columns["gcTaxPer"].Visible = grdDetails.Columns["gcTaxAmt"].Visible = lblTaxGroup.Visible = cmbTaxDetail.Visible = lblTaxPer.Visible = txtTaxPerDetail.Visible = lblTaxAmount.Visible = txtTaxAmtDetail.Visible = GV.TaxInBillDetail;

            // Sale rate shows only when BillType is 21 and element 3 of the rights looked up from
            // the single character at zero-based index 67 of GV.UserRights is true. Any other bill
            // type hides it whatever the rights.
            lblSaleRate.Visible = txtSaleRate.Visible = (BillType == 21 && UserRightsMgmt.UserRights(GV.UserRights.Substring(68 - 1, 1))[3]) ? true : false;

            // Only the label and the entry control follow these flags. The matching grid columns,
            // captioned above, keep their current visibility.
            lblSerialNo.Visible = txtSerialNo.Visible = GV.SerialNoInBill;
            lblBatchNo.Visible = txtBatchNo.Visible = GV.BatchNoInBill;
            lblExpDate.Visible = dtpExpiryDate.Visible = GV.ExpDateInBill;
            lblMRP.Visible = txtMRP.Visible = GV.MRPInBill;
            lblExFld1Detail.Visible = txtExFld1Detail.Visible = GV.ExFld1InBillDetail;
            lblExFld2Detail.Visible = txtExFld2Detail.Visible = GV.ExFld2InBillDetail;
            lblExFld3Detail.Visible = txtExFld3Detail.Visible = GV.ExFld3InBillDetail;

            lblExFld1.Visible = txtExFld1.Visible = GV.ExFld1InBill;
            lblExFld2.Visible = txtExFld2.Visible = GV.ExFld2InBill;
            lblDiscount.Visible = txtDiscount.Visible = GV.DiscountInBill;

            // Payment pages are removed and add buttons hidden when a feature is off. Nothing in
            // this method adds a removed page back.
            if (!GV.BalancebiFurcation)
            {
                tabControlPayment.TabPages.Remove(txbBalance);
                btnBalAdd.Visible = false;
            }

            // With tax off, the GST page, label, amount box and add button all go. The next block
            // can remove the same page again when its pop-up flag is also off.
            if (!GV.TaxInBill)
            {
                tabControlPayment.TabPages.Remove(tabGST);
                lblGST.Visible = txtGSTAmount.Visible = btnGSTAdd.Visible = false;
            }
            // With the pop-up off, the GST amount is typed directly: the page and add button go
            // and the box becomes editable. This also runs when the block above hid the box,
            // leaving it editable but hidden.
            if (!GV.TaxPopUpInBill)
            {
                tabControlPayment.TabPages.Remove(tabGST);
                btnGSTAdd.Visible = false;
                txtGSTAmount.Enabled = true;
                txtGSTAmount.ReadOnly = false;
            }
            // TCS and transport below follow the same pairing as GST. The first flag hides the
            // whole row, and the pop-up flag swaps the page and button for direct typing.
            if (!GV.TCSInBill)
            {
                tabControlPayment.TabPages.Remove(tabTCS);
                lblTCSAmt.Visible = txtTCSAmount.Visible = btnTCSAdd.Visible = false;
            }
            if (!GV.TCSPopUpInBill)
            {
                tabControlPayment.TabPages.Remove(tabTCS);
                btnTCSAdd.Visible = false;
                txtTCSAmount.Enabled = true;
                txtTCSAmount.ReadOnly = false;
            }
            if (!GV.TransportInBill)
            {
                tabControlPayment.TabPages.Remove(TabTransport);
                lblTransportAmt.Visible = txtTransportAmt.Visible = btnTransportAdd.Visible = false;
            }
            if (!GV.TransportPopUpInBill)
            {
                tabControlPayment.TabPages.Remove(TabTransport);
                btnTransportAdd.Visible = false;
                txtTransportAmt.Enabled = true;
                txtTransportAmt.ReadOnly = false;
            }
            // Received amount has only a pop-up flag. This method never hides its row, it only
            // switches the row to direct typing.
            if (!GV.ReceivedAmtPopUpInBill)
            {
                tabControlPayment.TabPages.Remove(tabPayRec);
                btnRecAmtAdd.Visible = false;
                txtReceivedAmount.Enabled = true;
                txtReceivedAmount.ReadOnly = false;
            }
            // Item-wise barcodes drop the update-rate sub tab. With barcode sale on, bill types
            // 21, 22 and 24 get no barcode controls here. Other types get the barcode checkbox
            // ticked and shown, together with its combo and the direct-entry box.
            if (GV.IsItemWiseBarcode)
            {
                tabControlSubDetails.TabPages.Remove(tabUpdateRate);
                if (GV.IsBarcodeForSale == true && BillType != 21
                    && BillType != 22 && BillType != 24)
                    chkIsBarcode.Checked = chkIsBarcode.Visible = cmbBarcode.Visible = chkDirectEntry.Visible = chkIsBarcode.Visible = true;
            }
            else if (GV.IsBarcodeForSale == true && BillType != 21
                && BillType != 22)
            {
                // Without item-wise barcodes only the barcode button appears, and here bill type
                // 24 is not excluded.
                btnBarcode.Visible = true;
            }
            // The phone field moves into the hidden salesman slot, taking the combo's top and
            // width, so no gap is left. lblSalesMan.Visible was set from GV.WithSalesNameInBill
            // above.
            if (!lblSalesMan.Visible)
            {
                lblPhone.Top = lblSalesMan.Top;
                txtPhone.Top = cmbSalesMan.Top;
                txtPhone.Width = cmbSalesMan.Width;
            }
            // A visible prefix combo is fixed at 50 wide at cmbAccountType's left edge. txtNo
            // shrinks by 20 and starts at the prefix's right edge, and lblDate sits 3 pixels after
            // txtNo.
            if (cmbNoPrefix.Visible == true)
            {
                cmbNoPrefix.Width = 50;
                cmbNoPrefix.Left = cmbAccountType.Left;
                txtNo.Width = txtNo.Width - 20;
                txtNo.Left = cmbNoPrefix.Right;
                lblDate.Left = txtNo.Right + 3;

            }
            // The item name combo absorbs the width of every hidden first-row control so the row
            // still spans the same distance. Example: category 100 wide and quantity 60 wide, both
            // hidden, make item name 160 wider. txtRate, cmbRateUnit and txtAmount are not toggled
            // in this method, so their current visibility counts.
            cmbItemName.Width = cmbItemName.Width + ((!cmbCategory.Visible) ? cmbCategory.Width : 0) + ((!txtPacket.Visible) ? txtPacket.Width : 0)
          + ((!cmbPkgUnit.Visible) ? cmbPkgUnit.Width : 0) + ((!txtQtyPerPkt.Visible) ? txtQtyPerPkt.Width : 0) + ((!txtQty.Visible) ? txtQty.Width : 0)
          + ((!cmbQtyUnit.Visible) ? cmbQtyUnit.Width : 0) + ((!txtRate.Visible) ? txtRate.Width : 0) + ((!cmbRateUnit.Visible) ? cmbRateUnit.Width : 0)
          + ((!txtDescPerDet.Visible) ? txtDescPerDet.Width : 0) + ((!txtDiscAmtDet.Visible) ? txtDiscAmtDet.Width : 0)
          + ((!cmbTaxDetail.Visible) ? cmbTaxDetail.Width : 0) + ((!txtTaxPerDetail.Visible) ? txtTaxPerDetail.Width : 0) + ((!txtTaxAmtDetail.Visible) ? txtTaxAmtDetail.Width : 0)
          + ((!txtAmount.Visible) ? txtAmount.Width : 0);
            tempint = 0;
            if (!GV.TaxInBillDetail) tempint = tempint + cmbTaxDetail.Width + txtTaxPerDetail.Width
            + txtTaxAmtDetail.Width;
            if (!GV.DiscountInBillDetail) tempint = tempint + txtDescPerDet.Width + txtDiscAmtDet.Width;
            // When tax or discount detail is hidden, item name gives back 20 for each visible one
            // of category, packet, quantity per packet, quantity and quantity unit, plus a fixed
            // 60. Eight controls then each grow by 20. Example: with all five visible, item name
            // loses 5 × 20 + 60 = 160 and the eight controls gain 160 in all.
            if (tempint > 0)
            {
                cmbItemName.Width = cmbItemName.Width - ((!cmbCategory.Visible) ? 0 : 20) - ((!txtPacket.Visible) ? 0 : 20) - ((!txtQtyPerPkt.Visible) ? 0 : 20) - ((!txtQty.Visible) ? 0 : 20) - ((!cmbQtyUnit.Visible) ? 0 : 20) - 60;
                cmbCategory.Width = cmbCategory.Width + 20;
                txtPacket.Width = txtPacket.Width + 20;
                txtQtyPerPkt.Width = txtQtyPerPkt.Width + 20;
                txtQty.Width = txtQty.Width + 20;
                cmbQtyUnit.Width = cmbQtyUnit.Width + 20;
                txtRate.Width = txtRate.Width + 20;
                cmbRateUnit.Width = cmbRateUnit.Width + 20;

                txtAmount.Width = txtAmount.Width + 20;
            }

            // Category takes over the item name slot when item name is hidden, including the add
            // button and a 5 pixel gap. cmbItemName.Width here already includes the changes above.
            cmbCategory.Width = cmbCategory.Width + ((!cmbItemName.Visible) ? cmbItemName.Width + btnAddItem.Width + 5 : 0);
            // The second row works the same way: narration absorbs the width of every hidden
            // control in it. cmbLocation and txtNarration are not toggled here.
            txtNarration.Width = txtNarration.Width + ((!txtSaleRate.Visible) ? txtSaleRate.Width : 0) + ((!cmbLocation.Visible) ? cmbLocation.Width : 0) + ((!txtSerialNo.Visible) ? txtSerialNo.Width : 0) + ((!txtBatchNo.Visible) ? txtBatchNo.Width : 0) + ((!dtpExpiryDate.Visible) ? dtpExpiryDate.Width : 0) + ((!txtMRP.Visible) ? txtMRP.Width : 0) + ((!txtExFld1Detail.Visible) ? txtExFld1Detail.Width : 0) + ((!txtExFld2Detail.Visible) ? txtExFld2Detail.Width : 0) + ((!txtExFld3Detail.Visible) ? txtExFld3Detail.Width : 0);

            // Left edges are set left to right. Each control starts at the Right of the nearest
            // visible control before it, or at the grid's left edge when all of those are hidden.
            // Each line reads Right values already moved by the lines above it, so their order
            // matters. Example: with category hidden and item name shown, item name starts at
            // grdDetails.Left, the add button follows it and packet follows the button.
            cmbCategory.Left = grdDetails.Left;
            cmbItemName.Left = (!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right;
            // The add button always follows the item name combo, whether the combo is visible or
            // not. Later controls use the button's right edge whenever item name is visible.
            btnAddItem.Left = cmbItemName.Right;
            txtPacket.Left = (!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right;
            cmbPkgUnit.Left = (!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right;
            txtQtyPerPkt.Left = (!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right;
            txtQty.Left = (!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right;
            cmbQtyUnit.Left = (!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right;
            txtRate.Left = (!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right;
            cmbRateUnit.Left = (!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right;
            txtDescPerDet.Left = (!cmbRateUnit.Visible) ? ((!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right) : cmbRateUnit.Right;
            txtDiscAmtDet.Left = (!txtDescPerDet.Visible) ? ((!cmbRateUnit.Visible) ? ((!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right) : cmbRateUnit.Right) : txtDescPerDet.Right;
            cmbTaxDetail.Left = (!txtDiscAmtDet.Visible) ? ((!txtDescPerDet.Visible) ? ((!cmbRateUnit.Visible) ? ((!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right) : cmbRateUnit.Right) : txtDescPerDet.Right) : txtDiscAmtDet.Right;

            txtTaxPerDetail.Left = (!cmbTaxDetail.Visible) ? ((!txtDiscAmtDet.Visible) ? ((!txtDescPerDet.Visible) ? ((!cmbRateUnit.Visible) ? ((!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right) : cmbRateUnit.Right) : txtDescPerDet.Right) : txtDiscAmtDet.Right) : cmbTaxDetail.Right;
            txtTaxAmtDetail.Left = (!txtTaxPerDetail.Visible) ? ((!cmbTaxDetail.Visible) ? ((!txtDiscAmtDet.Visible) ? ((!txtDescPerDet.Visible) ? ((!cmbRateUnit.Visible) ? ((!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right) : cmbRateUnit.Right) : txtDescPerDet.Right) : txtDiscAmtDet.Right) : cmbTaxDetail.Right) : txtTaxPerDetail.Right;
            // txtAmount ends the first row, after the last visible tax, discount, rate or quantity
            // control.
            txtAmount.Left = (!txtTaxAmtDetail.Visible) ? ((!txtTaxPerDetail.Visible) ? ((!cmbTaxDetail.Visible) ? ((!txtDiscAmtDet.Visible) ? ((!txtDescPerDet.Visible) ? ((!cmbRateUnit.Visible) ? ((!txtRate.Visible) ? ((!cmbQtyUnit.Visible) ? ((!txtQty.Visible) ? ((!txtQtyPerPkt.Visible) ? ((!cmbPkgUnit.Visible) ? ((!txtPacket.Visible) ? ((!cmbItemName.Visible) ? ((!cmbCategory.Visible) ? grdDetails.Left : cmbCategory.Right) : btnAddItem.Right) : txtPacket.Right) : cmbPkgUnit.Right) : txtQtyPerPkt.Right) : txtQty.Right) : cmbQtyUnit.Right) : txtRate.Right) : cmbRateUnit.Right) : txtDescPerDet.Right) : txtDiscAmtDet.Right) : cmbTaxDetail.Right) : txtTaxPerDetail.Right) : txtTaxAmtDetail.Right;

            // The second row starts again at the grid's left edge with the same
            // nearest-visible-neighbour rule. It ends with btnAdd after the last visible extra
            // field.
            txtSaleRate.Left = grdDetails.Left;
            txtNarration.Left = (!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right;
            cmbLocation.Left = (!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right;
            txtSerialNo.Left = (!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right;
            txtBatchNo.Left = (!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right;
            dtpExpiryDate.Left = (!txtBatchNo.Visible) ? ((!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right) : txtBatchNo.Right;
            txtMRP.Left = (!dtpExpiryDate.Visible) ? ((!txtBatchNo.Visible) ? ((!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right) : txtBatchNo.Right) : dtpExpiryDate.Right;
            txtExFld1Detail.Left = (!txtMRP.Visible) ? ((!dtpExpiryDate.Visible) ? ((!txtBatchNo.Visible) ? ((!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right) : txtBatchNo.Right) : dtpExpiryDate.Right) : txtMRP.Right;
            txtExFld2Detail.Left = (!txtExFld1Detail.Visible) ? ((!txtMRP.Visible) ? ((!dtpExpiryDate.Visible) ? ((!txtBatchNo.Visible) ? ((!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right) : txtBatchNo.Right) : dtpExpiryDate.Right) : txtMRP.Right) : txtExFld1Detail.Right;
            txtExFld3Detail.Left = (!txtExFld2Detail.Visible) ? ((!txtExFld1Detail.Visible) ? ((!txtMRP.Visible) ? ((!dtpExpiryDate.Visible) ? ((!txtBatchNo.Visible) ? ((!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right) : txtBatchNo.Right) : dtpExpiryDate.Right) : txtMRP.Right) : txtExFld1Detail.Right) : txtExFld2Detail.Right;
            btnAdd.Left = (!txtExFld3Detail.Visible) ? ((!txtExFld2Detail.Visible) ? ((!txtExFld1Detail.Visible) ? ((!txtMRP.Visible) ? ((!dtpExpiryDate.Visible) ? ((!txtBatchNo.Visible) ? ((!txtSerialNo.Visible) ? ((!cmbLocation.Visible) ? ((!txtNarration.Visible) ? ((!txtSaleRate.Visible) ? grdDetails.Left : txtSaleRate.Right) : txtNarration.Right) : cmbLocation.Right) : txtSerialNo.Right) : txtBatchNo.Right) : dtpExpiryDate.Right) : txtMRP.Right) : txtExFld1Detail.Right) : txtExFld2Detail.Right) : txtExFld3Detail.Right;
            // Grid column widths copy the entry controls so each column sits under its input. The
            // category column gives up the width of gcSrNo and gcSrNoItemWise. When category is
            // hidden, the item name column gives it up instead; that column also covers the add
            // button and its 5 pixel gap.
            gcCategory.Width = cmbCategory.Width - gcSrNo.Width - gcSrNoItemWise.Width;
            gcItemName.Width = cmbItemName.Width + btnAddItem.Width + 5 -
            ((!cmbCategory.Visible) ? gcSrNo.Width + gcSrNoItemWise.Width : 0);
            gcPacket.Width = txtPacket.Width;
            gcPktUnit.Width = cmbPkgUnit.Width;
            gcQtyPerPkt.Width = txtQtyPerPkt.Width;
            gcTotalQty.Width = txtQty.Width;
            gcUnit.Width = cmbQtyUnit.Width;
            // gcLabor and gcPer take the widths of the rate box and the rate-unit combo.
            gcLabor.Width = txtRate.Width;
            gcPer.Width = cmbRateUnit.Width;
            gcDiscPer.Width = txtDescPerDet.Width;
            gcDiscAmt.Width = txtDiscAmtDet.Width;
            gcTaxGroup.Width = cmbTaxDetail.Width;
            gcTaxPer.Width = txtTaxPerDetail.Width;
            gcTaxAmt.Width = txtTaxAmtDetail.Width;
            gcAmount.Width = txtAmount.Width;
            // Each total box lines up under its entry control, with its caption placed to the left
            // with an 18 or 20 pixel gap. The total amount caption is not moved here.
            txtTotalPacket.Width = txtPacket.Width;
            txtTotalPacket.Left = txtPacket.Left;
            lblTotalPacket.Left = txtTotalPacket.Left - lblTotalPacket.Width - 18;
            txtTotalQty.Width = txtQty.Width;
            txtTotalQty.Left = txtQty.Left;
            lblTotalQty.Left = txtTotalQty.Left - lblTotalQty.Width - 18;
            txtTotalDisc.Width = txtDiscAmtDet.Width;
            txtTotalDisc.Left = txtDiscAmtDet.Left;
            lblTotalDisc.Left = txtTotalDisc.Left - lblTotalDisc.Width - 20;
            txtTotalAmt.Width = txtAmount.Width;
            txtTotalAmt.Left = txtAmount.Left;

            // The payment rows stack downward from txtDiscount. Each row takes the row above's top
            // when that row is hidden, or its bottom plus 8 otherwise, so hidden rows leave no
            // gap. Example: discount shown at top 100 with height 20 puts GST at 128; with
            // discount hidden, GST takes top 100.
            lblDiscount.Top = txtDiscPer.Top = txtDiscount.Top;
            lblGST.Top = txtGSTAmount.Top = btnGSTAdd.Top = (!txtDiscount.Visible) ? txtDiscount.Top : txtDiscount.Bottom + 8;
            lblTCSAmt.Top = txtTCSAmount.Top = btnTCSAdd.Top = (!txtGSTAmount.Visible) ? txtGSTAmount.Top : txtGSTAmount.Bottom + 8;
            lblTransportAmt.Top = txtTransportAmt.Top = btnTransportAdd.Top = (!txtTCSAmount.Visible) ? txtTCSAmount.Top : txtTCSAmount.Bottom + 8;
            lblReceivedAmount.Top = txtReceivedAmount.Top = btnRecAmtAdd.Top = (!txtTransportAmt.Visible) ? txtTransportAmt.Top : txtTransportAmt.Bottom + 8;
            // The kasar row has no add button, and nothing in this method changes its visibility.
            lblKasarAmount.Top = txtKasarAmount.Top = (!txtReceivedAmount.Visible) ? txtReceivedAmount.Top : txtReceivedAmount.Bottom + 8;
            lblBalanceAmt.Top = txtBalanceAmount.Top = btnBalAdd.Top = (!txtKasarAmount.Visible) ? txtKasarAmount.Top : txtKasarAmount.Bottom + 8;
            // Each label goes to GM.LablePosition with its entry control only after every Left,
            // Width and Top value in this method is final.
            GM.LablePosition(lblCategory, cmbCategory);
            GM.LablePosition(lblItemName, cmbItemName);
            GM.LablePosition(lblPacket, txtPacket);
            GM.LablePosition(lblPktUnit, cmbPkgUnit);
            GM.LablePosition(lblQtyPerPkt, txtQtyPerPkt);
            GM.LablePosition(lblQty, txtQty);
            GM.LablePosition(lblQtyUnit, cmbQtyUnit);
            GM.LablePosition(lblRate, txtRate);
            GM.LablePosition(lblRatePer, cmbRateUnit);
            GM.LablePosition(lblDiscPer, txtDescPerDet);
            GM.LablePosition(lblDiscAmt, txtDiscAmtDet);
            GM.LablePosition(lblTaxGroup, cmbTaxDetail);
            GM.LablePosition(lblTaxPer, txtTaxPerDetail);
            GM.LablePosition(lblTaxAmount, txtTaxAmtDetail);
            GM.LablePosition(lblAmount, txtAmount);
            GM.LablePosition(lblSaleRate, txtSaleRate);
            GM.LablePosition(lblNarration, txtNarration);
            GM.LablePosition(lblLocation, cmbLocation);
            GM.LablePosition(lblSerialNo, txtSerialNo);
            GM.LablePosition(lblBatchNo, txtBatchNo);
            GM.LablePosition(lblExpDate, dtpExpiryDate);
            GM.LablePosition(lblMRP, txtMRP);
            GM.LablePosition(lblExFld1Detail, txtExFld1Detail);
            GM.LablePosition(lblExFld2Detail, txtExFld2Detail);
            GM.LablePosition(lblExFld3Detail, txtExFld3Detail);
        }

    }
}
