/*
 * Handles editing of issue lines and entry of return lines for one process entry, kept in dtIssue
 * and dtReturn behind the issue and return grids. Double-clicking an issue line opens its order
 * details, deletes it, or copies it back into the issue fields for editing; deleting and editing
 * need an empty return table. Leaving a return field reruns the return calculations, which take
 * gross weight from order rows, category and stock value from the item master, and a labour
 * amount. Adding a return validates the fields, writes a new row or overwrites the row at
 * GridReturnIndex, clears the fields and recomputes the totals, which then feed CalculateFinal.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using ItemMaster = FentaNia.BLL.ItemMaster;
using ProcessNew = FentaNia.BLL.ProcessNew;

#endregion

namespace FentaNia.LanvaRio
{
  public partial class frmVibratorProcess : Form
  {
    /// <summary>
    /// The column that was double-clicked picks the action: the order column opens the order panel,
    /// the delete column removes the line, and any other column loads the line into the issue
    /// fields. Header clicks (row -1) do nothing.
    /// </summary>
    private void grdIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.RowIndex >= 0)
        {
          // The grid row is mapped to its DataRow through DataBoundItem, so i is the row's
          // position in dtIssue even when the grid is sorted differently from the table.
          int i = dtIssue.Rows.IndexOf(((DataRowView)grdIssue.Rows[e.RowIndex].DataBoundItem).Row);
          // The order string is unpacked into the order table and the panel is shown;
          // IsEditIssueOrder and GridIssueIndexOrder record which issue line the panel's edits
          // belong to.
          if (grdIssue.Columns[e.ColumnIndex].Name == "gcOrderI")
          {
            OrderDetails = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
            MakeOrderStingToTable();
            pnlOrder.Visible = true;
            IsEditIssueOrder = true;
            GridIssueIndexOrder = i;
          }
          else if (grdIssue.Columns[e.ColumnIndex].Name == "gcDeleteI")
          {
            // The count check comes first and && short-circuits, so the confirmation box is not
            // shown at all once any return line exists.
            if (dtReturn.Rows.Count == 0 && MessageBox.Show("Are You Sure, You Want To Delete " + grdIssue.CurrentRow.Cells["gcItemNameI"].Value.ToString() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              dtIssue.Rows.RemoveAt(i);
              grdIssue.DataSource = dtIssue;
              CalculateTotalIssue();
              // When the last issue line is removed, both edit flags are cleared so the next add
              // is treated as a new line.
              if (dtIssue.Rows.Count == 0)
              {
                IsEditIssue = false;
                IsEditIssueOrder = false;
              }
            }
          }
          else
          if (dtReturn.Rows.Count == 0)
          {
            // Editing likewise needs an empty return table; the line's date, item, weights,
            // pieces, notes and stock values are copied back into the issue fields, and
            // IsEditIssue with GridIssueIndex marks which dtIssue row the next add overwrites.
            dtpDateI.Value = Convert.ToDateTime(grdIssue.CurrentRow.Cells["gcIRDateI"].Value);
              
            ProcessNew process = new ProcessNew();
            // The stock list is reloaded for this process type, and the edited line is appended to
            // it by column position (item ID, name, gross), so its item can be selected even when
            // it is absent from the stock list.
            DataTable dt = process.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[0];
            dt.Rows.Add(grdIssue.CurrentRow.Cells["gcItemIDI"].Value, grdIssue.CurrentRow.Cells["gcItemNameI"].Value, grdIssue.CurrentRow.Cells["gcGrossI"].Value);

            // The combo is keyed by ItemID here, so setting SelectedValue to the line's ItemID
            // selects the appended or matching row.
            ComboUtils.FillComboBox(cmbItemNameI, dt, true, "MetalFrom", "ItemID");
            cmbItemNameI.SelectedValue = Convert.ToInt64(grdIssue.CurrentRow.Cells["gcItemIDI"].Value);
            txtItemIDI.Text = grdIssue.CurrentRow.Cells["gcItemIDI"].Value.ToString();
            // Weights are shown with 0 decimals when WtDecimal is "0" and with 3 otherwise; for
            // example a gross of 12.5 shows as 12.500.
            txtGrossI.Text = NumChecking.GetFormattedValue(grdIssue.CurrentRow.Cells["gcGrossI"].Value, WtDecimal == "0" ? 0 : 3);
            txtBagWtI.Text = NumChecking.GetFormattedValue(grdIssue.CurrentRow.Cells["gcLessI"].Value, WtDecimal == "0" ? 0 : 3);
            IssueLessString = grdIssue.CurrentRow.Cells["gcLessStringI"].Value.ToString();
            txtNetI.Text = NumChecking.GetFormattedValue(grdIssue.CurrentRow.Cells["gcNetI"].Value, WtDecimal == "0" ? 0 : 3);
            txtPcI.Text = grdIssue.CurrentRow.Cells["gcPcsI"].Value.ToString();
            OrderDetails = grdIssue.CurrentRow.Cells["gcOrderDetailsI"].Value.ToString();
            txtRemarkI.Text = grdIssue.CurrentRow.Cells["gcNoteI"].Value.ToString();
            txtCpgI.Text = grdIssue.CurrentRow.Cells["gcCPGI"].Value.ToString();
            txtCatIDI.Text = grdIssue.CurrentRow.Cells["gcCatIDI"].Value.ToString();
            StockValueI = Convert.ToDecimal(grdIssue.CurrentRow.Cells["gcStockValueI"].Value);
            StockMUIDI = Convert.ToInt32(grdIssue.CurrentRow.Cells["gcStockMUIDI"].Value);
            IsEditIssue = true;
            GridIssueIndex = i;
            cmbItemNameI.Focus();
          }
        }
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

    /// <summary>
    /// A typed name that matches no list entry (SelectedIndex below 0) prompts to create the item;
    /// an empty name moves focus to the kasar weight. The return recalculations run in both cases.
    /// </summary>
    private void cmbItemNameR_Leave(object sender, EventArgs e)
    {
      if (cmbItemNameR.Text.Trim() != "")
      {
        if (cmbItemNameR.SelectedIndex < 0)
        {
          if (MessageBox.Show("Item does not Exist Do you want to Add ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            btnAddItem_Click_1(null, null);
          }
        }
      }
      else
      {
        txtKasarWt.Focus();
      }
      // PriceList runs first so the gross, category and stock value it fills are in place before
      // net, fine and amount are worked out.
      PriceList();
      CalculateGhatR();
      CalculateNetR();
      CalculateFineR();
      CalculateAmountR();
    }

    /// <summary>
    /// The labour amount depends on the labour-basis combo position: 0 applies the rate per 1000 of
    /// total issue gross, 1 per 1000 of return gross, 2 uses the rate as a flat amount and 3
    /// multiplies it by pieces. Any other position leaves the amount at 0.
    /// </summary>
    private void CalculateAmountR()
    {
      try
      {
        decimal labour = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0" : txtLaborR.Text.Trim());
        decimal amount = 0;
        if (cmbLaborPerR.SelectedIndex == 0)
        {
          decimal grossicol = Convert.ToDecimal(txtTotalGrossI.Text.Trim() == "" ? "0" : txtTotalGrossI.Text.Trim());
          // Example: labour 50 with total issue gross 200 gives 50 x 200 / 1000 = 10.
          amount = (labour * grossicol) / 1000;
        }
        else if (cmbLaborPerR.SelectedIndex == 1)
        {
          decimal grossr = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? "0" : txtGrossR.Text.Trim());
          amount = (labour * grossr) / 1000;
        }
        else if (cmbLaborPerR.SelectedIndex == 3)
        {
          decimal pc = Convert.ToDecimal(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
          amount = (labour * pc);
        }
        else if (cmbLaborPerR.SelectedIndex == 2)
        {
          amount = labour;
        }
        // The amount is stored as a whole number, so 10.4 shows as 10; a non-numeric labour or
        // weight text throws and is reported in a message box instead.
        txtAmountR.Text = amount.ToString("0");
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

    private void CalculateGhatR()
    {
    }

    private void CalculateFineR()
    {
      try
      {
        decimal net = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Nothing happens until both a return item and a craftsman are selected.
    /// </summary>
    private void PriceList()
    {
      try
      {
        if (cmbItemNameR.SelectedIndex >= 0 && cmbKarigar.SelectedIndex >= 0)
        {
          long itemID = Convert.ToInt64(cmbItemNameR.SelectedValue);

          // For a new return line, gross is taken from the order rows whose ItemID matches; the
          // loop does not stop at a match, so with several matches the last row's weight wins.
          // Edited lines keep their gross.
          if (!IsEditReturn)
          {
            for (int i = 0; i <= dtOrderAll.Rows.Count - 1; i++)
            {
              if (Convert.ToInt64(dtOrderAll.Rows[i]["ItemID"].ToString()) == itemID)
              {
                txtGrossR.Text = dtOrderAll.Rows[i]["Weight"].ToString();

              }
            }
          }

          // The item master is read for the return date; when a row comes back, it sets the
          // category, cost unit, and the stock value and stock unit that btnAddReturn_Click later
          // stores on the return row.
          ItemMaster item = new ItemMaster();
          DataTable dtItem = item.GetItemByID(itemID, GV.CompanyID, dtpDateR.Value);
          if (dtItem.Rows.Count > 0)
          {
            txtCatIDR.Text = Convert.ToDecimal(dtItem.Rows[0]["CatID"]).ToString("0");
            txtCostUnitID.Text = Convert.ToDecimal(dtItem.Rows[0]["CostUnitID"]).ToString("0");

            StockValueR = Convert.ToDecimal(dtItem.Rows[0]["StockValue"]);
            StockMUIDR = Convert.ToInt32(dtItem.Rows[0]["StockUnitID"]);
          }
        }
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
    
    private void txtGrossR_Leave(object sender, EventArgs e)
    {
      // Numeric text is reformatted as a weight (by GV.IsMg), and anything else is replaced by a
      // formatted zero, so the calculations that follow always read a number.
      if (NumChecking.IsNumeric(((TextBox)sender).Text))
      {
        ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
      }
      else
      {
        ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
      }
      CalculateNetR();
      CalculateGhatR();
      CalculateFineR();
      CalculateAmountR();
    }

    /// <summary>
    /// Each return-field leave handler reruns the same chain of calculations so that the net weight
    /// and amount stay in step with whichever input changed.
    /// </summary>
    private void txtPcR_Leave(object sender, EventArgs e)
    {
      CalculateNetR();
      CalculateGhatR();
      CalculateFineR();
      CalculateAmountR();
    }

    private void txtGhatInMgR_Leave(object sender, EventArgs e)
    {
      CalculateNetR();
      CalculateGhatR();
      CalculateFineR();
      CalculateAmountR();
    }

    private void cmbGhatUnitR_Leave(object sender, EventArgs e)
    {
      CalculateNetR();
      CalculateGhatR();
      CalculateFineR();
      CalculateAmountR();
    }

    private void txtLaborR_Leave(object sender, EventArgs e)
    {
      // The labour rate is first normalised to two decimals, so the amount is computed from the
      // value as displayed.
      txtLaborR.Text = NumChecking.GetFormattedValue(txtLaborR.Text, 2);
      CalculateNetR();
      CalculateFineR();
      CalculateGhatR();
      CalculateAmountR();
    }

    private void cmbLaborPerR_Leave(object sender, EventArgs e)
    {
      CalculateNetR();
      CalculateFineR();
      CalculateGhatR();
      CalculateAmountR();
    }

    /// <summary>
    /// The amount is recomputed from the current fields before validation, so the saved row matches
    /// the inputs even if the last field was not left.
    /// </summary>
    private void btnAddReturn_Click(object sender, EventArgs e)
    {
      CalculateNetR();
      CalculateFineR();
      CalculateGhatR();
      CalculateAmountR();
      if (ValidateReturn())
      {
        // In edit mode the row at GridReturnIndex is overwritten in place and IsEditReturn is
        // cleared; otherwise a new row is built with the same fields and appended.
        if (IsEditReturn)
        {
          dtReturn.Rows[GridReturnIndex]["IRDate"] = dtpDateR.Value;
          dtReturn.Rows[GridReturnIndex]["RetTypeID"] = cmbTypeR.SelectedIndex;
          dtReturn.Rows[GridReturnIndex]["RetTypeName"] = cmbTypeR.Text;
          // Return types 1 and 2 always store the configured scrap items GV.ScrapItemID1 and
          // GV.ScrapItemID2 as ItemID, whatever the item combo shows; other types use the selected
          // item, or 0 when none is selected.
          if (cmbTypeR.SelectedIndex == 1)
          {
            dtReturn.Rows[GridReturnIndex]["ItemID"] = GV.ScrapItemID1;
          }
          else if (cmbTypeR.SelectedIndex == 2)
          {
            dtReturn.Rows[GridReturnIndex]["ItemID"] = GV.ScrapItemID2;
          }
          else
          {
            dtReturn.Rows[GridReturnIndex]["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
          }
          dtReturn.Rows[GridReturnIndex]["ItemName"] = cmbItemNameR.Text.Trim();
          dtReturn.Rows[GridReturnIndex]["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
          dtReturn.Rows[GridReturnIndex]["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
          dtReturn.Rows[GridReturnIndex]["LessString"] = ReturnLessString;
          dtReturn.Rows[GridReturnIndex]["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
          dtReturn.Rows[GridReturnIndex]["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
          dtReturn.Rows[GridReturnIndex]["Ghat"] = Convert.ToDecimal(txtGhat.Text.Trim() == "" ? "0.00" : txtGhat.Text.Trim());
          dtReturn.Rows[GridReturnIndex]["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
          dtReturn.Rows[GridReturnIndex]["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
          dtReturn.Rows[GridReturnIndex]["LabourPer"] = cmbLaborPerR.Text;
          dtReturn.Rows[GridReturnIndex]["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());
          // CatID, CostUnitID and MetalTypeID follow the return type: types 0, 5 and 6 keep the
          // item's category with metal type 1, types 3 and 4 use category 6, and the scrap types 1
          // and 2 use category and cost unit 1.
          if (cmbTypeR.SelectedIndex == 0)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 1)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = 1;
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 1;
            // The melting type comes from the company process entry for this ProcessTypeID; if no
            // entry matches, FirstOrDefault gives null and reading the property throws.
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m=>m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType;
          }
          else if (cmbTypeR.SelectedIndex == 2)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = 1;
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 1;
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType;
          }
          else if (cmbTypeR.SelectedIndex == 3)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = 6; //Cut Piece
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 4)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = 6;
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 5)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 6)
          {
            dtReturn.Rows[GridReturnIndex]["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
            dtReturn.Rows[GridReturnIndex]["CostUnitID"] = 0;
            dtReturn.Rows[GridReturnIndex]["MetalTypeID"] = 1;
          }
          dtReturn.Rows[GridReturnIndex]["StockValue"] = StockValueR;
          dtReturn.Rows[GridReturnIndex]["StockMUID"] = StockMUIDR;

          IsEditReturn = false;
        }
        else
        {
          DataRow dr = dtReturn.NewRow();
          dr["IRDate"] = dtpDateR.Value;
          dr["RetTypeID"] = cmbTypeR.SelectedIndex;
          dr["RetTypeName"] = cmbTypeR.Text;
          if (cmbTypeR.SelectedIndex == 1)
          {
            dr["ItemID"] = GV.ScrapItemID1;
          }
          else if (cmbTypeR.SelectedIndex == 2)
          {
            dr["ItemID"] = GV.ScrapItemID2;
          }
          else
          {
            dr["ItemID"] = Convert.ToInt64(cmbItemNameR.SelectedIndex < 0 ? 0 : cmbItemNameR.SelectedValue);
          }
          dr["ItemName"] = cmbItemNameR.Text.Trim();
          dr["Gross"] = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
          dr["Less"] = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
          dr["LessString"] = ReturnLessString;
          dr["Net"] = Convert.ToDecimal(txtNetR.Text.Trim() == "" ? WtDecimal : txtNetR.Text.Trim());
          dr["Pcs"] = Convert.ToInt64(txtPcR.Text.Trim() == "" ? "0" : txtPcR.Text.Trim());
          dr["Ghat"] = Convert.ToDecimal(txtGhat.Text.Trim() == "" ? WtDecimal : txtGhat.Text.Trim());
          dr["Labour"] = Convert.ToDecimal(txtLaborR.Text.Trim() == "" ? "0.00" : txtLaborR.Text.Trim());
          dr["LabourPerID"] = Convert.ToInt32(cmbLaborPerR.SelectedIndex < 0 ? 0 : cmbLaborPerR.SelectedValue);
          dr["LabourPer"] = cmbLaborPerR.Text;
          dr["Amount"] = Convert.ToDecimal(txtAmountR.Text.Trim() == "" ? WtDecimal : txtAmountR.Text.Trim());
          if (cmbTypeR.SelectedIndex == 0)
          {
            dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
            dr["CostUnitID"] = 0;
            dr["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 1)
          {
            dr["CatID"] = 1;
            dr["CostUnitID"] = 1;
            dr["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap1MeltingType;
          }
          else if (cmbTypeR.SelectedIndex == 2)
          {
            dr["CatID"] = 1;
            dr["CostUnitID"] = 1;
            dr["MetalTypeID"] = GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().Scrap2MeltingType;
          }
          else if (cmbTypeR.SelectedIndex == 3)
          {
            dr["CatID"] = 6; //Cut Piece
            dr["CostUnitID"] = 0;
            dr["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 4)
          {
            dr["CatID"] = 6;
            dr["CostUnitID"] = 0;
            dr["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 5)
          {
            dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
            dr["CostUnitID"] = 0;
            dr["MetalTypeID"] = 1;
          }
          else if (cmbTypeR.SelectedIndex == 6)
          {
            dr["CatID"] = Convert.ToInt32(txtCatIDR.Text.Trim() == "" ? "0" : txtCatIDR.Text.Trim());
            dr["CostUnitID"] = 0;
            dr["MetalTypeID"] = 1;
          }
          dr["StockValue"] = StockValueR;
          dr["StockMUID"] = StockMUIDR;
          dtReturn.Rows.Add(dr);
        }

        // After a valid add, the fields are cleared and re-enabled, StockValueR is reset, and
        // focus returns to the type combo ready for the next line.
        grdReturn.DataSource = dtReturn;
        StockValueR = 0;
        dtpDateR.Enabled = true;
        cmbTypeR.Enabled = true;
        cmbItemNameR.Enabled = true;
        txtGrossR.Enabled = true;
        txtPcR.Text = "";
        txtLessR.Enabled = true;
        
        cmbItemNameR.SelectedValue = -1;
        cmbItemNameR.Text = "";
        txtGrossR.Text = "";
        txtBagWtR.Text = "";
        ReturnLessString = "";
        txtNetR.Text = "";
        txtLaborR.Text = "";
        txtAmountR.Text = "";
        txtGhat.Text = "";
        cmbTypeR.Focus();
      }
      // These two calls run even when validation fails, so the grid scrolls to its last row and
      // the totals refresh either way.
      DisplayLastRow(grdReturn);
      CalculateTotalReturn();
    }

    /// <summary>
    /// Totals are summed from the grid's rows, so the grid must be bound to dtReturn when this
    /// runs. TotalReturnCost and TotalExRetCost are reset here and rebuilt on each call.
    /// </summary>
    private void CalculateTotalReturn()
    {
      // IsNextProcess ends up true only when the grid holds exactly one row and that row is of
      // return type 0.
      IsNextProcess = false;
      try
      {
        txtTotalGrossR.Text = "";
        txtTotalNetR.Text = "";
        txtTotalFineR.Text = "";
        txtTotalAmountR.Text = "";
        txtTotalReturnWeight.Text = "";
        decimal grossr = 0, netr = 0,  ghatr = 0, amountr = 0, returngross = 0, scrapgross = 0, exretgross = 0, cutpiecegrossr = 0, grossbuyr = 0;
        decimal pcr = 0;
        TotalReturnCost = 0;
        TotalExRetCost = 0;
        for (int i = 0; i <= grdReturn.Rows.Count - 1; i++)
        {
          grossr = grossr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
          netr = netr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value);
          pcr = pcr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value);
          ghatr = ghatr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGhatR"].Value);
          amountr = amountr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);
          // Type 0 rows add their amounts to TotalReturnCost, and types 0 and 6 both add to the
          // gross counted as returned goods.
          if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 0)
          {
            if (grdReturn.Rows.Count == 1)
            {
              IsNextProcess = true;
            }
            grossbuyr = grossbuyr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
            TotalReturnCost = TotalReturnCost + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcAmountR"].Value);
          }
          else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 1)
          {
            scrapgross = scrapgross + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
          }
          else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 2)
          {
            returngross = returngross + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
            // For type 2 rows the cost is the quantity times the row's stock value, where the
            // quantity is Net when CostUnitID is 4 and pieces otherwise; for example Net 2.5 at a
            // stock value of 400 adds 1000 to TotalExRetCost.
            decimal retcost = (Convert.ToInt32(grdReturn.Rows[i].Cells["gcCostUnitIDR"].Value) == 4 ? Convert.ToDecimal(grdReturn.Rows[i].Cells["gcNetR"].Value) : Convert.ToDecimal(grdReturn.Rows[i].Cells["gcPcsR"].Value)) * Convert.ToDecimal(grdReturn.Rows[i].Cells["gcStockValueR"].Value);
            TotalExRetCost = TotalExRetCost + retcost;
          }
          else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 3)
          {
            cutpiecegrossr = cutpiecegrossr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
          }
          else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 4)
          {
            exretgross = exretgross + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
          }
          else if (Convert.ToInt32(grdReturn.Rows[i].Cells["gcRetTypeIDR"].Value) == 6)
          {
            grossbuyr = grossbuyr + Convert.ToDecimal(grdReturn.Rows[i].Cells["gcGrossR"].Value);
          }
        }
        grdReturn.DataSource = dtReturn;

        // The total return weight shown is the net sum, not the gross, and amounts are shown as
        // whole numbers.
        txtTotalGrossR.Text = grossr.ToString(WtDecimal);
        txtTotalNetR.Text = netr.ToString(WtDecimal);
        txtTotalAmountR.Text = amountr.ToString("0");
        txtTotalReturnWeight.Text = netr.ToString(WtDecimal);

        // CalculateFinal runs last so it sees the updated return totals and costs.
        CalculateFinal();
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Checks stop at the first failure, show a message and focus the field to correct.
    /// </summary>
    private bool ValidateReturn()
    {
      if (cmbTypeR.SelectedIndex < 0)
      {
        MessageBox.Show("Please Select Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        cmbTypeR.Focus();
        return false;
      }
      // An item must be chosen except for return types 1 and 2, which use the scrap items, and
      // type 5.
      if (cmbItemNameR.SelectedIndex < 0 && cmbTypeR.SelectedIndex != 1 && cmbTypeR.SelectedIndex != 2 && cmbTypeR.SelectedIndex != 5)
      {
        MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        cmbItemNameR.Focus();
        return false;
      }

      return true;
    }
  }
}
