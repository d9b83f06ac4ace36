/*
 * Runs a form that merges one customer account into another. Load sets the labels for the chosen
 * language, copies the user's button rights for this page into ButtonUserRights, fills both
 * account combos and then sets the editing state with those rights. Save checks that both combos
 * have a selection and asks the user to confirm. It then passes both account ids, both names, the
 * user's full name and a narration to AccountTrans.MergeAccounts. On success it reloads the
 * combos. Escape closes the form, and the Exit button and imgClose do the same.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using AccountTrans = FentaNia.BLL.AccountTrans;
using ItemMaster = FentaNia.BLL.ItemMaster;
namespace FentaNia.LanvaRio
{
    public partial class frmMergeAccount : Form
    {
        /// <summary>
        /// Holds one flag per button, filled by EnableDisableButtons. Load must fill it before
        /// FormNavigation.EnableEditing reads it, or every flag stays false.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        #region SetMessage

        /// <summary>
        /// LanguageID 0, 1 and 2 pick the Gujarati, English and Hindi label sets. Any other value
        /// keeps the designer's English text.
        /// </summary>
        private void SetLabelText()
        {
            //Labels
            if (GV.LanguageID == 0)
            {
                this.lblAccountToDelete.Text = GujaratiLabel._778;
                this.lblMergeToAccount.Text = GujaratiLabel._779;
            }
            else if (GV.LanguageID == 1)
            {
                this.lblAccountToDelete.Text = EnglishLabel._778;
                this.lblMergeToAccount.Text = EnglishLabel._779;
            }
            else if (GV.LanguageID == 2)
            {
                this.lblAccountToDelete.Text = HindiLabel._778;
                this.lblMergeToAccount.Text = HindiLabel._779;
            }
        }
        #endregion

        public frmMergeAccount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keep this order: the rights must be copied into ButtonUserRights before EnableEditing
        /// uses them. Both calls read the same page rights from GV.UserRights.
        /// </summary>
        private void frmMergeAccount_Load(object sender, EventArgs e)
        {
            SetLabelText();
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Merge Accounts", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 114));
            EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 114)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

        }
        /// <summary>
        /// One query feeds both combos, which show CustName and keep CustID as the value that Save
        /// turns into an Int64 id.
        /// </summary>
        private void FillComboBoxes()
        {

            ItemMaster objItemmaster = new ItemMaster();
            DataTable dtAccountlist = GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 6);
            // Each combo gets its own copy of the table, so the two lists never share one
            // DataTable object.
            ComboUtils.FillComboBox(cmbAccountToDelete, dtAccountlist.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbAccountToMurge, dtAccountlist.Copy(), true, "CustName", "CustID");
        }
        /// <summary>
        /// Copies the rights flags one by one into the fixed four-slot field rather than replacing
        /// the array.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }
        }



        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private bool Validation()
        {
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {


        }
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }
        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the focused control
        /// does. Alt+C and Enter are handled only while btnCancel is visible and enabled.
        /// </summary>
        private void frmMergeAccount_KeyDown(object sender, KeyEventArgs e)
        {

            if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {

                if ((e.Alt == true) && (e.KeyCode == Keys.S))
                {
                    if (btnSave.Enabled == true)
                    {
                    }
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.C))
                {

                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter moves focus forward through tab stops, wrapping past the last one.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            // Checked outside the btnCancel gate, so Escape always closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Nothing is changed unless validation passes and the user answers Yes. The wait cursor is
        /// reset in finally, whether the merge works or throws.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                if (MessageBox.Show("Are you sure, you want to Delete " + cmbAccountToDelete.Text.Trim() + " And Merge To " + cmbAccountToMurge.Text.Trim() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        AccountTrans objAccountTrans = new AccountTrans();
                        string fromAccount = cmbAccountToDelete.Text.Trim();
                        string toAccount = cmbAccountToMurge.Text.Trim();
                        string user = GV.UserFullName;
                        // For example, deleting "A" into "B" gives the narration "A, To : B".
                        string narration = cmbAccountToDelete.Text.Trim() + ", To : " + cmbAccountToMurge.Text.Trim();
                        // Keep the argument order: the delete id comes before the merge id, but
                        // the merge-to name comes before the delete name. SelectedValue is a
                        // CustID, which ValidateData guarantees is present.
                        objAccountTrans.MergeAccounts(Convert.ToInt64(cmbAccountToDelete.SelectedValue), Convert.ToInt64(cmbAccountToMurge.SelectedValue), toAccount, fromAccount, user, narration, GV.CompanyID);
                        MessageBox.Show("Done", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Runs only after MergeAccounts returns. An exception skips it and shows
                        // its message instead.
                        FillComboBoxes();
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
            }
        }
        /// <summary>
        /// Text typed without picking a list entry leaves SelectedIndex at -1 and fails the check.
        /// The first combo that fails gets focus, and its message is shown.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbAccountToDelete.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAccountToDelete.Focus();
                return false;
            }
            if (cmbAccountToMurge.SelectedIndex < 0)
            {

                MessageBox.Show("Please Select Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAccountToMurge.Focus();
                return false;
            }
            if (Convert.ToInt64(cmbAccountToMurge.SelectedValue) == Convert.ToInt64(cmbAccountToDelete.SelectedValue))
            {
                MessageBox.Show("Both accounts are same. Please select different accounts.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAccountToMurge.Focus();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Autocomplete runs only once there is text, so an emptied box is left as it is.
        /// </summary>
        private void cmbAccountToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbAccountToMurge_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
