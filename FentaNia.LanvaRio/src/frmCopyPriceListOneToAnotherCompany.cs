/*
 * Loads the silver companies into the from and to combo boxes and fills the price-list box with
 * the source company's retail lists whenever focus leaves the from box. On Save it checks the
 * three choices and passes their ids to the business layer's copy call. User rights are read once
 * at load into ButtonUserRights, which then governs editing through FormNavigation. Because
 * KeyPreview is set, Enter moves focus forward and Escape closes the form from any control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Company = FentaNia.BLL.Company;
using Customer = FentaNia.BLL.Customer;
using PriceList = FentaNia.BLL.PriceList;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmCopyPriceListOneToAnotherCompany : Form
    {
        /// <summary>
        /// Holds the four button-right flags copied in EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        System.Data.DataTable DtCustRate = new System.Data.DataTable();
        /// <summary>
        /// When OntheFly is set before the form loads, OntheFlyItemID is selected in the
        /// from-company box at the end of loading.
        /// </summary>
        public bool OntheFly;
        public long OntheFlyItemID;

        public string OntheFlyRate = "";
        private ToolTip DescToolTip;
        public frmCopyPriceListOneToAnotherCompany()
        {
            InitializeComponent();
            this.Disposed += (s, ev) => { if (DescToolTip != null) DescToolTip.Dispose(); };
        }

        private void SetLabelText()
        {
        }

        private void frmUpdateCustRate_Load(object sender, EventArgs e)
        {
            SetLabelText();
            // The rights given to SetBg and EnableDisableButtons both come from the UserMaster
            // page entry of GV.UserRights.
            FormBgSettings.SetBg(this, "Copy PriceList One Company To Another Company", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.Forms.UserMaster));
            this.EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.Forms.UserMaster)));
            // The combos must be filled before the OntheFly selection below, since SelectedValue
            // can only match an item already in the list.
            FillComboBoxes();
            cmbFromCompany.Focus();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            if (OntheFly)
            {
                // Setting SelectedValue does not raise Leave, so the price-list box stays empty
                // until focus leaves cmbFromCompany.
                cmbFromCompany.SelectedValue = OntheFlyItemID;
            }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unfiltered, and the form's KeyDown handler moves focus on it.
            if (e.KeyChar == (char)Keys.Enter)
                return;
            NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                return;
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Rewrites the text with two decimals through NumChecking when the box loses focus.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        // Fill The ComboBoxes
        private void FillComboBoxes()
        {
            // Both boxes get the same silver-company list, so the same company can be picked
            // twice; ValidateData rejects that case.
            ComboUtils.FillComboBox(cmbFromCompany, new Company().GetCompanyNamesBySubType((byte)GV.CompTypes.SilverComp), true, "CompName", "CompID");
            ComboUtils.FillComboBox(cmbToCompany, new Company().GetCompanyNamesBySubType((byte)GV.CompTypes.SilverComp), true, "CompName", "CompID");
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // buttonEnable may hold at most four entries, the size of ButtonUserRights, or the
            // copy throws IndexOutOfRangeException.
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

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            if (DescToolTip == null)
            {
                DescToolTip = new ToolTip();
                DescToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
            }
        }

        private void frmUpdateCustRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter acts like Tab: it moves forward through tab-stop controls, into nested
                // containers, and wraps from last to first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }


        /// <summary>
        /// Checks run in screen order and stop at the first failure, focusing that box; the result
        /// is true only when all three are chosen and the companies differ.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbFromCompany.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select FromCompany From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbFromCompany.Focus();
                return false;
            }

            if (cmbPriceList.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select PriceList From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPriceList.Focus();
                return false;
            }

            if (cmbToCompany.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select ToCompany From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbToCompany.Focus();
                return false;
            }

            // Ids are compared as integers; for example, both boxes holding CompID 5 fail here and
            // focus returns to the from box.
            if (Convert.ToInt32(cmbFromCompany.SelectedValue) == Convert.ToInt32(cmbToCompany.SelectedValue))
            {
                MessageBox.Show("From Company and To Company are not Same", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbFromCompany.Focus();
                return false;
            }

            return true;
        }

        private void cmbFromCompany_Leave(object sender, EventArgs e)
        {
            // Refilled on every leave, so changing the source company replaces the lists with that
            // company's retail lists; with no selection, Convert.ToInt32 of null gives company id
            // 0.
            ComboUtils.FillComboBox(cmbPriceList, new PriceList().GetPriceList((byte)GV.PriceListType.Retail, Convert.ToInt32(cmbFromCompany.SelectedValue)), true, "PriceListName", "PriceListID");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {

                    // The wait cursor is set only after validation passes; the finally block
                    // restores the arrow on success, failed validation or a shown exception.
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

       

        private void SaveData()
        {
            try
            {
                Customer objCust = new Customer();

                // Arguments go in this order: source company, target company, price list, each
                // read from the matching combo's SelectedValue.
                objCust.CopyPriceListOneCompToAnotherComp(Convert.ToInt32(cmbFromCompany.SelectedValue), Convert.ToInt32(cmbToCompany.SelectedValue), Convert.ToInt32(cmbPriceList.SelectedValue));
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
    }
}
