/*
 * Serves as the main full-screen window of the easy-mode front end: it lays out its images and
 * menus, then applies the signed-in user's rights and opens modal forms from buttons, menus and
 * Ctrl shortcuts. Rights come from GV.UserRights, a string in which each control's numeric Tag
 * picks a one-based character that UserRightsMgmt.UserRights turns into flags, with flag [3]
 * deciding enabled or visible. Dashboard panels are shown when their Tag is found in the
 * comma-separated GV.WidgetRights. On load the form sizes itself, refreshes initial tables, sets
 * texts and layout, applies menu rights, and then shows the permitted widgets through SetLocation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Management;
using FentaNia.Report;

namespace FentaNia.LanvaRio
{
    public partial class frmMainEasy : Form
    {
        long CustID = 0, ID = 0, ItemID = 0;
        bool IsActive = false, IsEnter = false;
        public byte AcTypeID;
        public byte VoucherType = 1;
        public int InvoiceType;
        #region Commented Code
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private bool[] ButtonUserRights = new bool[4];
        #endregion

        /// <summary>
        /// Applies rights in three passes: buttons on pnlButton and controls on mnuMainMenu are
        /// enabled or disabled, and top-level menu items are shown or hidden with their submenus. A
        /// Tag of "5" reads GV.UserRights.Substring(4, 1), the fifth character.
        /// </summary>
        private void SetMenuVisibility()
        {
            #region Button Disable All
            foreach (Control ctrl in pnlButton.Controls)
            {
                // Controls whose Tag is not numeric are skipped and keep their designer Enabled
                // state.
                if (NumChecking.IsNumeric(ctrl.Tag))
                {
                    if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(ctrl.Tag) - 1, 1))[3])
                    {
                        ctrl.Enabled = false;
                    }
                    else
                    {
                        ctrl.Enabled = true;
                    }
                }
            }
            #endregion

            #region Login Info Menu Bar
            // These two items use fixed positions 66 and 65 rather than a Tag, so GV.UserRights
            // must hold at least 66 characters.
            mnuCompName.Enabled = UserRightsMgmt.UserRights(GV.UserRights.Substring(65, 1))[3];
            mnuUserName.Enabled = UserRightsMgmt.UserRights(GV.UserRights.Substring(64, 1))[3];
            #endregion

            #region Parent Menu Disable
            foreach (Control ctrl in mnuMainMenu.Controls)
            {
                if (NumChecking.IsNumeric(ctrl.Tag))
                {
                    if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(ctrl.Tag) - 1, 1))[3])
                    {
                        ctrl.Enabled = false;
                    }
                    else
                    {
                        ctrl.Enabled = true;
                    }

                }
            }
            #endregion

            #region Parent Menu Visibility
            // This pass has no IsNumeric check, so every top-level item needs a numeric Tag for
            // Convert.ToInt32 and Substring to succeed.
            foreach (ToolStripMenuItem mnu in mnuMainMenu.Items)
            {
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(mnu.Tag) - 1, 1))[3])
                {
                    mnu.Visible = false;
                }
                else
                {
                    mnu.Visible = true;
                }

                // Submenus are processed even when the parent has just been hidden, so their state
                // is ready if the parent later becomes visible.
                if (mnu.HasDropDownItems)
                {
                    SetChildMenuVisibility(mnu);
                }
            }
            #endregion
        }

        /// <summary>
        /// Recurses through drop-down items to any depth with the same Tag-to-rights lookup as the
        /// top level, except for how it treats a Tag that is not numeric.
        /// </summary>
        private void SetChildMenuVisibility(ToolStripMenuItem mnu)
        {
            #region Child Menu Visibility
            foreach (ToolStripMenuItem childMnu in mnu.DropDownItems)
            {
                if (NumChecking.IsNumeric(childMnu.Tag))
                {
                    if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(Convert.ToInt32(childMnu.Tag) - 1, 1))[3])
                    {
                        childMnu.Visible = false;
                    }
                    else
                    {
                        childMnu.Visible = true;
                    }
                }
                else
                {
                    // Here a Tag that is not numeric hides the item, whereas the button and
                    // top-level passes leave such controls untouched.
                    childMnu.Visible = false;
                }
                if (childMnu.HasDropDownItems)
                {
                    SetChildMenuVisibility(childMnu);
                }
            }
            #endregion
        }

        private void FillCombo()
        {
        }

        #region Mnu

        ContextMenuStrip RightClickMenu = new ContextMenuStrip();

        public frmMainEasy()
        {
            InitializeComponent();
        }

        #endregion
        #region Forum Load
        private void frmMainEasy_Load(object sender, EventArgs e)
        {
            // Fills the primary screen's working area, which leaves out the taskbar, and pins the
            // form to the top-left corner.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Top = 0; this.Left = 0;
            GV.IsChangeCashForEasy = true;
            FormBgSettings.SetBg(this, "AEasy Silver", GV.LanguageID);
            EAGM.RefreshInitialTable(true, true, true, true, true);
            SetControlText();
            SetLocalLayout();
            // Rights are applied after SetLocalLayout has positioned the menus and before
            // SetLocation shows the widget panels.
            SetMenuVisibility();
            FillCombo();
            SetLocation();
            FillWidgetGrid();
        }
        /// <summary>
        /// Colours each reminder row by its gcReminderDate: a date after today stays white, while
        /// today or any earlier date turns light red. A reminder due today is not greater than
        /// DateTime.Today, so it is highlighted. An empty value converts to DateTime.MinValue and
        /// is highlighted too.
        /// </summary>
        public void GridRowColor()
        {
            for (int i = 0; i <= grdReminder.Rows.Count - 1; i++)
            {
                DateTime dt = Convert.ToDateTime(grdReminder.Rows[i].Cells["gcReminderDate"].Value);
                if (dt > DateTime.Today)
                {
                    grdReminder.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
                else
                {
                    grdReminder.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                }
            }
        }

        private void SetControlText()
        {
            // Only the four-digit years of the financial year's start and end dates are shown,
            // joined as "yyyy - yyyy".
            fToolStripMenuItem.Text = "Financial Year: " + GV.CompanyYearStartDate.ToString("yyyy") + " - " + GV.CompanyYearEndDate.ToString("yyyy");
            btnCustomer.Text = "Customer";
            btnItem.Text = "Item"; btnSale.Text = "Sale"; btnPayment.Text = "Payment"; btnPurchase.Text = "Purchase"; btnReceipt.Text = "Receipt";
            btnAccount.Text = "Account";
            btnReport.Text = "Report"; btnExit.Text = "Exit";
        }
        #endregion

        /// <summary>
        /// Reuses the ShowAll handler with null sender and arguments, so ShowAll can also be hooked
        /// to an event.
        /// </summary>
        private void SetLocation()
        {
            ShowAll(null, null);
        }

        /// <summary>
        /// Makes each dashboard panel visible when its Tag appears in GV.WidgetRights. A panel
        /// whose Tag is absent is not hidden here and keeps whatever visibility it already had.
        /// SetWidgetLocation and AllShowHideMenu run only after every panel's visibility has been
        /// set.
        /// </summary>
        private void ShowAll(object sender, EventArgs e)
        {
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
            {
                pnlAccountSummary.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSalesBill.Tag.ToString(), ','))
            {
                pnlTodaysSalesBill.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysPurchaseBill.Tag.ToString(), ','))
            {
                pnlTodaysPurchaseBill.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlItemStock.Tag.ToString(), ','))
            {
                pnlItemStock.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysPayment.Tag.ToString(), ','))
            {
                pnlTodaysPayment.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysReceipts.Tag.ToString(), ','))
            {
                pnlTodaysReceipts.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlCashSummary.Tag.ToString(), ','))
            {
                pnlCashSummary.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
            {
                pnlNotes.Visible = true;
            }
            if (new CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
            {
                pnlReminder.Visible = true;
            }
            SetWidgetLocation();
            AllShowHideMenu();
        }

        #region CommentedCode
        /// <summary>
        /// Stacks the layout from the title image down: imgMain spans the form with a 2-pixel
        /// margin, the button panel and pictureBox1 share imgMain's top, and the main menu sits
        /// directly below imgMain.
        /// </summary>
        private void SetLocalLayout()
        {
            imgMain.Top = imgTitle.Bottom;
            imgMain.Width = this.Width - 4; imgMain.Left = 2;

            pnlButton.Top = imgMain.Top;

            mnuMainMenu.Top = imgMain.Bottom; mnuMainMenu.Left = imgMain.Left;
            mnuMainMenu.Width = imgMain.Width;

            // Puts the login strip 25 pixels above the bottom corner image and stretches it
            // between the two corner images. For a form height of 800 and a corner height of 30,
            // Top becomes 745.
            mnuLoginInfo.Top = this.Height - imgBottomLeftCorner.Height - 25;
            mnuLoginInfo.Left = imgBottomLeftCorner.Width;
            mnuLoginInfo.Width = this.Width - imgBottomLeftCorner.Width - imgBottomRightCorner.Width;

            mnuCompName.Text = GV.CompanyName; mnuUserName.Text = GV.UserFullName;
            pictureBox1.Top = imgMain.Top;
            // Right-aligns pictureBox1 inside imgMain with a 5-pixel inset and matches imgMain's
            // height.
            pictureBox1.Left = imgMain.Right - pictureBox1.Width - 5;
            pictureBox1.Height = imgMain.Height;
        }
        #endregion

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, so closing this window ends the
            // application.
            Application.Exit();
        }

        #region Button Click
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            frmEAAccounts a = new frmEAAccounts { AccFlag = 3 };
            a.ShowDialog();
        }

        private void btnItem_Click(object sender, EventArgs e)
        {
            frmEAItemMaster a = new frmEAItemMaster();
            a.ShowDialog();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            // The payment and receipt buttons open the same voucher form and differ only in Type:
            // 1 for payment, 2 for receipt.
            frmEAVoucher a = new frmEAVoucher { Type = 1 };
            a.ShowDialog();
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            frmEAVoucher a = new frmEAVoucher { Type = 2 };
            a.ShowDialog();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            // The supplier, Angadiya and TouchLab buttons open the same customer form with
            // AccountTypeID 2, 3 and 4. The account ledger button uses 0 with IsSystem false.
            frmCustomer a = new frmCustomer { AccountTypeID = 2 };
            a.ShowDialog();
        }

        private void btnAngadiya_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 3 };
            a.ShowDialog();
        }

        private void btnTouchLab_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 4 };
            a.ShowDialog();
        }

        private void btnAccountLedger_Click(object sender, EventArgs e)
        {
            frmCustomer a = new frmCustomer { AccountTypeID = 0, IsSystem = false };
            a.ShowDialog();
        }

        private void btnBill_Click(object sender, EventArgs e)
        {
            frmBill a = new frmBill();
            a.ShowDialog();
        }

        private void mnuUserMaster_Click(object sender, EventArgs e)
        {
            frmUser a = new frmUser();
            a.ShowDialog();
        }

        private void mnuCompanyMaster_Click(object sender, EventArgs e)
        {
            frmCompany a = new frmCompany();
            a.ShowDialog();
        }

        private void mnuInquiry_Click(object sender, EventArgs e)
        {
            frmUser a = new frmUser();
            a.ShowDialog();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The report menu opens at the current mouse position, so when it is reached through
            // Ctrl+E it appears wherever the pointer is.
            contexMenuReport.Show(Control.MousePosition);
        }
        #endregion

        private void frmMainEasy_KeyDown(object sender, KeyEventArgs e)
        {
            // Only users with UserType 2 get Ctrl+Shift+B for the block-user form. The return
            // stops the same keystroke from also reaching the Ctrl+B sale branch. For other users
            // Shift is not checked, so Ctrl+Shift+B opens the sale form.
            if (GV.UserType == 2)
            {
                if (e.Control && e.Shift && e.KeyCode == Keys.B)
                {
                    frmUserBlock a = new frmUserBlock();
                    a.ShowDialog();
                    return;
                }
            }
            // Each shortcut checks only Control and the key, so the same key with Shift or Alt
            // also held matches, and only the first matching branch runs.
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Only the customer shortcut moves focus to its button before opening the form.
                btnCustomer.Focus();
                btnCustomer_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                btnItem_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                btnSale_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                btnPayment_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.R)
            {
                btnReceipt_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExit_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                btnPurchase_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                btnReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                // Ctrl+S opens the supplier form, a target that is not among the texts set in
                // SetControlText.
                btnSupplier_Click(sender, e);
            }

        }

    }
}
