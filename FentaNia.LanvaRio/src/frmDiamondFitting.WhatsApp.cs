/*
 * Sends a diamond-fitting process's details over WhatsApp to the form's MobileNumber. The WhatsApp
 * button checks only that the trimmed number has ten characters, then opens the cmSendWhatsApp
 * menu at the mouse. Each menu item checks again before sending. The receipt-only and both-weights
 * items build message text with GV.GetSMSMessage and send it through
 * CommonFunctions.WhatsAppSingleMessage. The PDF item exports the fitting report through a hidden
 * frmRptDiamFitting and sends the resulting file. Every send needs a saved record (DiaFittingID
 * above zero), and any exception is shown in a message box.
 */
using System;
using System.Data.SqlClient;

using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.CollapsiblePanel;
using System.Windows.Forms;


namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting 
    {
        #region PrivateMethods
        private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {

                // The check is on length after trimming only, so ten characters of any kind pass,
                // and the untrimmed MobileNumber is what gets sent.
                if (MobileNumber.Trim().Length == 10)
                {
                    // When DiaFittingID is zero or less, the handler does nothing and shows no
                    // message.
                    if (this.DiaFittingID > 0)
                    {
                        BLL.CommonFunctions _ObjBLLCommonFunctions = new BLL.CommonFunctions();
                        // Template 38 in mode 2 gets only the received gross and net weights, with
                        // "0" in the two remaining weight slots.
                        var SMSText = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, txtJamaWt.Text
                                                         , txtNetJamaWt.Text, "0", "0", 2, ProcessTypeID);
                        _ObjBLLCommonFunctions.WhatsAppSingleMessage(MobileNumber, SMSText, "", "");

                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;

            }
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (this.DiaFittingID > 0)
                    {
                        BLL.CommonFunctions _ObjBLLCommonFunctions = new BLL.CommonFunctions();
                        string ReceiptDiff, NetReceiptDiff, IssueWt, JamaWt, LabourWt;
                        // A blank text box counts as zero, and each difference is issued minus
                        // received, formatted with WtDecimal. For example, total gross 10.5 with
                        // received 10.25 gives 0.25 before formatting. Non-numeric text throws a
                        // FormatException, which the catch below reports.
                        ReceiptDiff = ((Convert.ToDecimal((txtTotalGross.Text.Trim() == "") ? "0" : txtTotalGross.Text.Trim())) - (Convert.ToDecimal((txtJamaWt.Text.Trim() == "") ? "0" : txtJamaWt.Text.Trim()))).ToString(WtDecimal);
                        NetReceiptDiff = ((Convert.ToDecimal((txtTotalNet.Text.Trim() == "") ? "0" : txtTotalNet.Text.Trim())) - (Convert.ToDecimal((txtNetJamaWt.Text.Trim() == "") ? "0" : txtNetJamaWt.Text.Trim()))).ToString(WtDecimal);
                        // Each part takes the form "(I:issued R:received D:difference)". IssueWt
                        // holds the gross figures and JamaWt the net figures.
                        IssueWt = "(I:" + txtTotalGross.Text + " R:" + txtJamaWt.Text + " D:" + ReceiptDiff + ")";
                        JamaWt = "(I:" + txtTotalNet.Text + " R:" + txtNetJamaWt.Text + " D:" + NetReceiptDiff + ")";
                        LabourWt = "(I:0 R:0 D:0)";
                        // Mode 3 is used here, and labour is sent as a difference only, with
                        // issued and received fixed at 0.
                        var SMSText = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, IssueWt
                                                        , JamaWt, LabourWt, "(I:0 R:0 D:" + txtTotalLabor.Text + ")", 3, ProcessTypeID);
                        _ObjBLLCommonFunctions.WhatsAppSingleMessage(MobileNumber, SMSText, "", "");
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;

            }

        }
        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            if (MobileNumber.Trim().Length == 10)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Opening the menu at the cursor's screen position is all this handler does; the
                // actual sending happens in the menu items' click handlers.
                cmSendWhatsApp.Show(Control.MousePosition);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;

            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (this.DiaFittingID > 0)
                {
                    Reports.frmRptDiamFitting _AEFormRpt = new Reports.frmRptDiamFitting();
                    // These flags are all set before Show so the report form runs in export mode
                    // for the given DiaFittingID.
                    _AEFormRpt.ShowOnlyReport = true;
                    _AEFormRpt.IsDiamondSummary = true;
                    _AEFormRpt.DiaFittingID = DiaFittingID;
                    _AEFormRpt.DirectExport = true;
                    // The report form is shown and immediately hidden, and its FileName is read
                    // only after that.
                    _AEFormRpt.Show();
                    _AEFormRpt.Hide();
                    FileName = _AEFormRpt.FileName;
                    _AEFormRpt.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    BLL.CommonFunctions _ObjBLLCommonFunctions = new BLL.CommonFunctions();
                    // The exported file path goes in as the third argument, and the message text
                    // is empty.
                    _ObjBLLCommonFunctions.WhatsAppSingleMessage(MobileNumber, "", FileName, "");

                    MessageBox.Show("File send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {

                // Unlike the other handlers, this error box shows no icon.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the designer created components, so it is
            // disposed only when it is non-null and disposal is explicit.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
