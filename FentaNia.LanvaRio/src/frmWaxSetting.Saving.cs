/*
 * Gathers the header fields, the issue grid rows and the return grid rows into one header object
 * and a list of detail objects, then saves them with a single SaveProcess call. Header values come
 * from text boxes and combo boxes, and empty text or an unselected combo is read as zero. Each
 * issue row and each return row becomes one detail object, numbered in sequence across both grids.
 * Packed LessString, OrderDetails and MulLabourString values are split on '#' and '|' into rows of
 * three form-level tables, which are cleared at the start of the save and sent as JSON strings.
 * The ID returned by the save is written back to the form's ID field.
 */
namespace FentaNia.LanvaRio
{
    #region IMPORT NAMESPACE 
    using FentaNia.BLL;
    using FentaNia.BOProperties;
    using FentaNia.Report;
    using FentaNiaLib.Utilities;
    using Microsoft.Win32;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    #endregion

    public partial class frmWaxSetting : Form
    {
        #region USER METHODS FOR DATA SAVING 
        /// <summary>
        /// Builds and saves the whole process record in one pass. Issue rows are read before return
        /// rows, so the serial numbers and the JSON rows keep that order. Nothing is written until
        /// the final SaveProcess call.
        /// </summary>
        private void SaveData()
        {
            // An unselected lot combo (SelectedIndex -1) makes the lookup use lot ID 0, whatever
            // SelectedValue holds.
            DataTable dtLot = new LotSeries().GetLotByLotID(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
            Int64 LotItemID = 0;
            // If no lot row comes back, LotItemID stays 0. That value is then copied into every
            // detail row.
            if (dtLot.Rows.Count > 0)
            {
                LotItemID = Convert.ToInt64(dtLot.Rows[0]["ItemID"]);
            }

            #region SAVE AREA
            // The header values are set through BO, and the save call is made on BLL with the
            // detail list and the three JSON strings.
            FentaNia.BLL.ProcessNew BLL = new FentaNia.BLL.ProcessNew();
            FentaNia.BOProperties.ProcessNew BO = BLL;
            { BO.ProcessID = ID; BO.RefID = 0; BO.ProcessNo = txtProcessNo.Text.Trim(); BO.ProcessDate = dtpDate.Value; BO.ProcessTypeID = ProcessTypeID; BO.DueDays = Convert.ToInt32(txtDueDays.Text.Trim() == "" ? "0" : txtDueDays.Text.Trim()); BO.RefLotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue); BO.LotNo = cmbLotNo.Text.Trim(); BO.AccountID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue); BO.Vadharo = 0;/*not used*/ BO.Status = Convert.ToInt32(cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedValue); BO.Remarks = txtRemarks.Text.Trim(); BO.IsReturned = chkReturn.Checked; BO.IsProcessFinish = chkIsProcessFinish.Checked; BO.TotalIssueWt = Convert.ToDecimal(txtTotalIssueWeight.Text.Trim() == "" ? "0" : txtTotalIssueWeight.Text.Trim()); BO.TotalRetWt = Convert.ToDecimal(txtTotalReturnWeight.Text.Trim() == "" ? "0" : txtTotalReturnWeight.Text.Trim()); BO.TotalLoss = Convert.ToDecimal(txtTotalLoss.Text.Trim() == "" ? "0" : txtTotalLoss.Text.Trim()); BO.TotalWtDiff = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? "0" : txtWeightDiff.Text.Trim()); BO.KasarWt = Convert.ToDecimal(txtKasarWt.Text.Trim() == "" ? "0" : txtKasarWt.Text.Trim()); BO.WtDiffPerID = 1;/*GRS default*/ BO.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim()); BO.AmountPer = cmbAmountPer.SelectedIndex; BO.TargetGross = 0;/*not used*/ BO.OrderMultiplierTypeID = 0;/*not used*/ BO.OrderMultiplier = 0;/*not used*/ BO.CopperWeight = 0;/*not used*/ BO.CompID = Convert.ToInt64(GV.CompanyID); BO.CreatedBy = Convert.ToInt64(GV.UserID); BO.RefType = 38; BO.Cash = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim()); BO.Narration = lblFormCaption.Text + " No." + txtProcessNo.Text; BO.KasarAccountID = GV.KasarAccountID; BO.ProcessCostAmount = ProcessCostAmount; BO.TotalIssuePcs = Convert.ToInt64(txtTotalPcI.Text.Trim() == "" ? "0" : txtTotalPcI.Text.Trim()); BO.TotalRetPcs = Convert.ToInt64(txtTotalPcR.Text.Trim() == "" ? "0" : txtTotalPcR.Text.Trim()); BO.TotalPcsDiff = Convert.ToInt64(txtQtyDiff.Text.Trim() == "" ? "0" : txtQtyDiff.Text.Trim()); BO.KasarPcs = Convert.ToInt64(txtKasarQty.Text.Trim() == "" ? "0" : txtKasarQty.Text.Trim()); BO.UserFullName = GV.UserFullName; BO.TotalNet = Convert.ToDecimal(txtWeightDiff.Text.Trim() == "" ? WtDecimal : txtWeightDiff.Text.Trim()); BO.OldTotalAmount = OldTotalAmount; BO.OldTotalNet = OldTotalNet; string LogNote = lblFormCaption.Text.Trim() + ", Karigar: " + cmbKarigar.Text.Trim(); string NewCustomer = cmbKarigar.Text.Trim(); BO.OldCustomer = OldCustomer; BO.LogNote = LogNote; BO.NewCustomer = NewCustomer;/*LOG*/}
            decimal ActualFineWt = 0;

            // These tables live on the form and are reused on each save. Without clearing them,
            // rows from an earlier save would be serialized and sent again.
            dtOrderJSon.Rows.Clear();
            dtLessJSon.Rows.Clear();
            dtMulLabourJson.Rows.Clear();
            // Holds the issue details first and then the return details, each in grid order.
            List<FentaNia.BLL.ProcessDetailNew> lstDetailNew = new List<FentaNia.BLL.ProcessDetailNew>();
            #region ISSUE DETAIL 
            {
                // Counts rows in grdIssue but reads them from dtIssue at the same index. dtIssue
                // must therefore hold at least as many rows, in the same order as the grid shows
                // them.
                for (int i = 0; i < grdIssue.Rows.Count; i++)
                {
                    FentaNia.BLL.ProcessDetailNew boDetailNew = new FentaNia.BLL.ProcessDetailNew();
                    { boDetailNew.ProcessID = ID; boDetailNew.IssueTypeID = Convert.ToInt32(dtIssue.Rows[i]["IssueTypeID"]);
                        // IRTypeID 0 marks the row as an issue; return rows use 1. RetTypeID is
                        // fixed at 0 here.
                        boDetailNew.IRTypeID = 0; boDetailNew.IRDate = Convert.ToDateTime(dtIssue.Rows[i]["IRDate"]); boDetailNew.ISID = Convert.ToInt64(dtIssue.Rows[i]["ISID"]); boDetailNew.ItemID = Convert.ToInt64(dtIssue.Rows[i]["ItemID"]);
                        boDetailNew.RetTypeID = 0; boDetailNew.Gross = Convert.ToDecimal(dtIssue.Rows[i]["Gross"]); boDetailNew.Less = Convert.ToDecimal(dtIssue.Rows[i]["Less"]); boDetailNew.LessString = dtIssue.Rows[i]["LessString"].ToString(); boDetailNew.Pcs = Convert.ToInt64(dtIssue.Rows[i]["Pcs"]);
                        boDetailNew.GhatInML = 0; boDetailNew.UnitID = 0; boDetailNew.Ghat = 0;/*not used*/ boDetailNew.Labour = 0;/*not used*/ boDetailNew.LabourPerID = 0;/*not used*/ boDetailNew.Amount = Convert.ToDecimal(dtIssue.Rows[i]["Amount"]);
                        // A blank CostUnitID becomes 0. The other columns are converted directly
                        // and must hold values Convert accepts.
                        boDetailNew.RetISID = 0;/*not used*/ boDetailNew.Note = Convert.ToString(dtIssue.Rows[i]["Note"]); boDetailNew.CPG = Convert.ToDecimal(dtIssue.Rows[i]["CPG"]); boDetailNew.MetalTypeID = 0;/*no need for other then return*/ boDetailNew.CatID = Convert.ToInt32(dtIssue.Rows[i]["CatID"]); boDetailNew.CostUnitID = Convert.ToInt32(dtIssue.Rows[i]["CostUnitID"].ToString() == "" ? "0" : dtIssue.Rows[i]["CostUnitID"].ToString()); boDetailNew.StockValue = Convert.ToDecimal(dtIssue.Rows[i]["StockValue"]); boDetailNew.StockMUID = Convert.ToInt32(dtIssue.Rows[i]["StockMUID"]);
                        boDetailNew.ProcessNo = txtProcessNo.Text; boDetailNew.ProcessDate = dtpDate.Value; boDetailNew.RefType = 38;/*default Job Work*/ boDetailNew.CompID = GV.CompanyID; boDetailNew.AccID = Convert.ToInt64(cmbKarigar.SelectedValue); boDetailNew.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                        // The lot ID is read from the combo again, with the same rule as the
                        // header: no selection gives 0.
                        boDetailNew.ProcessTypeID = ProcessTypeID; boDetailNew.FineItemID = GV.FineItemID; boDetailNew.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue); boDetailNew.LotItemID = LotItemID; ActualFineWt = ActualFineWt + boDetailNew.CPG;
                        boDetailNew.OrderDetails = Convert.ToString(dtIssue.Rows[i]["OrderDetails"]); boDetailNew.RecipeSrNo = Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]); boDetailNew.RecipeTypeID = Convert.ToInt32(dtIssue.Rows[i]["RecipeTypeID"]); boDetailNew.RecipeItemID = Convert.ToInt64(dtIssue.Rows[i]["RecipeItemID"]); boDetailNew.RecipePc = Convert.ToInt64(dtIssue.Rows[i]["RecipePc"]); boDetailNew.RecipeWt = Convert.ToDecimal(dtIssue.Rows[i]["RecipeWt"]); boDetailNew.IssueRecipeOn = Convert.ToInt32(dtIssue.Rows[i]["IssueRecipeOn"]); boDetailNew.ReturnItemID = Convert.ToInt64(dtIssue.Rows[i]["ReturnItemID"]); boDetailNew.ReturnPc = Convert.ToInt64(dtIssue.Rows[i]["ReturnPc"]); boDetailNew.ReturnWt = Convert.ToDecimal(dtIssue.Rows[i]["ReturnWt"]); boDetailNew.ReturnRecipeOn = Convert.ToInt32(dtIssue.Rows[i]["ReturnRecipeOn"]);
                        // DetailSrNo is 1-based: the first issue row is 1. Less rows and order
                        // rows carry this number in SrNo to link back to their detail.
                        boDetailNew.DetailSrNo = (i + 1);}
                    lstDetailNew.Add(boDetailNew);//only 1 row added

                    // LessString holds bag entries separated by '#', each made of bags|weight per
                    // bag|bag weight, and empty parts become zero. "2|1.5|3.000#1||0.5" yields two
                    // rows: (2, 1.5, 3.000) and (1, 0, 0.5). Each entry needs at least three
                    // parts.
                    if (boDetailNew.LessString != "")
                    {
                        foreach (string LessData in boDetailNew.LessString.Split('#'))
                        {
                            string[] lessrow = LessData.Split('|');
                            DataRow drow = dtLessJSon.NewRow();
                            drow["ProcessID"] = ID; drow["SrNo"] = boDetailNew.DetailSrNo; drow["Bags"] = Convert.ToInt64(lessrow[0] == "" ? "0" : lessrow[0]); drow["WtPerBag"] = Convert.ToDecimal(lessrow[1] == "" ? "0.000" : lessrow[1]); drow["BagWt"] = Convert.ToDecimal(lessrow[2] == "" ? "0.000" : lessrow[2]);
                            dtLessJSon.Rows.Add(drow);
                        }
                    }
                    // Each '#' segment of OrderDetails is split on '|', and indexes 0 through 17
                    // are read except 10, so every segment needs at least 18 parts. Blank numeric
                    // parts become zero, while ItemID, ItemName and RecipeSrNo are copied as text.
                    // IRTypeID is forced to 0 for order rows that belong to an issue.
                    if (boDetailNew.OrderDetails != "")
                    {
                        foreach (string Order in boDetailNew.OrderDetails.Split('#'))
                        {
                            string[] row = Order.Split('|');
                            DataRow drow = dtOrderJSon.NewRow();
                            drow["ProcessID"] = ID; drow["SrNo"] = boDetailNew.DetailSrNo; drow["ItemID"] = row[0]; drow["ItemName"] = row[1]; drow["Pc"] = Convert.ToDecimal(row[2] == "" ? "0.000" : row[2]); drow["Weight"] = Convert.ToDecimal(row[3] == "" ? "0" : row[3]); drow["TotalPc"] = Convert.ToDecimal(row[4] == "" ? "0.000" : row[4]); drow["TotalWeight"] = Convert.ToDecimal(row[5] == "" ? "0" : row[5]); drow["IssuePc"] = Convert.ToDecimal(row[6] == "" ? "0.000" : row[6]); drow["IssueWeight"] = Convert.ToDecimal(row[7] == "" ? "0" : row[7]); drow["Detail"] = row[8].ToString(); drow["RecipeSrNo"] = row[9]; drow["IRTypeID"] = 0; drow["QtyStockC"] = Convert.ToInt64(row[11] == "" ? "0" : row[11]); drow["WeightStockC"] = Convert.ToDecimal(row[12] == "" ? "0" : row[12]); drow["WtPerQtyID"] = Convert.ToInt32(row[13] == "" ? "0" : row[13]); drow["WtPerQty"] = Convert.ToDecimal(row[14] == "" ? "0" : row[14]); drow["ExRQty"] = Convert.ToInt64(row[15] == "" ? "0" : row[15]); drow["ExRWt"] = Convert.ToDecimal(row[16] == "" ? "0" : row[16]); drow["AutoExR"] = Convert.ToInt32(row[17] == "" ? "0" : row[17]);
                            dtOrderJSon.Rows.Add(drow);
                        }
                    }
                }
            }
            #endregion
            #region RETURN DETAIL 
            {
                // Reads dtReturn by the grdReturn row index, so the same row-count and order rule
                // applies as for issues.
                for (int i = 0; i < grdReturn.Rows.Count; i++)
                {
                    FentaNia.BLL.ProcessDetailNew boDetailNew = new FentaNia.BLL.ProcessDetailNew();
                    { boDetailNew.ProcessID = ID; boDetailNew.IssueTypeID = 0;/*not used*/ boDetailNew.IRTypeID = 1;/*default Return*/ boDetailNew.IRDate = Convert.ToDateTime(dtReturn.Rows[i]["IRDate"]); boDetailNew.ISID = Convert.ToInt64(dtReturn.Rows[i]["ISID"]); boDetailNew.ItemID = Convert.ToInt64(dtReturn.Rows[i]["ItemID"]);
                        // Return rows are fixed at IRTypeID 1, with an empty Note and CPG 0. Pack,
                        // package unit, quantity per pack, APcs, ghat and labour values are filled
                        // only for returns.
                        boDetailNew.RetTypeID = Convert.ToInt32(dtReturn.Rows[i]["RetTypeID"]); boDetailNew.Gross = Convert.ToDecimal(dtReturn.Rows[i]["Gross"]); boDetailNew.Less = Convert.ToDecimal(dtReturn.Rows[i]["Less"]); boDetailNew.LessString = dtReturn.Rows[i]["LessString"].ToString(); boDetailNew.Pack = Convert.ToDecimal(dtReturn.Rows[i]["Pack"]); boDetailNew.PkgUnitID = Convert.ToInt32(dtReturn.Rows[i]["PkgUnitID"]); boDetailNew.QtyPerPack = Convert.ToDecimal(dtReturn.Rows[i]["QtyPerPack"]); boDetailNew.Pcs = Convert.ToInt64(dtReturn.Rows[i]["Pcs"]); boDetailNew.APcs = Convert.ToInt64(dtReturn.Rows[i]["APcs"]); boDetailNew.GhatInML = Convert.ToDecimal(dtReturn.Rows[i]["GhatInML"]); boDetailNew.UnitID = Convert.ToInt32(dtReturn.Rows[i]["UnitID"]); boDetailNew.Ghat = Convert.ToDecimal(dtReturn.Rows[i]["Ghat"]); boDetailNew.Labour = Convert.ToDecimal(dtReturn.Rows[i]["Labour"]); boDetailNew.LabourPerID = Convert.ToInt32(dtReturn.Rows[i]["LabourPerID"]); boDetailNew.Amount = Convert.ToDecimal(dtReturn.Rows[i]["Amount"]); boDetailNew.SrNoBarcode = Convert.ToInt32(dtReturn.Rows[i]["SrNoBarcode"]); boDetailNew.MulLabourString = Convert.ToString(dtReturn.Rows[i]["MulLabourString"]); boDetailNew.RetISID = 0;/*not used*/ boDetailNew.Note = ""; boDetailNew.CPG = 0;/*not used*/ boDetailNew.StockMUID = Convert.ToInt32(dtReturn.Rows[i]["StockMUID"]); boDetailNew.LotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue); boDetailNew.LotItemID = LotItemID;
                        // For RetTypeID 0 or 6, the unit stock value spreads the issue cost plus
                        // return cost, minus ex-return cost, over the row quantity. The quantity
                        // is Net when StockMUID is 4 and Pcs otherwise, and 1 is used when that
                        // quantity is 0. With costs 1000, 200 and 100 and Net 10, StockValue is
                        // 1100/10 = 110 and ProcessCost is 110*10 - 1000 = 100. A zero quantity
                        // gives StockValue 1100 and ProcessCost -1000. Each qualifying row
                        // overwrites BO.ProcessCost, so the last one decides the value.
                        if (boDetailNew.RetTypeID == 0 || boDetailNew.RetTypeID == 6)/*STOCK and EX Return*/
                        { boDetailNew.StockValue = (TotalIssueCost + TotalReturnCost - TotalExRetCost) / ((boDetailNew.StockMUID == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"])) == 0 ? 1 : (boDetailNew.StockMUID == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"]))); BO.ProcessCost = (boDetailNew.StockValue * (boDetailNew.StockMUID == 4 ? Convert.ToDecimal(dtReturn.Rows[i]["Net"]) : Convert.ToInt64(dtReturn.Rows[i]["Pcs"]))) - TotalIssueCost; }
                        else { boDetailNew.StockValue = Convert.ToDecimal(dtReturn.Rows[i]["StockValue"]); }
                        // Blank MetalTypeID, CatID and CostUnitID values become 0 instead of
                        // making the conversion fail.
                        boDetailNew.MetalTypeID = Convert.ToInt32(dtReturn.Rows[i]["MetalTypeID"].ToString() == "" ? "0" : dtReturn.Rows[i]["MetalTypeID"].ToString()); boDetailNew.CatID = Convert.ToInt32(dtReturn.Rows[i]["CatID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CatID"].ToString()); boDetailNew.CostUnitID = Convert.ToInt32(dtReturn.Rows[i]["CostUnitID"].ToString() == "" ? "0" : dtReturn.Rows[i]["CostUnitID"].ToString());
                        boDetailNew.ProcessNo = txtProcessNo.Text; boDetailNew.ProcessDate = dtpDate.Value; boDetailNew.RefType = 38;/*default Job Work*/ boDetailNew.CompID = GV.CompanyID; boDetailNew.AccID = Convert.ToInt64(cmbKarigar.SelectedValue); boDetailNew.StatusID = Convert.ToInt64(cmbStatus.SelectedValue);
                        boDetailNew.ProcessTypeID = ProcessTypeID; boDetailNew.FineItemID = GV.FineItemID;
                        // MulLabourString uses the same '#' and '|' packing with eight parts: item
                        // ID, name, quantity, rate, amount, point, per ID and per text. A blank
                        // Per becomes a single space. These rows are linked by SrNoBarcode, not by
                        // DetailSrNo.
                        if (boDetailNew.MulLabourString != "")
                        {
                            foreach (string MulLabour in boDetailNew.MulLabourString.Split('#'))
                            {
                                string[] row = MulLabour.Split('|');
                                DataRow drow = dtMulLabourJson.NewRow();
                                drow["ProcessID"] = ID; drow["SrNo"] = boDetailNew.SrNoBarcode; drow["ItemID"] = row[0]; drow["ItemName"] = row[1]; drow["Qty"] = Convert.ToDecimal(row[2] == "" ? "0.000" : row[2]); drow["Rate"] = Convert.ToDecimal(row[3] == "" ? "0.000" : row[3]); drow["Amount"] = Convert.ToDecimal(row[4] == "" ? "0.00" : row[4]); drow["Point"] = Convert.ToDecimal(row[5] == "" ? "0" : row[5]); drow["PerID"] = Convert.ToInt32(row[6] == "" ? "0" : row[6]); drow["Per"] = Convert.ToString(row[7] == "" ? " " : row[7]);
                                dtMulLabourJson.Rows.Add(drow);
                            }
                        }
                        boDetailNew.OrderDetails = Convert.ToString(dtReturn.Rows[i]["OrderDetails"]); boDetailNew.RecipeSrNo = Convert.ToInt32(dtReturn.Rows[i]["RecipeSrNo"]); boDetailNew.RecipeTypeID = Convert.ToInt32(dtReturn.Rows[i]["RecipeTypeID"]); boDetailNew.RecipeItemID = Convert.ToInt64(dtReturn.Rows[i]["RecipeItemID"]); boDetailNew.RecipePc = Convert.ToInt64(dtReturn.Rows[i]["RecipePc"]); boDetailNew.RecipeWt = Convert.ToDecimal(dtReturn.Rows[i]["RecipeWt"]); boDetailNew.IssueRecipeOn = Convert.ToInt32(dtReturn.Rows[i]["IssueRecipeOn"]); boDetailNew.ReturnItemID = Convert.ToInt64(dtReturn.Rows[i]["ReturnItemID"]); boDetailNew.ReturnPc = Convert.ToInt64(dtReturn.Rows[i]["ReturnPc"]); boDetailNew.ReturnWt = Convert.ToDecimal(dtReturn.Rows[i]["ReturnWt"]); boDetailNew.ReturnRecipeOn = Convert.ToInt32(dtReturn.Rows[i]["ReturnRecipeOn"]);
                        // Return numbering continues after the issue rows and counts dtIssue rows.
                        // With three issue rows, the first return row gets 4, so SrNo values never
                        // collide across the two grids.
                        boDetailNew.DetailSrNo = ((dtIssue.Rows.Count) + (i + 1));}
                    // Returns are appended after all issue details, so the list order matches
                    // DetailSrNo.
                    lstDetailNew.Add(boDetailNew);//only 1 row added

                    // Uses the same bag-entry parsing as the issue rows, keyed by this return
                    // row's DetailSrNo.
                    if (boDetailNew.LessString != "")
                    {
                        foreach (string LessData in boDetailNew.LessString.Split('#'))
                        {
                            string[] lessrow = LessData.Split('|');
                            DataRow drow = dtLessJSon.NewRow();
                            drow["ProcessID"] = ID; drow["SrNo"] = boDetailNew.DetailSrNo; drow["Bags"] = Convert.ToInt64(lessrow[0] == "" ? "0" : lessrow[0]); drow["WtPerBag"] = Convert.ToDecimal(lessrow[1] == "" ? "0.000" : lessrow[1]); drow["BagWt"] = Convert.ToDecimal(lessrow[2] == "" ? "0.000" : lessrow[2]);
                            dtLessJSon.Rows.Add(drow);
                        }
                    }
                    // Uses the same 18-part order parsing as the issue rows, but tags each row
                    // with IRTypeID 1 so the saved order rows can be told apart by direction.
                    if (boDetailNew.OrderDetails != "")
                    {
                        foreach (string Order in boDetailNew.OrderDetails.Split('#'))
                        {
                            string[] row = Order.Split('|');
                            DataRow drow = dtOrderJSon.NewRow();
                            drow["ProcessID"] = ID; drow["SrNo"] = boDetailNew.DetailSrNo; drow["ItemID"] = row[0]; drow["ItemName"] = row[1]; drow["Pc"] = Convert.ToDecimal(row[2] == "" ? "0.000" : row[2]); drow["Weight"] = Convert.ToDecimal(row[3] == "" ? "0" : row[3]); drow["TotalPc"] = Convert.ToDecimal(row[4] == "" ? "0.000" : row[4]); drow["TotalWeight"] = Convert.ToDecimal(row[5] == "" ? "0" : row[5]); drow["IssuePc"] = Convert.ToDecimal(row[6] == "" ? "0.000" : row[6]); drow["IssueWeight"] = Convert.ToDecimal(row[7] == "" ? "0" : row[7]); drow["Detail"] = row[8].ToString(); drow["RecipeSrNo"] = row[9]; drow["IRTypeID"] = 1; drow["QtyStockC"] = Convert.ToInt64(row[11] == "" ? "0" : row[11]); drow["WeightStockC"] = Convert.ToDecimal(row[12] == "" ? "0" : row[12]); drow["WtPerQtyID"] = Convert.ToInt32(row[13] == "" ? "0" : row[13]); drow["WtPerQty"] = Convert.ToDecimal(row[14] == "" ? "0" : row[14]); drow["ExRQty"] = Convert.ToInt64(row[15] == "" ? "0" : row[15]); drow["ExRWt"] = Convert.ToDecimal(row[16] == "" ? "0" : row[16]); drow["AutoExR"] = Convert.ToInt32(row[17] == "" ? "0" : row[17]);
                            dtOrderJSon.Rows.Add(drow);
                        }
                    }
                }
            }
            #endregion

            // Each table is serialized as a JSON array with one object per row, keyed by column
            // name. An empty table gives "[]".
            string MulLabourJSON = JsonConvert.SerializeObject(dtMulLabourJson);
            string Jsonstring = JsonConvert.SerializeObject(dtOrderJSon);
            string LessJSONString = JsonConvert.SerializeObject(dtLessJSon);
            // The returned ID replaces the form's ID, so the next SaveData call fills ProcessID
            // and the JSON rows with that value.
            ID = BLL.SaveProcess(lstDetailNew, MulLabourJSON, Jsonstring, LessJSONString);
            #endregion
        }
        #endregion
    }
}
