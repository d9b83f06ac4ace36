namespace FentaNia.LanvaRio
{
    public partial class frmMasterPiece : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "SMS"

        private void cmOnlyIssue_Click(object sender, System.EventArgs e) {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try {

                if (MobileNumber.Trim().Length == 10) {
                    if (ID > 0) {
                        FentaNia.BLL.CommonFunctions CF = new FentaNia.BLL.CommonFunctions();
                        string SMSMsg = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, "0", "0", "0", "0", 1, ProcessTypeID);
                        if (GV.RemainingMsg < 1) {
                            System.Windows.Forms.MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        } else {
                            CF.SendSMS(MobileNumber, SMSMsg, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            System.Windows.Forms.MessageBox.Show("SMS send successfully.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } finally {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void cmOnlyReceipt_Click(object sender, System.EventArgs e) {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try {

                if (MobileNumber.Trim().Length == 10) {
                    if (ID > 0) {
                        FentaNia.BLL.CommonFunctions CF = new FentaNia.BLL.CommonFunctions();
                        string SMSMsg = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, "0", "0", "0", "0", 2, ProcessTypeID);
                        if (GV.RemainingMsg < 1) {
                            System.Windows.Forms.MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        } else {
                            CF.SendSMS(MobileNumber, SMSMsg, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            System.Windows.Forms.MessageBox.Show("SMS send successfully.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } finally {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void forParcelToolStripMenuItem_Click(object sender, System.EventArgs e) {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try {

                if (MobileNumber.Trim().Length == 10) {
                    if (ID > 0) {
                        FentaNia.BLL.CommonFunctions CF = new FentaNia.BLL.CommonFunctions();
                        string sTimeDiffOrWeight = "(I:0 R:0 D:" + txtAmtDiff.Text + ")";
                        string SMSMsg = GV.GetSMSMessage(38, txtProcessNo.Text, dtpDate.Text, "0", "0", "0", sTimeDiffOrWeight, 3, ProcessTypeID);
                        if (GV.RemainingMsg < 1) {
                            System.Windows.Forms.MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        } else {
                            CF.SendSMS(MobileNumber, SMSMsg, txtProcessNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            System.Windows.Forms.MessageBox.Show("SMS send successfully.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } finally {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        #endregion

        #region "What's App"
        private void SetWhatsAppEnableDisableButton() {
            if (GV.WhatsAppInKarigar) {
                if (System.Windows.Forms.MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                    bothToolStripMenuItem_Click(null, null);
                }
            }
        }
        #endregion

    }
}
