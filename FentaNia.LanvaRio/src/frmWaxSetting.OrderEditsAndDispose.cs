/*
 * Keeps each order-grid row's pieces and weights in proportion, and handles a few field events on
 * the wax-setting form. When a row has positive base pieces and weight, editing issued or
 * remaining pieces derives the matching weight by the same ratio, and the reverse. If the row's
 * auto-remaining flag is 1, remaining amounts are then overwritten as total minus issued. Leaving
 * the weight or kasar fields calls RecalculateOrder or CalculateFinal. For a new lot, ticking the
 * auto box fills the lot number through CommonFunctions.SetCode.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

using Newtonsoft.Json.Linq;
using FentaNia.BLL;
using Microsoft.VisualBasic;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FentaNia.Report;
using FentaNiaLib.Utilities;
using System.Web;
using System.Security.Cryptography.X509Certificates;

namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : Form
    {
        private bool updatingOrderCells;

        void grdOrder_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (updatingOrderCells)
                return;
            updatingOrderCells = true;
            try
            {
                // Header-cell events (RowIndex -1) are skipped, and nothing is recalculated while
                // OrderToIssue is true. All reads and writes go through CurrentRow rather than
                // e.RowIndex.
                if (e.RowIndex >= 0 && OrderToIssue == false)
                {
                    // The ratio only applies when both base pieces (gcPcO) and base weight
                    // (gcWeightO) are above zero.
                    if (Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) > 0 && Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) > 0)
                    {
                        if (grdOrder.Columns[e.ColumnIndex].Name == "gcIssuePcO")
                        {
                            // Weight follows pieces by the row's ratio: with 10 pieces weighing
                            // 5.0, issuing 4 pieces gives 5.0 * 4 / 10 = 2.0.
                            grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value =  Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) == 0 ? 0 : (Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value)) * Convert.ToInt64(grdOrder.CurrentRow.Cells["gcIssuePcO"].Value) / Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value);
                        }
                        else if (grdOrder.Columns[e.ColumnIndex].Name == "gcIssueWeightO")
                        {
                            // This is the reverse ratio, and the result is a decimal that can be
                            // fractional: 1.3 weight of the 10-piece, 5.0 row gives 2.6 pieces.
                            grdOrder.CurrentRow.Cells["gcIssuePcO"].Value = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) == 0 ? 0 : Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) * Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value) / Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value);
                        }
                        else if (grdOrder.Columns[e.ColumnIndex].Name == "gcExRQtyO")
                        {
                            // Remaining pieces use the same base ratio as issued pieces.
                            grdOrder.CurrentRow.Cells["gcExRWtO"].Value = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) == 0 ? 0 : (Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value)) * Convert.ToInt64(grdOrder.CurrentRow.Cells["gcExRQtyO"].Value) / Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value);
                        }
                        else if (grdOrder.Columns[e.ColumnIndex].Name == "gcExRWtO")
                        {
                            grdOrder.CurrentRow.Cells["gcExRQtyO"].Value = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value) == 0 ? 0 : Convert.ToInt64(grdOrder.CurrentRow.Cells["gcPcO"].Value) * Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcExRWtO"].Value) / Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcWeightO"].Value);
                        }
                    }

                    // This runs after the ratio step for any edited column. It uses the gcTotal
                    // columns, not gcPcO and gcWeightO.
                    if (Convert.ToInt32(grdOrder.CurrentRow.Cells["gcAutoExRO"].Value) == 1) // Auto Remaining
                    {
                        // For example, a total of 12 pieces with 4 issued leaves 8. Setting these
                        // cells raises CellValueChanged again, but that nested call returns at once,
                        // so the remaining-amount branches above do not run for them.
                        grdOrder.CurrentRow.Cells["gcExRQtyO"].Value = Convert.ToInt64(grdOrder.CurrentRow.Cells["gcTotalPcO"].Value) - Convert.ToInt64(grdOrder.CurrentRow.Cells["gcIssuePcO"].Value);
                        grdOrder.CurrentRow.Cells["gcExRWtO"].Value = Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcTotalWeightO"].Value) - Convert.ToDecimal(grdOrder.CurrentRow.Cells["gcIssueWeightO"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // A conversion failure, such as non-numeric cell text, is reported in a message
                // box instead of being rethrown.
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                updatingOrderCells = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtWeightOrder_Leave(object sender, EventArgs e)
        {
            RecalculateOrder();
           
        }

        private void cmbItemNameOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Only a new lot (LotID 0) gets an automatic number. An existing lot keeps its number
            // whatever the box shows.
            if (LotID == 0)
            {
                if (chkAuto.Checked)
                {
                    txtLotNo.Enabled = false;
                    txtLotNo.ReadOnly = true;
                    CommonFunctions cf = new CommonFunctions();
                    txtLotNo.Text = cf.SetCode("LOT", "tblLotSeries", "LotNo", "CompanyID=" + GV.CompanyID + " AND IsAuto=1 AND " + " Left(" + "tblLotSeries.LotNo" + ",3)" + "='" + "LOT'");
                }
                else
                {
                    // Unticking the box leaves any generated number in place, but it can now be
                    // edited.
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
