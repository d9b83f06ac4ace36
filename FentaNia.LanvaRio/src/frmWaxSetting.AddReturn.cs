/*
 * Adds or updates one material-return line on the wax-setting form from the return entry controls.
 * The handler first refreshes the derived return fields, then validates them. Depending on
 * IsEditReturn, it either overwrites the dtReturn row at GridReturnIndex or appends a new one.
 * Hidden per-entry state (less breakdown, stock value, labour string, order details, recipe
 * fields) is copied into the row alongside the visible inputs. Afterwards the grid is rebound, the
 * inputs are cleared for the next entry, and the return totals are recomputed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using Shell32;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        #region Order Material

        /// <summary>
        /// Handles the return Add button. The nine cmbTypeR positions (0–8) decide how CatID,
        /// CostUnit and MetalTypeID are filled; every other column is filled the same way for each
        /// type. An edit and a new row both end by rebinding grdReturn and clearing the return
        /// inputs.
        /// </summary>
        private void btnAddReturn_Click(object sender, EventArgs e)
        {
            // The Calculate*R steps run before validation so that the net, fine, ghat and amount
            // text boxes hold up-to-date values when ValidateReturn checks them and when they are
            // copied into the row below.
            CalculateNetR();
            CalculateFineR();
            CalculateGhatR();
            CalculateAmountR();
            // When validation fails nothing is written and the inputs are kept, but the grid is
            // still scrolled and the totals recalculated at the end of the method.
            if (ValidateReturn())
            {
                // Edit mode updates the selected row in place, so it keeps its grid position.
                // Columns not written in this branch, such as UsedWt and SrNoBarcode, keep the
                // values they already had.
                if (IsEditReturn)
                {
                    dtReturn.Rows[GridReturnIndex]["IRDate"] = dtpDateR.Value;
                    // RetTypeID stores the combo's position rather than an id. The order of the
                    // cmbTypeR items is therefore part of the saved data and must stay in step
                    // with the index checks here and in cmbTypeR_SelectedIndexChanged.
                    dtReturn.Rows[GridReturnIndex]["RetTypeID"] = cmbTypeR.SelectedIndex;
                    dtReturn.Rows[GridReturnIndex]["RetTypeName"] = cmbTypeR.Text;
                    // With no item selected (SelectedIndex -1), ItemID becomes 0 instead of
                    // converting a null SelectedValue.
                    dtReturn.Rows[GridReturnIndex]["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["ISID"] = 0;
                    // For type 3, the combo's value is stored as ISID and ItemID comes from
                    // txtItemIDR instead. In the default fill, the type-3 list holds the CatID 0
                    // entries that CalculateTotalIssue builds from the issue rows' ISIDs.
                    if (cmbTypeR.SelectedIndex == 3)
                    {
                        dtReturn.Rows[GridReturnIndex]["ItemID"] = Convert.ToInt64(txtItemIDR.Text.Trim() == "" ? "0" : txtItemIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["ISID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    }
                    dtReturn.Rows[GridReturnIndex]["ItemName"] = cmbItemNameR.Text.Trim();
                    // An empty box falls back to WtDecimal. That is the same string the totals
                    // code uses as its weight display format, and here it is passed to
                    // Convert.ToDecimal.
                    dtReturn.Rows[GridReturnIndex]["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                    // ReturnLessString is the detailed less breakdown behind txtBagWtR. It is
                    // stored as-is next to the Less total.
                    dtReturn.Rows[GridReturnIndex]["LessString"] = ReturnLessString;
                    dtReturn.Rows[GridReturnIndex]["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? WtDecimal : txtPack.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["PkgUnit"] = cmbPackUnit.Text;
                    // With no package unit chosen the id defaults to 4. The type-5 branch below
                    // pairs that same id with the unit text "Gm".
                    dtReturn.Rows[GridReturnIndex]["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 4 : cmbPackUnit.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? WtDecimal : txtQtyPerPack.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["APcs"] = Convert.ToInt64(txtAPcR.Text.Trim() == "" ? "0" : txtAPcR.Text.Trim());
                    // The ghat input falls back to "0" rather than WtDecimal; its unit comes
                    // separately from cmbGhatUnitR.
                    dtReturn.Rows[GridReturnIndex]["GhatInML"] = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["Unit"] = cmbGhatUnitR.Text;
                    dtReturn.Rows[GridReturnIndex]["Ghat"] = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
                    dtReturn.Rows[GridReturnIndex]["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    dtReturn.Rows[GridReturnIndex]["LabourPer"] = cmbLaborPerR.Text;
                    dtReturn.Rows[GridReturnIndex]["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());
                    // Every branch sets CPG to 0. The branches differ only in where CatID comes
                    // from, whether the cost unit is taken from cmbUnitR, and the MetalTypeID.
                    if (cmbTypeR.SelectedIndex == 0)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 1)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        // Types 1 and 2 look up the GV.CompProcessList entry for the current
                        // ProcessTypeID. If no entry matches, FirstOrDefault returns null and
                        // reading Scrap1MeltingType throws, so such an entry must exist.
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType; //This is Scrap1
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType; //This is Scrap2
                    }
                    else if (cmbTypeR.SelectedIndex == 3)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        // Type 3 stores the fixed category 10 instead of reading txtCatIDR.
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 10;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 4)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 6;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        // Type 5 ignores cmbUnitR and always stores unit id 4 with the text "Gm".
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 4;
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = "Gm";
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 6)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 7)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        // On edit, type 7 stores the fixed category 91.
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 91;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 8)
                    {
                        dtReturn.Rows[GridReturnIndex]["CPG"] = 0;
                        // On edit, type 8 stores the fixed category 12.
                        dtReturn.Rows[GridReturnIndex]["CatID"] = 12;
                        dtReturn.Rows[GridReturnIndex]["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dtReturn.Rows[GridReturnIndex]["CostUnit"] = cmbUnitR.Text.Trim();
                        dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
                    }
                    // These values are not on screen; they are form fields filled elsewhere (stock
                    // lookup, multi-labour entry, order and recipe selection) and are copied into
                    // the row here.
                    dtReturn.Rows[GridReturnIndex]["StockValue"] = StockValueR;
                    dtReturn.Rows[GridReturnIndex]["StockMUID"] = StockMUIDR;
                    dtReturn.Rows[GridReturnIndex]["MulLabourString"] = MulLabourString;
                    dtReturn.Rows[GridReturnIndex]["OrderDetails"] = OrderDetailsReturn;
                    dtReturn.Rows[GridReturnIndex]["RecipeSrNo"] = RecipeSrNoReturn;
                    dtReturn.Rows[GridReturnIndex]["RecipeTypeID"] = RecipeTypeIDReturn;
                    dtReturn.Rows[GridReturnIndex]["RecipeItemID"] = RecipeItemIDReturn;
                    dtReturn.Rows[GridReturnIndex]["RecipePc"] = RecipePcReturn;
                    dtReturn.Rows[GridReturnIndex]["RecipeWt"] = RecipeWtReturn;
                    dtReturn.Rows[GridReturnIndex]["IssueRecipeOn"] = ReturnRecipeOnReturn;
                    dtReturn.Rows[GridReturnIndex]["ReturnItemID"] = ReturnItemIDReturn;
                    dtReturn.Rows[GridReturnIndex]["ReturnPc"] = ReturnPcReturn;
                    dtReturn.Rows[GridReturnIndex]["ReturnWt"] = ReturnWtReturn;
                    dtReturn.Rows[GridReturnIndex]["ReturnRecipeOn"] = ReturnRecipeOnReturn;
                    // Clearing the flag makes the next Add append a row unless a row is selected
                    // for editing again.
                    IsEditReturn = false;
                }
                else
                {
                    // A new row is built detached from the table and only attached by Rows.Add
                    // once every column is set.
                    DataRow dr = dtReturn.NewRow();
                    dr["IRDate"] = dtpDateR.Value;
                    dr["RetTypeID"] = cmbTypeR.SelectedIndex;
                    dr["RetTypeName"] = cmbTypeR.Text;
                    dr["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    dr["ISID"] = 0;
                    if (cmbTypeR.SelectedIndex == 3)
                    {
                        dr["ItemID"] = Convert.ToInt64(txtItemIDR.Text.Trim() == "" ? "0" : txtItemIDR.Text.Trim());
                        dr["ISID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
                    }
                    dr["ItemName"] = cmbItemNameR.Text.Trim();
                    dr["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                    dr["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                    dr["LessString"] = ReturnLessString;
                    dr["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
                    dr["Pack"] = Convert.ToDecimal(txtPack.Text.Trim() == "" ? WtDecimal : txtPack.Text.Trim());
                    dr["PkgUnit"] = cmbPackUnit.Text;
                    dr["PkgUnitID"] = Convert.ToInt32(cmbPackUnit.SelectedIndex < 0 ? 4 : cmbPackUnit.SelectedValue);
                    dr["QtyPerPack"] = Convert.ToDecimal(txtQtyPerPack.Text.Trim() == "" ? WtDecimal : txtQtyPerPack.Text.Trim());
                    dr["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
                    dr["APcs"] = Convert.ToInt64(txtAPcR.Text.Trim() == "" ? "0" : txtAPcR.Text.Trim());
                    dr["GhatInML"] = Convert.ToDecimal(txtGhatInMgR.Text.Trim() == "" ? "0" : txtGhatInMgR.Text.Trim());
                    dr["UnitID"] = Convert.ToInt32(cmbGhatUnitR.SelectedIndex < 0 ? 0 : cmbGhatUnitR.SelectedValue);
                    dr["Unit"] = cmbGhatUnitR.Text;
                    dr["Ghat"] = Convert.ToDecimal(txtGhatR.Text.Trim() == "" ? WtDecimal : txtGhatR.Text.Trim());
                    dr["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
                    dr["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
                    dr["LabourPer"] = cmbLaborPerR.Text;
                    dr["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());
                    // UsedWt starts at 0 only for new rows; an edit leaves the stored UsedWt
                    // alone.
                    dr["UsedWt"] = 0;
                    if (cmbTypeR.SelectedIndex == 0)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 1)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        // Same CompProcessList lookup as in the edit branch, with the same need
                        // for a matching ProcessTypeID entry.
                        dr["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType; //This is Scrap1
                    }
                    else if (cmbTypeR.SelectedIndex == 2)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType; //This is Scrap2
                    }
                    else if (cmbTypeR.SelectedIndex == 3)
                    {
                        dr["CPG"] = 0;
                        // As in the edit branch, type 3 uses category 10 and type 4 uses category
                        // 6.
                        dr["CatID"] = 10;
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 4)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = 6;
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 5)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = 4;
                        dr["CostUnit"] = "Gm";
                        dr["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 6)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 7)
                    {
                        dr["CPG"] = 0;
                        // When adding, type 7 takes CatID from txtCatIDR; types 6 and 8 do the
                        // same.
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = 1;
                    }
                    else if (cmbTypeR.SelectedIndex == 8)
                    {
                        dr["CPG"] = 0;
                        dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
                        dr["CostUnitID"] = Convert.ToInt32(cmbUnitR.SelectedIndex < 0 ? 4 : cmbUnitR.SelectedValue);
                        dr["CostUnit"] = cmbUnitR.Text.Trim();
                        dr["MetalTypeID"] = 1;
                    }
                    dr["StockValue"] = StockValueR;
                    dr["StockMUID"] = StockMUIDR;
                    // SrNoBarcode is only written when the row is created.
                    dr["SrNoBarcode"] = SrNoBarcode;
                    dr["MulLabourString"] = MulLabourString;
                    dr["OrderDetails"] = OrderDetailsReturn;
                    dr["RecipeSrNo"] = RecipeSrNoReturn;
                    dr["RecipeTypeID"] = RecipeTypeIDReturn;
                    dr["RecipeItemID"] = RecipeItemIDReturn;
                    dr["RecipePc"] = RecipePcReturn;
                    dr["RecipeWt"] = RecipeWtReturn;
                    dr["IssueRecipeOn"] = ReturnRecipeOnReturn;
                    dr["ReturnItemID"] = ReturnItemIDReturn;
                    dr["ReturnPc"] = ReturnPcReturn;
                    dr["ReturnWt"] = ReturnWtReturn;
                    dr["ReturnRecipeOn"] = ReturnRecipeOnReturn;
                    // The new row goes to the end of dtReturn, which is where DisplayLastRow
                    // scrolls to afterwards.
                    dtReturn.Rows.Add(dr);
                }
                // Rebinding makes the grid show the edited or appended row.
                this.grdReturn.DataSource = dtReturn;
                // Re-enables controls that cmbTypeR_SelectedIndexChanged may have disabled, such
                // as txtLessR for types 1, 2, 4 and 5.
                dtpDateR.Enabled = true; cmbTypeR.Enabled = true; cmbItemNameR.Enabled = true; txtGrossR.Enabled = true; txtLessR.Enabled = true; txtPcR.Enabled = true;
                // txtItemIDR is reset to "0" rather than empty. ReturnLessString is cleared so the
                // next line does not inherit this line's less breakdown.
                cmbItemNameR.SelectedValue = -1; cmbItemNameR.Text = ""; txtItemIDR.Text = "0"; txtGrossR.Text = ""; txtBagWtR.Text = ""; ReturnLessString = ""; txtNetR.Text = "";
                txtPack.Text = ""; txtQtyPerPack.Text = "";
                txtPcR.Text = ""; txtAPcR.Text = ""; txtGhatInMgR.Text = ""; txtGhatR.Text = "";
                txtLaborR.Text = "";
                txtAmountR.Text = "";
                // StockValueR and MulLabourString are reset here together with the visible inputs.
                StockValueR = 0; MulLabourString = "";
                // Focus returns to the type combo so the next return line can be entered.
                cmbTypeR.Focus();
            }
            // These run whether or not the row was saved, so the grid position and return totals
            // always reflect dtReturn.
            DisplayLastRow(grdReturn);
            CalculateTotalReturn();
        }

        #endregion Order Material
    }
}
