/*
 * Loads account balances and item stock up to the date in dtpToDate into two read-only grids,
 * totals the account grid, and runs the guarded delete-and-carry-forward on the Delete button.
 * dtAccounts and dtStock are rebuilt by three handlers that run the same two queries:
 * dtpDate_Leave, dtpToDate_ValueChanged and btnSearch_Click. Only btnSearch_Click also sets stock
 * headers and column visibility. Load must fill the price-list combo before selecting a value, and
 * set WtDecimal before the first totals. Delete checks the rights flag, a backup prompt, a warning
 * and an OTP dialog in that order, and any refusal stops it without a message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report;
using Microsoft.Reporting.WinForms;
using System.Management;
namespace FentaNia.LanvaRio
{
    public partial class frmCarryForwardAll : Form
    {
        /// <summary>
        /// Replaced, never edited in place, each time the grids reload; the grid shows whichever
        /// table was bound last.
        /// </summary>
        DataTable dtAccounts = new DataTable();
        DataTable dtStock = new DataTable();
        /// <summary>
        /// Format string for weight totals and the Fine column: "0" by default, "0.000" when
        /// GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Four permission flags copied from the user's rights for this page; index 2 gates
        /// btnDelete_Click, and the whole array goes to FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        private readonly ToolTip hoverToolTip = new ToolTip();
        public frmCarryForwardAll()
        {
            InitializeComponent();
        }

        private void frmCarryForwardAll_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Carry Forward All",
                UserMgmt.GetUserRightsforPage(GV.UserRights, (short)EnumGeneral.PageNames.Carry_Forward_All));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights,
                (short)EnumGeneral.PageNames.Carry_Forward_All)));
            FillComboBoxes();

            dtpToDate.Value = DateTime.Now;
            cmbAccount.SelectedIndex = 0;
            cmbStock.SelectedIndex = 0;
            // -3 is the ITEM MASTER PURCHASE RATE row inserted by FillComboBoxes, so that call
            // must come first or nothing matches.
            cmbPriceList.SelectedValue = -3;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // Must run before the loads below, because CalculateTotal formats the totals with
            // WtDecimal.
            SetWtDecimals();
            // Both calls load the grids; the second is still needed because it also sets headers
            // and column visibility on the stock grid.
            dtpDate_Leave(null, null);
            btnSearch_Click(null, null);
        }

        private void SetWtDecimals()
        {
            // Fine shows three decimals under GV.IsMg and whole numbers otherwise, and Amount is
            // always whole; for example 12.3456 shows as 12.346 or 12.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdAccounts.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
            grdAccounts.Columns["gcAmount"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Copies element by element, so an input longer than four entries throws and a shorter one
        /// leaves the remaining flags false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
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

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void frmCarryForwardAll_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so it sees keys before the focused control; the Alt and
            // Enter shortcuts act only while btnCancel is visible and enabled.
            if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Moves focus forward in tab order, into nested controls, wrapping at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            // Escape closes the form whatever the button state.
            if (e.KeyCode == Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            // Enter is never filtered, so it still reaches the KeyDown navigation.
            if (e.KeyChar != '\r')
            {

                if (GV.IsMg)
                {
                    // These two box names get an extra true flag passed to the NumChecking
                    // helpers; every other box uses the plain call.
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" )
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                    }
                }

                else
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver")
                    {
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    }
                    else
                    {
                        NumChecking.HandleKeyPressForInteger(e);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the text as a formatted weight; anything non-numeric, including empty text,
        /// becomes the formatted zero.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = CommonFunctions.FormatWt(0, GV.IsMg);
            }
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            dtAccounts = new Customer().GetAccountSummaryForCarryForword(GV.CompanyID, dtpToDate.Value);
            grdAccounts.DataSource = dtAccounts;
            // With nothing selected (SelectedIndex -1) the rate source falls back to 0, the
            // PURCHASE AVG RATE row; choosing LAST SALE RATE passes -2.
            dtStock = new ItemStock().GetItemStockForCarryForword(GV.CompanyID, 0, "0", GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm,Convert.ToInt32(cmbPriceList.SelectedIndex >=0 ? cmbPriceList.SelectedValue  : 0), chkWithQtyPerPack.Checked);
            grdStock.DataSource = dtStock;
            CalculateTotal();
        }

        /// <summary>
        /// Each InsertAt(…, 0) pushes the earlier rows down, so the final order is the reverse of
        /// insertion: PURCHASE AVG RATE (0), LAST PURCHASE RATE (-1), LAST SALE RATE (-2), ITEM
        /// MASTER PURCHASE RATE (-3), ITEM MASTER SALE RATE (-4), then the stored price lists.
        /// </summary>
        public void FillComboBoxes()
        {
            DataTable dtPriceLists = new PriceList().GetPriceList(Convert.ToByte(1), GV.CompanyID);
            DataRow newRow4 = dtPriceLists.NewRow();
            newRow4["PriceListID"] = "-4";
            newRow4["PriceListName"] = "ITEM MASTER SALE RATE";
            dtPriceLists.Rows.InsertAt(newRow4, 0);

            DataRow newRow3 = dtPriceLists.NewRow();
            newRow3["PriceListID"] = "-3";
            newRow3["PriceListName"] = "ITEM MASTER PURCHASE RATE";
            dtPriceLists.Rows.InsertAt(newRow3, 0);

            DataRow newRow2 = dtPriceLists.NewRow();
            newRow2["PriceListID"] = "-2";
            newRow2["PriceListName"] = "LAST SALE RATE";
            dtPriceLists.Rows.InsertAt(newRow2, 0);

            DataRow newRow1 = dtPriceLists.NewRow();
            newRow1["PriceListID"] = "-1";
            newRow1["PriceListName"] = "LAST PURCHASE RATE";
            dtPriceLists.Rows.InsertAt(newRow1, 0);

            DataRow newRow = dtPriceLists.NewRow();
            newRow["PriceListID"] = "0";
            newRow["PriceListName"] = "PURCHASE AVG RATE";
            dtPriceLists.Rows.InsertAt(newRow, 0);

            ComboUtils.FillComboBox(cmbPriceList, dtPriceLists.Copy(), true, "PriceListName", "PriceListID");

        }

        /// <summary>
        /// Sums the Fine and Amount cells of every account row, including the hidden Fine column.
        /// Fine rows of 12.5 and -2.25 under "0.000" give "10.250", and amounts 1000.2 and 500.4
        /// give "1501". The stock totals are written as zero.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtTotalAccFine.Text = "";
                txtTotalAccAmt.Text = "";
                txtTotalStockNet.Text = "";
                txtTotalStockFine.Text = "";
                decimal dAccFine = 0, dAccAmt = 0, dStockNet = 0, dStockFine = 0;
                // Cells must hold numbers or null; Convert.ToDecimal turns null into 0 but throws
                // on text that is not a number.
                for (int r = 0; r <= grdAccounts.Rows.Count - 1; r++)
                {
                    dAccFine = dAccFine + Convert.ToDecimal(grdAccounts.Rows[r].Cells["gcFine"].Value);
                    dAccAmt = dAccAmt + Convert.ToDecimal(grdAccounts.Rows[r].Cells["gcAmount"].Value);
                }
                txtTotalAccFine.Text = dAccFine.ToString(WtDecimal);
                txtTotalAccAmt.Text = dAccAmt.ToString("0");
                txtTotalStockNet.Text = dStockNet.ToString(WtDecimal);
                txtTotalStockFine.Text = dStockFine.ToString(WtDecimal);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[2] == true)
            {
                // Answering No at either prompt simply returns.
                if (MessageBox.Show("Have you taken BACKUP just now?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MessageBox.Show("This will DELETE ALL the transactions permanently, No History will be available before " + dtpToDate.Value.ToString("dd/MM/yyyy") + ". Are you sure, you want to continue ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        try
                        {
                            frmOTP objfrmOTP = new frmOTP();
                            // Cleared before the dialog is shown, so the delete runs only if the
                            // dialog itself sets it.
                            objfrmOTP.IsVerified = false;
                            objfrmOTP.SMSID = (int)EnumGeneral.OTPCOMMANDS.ADMIN01;
                            objfrmOTP.ShowDialog();

                            if (objfrmOTP.IsVerified)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                bool bAccounts = true;
                                bool bStock = true;
                                // The note records the choices made; for example "C/F Before
                                // Date:31/03/2024,Accounts:Carry Forword,Stock:Clear Stock,Only
                                // C/F Account:True".
                                string sNote = "C/F Before Date:" + dtpToDate.Value.ToString("dd/MM/yyyy") + ",Accounts:" + cmbAccount.Text.Trim() + ",Stock:" + cmbStock.Text.Trim() + ",Only C/F Account:" + chkOnlyCFAccount.Checked;
                                // Index 0 is Carry Forword and index 1 is Clear Accounts, so only
                                // the second choice sends false.
                                if (cmbAccount.SelectedIndex == 1)
                                {
                                    bAccounts = false;
                                }
                                // Same mapping for stock: index 1, Clear Stock, sends false.
                                if (cmbStock.SelectedIndex == 1)
                                {
                                    bStock = false;
                                }
                                AccountTrans objAccountTrans = new AccountTrans();
                                // Unlike the loads, this reads SelectedValue with no fallback for
                                // an empty selection.
                                objAccountTrans.DeleteAndCarryForwordAll(dtpToDate.Value, bAccounts, bStock, GV.CompanyID, chkOnlyCFAccount.Checked, sNote, GV.UserFullName, Convert.ToInt32(cmbPriceList.SelectedValue));
                                MessageBox.Show("Deleted Everything",GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reloads both grids and the totals so the screen reflects what
                                // remains after the delete.
                                dtpDate_Leave(null, null);
                            }
                            else
                            {
                                MessageBox.Show("OTP Varification Failed", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures in the OTP dialog or in the delete only show a message; the
                            // grids are not reloaded in that case.
                            MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                        }
                        finally
                        {
                            // Runs on every path, so the wait cursor never stays on after an
                            // error.
                            this.Cursor = Cursors.Arrow;
                        }
                    }
                }
            }
        }

        private void deleteSettleAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void deleteWithCarryForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same reload as dtpDate_Leave, so picking a date queries at once and leaving the picker
        /// queries again.
        /// </summary>
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            dtAccounts = new Customer().GetAccountSummaryForCarryForword(GV.CompanyID, dtpToDate.Value);
            grdAccounts.DataSource = dtAccounts;
            dtStock = new ItemStock().GetItemStockForCarryForword(GV.CompanyID, 0, "0", GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm, Convert.ToInt32(cmbPriceList.SelectedIndex >= 0 ? cmbPriceList.SelectedValue : 0), chkWithQtyPerPack.Checked);
            grdStock.DataSource = dtStock;
            CalculateTotal();
        }

        /// <summary>
        /// The only place that sets stock headers and column visibility, so a change to
        /// chkWithQtyPerPack shows in the columns only after Search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            dtAccounts = new Customer().GetAccountSummaryForCarryForword(GV.CompanyID, dtpToDate.Value);
            grdAccounts.DataSource = dtAccounts;

            // The rate format is set on the column itself, so it holds for whatever table is bound
            // next.
            grdStock.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
            dtStock = new ItemStock().GetItemStockForCarryForword(GV.CompanyID, 0, "0", GV.IsItemWiseBarcode, GV.StockOnlyInPcAndGm, Convert.ToInt32(cmbPriceList.SelectedIndex >= 0 ? cmbPriceList.SelectedValue : 0), chkWithQtyPerPack.Checked);
            grdStock.DataSource = dtStock;

            //===========================Setup Category Name
            grdStock.Columns["gcCatName"].HeaderText = GV.Category;
            //===========================End Setup Category Name

            //===========================Setup Stock Grid
            grdStock.Columns["gcPack"].HeaderText = GV.Pack;
            grdStock.Columns["gcPackUnit"].HeaderText = GV.PacketUnit;
            grdStock.Columns["gcQtyPerPack"].HeaderText = GV.QtyPerPkt;
            grdStock.Columns["gcQtyPerPackUnit"].HeaderText = GV.QtyUnit;
            grdStock.Columns["gcQty"].HeaderText = GV.Qty;
            grdStock.Columns["gcGross"].HeaderText = GV.Gross;
            grdStock.Columns["gcLess"].HeaderText = GV.Less;
            grdStock.Columns["gcNet"].HeaderText = GV.Net;

            // The pack columns show only when the checkbox is ticked and GV.WithPack is set;
            // otherwise the four pack columns are hidden.
            chkWithQtyPerPack.Visible = GV.WithPack;
            if (chkWithQtyPerPack.Checked && GV.WithPack)
            {
                grdStock.Columns["gcPack"].Visible = grdStock.Columns["gcPackUnit"].Visible = grdStock.Columns["gcQtyPerPack"].Visible = grdStock.Columns["gcQtyPerPackUnit"].Visible = true;
            }
            else
            {
                grdStock.Columns["gcPack"].Visible = grdStock.Columns["gcPackUnit"].Visible = grdStock.Columns["gcQtyPerPack"].Visible = grdStock.Columns["gcQtyPerPackUnit"].Visible = false;
            }
            if (!GV.WithLess)
            {
                grdStock.Columns["gcLess"].Visible = grdStock.Columns["gcNet"].Visible = false;
            }
            // Without weight, Gross is hidden along with Less and Net, whatever GV.WithLess says.
            if (!GV.WithWeight)
            {
                grdStock.Columns["gcLess"].Visible = grdStock.Columns["gcNet"].Visible = grdStock.Columns["gcGross"].Visible = false;
            }
            // Applied last, so it overrides the rules above: with GV.WithQtyOnly, Pack and Pack
            // Unit are shown even when the checkbox is unticked, and all weight and quantity
            // columns are hidden.
            if (GV.WithQtyOnly)
            {
                grdStock.Columns["gcGross"].Visible = grdStock.Columns["gcLess"].Visible = grdStock.Columns["gcNet"].Visible = grdStock.Columns["gcQtyPerPack"].Visible = grdStock.Columns["gcQtyPerPackUnit"].Visible = grdStock.Columns["gcQty"].Visible = false;
                grdStock.Columns["gcPack"].Visible = grdStock.Columns["gcPackUnit"].Visible = true;
            }
            //===========================End Setup Stock Grid
            CalculateTotal();
        }
    }
}
