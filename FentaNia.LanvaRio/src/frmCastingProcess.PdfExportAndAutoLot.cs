/*
 * Exports the current process report to a file and hands it to a messaging call for the stored
 * mobile number, and fills the lot number box automatically when the auto option is ticked. The
 * export builds a report form, shows and hides it, then reads its FileName. Auto numbering only
 * acts while LotID is zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmCastingProcess : Form
    {
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // When ID is not positive nothing is exported, and only the cursor changes.
                if (ID > 0)
                {
                    frmRptNewProcess objRpt = new frmRptNewProcess();
                    objRpt.ProcessID = ID;
                    objRpt.ShowOnlyReport = true;
                    objRpt.IsPrintClosingBalance = true;
                    objRpt.DirectExport = true;
                    // Showing and then hiding runs the report form's load steps without leaving it
                    // on screen, and FileName is read from it afterwards.
                    objRpt.Show();
                    objRpt.Hide();

                    FileName = objRpt.FileName;
                    objRpt.Dispose();
                    this.Cursor = Cursors.WaitCursor;

                    CommonFunctions objFunc = new CommonFunctions();
                    // The other two text arguments are passed as empty strings, so the file and
                    // MobileNumber carry the content.
                    objFunc.WhatsAppSingleMessage(MobileNumber, "", FileName,"");
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not rethrown, and the finally block always
                // restores the arrow cursor.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtAmountI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.AmountDigit == "0.00")
                return;

        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // For any LotID other than 0 the lot box is left exactly as it is.
            if (LotID == 0)
            {
                if (chkAuto.Checked)
                {
                    txtLotNo.Enabled = false;
                    txtLotNo.ReadOnly = true;
                    CommonFunctions objFunc = new CommonFunctions();
                    // The filter keeps auto rows of the current company whose LotNo starts with
                    // LOT, and SetCode is given LOT as the prefix.
                    txtLotNo.Text = objFunc.SetCode("LOT", "tblLotSeries", "LotNo", "CompanyID=" + GV.CompanyID + " AND IsAuto=1 AND  Left(tblLotSeries.LotNo,3)='LOT'");

                }
                else
                {
                    // Unticking unlocks the box but keeps any number already generated.
                    txtLotNo.Enabled = true;
                    txtLotNo.ReadOnly = false;
                }
            }
        }

        private void btnIssueADWtSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
