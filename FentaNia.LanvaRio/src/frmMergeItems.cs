/*
 * Lets the user pick one item to remove and another to receive its records, then passes both IDs,
 * their names, the user and GV.CompanyID to ItemMaster.MergeItems. Before that call, ValidateData
 * checks that both are chosen and differ, and the user must confirm. On load the form sets its
 * labels, stores the page rights in ButtonUserRights and fills both combo boxes from one item
 * table. After a merge that returns without throwing, the table refresh and combo refill run
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmMergeItems : Form
    {
        public frmMergeItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses label text by GV.LanguageID: 0, 1 and 2 each take entries 780 and 781 from their
        /// own label set, and any other value leaves the designer text as it is.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0) // GUJARATI
            {
                lblItemToDelete.Text = GujaratiLabel._780;
                lblMergeToItem.Text = GujaratiLabel._781;
            }

            else if (GV.LanguageID == 1) // ENGLISH
            {
                lblItemToDelete.Text = EnglishLabel._780;
                lblMergeToItem.Text = EnglishLabel._781;
            }

            if (GV.LanguageID == 2) // HINDI
            {
                lblItemToDelete.Text = HindiLabel._780;
                lblMergeToItem.Text = HindiLabel._781;
            }
        }

        private void frmMergeItems_Load(object sender, EventArgs e)
        {
            // Runs first, but the next two lines then overwrite both labels with English wording
            // built around GV.Item; for example, "Ring" gives "Ring To Delete" and "Merge To
            // Ring".
            SetLabelText();

            lblItemToDelete.Text = GV.Item + " To Delete";
            lblMergeToItem.Text = "Merge To " + GV.Item;

            FormBgSettings.SetBg(this, "Merge " + GV.Item,
                                 UserMgmt.GetUserRightsforPage(GV.UserRights, 113));
            // ButtonUserRights must be filled here, before FormNavigation.EnableEditing below
            // reads it.
            EnableDisableButtons(UserRightsMgmt.UserRights
                (UserMgmt.GetUserRightsforPage(GV.UserRights, 113)));
            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Top = btnExit.Top - 2;
        }

        private void FillComboBoxes()
        {

            ItemMaster objItemMaster = new ItemMaster();
            // One table feeds both combos, and each gets its own Copy, so the two lists do not
            // share a binding position and picking in one does not move the other.
            DataTable dt = GM.GetItemListByCatIDs(1, "", "91", -1);

            ComboUtils.FillComboBox(cmnItemToDelete, (dt.Copy()), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbItemToMerge, (dt.Copy()), true, "ItemName", "ItemID");
        }

        /// <summary>
        /// Four flags, filled by EnableDisableButtons and handed to FormNavigation.EnableEditing.
        /// </summary>
        private readonly Boolean[] ButtonUserRights = new Boolean[4];

        /// <summary>
        /// Copies element by element, so an input longer than four throws IndexOutOfRangeException
        /// and a shorter one leaves the later flags false.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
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
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void frmMergeItems_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, Enter in any child control moves focus to the next tab stop,
            // wrapping at the end.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless both combos hold a selection with different IDs.
            if (this.ValidateData() == true)
            {
                if (MessageBox.Show("Are you sure, you want to Delete " + cmnItemToDelete.Text.Trim() + " And Merge To " + cmbItemToMerge.Text.Trim() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;


                        ItemMaster objItem = new ItemMaster();

                        string FromItem = cmnItemToDelete.Text.Trim();
                        string ToItem = cmbItemToMerge.Text.Trim();
                        string UserName = GV.UserFullName;

                        // For example, deleting "Ring A" into "Ring B" gives the remark "Ring A,
                        // To : Ring B".
                        string ActionRemark = cmnItemToDelete.Text.Trim() + ", To : " + cmbItemToMerge.Text.Trim();

                        // The IDs come from the ItemID value member bound in FillComboBoxes, while
                        // the names are the trimmed display text.
                        objItem.MergeItems(Convert.ToInt64(cmnItemToDelete.SelectedValue), Convert.ToInt64(cmbItemToMerge.SelectedValue), FromItem, ToItem, UserName, ActionRemark, "", GV.CompanyID);

                        MessageBox.Show("Done", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Runs before the combo refill, and neither runs if MergeItems throws.
                        GM.RefreshInitialTable(false, true, false, false, false, false);
                        FillComboBoxes();

                    }
                    catch (Exception Ex)
                    {
                        // An exception from the merge or the refresh shows only its message, and
                        // the finally block restores the cursor either way.
                        MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        private bool ValidateData()
        {
            // A negative index means no list entry is chosen. Each failure focuses that combo and
            // stops at the first problem found.
            if (cmnItemToDelete.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmnItemToDelete.Focus();
                return false;
            }
            if (cmbItemToMerge.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemToMerge.Focus();
                return false;
            }
            // Compares IDs rather than text, so two entries that share a name but have different
            // ItemIDs still pass.
            if (Convert.ToInt64(cmbItemToMerge.SelectedValue) == Convert.ToInt64(cmnItemToDelete.SelectedValue))
            {
                MessageBox.Show("Both item are same. Please select different item.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbItemToMerge.Focus();
                return false;
            }
            return true;
        }

        private void cmnItemToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Skips autocomplete while the text is empty, such as after clearing the box with
            // Backspace.
            if (comboBox.Text != "")
            {
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
            }
        }

        private void cmbItemToMerge_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Same empty-text rule as the handler for the delete combo.
            if (comboBox.Text != "")
            {
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
            }
        }
    }
}
