/*
 * Merges one product category into another. On load, the labels and title take the configured
 * category name, and the rights for page 120 decide what can be edited. Both combo boxes are then
 * filled from one category query. Save checks that both combos have a selection and asks for
 * confirmation. It then passes both selected IDs and their texts to MergeCategorys, refreshes the
 * shared tables and refills the combos. KeyPreview lets the form catch Enter and Escape before the
 * focused control does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio
{
    public partial class frmMergeCategory : Form
    {
        /// <summary>
        /// Holds four button-rights flags. EnableDisableButtons fills them, and the load handler
        /// passes them to FormNavigation.EnableEditing, so they must be set before that call.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public frmMergeCategory()
        {
            InitializeComponent();
        }

        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblItemToDelete.Text = GujaratiLabel._780;
                lblMergeToItem.Text = GujaratiLabel._781;
            }
            else if (GV.LanguageID == 1)
            {
                lblItemToDelete.Text = EnglishLabel._780;
                lblMergeToItem.Text = EnglishLabel._781;
            }
            else if (GV.LanguageID == 2)
            {
                lblItemToDelete.Text = HindiLabel._780;
                lblMergeToItem.Text = HindiLabel._781;
            }
        }

        private void frmMergeCategory_Load(object sender, EventArgs e)
        {
            lblItemToDelete.Text = GV.Category + " To Delete";
            lblMergeToItem.Text = "Merge To " + GV.Category;
            FormBgSettings.SetBg(this, "Merge " + GV.Category, UserMgmt.GetUserRightsforPage(GV.UserRights, 120));
            // The page-120 rights string is turned into a bool array and copied into
            // ButtonUserRights, ahead of the EnableEditing call below.
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 120)));

            FillComboBoxes();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Top = btnExit.Top - 2;
        }

        private void FillComboBoxes()
        {
            ItemMaster itemMaster = new ItemMaster();
            // A single query feeds both lists. Each combo binds to its own Copy because two combos
            // bound to the same DataTable share one CurrencyManager, so picking in one would move
            // the selection in the other.
            DataTable CatTable = (new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg,"0",""));
            ComboUtils.FillComboBox(cmbCategoryToDelete, CatTable.Copy(), true, "CatName", "CatID");
            ComboUtils.FillComboBox(cmbCategoryToMerge, CatTable.Copy(), true, "CatName", "CatID");
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies by index. An array longer than four throws IndexOutOfRangeException, and a
            // shorter one leaves the remaining flags false.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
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
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void frmMergeCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab-stop control and wraps past the last one. Escape
            // closes the form.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing runs unless both combos have a selection and the user answers Yes to the
            // prompt naming both categories.
            if (ValidateData())
            {
                if (MessageBox.Show("Are you sure, you want to Delete " + cmbCategoryToDelete.Text.Trim() + " And Merge To " + cmbCategoryToMerge.Text.Trim() + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        ItemMaster imBOL = new ItemMaster();
                        // The trimmed display texts go into the prompt and the log text. For
                        // example, deleting "Rings" into "Bands" gives the log text "Rings, To :
                        // Bands".
                        string txtDataFrom = cmbCategoryToDelete.Text.Trim();
                        string txtDataTo = cmbCategoryToMerge.Text.Trim();
                        string txtModifyBy = GV.UserFullName;
                        string txtLogData = cmbCategoryToDelete.Text.Trim() + ", To : " + cmbCategoryToMerge.Text.Trim();
                        
                        // The IDs come from SelectedValue, which is CatID, converted to Int64. The
                        // texts are passed only as descriptive data.
                        imBOL.MergeCategorys(Convert.ToInt64(cmbCategoryToDelete.SelectedValue), Convert.ToInt64(cmbCategoryToMerge.SelectedValue),txtDataFrom,txtDataTo,txtModifyBy,txtLogData,GV.CompanyID);
                        MessageBox.Show("Done", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Shared tables are refreshed before FillComboBoxes re-queries, so both
                        // lists show the categories as they stand after the merge.
                        GM.RefreshInitialTable(false,true,false,false,false,false);
                        FillComboBoxes();
                    }
                    catch (Exception ex)
                    {
                        // An exception skips the "Done" message and the reload, so the lists stay
                        // as they were before Save.
                        MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        // Restores the cursor on both the success and the failure path.
                        Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        private bool ValidateData()
        {

            // SelectedIndex stays -1 when nothing is picked or the typed text matches no item. The
            // delete combo is checked first and gets the focus when it fails.
            if (cmbCategoryToDelete.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbCategoryToDelete.Focus();
                return false;
            }
            if (cmbCategoryToMerge.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Category From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbCategoryToMerge.Focus();
                return false;
            }
            if (Convert.ToInt64(cmbCategoryToMerge.SelectedValue) == Convert.ToInt64(cmbCategoryToDelete.SelectedValue))
            {
                MessageBox.Show("Both category are same. Please select different category.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbCategoryToMerge.Focus();
                return false;
            }
            return true;
        }

        private void cmnItemToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the box has text, so clearing the box leaves it empty
            // rather than matching an item.
            if ((sender as ComboBox).Text != "")
            {
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
            }
        }

        private void cmbItemToMerge_KeyUp(object sender, KeyEventArgs e)
        {
            if ((sender as ComboBox).Text != "")
            {
                ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
            }
        }
    }
}
