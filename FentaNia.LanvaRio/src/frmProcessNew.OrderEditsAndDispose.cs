/*
 * Keeps a process-issue form's figures in step as the user edits. When the order grid is editable,
 * a change to an issue or extra piece count or weight recomputes the paired value from the ratio
 * of the line's weight to its pieces. When the row's auto-extra flag is 1, the extra pieces and
 * weight become whatever of the totals is not issued. The auto checkbox locks the lot number on a
 * new lot and fills it from the lot series. Leaving the weight or kasar fields hands off to
 * RecalculateOrder or CalculateFinal.
 */
using System;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew : Form
    {
        private bool updatingOrderCells;

        /// <summary>
        /// All reads and writes go through CurrentRow rather than e.RowIndex, so this relies on the
        /// edited row being the current one. Writing the paired cell raises this event again for
        /// that column; that nested call returns at once, so a typed value is not counted back.
        /// </summary>
        private void grdOrder_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (updatingOrderCells)
                return;
            updatingOrderCells = true;
            try
            {
                if (e.RowIndex >= 0)
                {
                    // When OrderToIssue is true, no grid edit is recalculated.
                    if (OrderToIssue == false)
                    {
                        // Both the line's pieces and its weight must be positive, so the zero
                        // guards in the formulas below never trigger here.
                        if (Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) > 0 && Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) > 0)
                        {
                            if (grdOrder.Columns[e.ColumnIndex].Name == "gcIssuePcO")
                            {
                                // Pieces scale weight: a line of 10 pieces weighing 50 with 4
                                // issue pieces gives 50*4/10 = 20.
                                grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) == 0 ? 0 : (Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) * Convert.ToInt64(grdOrder.CurrentRow.Cells["gcIssuePcO"].Value) / Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value));
                            }
                            else if (grdOrder.Columns[e.ColumnIndex].Name == "gcIssueWeightO")
                            {
                                // This is the reverse of the issue-pieces case: an issue weight of
                                // 20 on 10 pieces weighing 50 gives 10*20/50 = 4. The result is
                                // decimal and can be fractional.
                                grdOrder.CurrentRow.Cells["gcIssuePcO"].Value = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) == 0 ? 0 : (Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) * Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value) / Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value));
                            }
                            else if (grdOrder.Columns[e.ColumnIndex].Name == "gcExRQtyO")
                            {
                                grdOrder.CurrentRow.Cells["gcExRWtO"].Value = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) == 0 ? 0 : (Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) * Convert.ToInt64(grdOrder.CurrentRow.Cells["gcExRQtyO"].Value) / Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value));
                            }
                            else if (grdOrder.Columns[e.ColumnIndex].Name == "gcExRWtO")
                            {
                                grdOrder.CurrentRow.Cells["gcExRQtyO"].Value = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) == 0 ? 0 : (Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) * Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcExRWtO"].Value) / Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value));
                            }
                        }

                        // This runs on every cell change, even when the ratio check above failed.
                        // It overwrites any extra values just typed: 12 total pieces with 4 issued
                        // gives 8.
                        if (Convert.ToInt32(grdOrder.CurrentRow.Cells["gcAutoExRO"].Value) == 1)
                        {
                            grdOrder.CurrentRow.Cells["gcExRQtyO"].Value = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcTotalPcO"].Value) - Convert.ToInt64(grdOrder.CurrentRow.Cells["gcIssuePcO"].Value);
                            grdOrder.CurrentRow.Cells["gcExRWtO"].Value = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcTotalWeightO"].Value) - Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Conversion failures, such as text or DBNull in a numeric cell, end up here as a
                // message box.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                updatingOrderCells = false;
                // The cursor returns to an arrow whether or not the recalculation failed.
                this.Cursor = Cursors.Arrow;
            }

        }

        private void txtWeightOrder_Leave(object sender, EventArgs e)
        {            
            RecalculateOrder();
        }

        private void cmbItemNameOrder_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo already has text.
            if (!string.IsNullOrEmpty(((ComboBox)sender).Text))
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }

        }
   
        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Only a new lot (LotID 0) is affected. Unchecking unlocks the field but leaves the
            // generated number in it.
            if (LotID == 0)
            {
                if (chkAuto.Checked == true)
                {
                    txtLotNo.Enabled = false;
                    txtLotNo.ReadOnly = true;
                    CommonFunctions objCommFun = new CommonFunctions();
                    // The next code is drawn only from this company's auto series entries that
                    // start with LOT.
                    txtLotNo.Text = objCommFun.SetCode("LOT", "tblLotSeries", "LotNo", "CompanyID=" + GV.CompanyID + " AND IsAuto=1 AND  Left(tblLotSeries.LotNo,3)='LOT'");
                }
                else
                {
                    txtLotNo.Enabled = true;
                    txtLotNo.ReadOnly = false;
                }
            }
        }

        private void txtKasarQty_Leave(object sender, EventArgs e)
        {
            CalculateFinal();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}
