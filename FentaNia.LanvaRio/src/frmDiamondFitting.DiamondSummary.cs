/*
 * Manages the diamond lines of a fitting entry. Lines typed in the diamond-weight panel are kept
 * in dtDiaFittingString, and btnDiaWtSave_Click flattens them into DiaFittingString as eleven
 * comma-separated fields per line, with lines joined by '#'. btnAdd_Click re-parses that string
 * into a report table when the user chooses to print. MakeGlobalDiamondSummaryString joins the
 * DiaWtString of every dtIssue row, parses it in the same eleven-field layout, and feeds each line
 * to SaveDiamondSummary. SaveDiamondSummary merges lines with the same SizeID into
 * dtDiamondSummary, and CalculateDiamondSummary then refreshes the total boxes.
 * DiaFittingStringRowIndex decides whether btnAddDetail_Click adds a new line or overwrites an
 * existing one.
 */
#region Using....
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using FentaNia.BLL;
using FentaNiaLib.Utilities;


#endregion

namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting : Form
    {
        #region Private Method.....
        /// <summary>
        /// Adds the current detail only when ValidateDetail passes, then renumbers and retotals. It
        /// then optionally prints the diamond lines, sets whether the karigar combo is locked, and
        /// clears the entry panel for the next line. Any exception is shown in a message box, and
        /// the finally block always restores the arrow cursor.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ValidateDetail())
                {
                    BindGrid();
                    SetSerialNo();
                    CalculateTotal(); 
                    if (MessageBox.Show("Are You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        DataTable dtData = new DataTable();
                        #region Column Define
                        dtData = new DataTable();
                        dtData.Columns.Add("SizeID", typeof(long));
                        dtData.Columns.Add("Size", typeof(string));
                        dtData.Columns.Add("Piece", typeof(int));
                        dtData.Columns.Add("Weight", typeof(decimal));
                        dtData.Columns.Add("DiaBagWt", typeof(decimal));
                        dtData.Columns.Add("MeenaID", typeof(int));
                        dtData.Columns.Add("Meena", typeof(string));
                        dtData.Columns.Add("HiddenSizeWt", typeof(decimal));
                        #endregion

                        // Splitting on both separators turns "a,b,...#c,d,..." into one flat array
                        // in which each diamond line takes exactly eleven slots.
                        string[] strCalc = DiaFittingString.Split(new char[] { ',', '#' });
                        int col = 0;
                        int Row1 = 0;
                        // The row count uses integer division, so trailing tokens that do not fill
                        // eleven slots are ignored. For example, 22 tokens give 2 rows. An empty
                        // string splits into a single empty token, so 1 / 11 = 0 and no rows are
                        // built.
                        Row1 = strCalc.Length / 11;
                        if (Row1 != 0)
                        {
                            for (int i = 0; i < Row1; i++)
                            {
                                DataRow dr = dtData.NewRow();
                                // Offsets follow the order written by btnDiaWtSave_Click: 0
                                // ItemID, 1 SizeID, 2 Size, 3 Piece, 4 Weight, 5 DiaBagWt, 6
                                // MeenaID, 7 Meena, 8 HiddenSizeWt, 9 CatID, 10 CostUnitID. Only
                                // offsets 1 to 8 are used for the printout.
                                dr["SizeID"] = Convert.ToInt64(strCalc[col + 1]);
                                dr["Size"] = strCalc[col + 2].ToString();
                                dr["Piece"] = Convert.ToInt32(strCalc[col + 3]);
                                dr["Weight"] = Convert.ToDecimal(strCalc[col + 4]);
                                dr["DiaBagWt"] = Convert.ToDecimal(strCalc[col + 5]);
                                dr["MeenaID"] = Convert.ToInt32(strCalc[col + 6]);
                                dr["Meena"] = strCalc[col + 7].ToString();
                                dr["HiddenSizeWt"] = Convert.ToDecimal(strCalc[col + 8]);

                                // Moves to the first slot of the next line. Without this step
                                // every row would reread the first line.
                                col = col + 11;
                                dtData.Rows.Add(dr);
                            }
                        }
                        #region Rpt Code
                        FentaNia.Report.Reports.crptDiamFittingDetail rpt = new FentaNia.Report.Reports.crptDiamFittingDetail();
                        rpt.Close();
                        FentaNia.Report.Reports.DSDiamFitting dsdiamfitting = new FentaNia.Report.Reports.DSDiamFitting();
                        // The typed dataset table receives the parsed rows by Merge. The report is
                        // bound to this dataset, not to dtData directly.
                        dsdiamfitting.dtDiamFittingDetail.Merge(dtData, false);

                        #region Report Arrangment


                        // Formula field text is wrapped in single-quote characters so the report
                        // treats each value as a string literal. The serial number is printed as
                        // the issue grid's current row count plus one.
                        rpt.DataDefinition.FormulaFields["SrNo"].Text = '\u0027' + Convert.ToString((grdIssue.Rows.Count + 1)) + '\u0027';
                        rpt.DataDefinition.FormulaFields["LotNo"].Text = '\u0027' + txtProcessNo.Text.Trim() + '\u0027';
                        // A blank gross weight falls back to the WtDecimal text before conversion,
                        // and a blank piece count falls back to "0". This keeps Convert from
                        // throwing on empty input.
                        rpt.DataDefinition.FormulaFields["GrossWt"].Text = '\u0027' + Convert.ToDecimal(txtGross.Text.Trim() == "" ? WtDecimal : txtGross.Text.Trim()).ToString() + '\u0027';
                        rpt.DataDefinition.FormulaFields["Piece"].Text = '\u0027' + Convert.ToInt32(txtPcs.Text.Trim() == "" ? "0" : txtPcs.Text.Trim()).ToString() + '\u0027';

                        rpt.SetDataSource(dsdiamfitting);
                        // Prints one copy, uncollated, with start and end page 0, which sends all
                        // pages. The report is then closed and disposed.
                        rpt.PrintToPrinter(1, false, 0, 0);
                        rpt.Close();
                        rpt.Dispose();
                        #endregion
                        #endregion
                        Cursor = Cursors.Arrow;
                    }
                    
                    // Once the issue table has rows and a karigar is chosen, the combo is disabled
                    // so that later lines stay under the same karigar. When the table is empty,
                    // the combo is enabled again.
                    if (dtIssue.Rows.Count > 0 && cmbKarigar.SelectedIndex >= 0)
                    {
                        cmbKarigar.Enabled = false;
                    }
                    else
                    {
                        cmbKarigar.Enabled = true;
                    }
                    FormNavigation.ClearControls(pnlDetails.Controls);
                    cmbItemNameI.Focus();
                    txtItemIDI.Text = "";
                    // After the details are cleared, the unit combo is put back on its second
                    // entry as the default for the next line.
                    cmbUnit.SelectedIndex = 1;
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
        /// Escape (character 27) is handled by priority. If Cancel is enabled and the
        /// diamond-weight panel is open, the panel is saved and closed. If Cancel is enabled with
        /// the panel closed, the entry is cancelled. Otherwise, if Exit is enabled, the form is
        /// closed.
        /// </summary>
        private void frmDiamondFitting_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && btnCancel.Enabled && pnlDiaWt.Visible)
            {
                btnDiaWtSave_Click(sender, e);
            }
            else if (e.KeyChar == 27 && btnCancel.Enabled && !pnlDiaWt.Visible)
            {
                btnCancel_Click(sender, e);
                return;
            }
            else if (e.KeyChar == 27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
                return;
            }
        }

      
      
        /// <summary>
        /// Fills MobileNumber for the chosen karigar from the account summary for the selected
        /// date. If that gives no number and the record already exists (DiaFittingID &gt; 0), it
        /// falls back to the customer lookup by ID. MobileNumber is reset to empty first, so a
        /// previous karigar's number is never carried over.
        /// </summary>
        private void cmbKarigar_Leave(object sender, EventArgs e)
        {
            if (cmbKarigar.SelectedIndex >= 0)
            {
                DataSet dsCustomer = new Customer().GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbKarigar.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                DataTable dtCustomer = dsCustomer.Tables[0];
                MobileNumber = "";
                if (dtCustomer.Rows.Count > 0)
                {
                    MobileNumber = dtCustomer.Rows[0]["Mobile"].ToString();
                }
                if (MobileNumber == "" && DiaFittingID > 0)
                {
                    DataTable dtCust = GM.GetCustomerListByID(Convert.ToInt32(cmbKarigar.SelectedValue));
                    if (dtCust.Rows.Count > 0)
                    { MobileNumber = dtCust.Rows[0]["Mobile"].ToString(); }
                }
            }
        }

        /// <summary>
        /// Creates a fresh dtDiaFittingString with its schema. Serialization and the grid look
        /// columns up by name, so their order here does not have to match the order of the string
        /// fields.
        /// </summary>
        public void MakeDimFittingStringTable()
        {
            dtDiaFittingString = new DataTable();
            dtDiaFittingString.Columns.Add("ItemID", typeof(long));
            dtDiaFittingString.Columns.Add("SizeID", typeof(long));
            dtDiaFittingString.Columns.Add("Size", typeof(string));
            dtDiaFittingString.Columns.Add("HiddenSizeWt", typeof(decimal));
            dtDiaFittingString.Columns.Add("Piece", typeof(long));
            dtDiaFittingString.Columns.Add("Weight", typeof(decimal));
            dtDiaFittingString.Columns.Add("DiaBagWt", typeof(decimal));
            dtDiaFittingString.Columns.Add("MeenaID", typeof(int));
            dtDiaFittingString.Columns.Add("Meena", typeof(string));
            dtDiaFittingString.Columns.Add("CatID", typeof(int));
            dtDiaFittingString.Columns.Add("CostUnitID", typeof(int));
        }

        /// <summary>
        /// Creates a fresh dtDiamondSummary. SaveDiamondSummary and CalculateDiamondSummary read
        /// and write these column names, so this method must run before either of them is used.
        /// </summary>
        public void MakeDimondSummaryTable()
        {
            dtDiamondSummary = new DataTable();
            dtDiamondSummary.Columns.Add("ItemID", typeof(long));
            dtDiamondSummary.Columns.Add("SizeID", typeof(long));
            dtDiamondSummary.Columns.Add("Size", typeof(string));
            dtDiamondSummary.Columns.Add("HiddenSizeWt", typeof(decimal));
            dtDiamondSummary.Columns.Add("IssueWt", typeof(decimal));
            dtDiamondSummary.Columns.Add("IssuePcs", typeof(long));
            dtDiamondSummary.Columns.Add("ExtraWt", typeof(decimal));
            dtDiamondSummary.Columns.Add("ExtraPcs", typeof(long));
            dtDiamondSummary.Columns.Add("DiaBagWt", typeof(decimal));
            dtDiamondSummary.Columns.Add("TotalWt", typeof(decimal));
            dtDiamondSummary.Columns.Add("ReturnWt", typeof(decimal));
            dtDiamondSummary.Columns.Add("ReturnPcs", typeof(long));
            dtDiamondSummary.Columns.Add("CatID", typeof(int));
            dtDiamondSummary.Columns.Add("CostUnitID", typeof(int));
        }

        /// <summary>
        /// Rebuilds the summary from scratch. The table is cleared first, so repeated calls do not
        /// double the totals. The DiaWtString of every issue row is then joined with '#' into one
        /// string.
        /// </summary>
        public void MakeGlobalDiamondSummaryString()
        {
            dtDiamondSummary.Rows.Clear();
            GlobalDiamondSummaryString = "";
            for (int i = 0; i < dtIssue.Rows.Count; i++)
            {
                if (GlobalDiamondSummaryString == "")
                {
                    GlobalDiamondSummaryString = dtIssue.Rows[i]["DiaWtString"].ToString();
                }
                else
                {
                    GlobalDiamondSummaryString = GlobalDiamondSummaryString + "#" + dtIssue.Rows[i]["DiaWtString"].ToString();
                }
            }

            // Uses the same eleven-slot layout as DiaFittingString. MeenaID and Meena (offsets 6
            // and 7) are skipped, and offset 1 is read as Int32 here, unlike the Int64 used in
            // btnAdd_Click.
            string[] strCalc = GlobalDiamondSummaryString.Split(new char[] { ',', '#' });
            int col = 0;
            int Row1 = 0;
            Row1 = strCalc.Length / 11;
            if (Row1 != 0)
            {
                for (int i = 0; i < Row1; i++)
                {
                    // Each parsed line is passed to SaveDiamondSummary, which merges lines of the
                    // same SizeID. For example, two lines of SizeID 5 weighing 0.30 and 0.20 end
                    // up as a single row with an IssueWt of 0.50.
                    SaveDiamondSummary(Convert.ToInt64(strCalc[col]), Convert.ToInt32(strCalc[col + 1]), strCalc[col + 2].ToString(),
                    Convert.ToInt32(strCalc[col + 3]), Convert.ToDecimal(strCalc[col + 4]), Convert.ToDecimal(strCalc[col + 5]),
                    Convert.ToDecimal(strCalc[col + 8]), Convert.ToInt32(strCalc[col + 9]), Convert.ToInt32(strCalc[col + 10]));
                    col = col + 11;
                }
            }
        }
        #endregion

        #region Events....
        /// <summary>
        /// Rejects the entry if no diamond size is selected or the weight box is empty. If
        /// DiaFittingStringRowIndex is negative, a new row is appended. Otherwise the row chosen by
        /// double-click is overwritten.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (cmbDiaSize.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Diamond Size", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbDiaSize.Focus();
                return;
            }
            if (txtDiaWeight.Text == "")
            {
                MessageBox.Show("Please Enter Diamond Weight", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDiaWeight.Focus();
                return;
            }
            if (DiaFittingStringRowIndex < 0)
            {
                DataRow dr = dtDiaFittingString.NewRow();
                dr["ItemID"] = cmbDiaSize.SelectedValue;
                // Blank numeric boxes are replaced with default texts ("0", "0.0000" or WtDecimal)
                // before conversion, so empty input stores zeros instead of throwing.
                dr["SizeID"] = Convert.ToInt64(txtDiaItemID.Text.Trim() == "" ? "0" : txtDiaItemID.Text.Trim());
                dr["Size"] = cmbDiaSize.Text;
                dr["HiddenSizeWt"] = Convert.ToDecimal(txtSizeWt.Text.Trim() == "" ? "0.0000" : txtSizeWt.Text.Trim());
                dr["Piece"] = Convert.ToInt32(txtDiaPiece.Text.Trim() == "" ? "0" : txtDiaPiece.Text.Trim());
                dr["Weight"] = Convert.ToDecimal(txtDiaWeight.Text.Trim() == "" ? WtDecimal : txtDiaWeight.Text.Trim());
                dr["DiaBagWt"] = Convert.ToDecimal(txtDiaBagWt.Text.Trim() == "" ? WtDecimal : txtDiaBagWt.Text.Trim());
                // MeenaID stores the combo's SelectedIndex, not a bound value. When nothing is
                // selected (-1), it stores 0. CatID and CostUnitID are always stored as 0 from
                // this entry panel.
                dr["MeenaID"] = Convert.ToInt32(cmbDiaMina.SelectedIndex < 0 ? 0 : cmbDiaMina.SelectedIndex);
                dr["Meena"] = cmbDiaMina.Text.Trim();
                dr["CatID"] = 0;
                dr["CostUnitID"] = 0;
                dtDiaFittingString.Rows.Add(dr);
            }
            else
            {
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["ItemID"] = cmbDiaSize.SelectedValue;
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["SizeID"] = Convert.ToInt64(txtDiaItemID.Text.Trim() == "" ? "0" : txtDiaItemID.Text.Trim());
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["Size"] = cmbDiaSize.Text;
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["HiddenSizeWt"] = Convert.ToDecimal(txtSizeWt.Text.Trim() == "" ? "0.0000" : txtSizeWt.Text.Trim());
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["Piece"] = Convert.ToInt32(txtDiaPiece.Text.Trim() == "" ? "0" : txtDiaPiece.Text.Trim());
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["Weight"] = Convert.ToDecimal(txtDiaWeight.Text.Trim() == "" ? WtDecimal : txtDiaWeight.Text.Trim());
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["DiaBagWt"] = Convert.ToDecimal(txtDiaBagWt.Text.Trim() == "" ? WtDecimal : txtDiaBagWt.Text.Trim());
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["MeenaID"] = Convert.ToInt32(cmbDiaMina.SelectedIndex < 0 ? 0 : cmbDiaMina.SelectedIndex);
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["Meena"] = cmbDiaMina.Text.Trim();
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["CatID"] = 0;
                dtDiaFittingString.Rows[DiaFittingStringRowIndex]["CostUnitID"] = 0;
                dtDiaFittingString.AcceptChanges();
            }
            // Rebinds the grid. It then resets the index to -1, so the next click adds a new row
            // instead of editing this one, and clears the entry controls.
            grdDiaWt.DataSource = dtDiaFittingString;
            DiaFittingStringRowIndex = -1;
            cmbDiaSize.Focus();
            FormNavigation.ClearControls(pnlDiaWtEntry.Controls);
        }

        /// <summary>
        /// Double-clicking a row does one of two things. On the delete column, it asks for
        /// confirmation and removes the bound row. On any other column, it loads that row back into
        /// the entry controls for editing and records the row index, so btnAddDetail_Click updates
        /// the row in place.
        /// </summary>
        private void grdDiaWt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdDiaWt.Columns[e.ColumnIndex].Name == "gcDiaWtDel")
                    {
                        if (MessageBox.Show("Are you sure want to delete this row?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The DataRow is taken from the grid row's DataBoundItem, so the row
                            // removed is the one actually displayed there.
                            dtDiaFittingString.Rows.Remove(((DataRowView)grdDiaWt.Rows[e.RowIndex].DataBoundItem).Row);
                            dtDiaFittingString.AcceptChanges();
                            DiaFittingStringRowIndex = -1;
                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(pnlDiaWtEntry.Controls);
                        ProcessNew objPro = new ProcessNew();
                        // Refills the size combo from the third table of the stock query. It first
                        // appends a row built from the current grid row's item ID and size, with
                        // the other columns zeroed. This way the combo list contains the edited
                        // entry before its value is selected.
                        DataTable dt = objPro.GetItemStockListForProcess(0, GV.CompanyID, ProcessTypeID, 0, GV.ParentCompID).Tables[2];
                        dt.Rows.Add(new object[] { grdDiaWt.CurrentRow.Cells["gcDiaItemID"].Value, grdDiaWt.CurrentRow.Cells["Size"].Value, 0, 0, 0, 0, 0 });
                        ComboUtils.FillComboBox(cmbDiaSize, dt, true, "MetalFrom", "ItemID");
                        // The fields are read from dtDiaFittingString at the grid's row index, so
                        // this relies on grid rows and table rows staying in the same order.
                        cmbDiaSize.SelectedValue = Convert.ToInt64(dtDiaFittingString.Rows[e.RowIndex]["ItemID"]);
                        txtDiaItemID.Text = Convert.ToInt64(dtDiaFittingString.Rows[e.RowIndex]["SizeID"]).ToString();
                        txtSizeWt.Text = dtDiaFittingString.Rows[e.RowIndex]["HiddenSizeWt"].ToString();
                        txtDiaPiece.Text = dtDiaFittingString.Rows[e.RowIndex]["Piece"].ToString();
                        txtDiaWeight.Text = dtDiaFittingString.Rows[e.RowIndex]["Weight"].ToString();
                        txtDiaBagWt.Text = dtDiaFittingString.Rows[e.RowIndex]["DiaBagWt"].ToString();
                        cmbDiaMina.Text = dtDiaFittingString.Rows[e.RowIndex]["Meena"].ToString();
                        DiaFittingStringRowIndex = e.RowIndex;
                    }
                    grdDiaWt.DataSource = dtDiaFittingString;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Merges one diamond line into dtDiamondSummary, keyed by SizeID. When a row with that
        /// SizeID exists, its issue weight, pieces and bag weight are increased, and its return and
        /// extra values are reset. Otherwise a new row is created. The grid is then rebound and the
        /// totals recalculated.
        /// </summary>
        private void SaveDiamondSummary(long ItemID, int SizeID, string Size, int DiamPcs, decimal DiamWeight, decimal DiaBagWt, decimal HiddenSizeWt, int CatID, int CostUnitID)
        {

            DataView dv = new DataView(dtDiamondSummary);
            // The filtered view only tests whether the SizeID already exists. The update loop
            // below edits the underlying table rows directly.
            dv.RowFilter = "(SizeID=" + SizeID + ")";
            if (dv.Count > 0)
            {
                for (int i = 0; i < dtDiamondSummary.Rows.Count; i++)
                {
                    if (Convert.ToInt64(dtDiamondSummary.Rows[i]["SizeID"]) == SizeID)
                    {
                        dtDiamondSummary.Rows[i]["ItemID"] = Convert.ToInt64(dtDiamondSummary.Rows[i]["ItemID"]);
                        dtDiamondSummary.Rows[i]["IssueWt"] = Convert.ToDecimal(dtDiamondSummary.Rows[i]["IssueWt"]) + DiamWeight;
                        dtDiamondSummary.Rows[i]["IssuePcs"] = Convert.ToInt64(dtDiamondSummary.Rows[i]["IssuePcs"]) + DiamPcs;
                        // Return and extra values are reset on every merge. Only the issue and bag
                        // amounts accumulate.
                        dtDiamondSummary.Rows[i]["ReturnWt"] = WtDecimal;
                        dtDiamondSummary.Rows[i]["ReturnPcs"] = 0;
                        dtDiamondSummary.Rows[i]["ExtraWt"] = WtDecimal;
                        dtDiamondSummary.Rows[i]["ExtraPcs"] = 0;
                        // HiddenSizeWt takes the latest value passed in. TotalWt is then
                        // recomputed from the accumulated figures. For example, IssueWt 2.0 ×
                        // HiddenSizeWt 0.2 + DiaBagWt 0.1 gives 0.5.
                        dtDiamondSummary.Rows[i]["HiddenSizeWt"] = HiddenSizeWt;
                        dtDiamondSummary.Rows[i]["DiaBagWt"] = Convert.ToDecimal(dtDiamondSummary.Rows[i]["DiaBagWt"]) + DiaBagWt;
                        dtDiamondSummary.Rows[i]["TotalWt"] = Convert.ToDecimal(dtDiamondSummary.Rows[i]["IssueWt"]) * HiddenSizeWt + Convert.ToDecimal(dtDiamondSummary.Rows[i]["DiaBagWt"]); ;
                        dtDiamondSummary.Rows[i]["CatID"] = Convert.ToInt32(dtDiamondSummary.Rows[i]["CatID"]);
                        dtDiamondSummary.Rows[i]["CostUnitID"] = Convert.ToInt32(dtDiamondSummary.Rows[i]["CostUnitID"]);

                        // A row whose issue weight prints as the WtDecimal text and whose piece
                        // count is zero is removed from the summary.
                        if (dtDiamondSummary.Rows[i]["IssueWt"].ToString() == WtDecimal && Convert.ToInt32(dtDiamondSummary.Rows[i]["IssuePcs"]) == 0)
                        {
                            dtDiamondSummary.Rows.RemoveAt(i);
                        }

                    }
                }
            }
            else
            {
                DataRow dr = dtDiamondSummary.NewRow();
                dr["ItemID"] = ItemID;
                dr["SizeID"] = SizeID;
                dr["Size"] = Size;
                dr["IssueWt"] = DiamWeight;
                dr["IssuePcs"] = DiamPcs;
                dr["ReturnWt"] = 0;
                dr["ReturnPcs"] = 0;
                dr["ExtraWt"] = 0;
                dr["ExtraPcs"] = 0;
                dr["HiddenSizeWt"] = HiddenSizeWt;
                dr["DiaBagWt"] = DiaBagWt;
                // For a new row the same formula applies to the single line. For example, 0.30 ×
                // 0.25 + 0.05 gives 0.125.
                dr["TotalWt"] = DiamWeight * HiddenSizeWt + DiaBagWt;
                dr["CatID"] = CatID;
                dr["CostUnitID"] = CostUnitID;
                dtDiamondSummary.Rows.Add(dr);
            }
            grdDiaIR.DataSource = dtDiamondSummary;
            CalculateDiamondSummary();
        }
        /// <summary>
        /// Recomputes the summary totals. Every total box is blanked first. Each row's value is
        /// then added to the box's current text, which is reparsed on every pass. Weights are
        /// formatted with WtDecimal and pieces with "0". An empty table sets all boxes to "0". The
        /// finally block restores the arrow cursor.
        /// </summary>
        private void CalculateDiamondSummary()
        {
            try
            {
                txtTotDiamSummIW.Text = txtTotDiamSummIP.Text = txtTotDiamSummRW.Text = txtTotDiamSummRP.Text = txtTotDiaBagWt.Text = txtTotDiamSummTotalWt.Text = txtTotDiamSummEWt.Text = txtTotDiamSummEPcs.Text = "";
                if (dtDiamondSummary.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDiamondSummary.Rows.Count; i++)
                    {
                        // A blank box counts as zero on the first row. After that, the box's own
                        // text carries the running sum.
                        txtTotDiamSummIW.Text = (Convert.ToDecimal(txtTotDiamSummIW.Text == "" ? "0" : txtTotDiamSummIW.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["IssueWt"])).ToString(WtDecimal);
                        txtTotDiamSummIP.Text = (Convert.ToDecimal(txtTotDiamSummIP.Text == "" ? "0" : txtTotDiamSummIP.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["IssuePcs"])).ToString("0");
                        txtTotDiamSummRW.Text = (Convert.ToDecimal(txtTotDiamSummRW.Text == "" ? WtDecimal : txtTotDiamSummRW.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["ReturnWt"])).ToString(WtDecimal);
                        txtTotDiamSummRP.Text = (Convert.ToDecimal(txtTotDiamSummRP.Text == "" ? "0" : txtTotDiamSummRP.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["ReturnPcs"])).ToString("0");
                        txtTotDiamSummTotalWt.Text = (Convert.ToDecimal(txtTotDiamSummTotalWt.Text == "" ? WtDecimal : txtTotDiamSummTotalWt.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["TotalWt"])).ToString(WtDecimal);
                        txtTotDiamSummEWt.Text = (Convert.ToDecimal(txtTotDiamSummEWt.Text == "" ? WtDecimal : txtTotDiamSummEWt.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["ExtraWt"])).ToString(WtDecimal);
                        txtTotDiamSummEPcs.Text = (Convert.ToDecimal(txtTotDiamSummEPcs.Text == "" ? "0" : txtTotDiamSummEPcs.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["ExtraPcs"])).ToString("0");
                        txtTotDiaBagWt.Text = (Convert.ToDecimal(txtTotDiaBagWt.Text == "" ? WtDecimal : txtTotDiaBagWt.Text.Trim()) + Convert.ToDecimal(dtDiamondSummary.Rows[i]["DiaBagWt"])).ToString(WtDecimal);
                    }
                }
                else
                {
                    txtTotDiamSummIW.Text = txtTotDiamSummIP.Text = txtTotDiamSummRW.Text = txtTotDiamSummRP.Text = txtTotDiaBagWt.Text = txtTotDiamSummTotalWt.Text = txtTotDiamSummEWt.Text = txtTotDiamSummEPcs.Text = 
                        txtTotDiamSummEWt.Text = "0";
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
        /// Sums the Weight and No cells of the diamond grid into DiaFittingWt and DiaFittingPcs,
        /// then shows them in the hidden piece box and the weight box. The weight is always shown
        /// with four decimals. When the grid has no rows, the totals are not reset, so the boxes
        /// show whatever values the fields already hold.
        /// </summary>
        private void SaveDiaWtData()
        {
            if (grdDiaWt.Rows.Count > 0)
            {
                DiaFittingWt = 0;
                DiaFittingPcs = 0;
                DiaBagWt = 0;
                for (int i = 0; i < grdDiaWt.Rows.Count; i++)
                {
                    DiaFittingWt = DiaFittingWt + Convert.ToDecimal(grdDiaWt.Rows[i].Cells["Weight"].Value);
                    DiaFittingPcs = DiaFittingPcs + Convert.ToInt32(grdDiaWt.Rows[i].Cells["No"].Value);
                }
            }
            txtHiddenDiamPiece.Text = DiaFittingPcs.ToString("0");
            txtDiaWt.Text = DiaFittingWt.ToString("0.0000");
        }

        /// <summary>
        /// Serializes every row of dtDiaFittingString into DiaFittingString, in the order ItemID,
        /// SizeID, Size, Piece, Weight, DiaBagWt, MeenaID, Meena, HiddenSizeWt, CatID, CostUnitID.
        /// Fields are joined by ',' and rows by '#'. It then refreshes the weight totals, hides the
        /// panel and moves focus to Add.
        /// </summary>
        private void btnDiaWtSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string strCalc = "";
                decimal TotalWeight = 0;
                for (int i = 0; i < dtDiaFittingString.Rows.Count; i++)
                {
                    TotalWeight = TotalWeight + Convert.ToDecimal(dtDiaFittingString.Rows[i]["Weight"]);
                    // The first row is written without a leading '#'. Every later row is prefixed
                    // with one, so the string never starts or ends with a separator. For example,
                    // two rows give "f1,...,f11#g1,...,g11".
                    if (strCalc == "")
                        strCalc = dtDiaFittingString.Rows[i]["ItemID"].ToString() + ',' + dtDiaFittingString.Rows[i]["SizeID"].ToString() + ',' + dtDiaFittingString.Rows[i]["Size"].ToString() + ',' +
                             dtDiaFittingString.Rows[i]["Piece"].ToString() + ',' + dtDiaFittingString.Rows[i]["Weight"].ToString() + ',' + dtDiaFittingString.Rows[i]["DiaBagWt"].ToString() + ',' + dtDiaFittingString.Rows[i]["MeenaID"].ToString() + ',' +
                             dtDiaFittingString.Rows[i]["Meena"] + ',' + dtDiaFittingString.Rows[i]["HiddenSizeWt"].ToString() + ',' + dtDiaFittingString.Rows[i]["CatID"].ToString() + ',' + dtDiaFittingString.Rows[i]["CostUnitID"].ToString();
                    else
                        strCalc = strCalc + "#" + dtDiaFittingString.Rows[i]["ItemID"].ToString() + "," + dtDiaFittingString.Rows[i]["SizeID"].ToString() + ',' + dtDiaFittingString.Rows[i]["Size"].ToString() + ',' +
                             dtDiaFittingString.Rows[i]["Piece"].ToString() + ',' + dtDiaFittingString.Rows[i]["Weight"].ToString() + ',' + dtDiaFittingString.Rows[i]["DiaBagWt"].ToString() + ',' + dtDiaFittingString.Rows[i]["MeenaID"].ToString() + ',' +
                             dtDiaFittingString.Rows[i]["Meena"] + ',' + dtDiaFittingString.Rows[i]["HiddenSizeWt"].ToString() + ',' + dtDiaFittingString.Rows[i]["CatID"].ToString() + ',' + dtDiaFittingString.Rows[i]["CostUnitID"].ToString();
                }
                // An empty table leaves DiaFittingString empty, and parsing it later yields zero
                // rows.
                DiaFittingString = strCalc;
                SaveDiaWtData();
                pnlDiaWt.Visible = false;
                btnAdd.Focus();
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
        /// Numbers the SrNo column 1 to n in the current row order of dtIssue, for example 1, 2, 3
        /// for three rows. It then rebinds the issue grid so the new numbers are shown.
        /// </summary>
        private void SetSerialNo()
        {
            int i = 0;
            for (int k = 0; k < dtIssue.Rows.Count; k++)
            {
                i += 1;
                dtIssue.Rows[k]["SrNo"] = i;
            }
            grdIssue.DataSource = dtIssue;
        }
        #endregion
    }
}
