/*
 * Converts the diamond fitting form to and from the records the business layer stores. SaveData
 * reads header controls, the issue table and the diamond summary grid and parses each issue row's
 * packed diamond string. It builds a process header and issue/return lines, passes everything to
 * SaveRecord in one call, and keeps the returned ID. FillControls does the reverse: it loads
 * DiaFittingID's data set, binds its tables to the grids and fills the controls, including
 * RefProcessID, which a later save sends back. Both sides share dtIssue, dtDiamondSummary,
 * WtDecimal and the two IDs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using FentaNia.BLL;
using FentaNia.BOProperties;
using DiaFittingStringDetails = FentaNia.BOProperties.DiaFittingStringDetails;

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting : Form
    {
        #region Save Data
        private void SaveData()
        {
            BLL.DiaFitting boDiaFitting = new BLL.DiaFitting();
            boDiaFitting.DiaFittingID = DiaFittingID;
            boDiaFitting.LotNo = txtProcessNo.Text.Trim();
            // An unselected combo (SelectedIndex below 0) is saved as 0 rather than converting a
            // missing SelectedValue.
            boDiaFitting.PartyID = Convert.ToInt64((cmbKarigar.SelectedIndex < 0) ? 0 : cmbKarigar.SelectedValue);
            boDiaFitting.MainProcessLotID = Convert.ToInt64((cmbLotNo.SelectedIndex < 0) ? 0 : cmbLotNo.SelectedValue);
            boDiaFitting.ReturnItemID = Convert.ToInt64((cmbItemNameR.SelectedIndex < 0) ? 0 : cmbItemNameR.SelectedValue);
            boDiaFitting.StatusID = Convert.ToInt32((cmbStatus.SelectedIndex < 0) ? 0 : cmbStatus.SelectedValue);
            boDiaFitting.Mark = cmbMarko.Text.Trim();
            boDiaFitting.Cast = cmbCast.Text.Trim();
            boDiaFitting.Date = dtpDate.Value.Date;

            // An empty weight box falls back to the WtDecimal text; when that is a pattern like
            // "0.000" it parses as 0.
            boDiaFitting.TotalItemWt = Convert.ToDecimal((txtItemWeight.Text.Trim() == "") ? WtDecimal : txtItemWeight.Text.Trim());
            boDiaFitting.TotalDiaWt = Convert.ToDecimal((txtDiamondsWeight.Text.Trim() == "") ? WtDecimal : txtDiamondsWeight.Text.Trim());
            boDiaFitting.TotalWt = Convert.ToDecimal((txtTotalWeight.Text.Trim() == "") ? WtDecimal : txtTotalWeight.Text.Trim());
            boDiaFitting.TotalItemPcs = Convert.ToInt32((txtTotalItemPcs.Text.Trim() == "") ? "0" : txtTotalItemPcs.Text.Trim());
            boDiaFitting.TotalDiaPcs = Convert.ToInt32((txtTotalPcsDiamond.Text.Trim() == "") ? "0" : txtTotalPcsDiamond.Text.Trim());
            boDiaFitting.IsReceived = Convert.ToBoolean(chkReturn.Checked);
            // RecDt always takes the same date as Date, whether or not the return box is ticked.
            boDiaFitting.RecDt = dtpDate.Value.Date;

            boDiaFitting.JamaWt = Convert.ToDecimal((txtJamaWt.Text.Trim() == "") ? WtDecimal : txtJamaWt.Text.Trim());
            boDiaFitting.ReturnDiaWt = Convert.ToDecimal((txtReturnDiaWt.Text.Trim() == "") ? WtDecimal : txtReturnDiaWt.Text.Trim());
            boDiaFitting.NetJamaWt = Convert.ToDecimal((txtNetJamaWt.Text.Trim() == "") ? WtDecimal : txtNetJamaWt.Text.Trim());
            boDiaFitting.ReturnPcs = Convert.ToInt32((txtReturnPcs.Text.Trim() == "") ? "0" : txtReturnPcs.Text.Trim());
            boDiaFitting.VadhGhatPcs = Convert.ToInt32((txtVadhGhatPcs.Text.Trim() == "") ? "0" : txtVadhGhatPcs.Text.Trim());
            boDiaFitting.RejectionPcs = Convert.ToInt32((txtRejectionPcs.Text.Trim() == "") ? "0" : txtRejectionPcs.Text.Trim());
            boDiaFitting.MinaVadharo = Convert.ToDecimal((txtMinanoVadharo.Text.Trim() == "") ? WtDecimal : txtMinanoVadharo.Text.Trim());
            boDiaFitting.DiaVadharo = Convert.ToDecimal((txtDiamondVadharo.Text.Trim() == "") ? WtDecimal : txtDiamondVadharo.Text.Trim());
            boDiaFitting.ChotadelaDia = Convert.ToDecimal((txtChotadelaDiamond.Text.Trim() == "") ? "0" : txtChotadelaDiamond.Text.Trim());
            boDiaFitting.RetPcsWt = Convert.ToDecimal((txtReturnPcsWt.Text.Trim() == "") ? WtDecimal : txtReturnPcsWt.Text.Trim());
            boDiaFitting.LaborPerPiece = Convert.ToDecimal((txtLaborPerPiece.Text.Trim() == "") ? "0.00" : txtLaborPerPiece.Text.Trim());
            boDiaFitting.TotalLabor = Convert.ToDecimal((txtTotalLabor.Text.Trim() == "") ? "0" : txtTotalLabor.Text.Trim());
            boDiaFitting.IsActive = true;
            // AmountPer is stored as the combo's position, not a value; FillControls restores it
            // through SelectedIndex.
            boDiaFitting.AmountPer = cmbAmountPer.SelectedIndex;
            boDiaFitting.CompID = GV.CompanyID;
            boDiaFitting.Note = txtNarration.Text.Trim();

            //Issue Details 
            List<BLL.DiaFittingDetails> _listDetails = new List<BLL.DiaFittingDetails>();
            // One detail per issue row, including that row's diamond sizes parsed from
            // DiaWtString; only the header carries DiaFittingID, and each line gets 0 here.
            for (int i = 0; i < dtIssue.Rows.Count; i++)
            {
                BLL.DiaFittingDetails obj = new BLL.DiaFittingDetails();
                obj.DiaFittingID = 0;
                obj.SrNo = Convert.ToInt32(dtIssue.Rows[i]["SrNo"]);
                obj.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                obj.GrossWt = Convert.ToDecimal(dtIssue.Rows[i]["GrossWt"]);
                obj.BagWt = Convert.ToDecimal(dtIssue.Rows[i]["BagWt"]);
                obj.NetWt = Convert.ToDecimal(dtIssue.Rows[i]["NetWt"]);
                obj.DiamWt = Convert.ToDecimal(dtIssue.Rows[i]["DiamWt"]);
                obj.DiamPc = Convert.ToInt64(dtIssue.Rows[i]["DiamPc"]);
                obj.Qty = Convert.ToInt32(dtIssue.Rows[i]["Qty"]);
                obj.UnitID = Convert.ToInt32(dtIssue.Rows[i]["UnitID"]);
                obj.Remarks = dtIssue.Rows[i]["Remarks"].ToString();
                obj.diaItems = GetDiaWtStringist(dtIssue.Rows[i]["DiaWtString"].ToString());
                _listDetails.Add(obj);
            }

            List<BLL.DiamTotalSummary> _listSummary = new List<BLL.DiamTotalSummary>();
            // Summary lines are read from the grid's cells, one per visible row of grdDiaIR.
            for (int i = 0; i < grdDiaIR.Rows.Count; i++)
            {
                BLL.DiamTotalSummary obj = new BLL.DiamTotalSummary();
                obj.DiamFittingID = 0;
                obj.DiamID = Convert.ToInt64(grdDiaIR.Rows[i].Cells["gcSizeID"].Value);
                obj.DiamWt = Convert.ToDecimal(grdDiaIR.Rows[i].Cells["DiamWt"].Value);
                obj.Piece = Convert.ToInt32(grdDiaIR.Rows[i].Cells["gcIssueWt"].Value);
                obj.ExtWt = Convert.ToDecimal(grdDiaIR.Rows[i].Cells["ExtraWt"].Value);
                obj.ExtPcs = Convert.ToInt32(grdDiaIR.Rows[i].Cells["ExtraPcs"].Value);
                obj.DiaBagWt = Convert.ToDecimal(grdDiaIR.Rows[i].Cells["gcDiamBagWt"].Value);
                obj.RetWt = Convert.ToDecimal(grdDiaIR.Rows[i].Cells["gcReceiptWt"].Value);
                obj.RetPcs = Convert.ToInt32(grdDiaIR.Rows[i].Cells["gcReceiptPcs"].Value);
                obj.TotalWt = Convert.ToDecimal(grdDiaIR.Rows[i].Cells["TotalWt"].Value);
                _listSummary.Add(obj);
            }

            //Process Data
            BLL.ProcessNew boProcess = new BLL.ProcessNew();
            // RefProcessID is 0 for a new entry and the loaded process's ID after FillControls.
            boProcess.ProcessID = RefProcessID;
            boProcess.RefID = DiaFittingID;
            boProcess.ProcessNo = txtProcessNo.Text.Trim();
            boProcess.ProcessDate = dtpDate.Value;
            boProcess.DueDays = Convert.ToInt32((txtDueDays.Text.Trim() == "") ? "0" : txtDueDays.Text.Trim());
            boProcess.ProcessTypeID = ProcessTypeID;
            boProcess.RefLotID = Convert.ToInt64((cmbLotNo.SelectedIndex < 0) ? 0 : cmbLotNo.SelectedValue);
            boProcess.LotNo = cmbLotNo.Text.Trim();
            boProcess.AccountID = Convert.ToInt64((cmbKarigar.SelectedIndex < 0) ? 0 : cmbKarigar.SelectedValue);
            boProcess.Status = Convert.ToInt32((cmbStatus.SelectedIndex < 0) ? 0 : cmbStatus.SelectedValue);
            boProcess.Remarks = txtRemarks.Text.Trim();
            boProcess.IsReturned = chkReturn.Checked;
            boProcess.TotalIssueWt = Convert.ToDecimal((txtTotalNet.Text.Trim() == "") ? WtDecimal : txtTotalNet.Text.Trim());
            // Return weight, loss and amount are filled only once the return box is ticked. Loss
            // is the vadharo negated: "0.150" becomes -0.150.
            if (chkReturn.Checked)
            {
                boProcess.TotalRetWt = Convert.ToDecimal((txtNetJamaWt.Text.Trim() == "") ? WtDecimal : txtNetJamaWt.Text.Trim());
                boProcess.TotalLoss = Convert.ToDecimal((txtTotalVadharo.Text.Trim() == "") ? WtDecimal : txtTotalVadharo.Text.Trim()) * -1;
                boProcess.TotalAmount = Convert.ToDecimal((txtTotalLabor.Text.Trim() == "") ? "0" : txtTotalLabor.Text.Trim());
                boProcess.Cash = Convert.ToDecimal((txtTotalLabor.Text.Trim() == "") ? "0" : txtTotalLabor.Text.Trim());
                boProcess.AmountPer = cmbAmountPer.SelectedIndex;
            }
            // Weight difference is issue minus return: 10.500 issued and 10.200 returned gives
            // 0.300. TotalNet below repeats the same subtraction.
            boProcess.TotalWtDiff = boProcess.TotalIssueWt - boProcess.TotalRetWt;

            boProcess.CompID = GV.CompanyID;
            boProcess.CreatedBy = GV.UserID;
            boProcess.RefType = (Int32)frmProcessTransactions.ProcessTransactionsType.DiamondFitting;
            boProcess.Narration = lblFormCaption.Text + " No." + txtProcessNo.Text;
            boProcess.KasarAccountID = GV.KasarAccountID;
            boProcess.WtDiffPerID = 1;
            boProcess.UserFullName = GV.UserFullName;
            boProcess.TotalNet = boProcess.TotalIssueWt - boProcess.TotalRetWt;
            boProcess.TotalFine = 0;
            string strNote = lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim();
            boProcess.LogNote = strNote;

            List<BLL.ProcessDetailNew> _detailList = new List<BLL.ProcessDetailNew>();
            // Diamond Issue
            for (int i = 0; i < grdDiaIR.Rows.Count; i++)
            {
                // Rows of dtDiamondSummary are read by grid row index, so the grid's rows must
                // line up with that table's rows. A size gets an issue line only when its total
                // weight or issue pieces exceed zero.
                if (Convert.ToDecimal(dtDiamondSummary.Rows[i]["TotalWt"]) > 0 || Convert.ToInt64(dtDiamondSummary.Rows[i]["IssuePcs"]) > 0)
                {
                    BLL.ProcessDetailNew bo = new BLL.ProcessDetailNew();
                    bo.ProcessID = RefProcessID;
                    bo.IRTypeID = 0;
                    bo.IRDate = dtpDate.Value.Date;
                    bo.ItemID = Convert.ToInt64(dtDiamondSummary.Rows[i]["ItemID"]);
                    bo.ItemID = Convert.ToInt64(dtDiamondSummary.Rows[i]["SizeID"]);
                    bo.RetTypeID = 0;
                    bo.LessString = "";
                    bo.OrderDetails = "";
                    bo.Note = "";
                    // Issue weight and pieces include the extras: 0.500 issued plus 0.020 extra
                    // gives a line of 0.520.
                    bo.Gross = Convert.ToDecimal(dtDiamondSummary.Rows[i]["IssueWt"]) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["ExtraWt"]);
                    bo.Pcs = Convert.ToInt64(dtDiamondSummary.Rows[i]["IssuePcs"]) + Convert.ToInt64(dtDiamondSummary.Rows[i]["ExtraPcs"]);
                    bo.ProcessNo = txtProcessNo.Text.Trim();
                    bo.ProcessDate = dtpDate.Value;
                    bo.RefType = (Int64)frmProcessTransactions.ProcessTransactionsType.DiamondFitting;
                    bo.CompID = GV.CompanyID;
                    bo.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                    bo.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                    bo.ProcessTypeID = ProcessTypeID;
                    bo.FineItemID = GV.FineItemID;
                    _detailList.Add(bo);
                }
            }

            if (chkReturn.Checked)
            {
                // Diamond Return
                for (int i = 0; i < grdDiaIR.Rows.Count; i++)
                {
                    // Return lines (IRTypeID 1) are added only for sizes with returned weight or
                    // pieces above zero.
                    if (Convert.ToDecimal(dtDiamondSummary.Rows[i]["ReturnWt"]) > 0 || Convert.ToInt64(dtDiamondSummary.Rows[i]["ReturnPcs"]) > 0)
                    {
                        BLL.ProcessDetailNew bo = new BLL.ProcessDetailNew();
                        bo.ProcessID = RefProcessID;
                        bo.IRTypeID = 1;
                        bo.IRDate = dtpDate.Value.Date;
                        bo.ISID = 0;
                        bo.ItemID = Convert.ToInt64(dtDiamondSummary.Rows[i]["SizeID"]);
                        bo.RetTypeID = 0;
                        bo.LessString = "";
                        bo.OrderDetails = "";
                        bo.Note = "";
                        bo.Gross = Convert.ToDecimal(dtDiamondSummary.Rows[i]["ReturnWt"]);
                        bo.Pcs = Convert.ToInt64(dtDiamondSummary.Rows[i]["ReturnPcs"]);
                        bo.ProcessNo = txtProcessNo.Text.Trim();
                        bo.ProcessDate = dtpDate.Value;
                        bo.RefType = (Int64)frmProcessTransactions.ProcessTransactionsType.DiamondFitting;
                        bo.CompID = GV.CompanyID;
                        bo.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                        bo.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                        bo.ProcessTypeID = ProcessTypeID;
                        bo.FineItemID = GV.FineItemID;
                        bo.MetalTypeID = 1;
                        _detailList.Add(bo);
                    }
                }
            }
            // Gold Issue
            for (int i = 0; i < grdIssue.Rows.Count; i++)
            {
                BLL.ProcessDetailNew bo = new BLL.ProcessDetailNew();
                bo.ProcessID = RefProcessID;
                bo.IRTypeID = 0;
                bo.IRDate = dtpDate.Value.Date;
                bo.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                bo.RetTypeID = 0;
                bo.LessString = "";
                bo.OrderDetails = "";
                bo.Note = "";
                bo.Gross = Convert.ToDecimal(dtIssue.Rows[i]["NetWt"]);
                bo.Less = Convert.ToDecimal(dtIssue.Rows[i]["BagWt"]);
                bo.Pcs = Convert.ToInt64(dtIssue.Rows[i]["Qty"]);
                bo.Note = Convert.ToString(dtIssue.Rows[i]["Remarks"]);
                bo.ProcessNo = txtProcessNo.Text;
                bo.ProcessDate = dtpDate.Value;
                bo.RefType = (Int64)frmProcessTransactions.ProcessTransactionsType.DiamondFitting;
                bo.CompID = GV.CompanyID;
                bo.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                bo.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                bo.ProcessTypeID = ProcessTypeID;
                bo.FineItemID = GV.FineItemID;
                _detailList.Add(bo);
            }
            if (chkReturn.Checked)
            {
                //  Item Return
                BLL.ProcessDetailNew bo1 = new BLL.ProcessDetailNew();
                bo1.ProcessID = RefProcessID;
                bo1.IRTypeID = 1;
                bo1.IRDate = dtpDate.Value.Date;
                bo1.ISID = 0;
                bo1.ItemID = Convert.ToInt64(cmbItemNameR.SelectedValue);
                // The returned item's weight is the jama weight less the returned diamonds: 12.000
                // minus 1.200 gives 10.800. Total labor goes in as its amount.
                bo1.Gross = (Convert.ToDecimal(txtJamaWt.Text == "" ? WtDecimal : txtJamaWt.Text.Trim()) - Convert.ToDecimal(txtReturnDiaWt.Text == "" ? WtDecimal : txtReturnDiaWt.Text.Trim()));
                bo1.Pcs = Convert.ToInt64(txtReturnPcs.Text == "" ? "0" : txtReturnPcs.Text.Trim());
                bo1.Amount = Convert.ToDecimal(txtTotalLabor.Text == "" ? "0.00" : txtTotalLabor.Text.Trim());
                bo1.ProcessNo = txtProcessNo.Text;
                bo1.ProcessDate = dtpDate.Value;
                bo1.LessString = "";
                bo1.OrderDetails = "";
                bo1.Note = "";
                bo1.RefType = (Int64)frmProcessTransactions.ProcessTransactionsType.DiamondFitting;
                bo1.CompID = GV.CompanyID;
                bo1.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                bo1.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                bo1.MetalTypeID = 1;
                bo1.RetISID = 0;
                bo1.CPG = 0;
                bo1.ProcessTypeID = ProcessTypeID;
                bo1.FineItemID = GV.FineItemID;
                _detailList.Add(bo1);
            }
            // All five parts go to SaveRecord in one call; its return becomes DiaFittingID, so
            // this form's later saves carry that ID.
            DiaFittingID = objDiaFitting.SaveRecord(boDiaFitting, _listDetails, _listSummary, boProcess, _detailList);
        }
        #endregion

        #region Fill Controls
        private void FillControls()
        {
            try
            {
                // Table 0 holds the header row, table 1 the issue lines and table 2 the diamond
                // summary. Grids are rebound and the summary recalculated even when no header row
                // comes back.
                DataSet ds = objDiaFitting.GetDiaFittingByID(DiaFittingID);
                DataTable dt = ds.Tables[0];
                dtIssue = ds.Tables[1];

                grdIssue.DataSource = dtIssue;
                dtDiamondSummary = ds.Tables[2];
                grdDiaIR.DataSource = dtDiamondSummary;
                btnWhatsapp.Enabled = true;
                CalculateDiamondSummary();

                if (dt.Rows.Count > 0)
                {
                    // Kept so SaveData sends the same process ID for this record.
                    RefProcessID = Convert.ToInt64(dt.Rows[0]["RefProcessID"]);
                    txtProcessNo.Text = dt.Rows[0]["LotNo"].ToString();
                    txtDueDays.Text = dt.Rows[0]["DueDays"].ToString();
                    cmbKarigar.SelectedValue = Convert.ToInt64(dt.Rows[0]["PartyID"]);
                    dtpDate.Value = Convert.ToDateTime(dt.Rows[0]["Date"]);
                    cmbMarko.Text = dt.Rows[0]["Mark"].ToString();
                    cmbCast.Text = dt.Rows[0]["Cast"].ToString();
                    txtItemWeight.Text = dt.Rows[0]["TotalItemWt"].ToString();
                    txtDiamondsWeight.Text = dt.Rows[0]["TotalDiaWt"].ToString();
                    txtTotalWeight.Text = dt.Rows[0]["TotalWt"].ToString();
                    txtTotalItemPcs.Text = dt.Rows[0]["TotalItemPcs"].ToString();
                    txtTotalPcsDiamond.Text = dt.Rows[0]["TotalDiaPcs"].ToString();
                    txtJamaWt.Text = dt.Rows[0]["JamaWt"].ToString();
                    txtReturnDiaWt.Text = dt.Rows[0]["ReturnDiaWt"].ToString();
                    txtNetJamaWt.Text = dt.Rows[0]["NetJamaWt"].ToString();
                    txtReturnPcs.Text = dt.Rows[0]["ReturnPcs"].ToString();
                    txtVadhGhatPcs.Text = dt.Rows[0]["VadhGhatPcs"].ToString();
                    txtRejectionPcs.Text = dt.Rows[0]["RejectionPcs"].ToString();
                    txtMinanoVadharo.Text = dt.Rows[0]["MinaVadharo"].ToString();
                    txtDiamondVadharo.Text = dt.Rows[0]["DiaVadharo"].ToString();
                    txtChotadelaDiamond.Text = dt.Rows[0]["ChotadelaDia"].ToString();
                    txtReturnPcsWt.Text = dt.Rows[0]["RetPcsWt"].ToString();
                    txtLaborPerPiece.Text = dt.Rows[0]["LaborPerPiece"].ToString();
                    txtTotalLabor.Text = dt.Rows[0]["TotalLabor"].ToString();
                    chkReturn.Checked = Convert.ToBoolean(dt.Rows[0]["IsReceived"]);
                    txtNarration.Text = dt.Rows[0]["Note"].ToString();
                    cmbLotNo.SelectedValue = Convert.ToInt64(dt.Rows[0]["MainProcessLotID"]);
                    cmbItemNameR.SelectedValue = Convert.ToInt64(dt.Rows[0]["ReturnItemID"]);
                    cmbStatus.SelectedValue = Convert.ToInt32(dt.Rows[0]["StatusID"]);
                    cmbAmountPer.SelectedIndex = Convert.ToInt32(dt.Rows[0]["AmountPer"].ToString());
                    // Called directly because setting Checked from code here should still apply
                    // the form's return-state handling.
                    chkReceived_CheckedChanged(null, null);
                }
                // Totals are recalculated after all boxes are filled, then cmbKarigar_Leave runs
                // as if the user had left the karigar combo.
                CalculateTotal();
                cmbKarigar_Leave(null, null);
            }
            catch (Exception ex)
            {
                // Errors go back to the caller; from the Load handler they end up in its message
                // box.
                throw ex;
            }
        }
        #endregion

        #region Calculate Totals
        void CalculateNet()
        {
            // Net is gross less bag, formatted with WtDecimal: 10.250 less 0.050 gives "10.200".
            // An empty box counts as the WtDecimal text.
            decimal Gross = Convert.ToDecimal((txtGross.Text.Trim() == "") ? WtDecimal : txtGross.Text.Trim());
            decimal Bag = Convert.ToDecimal((txtBag.Text.Trim() == "") ? WtDecimal : txtBag.Text.Trim());
            txtNet.Text = (Gross - Bag).ToString(WtDecimal);
        }

        #endregion

        #region Get List For String
        private List<DiaFittingStringDetails> GetDiaWtStringist(string DiaWt)
        {
            List<DiaFittingStringDetails> list = new List<DiaFittingStringDetails>();
            // Both ',' and '#' split fields, so each diamond entry takes 11 consecutive fields.
            // Integer division drops any trailing partial group. An empty string splits into one
            // field, so the count is 0 and the list comes back empty.
            string[] arryDiaWt = DiaWt.Split(',', '#');
            int index = 0, length = 0;
            length = arryDiaWt.Length / 11;
            if (length != 0)
            {
                for (int i = 0; i < length; i++)
                {
                    DiaFittingStringDetails objString = new DiaFittingStringDetails();
                    // Within each group of 11, field 0 is the size ID, 3 pieces, 4 weight, 5 bag
                    // weight and 6 MeenaID; the rest are skipped. With 22 fields, the second entry
                    // starts at field 11.
                    objString.DiaSizeID = Convert.ToInt32(arryDiaWt[index]);
                    objString.Piece = Convert.ToInt32(arryDiaWt[index + 3]);
                    objString.Weight = Convert.ToDecimal(arryDiaWt[index + 4]);
                    objString.DiaBagWt = Convert.ToDecimal(arryDiaWt[index + 5]);
                    objString.MeenaID = Convert.ToInt32(arryDiaWt[index + 6]);
                    index = index + 11;
                    list.Add(objString);
                }
            }
            return list;
        }
        #endregion
    }
}
