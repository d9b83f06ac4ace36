/*
 * SaveData builds one ProcessNew header from the form's controls and module fields, then turns
 * every issue row and then every return row into a ProcessDetailNew. Along the way it splits each
 * row's packed '#' and '|' strings into three side tables: less bags, order lines and multi-labour
 * lines. It serializes those tables to JSON and passes them with the detail list to SaveProcess,
 * whose result replaces ID. The side tables are form fields, so they are cleared first. The
 * details and side rows also depend on ID, dtIssue, dtReturn and the cost totals already being
 * filled before the call.
 */
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew : Form
    {
        #region "var"
        private void SaveData()
        {
            #region LotNo
            // With no lot selected the lookup runs with 0. If it returns no rows, lotItemID stays
            // 0, and that value is stamped on every detail row below.
            DataTable dtLS = new LotSeries().GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            long lotItemID = 0;
            if (dtLS.Rows.Count > 0)
            {
                lotItemID = Convert.ToInt64(dtLS.Rows[0]["ItemID"]);
            }

            #endregion

            FentaNia.BLL.ProcessNew bol = new FentaNia.BLL.ProcessNew();
            bol.ProcessID = ID;
            bol.RefID = 0;
            bol.ProcessNo = txtProcessNo.Text.Trim();
            bol.ProcessDate = dtpDate.Value;
            bol.ProcessTypeID = ProcessTypeID;
            // Blank text is mapped to "0" so an empty box saves as zero; any other text must parse
            // as a number, or Convert throws and nothing is saved. The same pattern covers the
            // weight, amount and piece totals below.
            bol.DueDays = Convert.ToInt32(txtDueDays.Text.Trim() == "" ? "0" : txtDueDays.Text.Trim());
            bol.RefLotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
            bol.LotNo = cmbLotNo.Text.Trim();
            bol.AccountID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);
            bol.Vadharo = 0;
            bol.Status = Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue);
            bol.Remarks = txtRemarks.Text.Trim();
            bol.IsReturned = chkReturn.Checked;
            bol.IsProcessFinish = chkIsProcessFinish.Checked;
            bol.TotalIssueWt = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? "0" : txtTotalIssueWeight.Text.Trim());
            bol.TotalRetWt = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? "0" : txtTotalReturnWeight.Text.Trim());
            bol.TotalLoss = Convert.ToDecimal(txtTotalLoss.Text.Trim() == "" ? "0" : txtTotalLoss.Text.Trim());
            bol.TotalWtDiff = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? "0" : txtWeightDiff.Text.Trim());
            bol.KasarWt = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? "0" : txtKasarWt.Text.Trim());

            // The weight-difference basis is always saved as 1 here, whatever the form shows.
            bol.WtDiffPerID = 1;

            bol.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            // This is the combo's SelectedIndex, not its SelectedValue, so the stored number
            // depends on the order of the combo's items.
            bol.AmountPer = cmbAmountPer.SelectedIndex;
            bol.TargetGross = 0;
            bol.OrderMultiplierTypeID = 0;
            bol.OrderMultiplier = 0;
            bol.CopperWeight = 0;
            bol.CompID = GV.CompanyID;
            bol.CreatedBy = GV.UserID;
            bol.RefType = (int)GV.RefTypes.ProcessIssue;
            // Cash comes from the same text box as TotalAmount, so both always carry the same
            // figure.
            bol.Cash = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim());
            bol.Narration = lblFormCaption.Text + " No." + txtProcessNo.Text;
            bol.KasarAccountID = GV.KasarAccountID;
            bol.ProcessCostAmount = ProcessCostAmount;
            bol.TotalIssuePcs = Convert.ToInt64(txtTotalPcI.Text.Trim() == "" ? "0" : txtTotalPcI.Text.Trim());
            bol.TotalRetPcs = Convert.ToInt64(txtTotalPcR.Text.Trim() == "" ? "0" : txtTotalPcR.Text.Trim());
            bol.TotalPcsDiff = Convert.ToInt64(txtQtyDiff.Text.Trim() == "" ? "0" : txtQtyDiff.Text.Trim());
            bol.KasarPcs = Convert.ToInt64(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim());
            bol.UserFullName = GV.UserFullName;

            // Unlike the other totals, a blank weight difference falls back to the WtDecimal field
            // rather than "0", so that field must hold text Convert.ToDecimal can parse.
            bol.TotalNet = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim());
            bol.OldTotalAmount = OldTotalAmount;
            bol.OldTotalNet = OldTotalNet;

            string oldVal, newVal;
            // LogNote gets the caption plus the karigar name, while NewCustomer gets only the
            // name. Together with OldCustomer captured earlier, this gives SaveProcess the before
            // and after party for its log.
            oldVal = lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim();
            newVal = cmbKarigar.Text.Trim();
            bol.OldCustomer = OldCustomer;
            bol.LogNote = oldVal;
            bol.NewCustomer = newVal;

            decimal cpg = 0;
            // The three side tables are reused across saves. Clearing them first keeps rows from
            // an earlier call from being serialized again with this process.
            dtOrderJSon.Rows.Clear();
            dtLessJSon.Rows.Clear();
            dtMulLabourJson.Rows.Clear();

            List<FentaNia.BLL.ProcessDetailNew> lst = new List<FentaNia.BLL.ProcessDetailNew>();

            // The bound is the issue grid's row count, but values are read from dtIssue by the
            // same index. Each grid row i must therefore line up with dtIssue row i.
            for (int i = 0; i < grdIssue.Rows.Count; i++)
            {
                FentaNia.BLL.ProcessDetailNew bol_PD = new FentaNia.BLL.ProcessDetailNew();

                bol_PD.ProcessID = ID;
                // Issue rows carry IRTypeID 0 and zero return-only fields (RetTypeID, Ghat,
                // Labour, UnitID), while keeping their own Amount, CPG and StockValue.
                bol_PD.IssueTypeID = Convert.ToInt32(dtIssue.Rows[i]["IssueTypeID"]);
                bol_PD.IRTypeID = 0;
                bol_PD.IRDate = Convert.ToDateTime(dtIssue.Rows[i]["IRDate"]);
                bol_PD.ISID = Convert.ToInt64(dtIssue.Rows[i]["ISID"]);
                bol_PD.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                bol_PD.RetTypeID = 0;
                bol_PD.Gross = Convert.ToDecimal(dtIssue.Rows[i]["Gross"]);
                bol_PD.Less = Convert.ToDecimal(dtIssue.Rows[i]["Less"]);
                bol_PD.LessString = (dtIssue.Rows[i]["LessString"]).ToString();
                bol_PD.Pcs = Convert.ToInt64(dtIssue.Rows[i]["Pcs"]);
                bol_PD.GhatInML = 0;
                bol_PD.UnitID = 0;
                bol_PD.Ghat = 0;
                bol_PD.Labour = 0;
                bol_PD.LabourPerID = 0;
                bol_PD.Amount = Convert.ToDecimal(dtIssue.Rows[i]["Amount"]);
                bol_PD.RetISID = 0;
                bol_PD.Note = Convert.ToString(dtIssue.Rows[i]["Note"]);
                bol_PD.CPG = Convert.ToDecimal(dtIssue.Rows[i]["CPG"]);
                bol_PD.MetalTypeID = 0;
                bol_PD.CatID = Convert.ToInt32(dtIssue.Rows[i]["CatID"]);
                // CostUnitID may be stored as an empty string, so blank text becomes 0 before
                // conversion; the other columns read here must already be convertible.
                bol_PD.CostUnitID = Convert.ToInt32(dtIssue.Rows[i]["CostUnitID"].ToString() == "" ? "0" : dtIssue.Rows[i]["CostUnitID"].ToString());
                bol_PD.StockValue = Convert.ToDecimal(dtIssue.Rows[i]["StockValue"]);
                bol_PD.StockMUID = Convert.ToInt32(dtIssue.Rows[i]["StockMUID"]);

                bol_PD.ProcessNo = txtProcessNo.Text;
                bol_PD.ProcessDate = dtpDate.Value;
                bol_PD.RefType = (long)GV.RefTypes.ProcessIssue;
                bol_PD.CompID = GV.CompanyID;
                // Unlike the header, there is no SelectedIndex guard here. Convert.ToInt64 turns a
                // null SelectedValue into 0, so no selection still yields 0.
                bol_PD.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                bol_PD.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                bol_PD.ProcessTypeID = ProcessTypeID;
                bol_PD.FineItemID = GV.FineItemID;
                // Every detail row gets the same lot and lot item as the header, whichever grid
                // row it came from.
                bol_PD.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                bol_PD.LotItemID = lotItemID;

                cpg += bol_PD.CPG;

                // OrderDetails and the Recipe/Return fields are copied as stored in the row. The
                // packed order string is also expanded into dtOrderJSon below.
                bol_PD.OrderDetails = Convert.ToString(dtIssue.Rows[i]["OrderDetails"]);
                bol_PD.RecipeSrNo = Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]);
                bol_PD.RecipeTypeID = Convert.ToInt32(dtIssue.Rows[i]["RecipeTypeID"]);
                bol_PD.RecipeItemID = Convert.ToInt64(dtIssue.Rows[i]["RecipeItemID"]);
                bol_PD.RecipePc = Convert.ToInt64(dtIssue.Rows[i]["RecipePc"]);
                bol_PD.RecipeWt = Convert.ToDecimal(dtIssue.Rows[i]["RecipeWt"]);
                bol_PD.IssueRecipeOn = Convert.ToInt32(dtIssue.Rows[i]["IssueRecipeOn"]);
                bol_PD.ReturnItemID = Convert.ToInt64(dtIssue.Rows[i]["ReturnItemID"]);
                bol_PD.ReturnPc = Convert.ToInt64(dtIssue.Rows[i]["ReturnPc"]);
                bol_PD.ReturnWt = Convert.ToDecimal(dtIssue.Rows[i]["ReturnWt"]);
                bol_PD.ReturnRecipeOn = Convert.ToInt32(dtIssue.Rows[i]["ReturnRecipeOn"]);

                // Issue rows are numbered from 1 in grid order. This serial is the key that ties
                // each less or order side row back to its detail, through their SrNo column.
                bol_PD.DetailSrNo = i + 1;
                lst.Add(bol_PD);
                if (bol_PD.LessString != "")
                {
                    // LessString holds '#'-separated entries of "bags|weight per bag|bag weight".
                    // For example, "2|0.500|1.000#1|0.250|0.250" yields two dtLessJSon rows with
                    // the same SrNo. Each entry needs at least three '|' fields, and blank fields
                    // become zero.
                    string[] lesstr = bol_PD.LessString.Split('#');
                    foreach (string str in lesstr)
                    {
                        string[] less = str.Split('|');
                        DataRow dtRowCourier = dtLessJSon.NewRow();
                        dtRowCourier["ProcessID"] = ID;
                        dtRowCourier["SrNo"] = bol_PD.DetailSrNo;
                        dtRowCourier["Bags"] = Convert.ToInt64(less[0] == "" ? "0" : less[0]);
                        dtRowCourier["WtPerBag"] = Convert.ToDecimal(less[1] == "" ? "0.000" : less[1]);
                        dtRowCourier["BagWt"] = Convert.ToDecimal(less[2] == "" ? "0.000" : less[2]);
                        dtLessJSon.Rows.Add(dtRowCourier);
                    }
                }
                if (bol_PD.OrderDetails != "")
                {
                    // Each '#'-separated order entry is read by '|' position up to index 17.
                    // Position 10 is skipped, and IRTypeID is written as 0 because these are issue
                    // rows. Blank numeric fields become zero; ItemID, ItemName, Detail and
                    // RecipeSrNo are stored as the raw text.
                    string[] order = (bol_PD.OrderDetails).Split('#');
                    foreach (string order_details in order)
                    {
                        string[] order_Detail = order_details.Split('|');

                        DataRow dtRowCourier = dtOrderJSon.NewRow();
                        dtRowCourier["ProcessID"] = ID;
                        dtRowCourier["SrNo"] = bol_PD.DetailSrNo;
                        dtRowCourier["ItemID"] = order_Detail[0];
                        dtRowCourier["ItemName"] = order_Detail[1];
                        dtRowCourier["Pc"] = Convert.ToDecimal(order_Detail[2] == "" ? "0.000" : order_Detail[2]);
                        dtRowCourier["Weight"] = Convert.ToDecimal(order_Detail[3] == "" ? "0" : order_Detail[3]);
                        dtRowCourier["TotalPc"] = Convert.ToDecimal(order_Detail[4] == "" ? "0.000" : order_Detail[4]);
                        dtRowCourier["TotalWeight"] = Convert.ToDecimal(order_Detail[5] == "" ? "0" : order_Detail[5]);
                        dtRowCourier["IssuePc"] = Convert.ToDecimal(order_Detail[6] == "" ? "0.000" : order_Detail[6]);
                        dtRowCourier["IssueWeight"] = Convert.ToDecimal(order_Detail[7] == "" ? "0" : order_Detail[7]);
                        dtRowCourier["Detail"] = order_Detail[8].ToString();
                        dtRowCourier["RecipeSrNo"] = order_Detail[9];
                        dtRowCourier["IRTypeID"] = 0;
                        dtRowCourier["QtyStockC"] = Convert.ToInt64(order_Detail[11] == "" ? "0" : order_Detail[11]);
                        dtRowCourier["WeightStockC"] = Convert.ToDecimal(order_Detail[12] == "" ? "0" : order_Detail[12]);
                        dtRowCourier["WtPerQtyID"] = Convert.ToInt32(order_Detail[13] == "" ? "0" : order_Detail[13]);
                        dtRowCourier["WtPerQty"] = Convert.ToDecimal(order_Detail[14] == "" ? "0" : order_Detail[14]);
                        dtRowCourier["ExRQty"] = Convert.ToInt64(order_Detail[15] == "" ? "0" : order_Detail[15]);
                        dtRowCourier["ExRWt"] = Convert.ToDecimal(order_Detail[16] == "" ? "0" : order_Detail[16]);
                        dtRowCourier["AutoExR"] = Convert.ToInt32(order_Detail[17] == "" ? "0" : order_Detail[17]);
                        dtOrderJSon.Rows.Add(dtRowCourier);
                    }
                }
            }
            // The return grid is walked the same way as the issue grid, reading dtReturn by the
            // grid's row index, so the two must stay aligned.
            for (int i = 0; i < grdReturn.Rows.Count; i++)
            {
                FentaNia.BLL.ProcessDetailNew bol_PD = new FentaNia.BLL.ProcessDetailNew();
                bol_PD.ProcessID = ID;
                bol_PD.IssueTypeID = 0;
                bol_PD.IRTypeID = 1;// Return = 1
                bol_PD.IRDate = Convert.ToDateTime(dtReturn.Rows[i]["IRDate"]);
                bol_PD.ISID = Convert.ToInt64(dtReturn.Rows[i]["ISID"]);
                bol_PD.ItemID = Convert.ToInt64(dtReturn.Rows[i]["ItemID"]);
                bol_PD.RetTypeID = Convert.ToInt32(dtReturn.Rows[i]["RetTypeID"]);
                bol_PD.Gross = Convert.ToDecimal(dtReturn.Rows[i]["Gross"]);
                bol_PD.Less = Convert.ToDecimal(dtReturn.Rows[i]["Less"]);
                bol_PD.LessString = (dtReturn.Rows[i]["LessString"]).ToString();
                // Return rows additionally carry packing (Pack, PkgUnitID, QtyPerPack), APcs and
                // the Ghat and labour values that issue rows leave at zero.
                bol_PD.Pack = Convert.ToDecimal(dtReturn.Rows[i]["Pack"]);
                bol_PD.PkgUnitID = Convert.ToInt32(dtReturn.Rows[i]["PkgUnitID"]);
                bol_PD.QtyPerPack = Convert.ToDecimal(dtReturn.Rows[i]["QtyPerPack"]);
                bol_PD.Pcs = Convert.ToInt64(dtReturn.Rows[i]["Pcs"]);
                bol_PD.APcs = Convert.ToInt64(dtReturn.Rows[i]["APcs"]);
                bol_PD.GhatInML = Convert.ToDecimal(dtReturn.Rows[i]["GhatInML"]);
                bol_PD.UnitID = Convert.ToInt32(dtReturn.Rows[i]["UnitID"]);
                bol_PD.Ghat = Convert.ToDecimal(dtReturn.Rows[i]["Ghat"]);
                bol_PD.Labour = Convert.ToDecimal(dtReturn.Rows[i]["Labour"]);
                bol_PD.LabourPerID = Convert.ToInt32(dtReturn.Rows[i]["LabourPerID"]);
                bol_PD.Amount = Convert.ToDecimal(dtReturn.Rows[i]["Amount"]);

                // SrNoBarcode is kept separately from DetailSrNo because the multi-labour rows
                // below link by it.
                bol_PD.SrNoBarcode = Convert.ToInt32(dtReturn.Rows[i]["SrNoBarcode"]);
                bol_PD.MulLabourString = Convert.ToString(dtReturn.Rows[i]["MulLabourString"]);
                bol_PD.RetISID = 0;
                bol_PD.Note = "";
                bol_PD.CPG = 0;
                // StockMUID must be read before the stock-value branch, because it decides whether
                // Net or Pcs is the quantity used there.
                bol_PD.StockMUID = Convert.ToInt32(dtReturn.Rows[i]["StockMUID"]);
                bol_PD.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                bol_PD.LotItemID = lotItemID;

                // For RetTypeID 0 or 6, the per-unit stock value is spread from the cost totals.
                // The formula is (TotalIssueCost + TotalReturnCost - TotalExRetCost) / quantity,
                // where quantity is Net when StockMUID is 4 and Pcs otherwise, and a zero quantity
                // is replaced by 1. For example, costs of 1000 + 200 - 100 with Net 5.5 give 200
                // per unit. ProcessCost is then 200 × 5.5 - 1000 = 100. ProcessCost is overwritten
                // by each such row, so the last matching return row decides it.
                if (bol_PD.RetTypeID == 0 || bol_PD.RetTypeID == 6)
                {
                    bol_PD.StockValue = (TotalIssueCost + TotalReturnCost - TotalExRetCost) / ((bol_PD.StockMUID == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"])) == 0 ? 1 : bol_PD.StockMUID == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"]));
                    bol.ProcessCost = (bol_PD.StockValue * (bol_PD.StockMUID == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"]))) - TotalIssueCost;
                }
                else
                {
                    // Other return types keep the stock value already held in the row.
                    bol_PD.StockValue = Convert.ToDecimal(dtReturn.Rows[i]["StockValue"]);
                }

                // These three columns may be empty strings, which are treated as 0 rather than
                // failing to convert.
                bol_PD.MetalTypeID = Convert.ToInt32(dtReturn.Rows[i]["MetalTypeID"].ToString() == "" ? "0" : dtReturn.Rows[i]["MetalTypeID"].ToString());
                bol_PD.CatID = Convert.ToInt32(dtReturn.Rows[i]["CatID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CatID"].ToString());
                bol_PD.CostUnitID = Convert.ToInt32(dtReturn.Rows[i]["CostUnitID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CostUnitID"].ToString());

                bol_PD.ProcessNo = txtProcessNo.Text;
                bol_PD.ProcessDate = dtpDate.Value;
                bol_PD.RefType = (long)GV.RefTypes.ProcessIssue;
                bol_PD.CompID = GV.CompanyID;
                bol_PD.AccID = Convert.ToInt64(cmbKarigar.SelectedValue);
                bol_PD.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                bol_PD.ProcessTypeID = ProcessTypeID;
                bol_PD.FineItemID = GV.FineItemID;

                // MulLabourString holds '#'-separated entries of eight '|' fields: item id, name,
                // qty, rate, amount, point, per id and per text. Their SrNo is the barcode serial
                // rather than DetailSrNo, so labour rows group by SrNoBarcode.
                if (bol_PD.MulLabourString != "")
                {
                    string[] mullabour = (bol_PD.MulLabourString).Split('#');
                    foreach (string mullabour_details in mullabour)
                    {
                        string[] mullabour_Detail = mullabour_details.Split('|');

                        DataRow dtRowCourier = dtMulLabourJson.NewRow();
                        dtRowCourier["ProcessID"] = ID;
                        dtRowCourier["SrNo"] = bol_PD.SrNoBarcode;
                        dtRowCourier["ItemID"] = mullabour_Detail[0];
                        dtRowCourier["ItemName"] = mullabour_Detail[1];
                        dtRowCourier["Qty"] = Convert.ToDecimal(mullabour_Detail[2] == "" ? "0.000" : mullabour_Detail[2]);
                        dtRowCourier["Rate"] = Convert.ToDecimal(mullabour_Detail[3] == "" ? "0.000" : mullabour_Detail[3]);
                        dtRowCourier["Amount"] = Convert.ToDecimal(mullabour_Detail[4] == "" ? "0.00" : mullabour_Detail[4]);
                        dtRowCourier["Point"] = Convert.ToDecimal(mullabour_Detail[5] == "" ? "0" : mullabour_Detail[5]);
                        dtRowCourier["PerID"] = Convert.ToInt32(mullabour_Detail[6] == "" ? "0" : mullabour_Detail[6]);
                        // A blank Per becomes a single space rather than an empty string.
                        dtRowCourier["Per"] = Convert.ToString(mullabour_Detail[7] == "" ? " " : mullabour_Detail[7]);
                        dtMulLabourJson.Rows.Add(dtRowCourier);
                    }
                }

                bol_PD.OrderDetails = Convert.ToString(dtReturn.Rows[i]["OrderDetails"]);
                bol_PD.RecipeSrNo = Convert.ToInt32(dtReturn.Rows[i]["RecipeSrNo"]);
                bol_PD.RecipeTypeID = Convert.ToInt32(dtReturn.Rows[i]["RecipeTypeID"]);
                bol_PD.RecipeItemID = Convert.ToInt64(dtReturn.Rows[i]["RecipeItemID"]);
                bol_PD.RecipePc = Convert.ToInt64(dtReturn.Rows[i]["RecipePc"]);
                bol_PD.RecipeWt = Convert.ToDecimal(dtReturn.Rows[i]["RecipeWt"]);
                bol_PD.IssueRecipeOn = Convert.ToInt32(dtReturn.Rows[i]["IssueRecipeOn"]);
                bol_PD.ReturnItemID = Convert.ToInt64(dtReturn.Rows[i]["ReturnItemID"]);
                bol_PD.ReturnPc = Convert.ToInt64(dtReturn.Rows[i]["ReturnPc"]);
                bol_PD.ReturnWt = Convert.ToDecimal(dtReturn.Rows[i]["ReturnWt"]);
                bol_PD.ReturnRecipeOn = Convert.ToInt32(dtReturn.Rows[i]["ReturnRecipeOn"]);

                // Return serials continue after the issue serials. For example, with 3 issue rows
                // and 2 returns, the returns get 4 and 5, so side rows from both grids never share
                // a SrNo.
                bol_PD.DetailSrNo = dtIssue.Rows.Count + i + 1;
                lst.Add(bol_PD);
                // The less entries are parsed exactly as for issue rows and keyed by this row's
                // DetailSrNo.
                if (bol_PD.LessString != "")
                {
                    string[] lesstr = bol_PD.LessString.Split('#');
                    foreach (string str in lesstr)
                    {
                        string[] less = str.Split('|');
                        DataRow dtRowCourier = dtLessJSon.NewRow();
                        dtRowCourier["ProcessID"] = ID;
                        dtRowCourier["SrNo"] = bol_PD.DetailSrNo;
                        dtRowCourier["Bags"] = Convert.ToInt64(less[0] == "" ? "0" : less[0]);
                        dtRowCourier["WtPerBag"] = Convert.ToDecimal(less[1] == "" ? "0.000" : less[1]);
                        dtRowCourier["BagWt"] = Convert.ToDecimal(less[2] == "" ? "0.000" : less[2]);
                        dtLessJSon.Rows.Add(dtRowCourier);
                    }
                }
                // Order entries are parsed as for issue rows, except that IRTypeID is written as 1
                // so the saved order lines can be told apart from those of issue rows.
                if (bol_PD.OrderDetails != "")
                {
                    string[] order = (bol_PD.OrderDetails).Split('#');
                    foreach (string order_details in order)
                    {
                        string[] order_Detail = order_details.Split('|');

                        DataRow dtRowCourier = dtOrderJSon.NewRow();
                        dtRowCourier["ProcessID"] = ID;
                        dtRowCourier["SrNo"] = bol_PD.DetailSrNo;
                        dtRowCourier["ItemID"] = order_Detail[0];
                        dtRowCourier["ItemName"] = order_Detail[1];
                        dtRowCourier["Pc"] = Convert.ToDecimal(order_Detail[2] == "" ? "0.000" : order_Detail[2]);
                        dtRowCourier["Weight"] = Convert.ToDecimal(order_Detail[3] == "" ? "0" : order_Detail[3]);
                        dtRowCourier["TotalPc"] = Convert.ToDecimal(order_Detail[4] == "" ? "0.000" : order_Detail[4]);
                        dtRowCourier["TotalWeight"] = Convert.ToDecimal(order_Detail[5] == "" ? "0" : order_Detail[5]);
                        dtRowCourier["IssuePc"] = Convert.ToDecimal(order_Detail[6] == "" ? "0.000" : order_Detail[6]);
                        dtRowCourier["IssueWeight"] = Convert.ToDecimal(order_Detail[7] == "" ? "0" : order_Detail[7]);
                        dtRowCourier["Detail"] = order_Detail[8].ToString();
                        dtRowCourier["RecipeSrNo"] = order_Detail[9];
                        dtRowCourier["IRTypeID"] = 1;
                        dtRowCourier["QtyStockC"] = Convert.ToInt64(order_Detail[11] == "" ? "0" : order_Detail[11]);
                        dtRowCourier["WeightStockC"] = Convert.ToDecimal(order_Detail[12] == "" ? "0" : order_Detail[12]);
                        dtRowCourier["WtPerQtyID"] = Convert.ToInt32(order_Detail[13] == "" ? "0" : order_Detail[13]);
                        dtRowCourier["WtPerQty"] = Convert.ToDecimal(order_Detail[14] == "" ? "0" : order_Detail[14]);
                        dtRowCourier["ExRQty"] = Convert.ToInt64(order_Detail[15] == "" ? "0" : order_Detail[15]);
                        dtRowCourier["ExRWt"] = Convert.ToDecimal(order_Detail[16] == "" ? "0" : order_Detail[16]);
                        dtRowCourier["AutoExR"] = Convert.ToInt32(order_Detail[17] == "" ? "0" : order_Detail[17]);
                        dtOrderJSon.Rows.Add(dtRowCourier);
                    }
                }
            }
            // Json.NET writes each DataTable as an array of row objects keyed by column name. The
            // tables are serialized only after both loops, so they hold the side rows from every
            // issue and return row.
            string JSONresult = JsonConvert.SerializeObject(dtMulLabourJson);
            string ORderJson = JsonConvert.SerializeObject(dtOrderJSon);
            string LessJson = JsonConvert.SerializeObject(dtLessJSon);
            // SaveProcess receives the header, the ordered detail list and the three JSON strings
            // together. Its return value replaces ID, so a later save from this form uses the
            // returned ID.
            ID = bol.SaveProcess(lst, JSONresult, ORderJson, LessJson);
        }
        #endregion
    }
}
