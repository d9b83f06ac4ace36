/*
 * Shows the stored silver rate in a text box when the form loads, then turns a valid entry into a
 * decimal, saves it for GV.CompanyID through UserSecurity and copies it into GV.SilverRate. GV is
 * the shared global state here: Load reads the rate from it, and Save writes it back only after
 * the save call returns. The same save and close paths can be reached from the buttons, the
 * title-bar images and the keyboard, through Enter, Escape and Alt+A.
 */
namespace FentaNia.LanvaRio
{
    using FentaNia.BLL;
    using FentaNiaLib.Utilities;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmSilverRate : Form
    {
        public string Credit;
        public string Debit;
        private string Active;
        private string DeActive;
        private string All;
        private IContainer components;
        private Panel pnladdedit;
        private Label label1;
        private TextBox txtSilverRate;
        private Button btnCancel;
        private Button btnSave;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;

        public frmSilverRate()
        {
            this.InitializeComponent();
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Enter skips the integer check, and every other key goes through
            // NumChecking.HandleKeyPressForInteger.
            if (e.KeyChar != '\r')
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }
        private void frmGoldRate_Load(object sender, EventArgs e)
        {
            try
            {
                FormBgSettings.SetBg(this, "Silver Rate", UserMgmt.GetUserRightsforPage(GV.UserRights, 9));
                btnSave.Top = btnCancel.Top;
                btnSave.Height = btnCancel.Height;
                // Whole rates show without decimals; a stored fraction, up to the column's three
                // places, is kept, so a rate of 72.4 shows as 72.4.
                txtSilverRate.Text = GV.SilverRate.ToString("0.###");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Resets the cursor even when loading throws.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // On failure, Validation has already shown its message and moved focus, so nothing
                // more happens here.
                if (Validation())
                {
                    this.Cursor = Cursors.WaitCursor;
                    UserSecurity userSecurity = new UserSecurity();
                    // Validation has already parsed this same trimmed text, so at this point it is
                    // a number above zero.
                    decimal silverRate = Convert.ToDecimal(txtSilverRate.Text.Trim());
                    // Saving comes before the GV update, so if SaveSilverRate throws, the catch
                    // shows the error and GV.SilverRate keeps the old rate.
                    userSecurity.SaveSilverRate(GV.CompanyID, silverRate);
                    GV.SilverRate = silverRate;                    
                    MessageBox.Show("Silver Rate Save Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Undoes the wait cursor on both success and failure.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// The empty-text test comes first, so Convert.ToDecimal never runs on "". An entry of "0"
        /// fails the &lt;= 0 test. Text that is not a number makes Convert.ToDecimal throw, and the
        /// caller's catch shows that exception's message.
        /// </summary>
        private bool Validation()
        {
            if (txtSilverRate.Text.Trim() == "" || (Convert.ToDecimal(txtSilverRate.Text.Trim()) <= 0))
            {
                MessageBox.Show("Please Enter Slver Rate.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtSilverRate.Focus();
                return false;
            }
            return true;
        }

        private void frmGoldRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character, and it closes the form only while Cancel is enabled.
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void txtGoldRate_Leave(object sender, EventArgs e)
        {
            // Repeats the Validation test when focus leaves the box, warns, and puts focus back.
            // It does not stop anything else from running. Text that is not a number warns too.
            decimal enteredRate;
            if (!decimal.TryParse(txtSilverRate.Text.Trim(), out enteredRate) || enteredRate <= 0)
            {
                MessageBox.Show("Please Enter Silver Rate.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtSilverRate.Focus();
            }
        }

        private void frmGoldRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt)
            {
                if (e.KeyCode == Keys.A)
                {
                    // Alt+A runs the same save path as the Change button, and that handler never
                    // reads its sender or event arguments, so passing nulls is fine.
                    this.btnLogin_Click(null, null);
                }
            }
        }
    }
}
