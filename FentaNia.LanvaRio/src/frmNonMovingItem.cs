/*
 * Shows a non-moving item report: the user picks an as-on date, a day count, a category and a rate
 * source, and the matching rows fill a grid or open in a print preview form. Loading checks the
 * user's rights first and may close the form before anything else runs. It then sets grid column
 * headers and formats from global settings, and fills both combo boxes. Search and Preview both
 * read the same filter controls, so the day box and price-list combo must be filled before either
 * runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Category = FentaNia.BLL.Category;
using Customer = FentaNia.BLL.Customer;
using PriceList = FentaNia.BLL.PriceList;
using UserMgmt = FentaNia.BLL.UserMgmt;


namespace FentaNia.LanvaRio
{
    public partial class frmNonMovingItem : Form
    {
        /// <summary>
        /// Number format for weight, switched to "0.000" when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        public frmNonMovingItem()
        {
            InitializeComponent();
        }

        long SaveData()
        {
            long intOutput = 0;
            return intOutput;
        }

        bool ValidateData()
        {
            bool bIsValid = true;
            return bIsValid;
        }
        private void frmNonMovingItem_Load(object sender, EventArgs e)
        {
            // Takes one character of the user-rights string and checks the fourth flag it yields;
            // if that flag is false the form closes before any setup runs.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(159, 1))[3])
            {
                Close();
                return;
            }

            SetLabelText();
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Non-Moving Item Detail", UserMgmt.GetUserRightsforPage(GV.UserRights, 160), GV.LanguageID);
            // Sets the time to 23:59:59 so the as-on date covers the whole of today.
            dtpToDateSearch.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            SetWeightDecimals();


            txtPDays.Text = "30";


            // Must run before the next line, because the price-list combo has no rows until this
            // fills it.
            RefreshCombo();
            cmbPriceList.SelectedIndex = 0;
        }

        private void SetLabelText()
        {
            if (GV.LanguageID == (byte)Language.English)
            {
            }
            else if (GV.LanguageID == (byte)Language.Hindi)
            {
            }
            else if (GV.LanguageID == (byte)Language.Marathi)
            {
            }
        }

        void SetWeightDecimals()
        {
            // Order matters below: the WithQtyOnly block overrides the Net and Pack visibility set
            // just before it.
            if (GV.IsMg)
                this.WtDecimal = "0.000";
            this.grdDetails.Columns["gcPack"].HeaderText = GV.Pack;
            this.grdDetails.Columns["gcQty"].HeaderText = GV.Qty;
            this.grdDetails.Columns["gcNet"].HeaderText = GV.Net;
            if (!GV.WithWeight)
                this.grdDetails.Columns["gcNet"].Visible = false;
            if (!GV.WithPack)
                this.grdDetails.Columns["gcPack"].Visible = false;
            if (GV.WithQtyOnly)
            {
                this.grdDetails.Columns["gcNet"].Visible = this.grdDetails.Columns["gcQty"].Visible = false;
                this.grdDetails.Columns["gcPack"].Visible = true;
            }
            this.grdDetails.Columns["gcNet"].DefaultCellStyle.Format = this.WtDecimal;
            this.grdDetails.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
            if (GV.WithLengthWidthThickness)
            {
                this.grdDetails.Columns["gcPack"].DefaultCellStyle.Format = "0.0000";
                this.grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                this.grdDetails.Columns["gcPack"].DefaultCellStyle.Format = GV.PackDigit;
                this.grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
            }
            // Runs after the length/width/thickness branch, so it wins over that branch's gcQty
            // format. For example, with that setting off and QtyIn3Digit on, gcQty ends as "0.000"
            // rather than "0".
            if (GV.QtyIn3Digit)
                this.grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            this.grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0";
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
            bool isValid = true;


            return isValid;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                imgClose_Click(sender, e);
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

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmNonMovingItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPreview_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);

            // Not part of the chain above, so Escape always exits, whatever else was pressed with
            // it.
            if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            // Turns form-level key handling back on when leaving the combo.
            this.KeyPreview = true;
        }

        private void cmbAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.KeyPreview = true;
            }
        }

        private void cmbAccountType_Enter(object sender, EventArgs e)
        {
        }
        void RefreshCombo()
        {
            // Category names are shown and their IDs are the selected values.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCategoryNameSearch, new Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, "0", ""), true, "CatName", "CatID");

            // Each built-in rate source below is inserted at index 0, so the last one inserted
            // comes first. The final order is PURCHASE AVG RATE (0), LAST PURCHASE RATE (-1), LAST
            // SALE RATE (-2), ITEM MASTER PURCHASE RATE (-3), ITEM MASTER SALE RATE (-4), then the
            // fetched price lists.
            DataTable dtPriceList = new PriceList().GetPriceList(1, GV.CompanyID);
            DataRow iitm0 = dtPriceList.NewRow();
            iitm0["PriceListID"] = "-4";
            iitm0["PriceListName"] = "ITEM MASTER SALE RATE";
            dtPriceList.Rows.InsertAt(iitm0, 0);

            DataRow iitm = dtPriceList.NewRow();
            iitm["PriceListID"] = "-3";
            iitm["PriceListName"] = "ITEM MASTER PURCHASE RATE";
            dtPriceList.Rows.InsertAt(iitm, 0);

            DataRow iitm1 = dtPriceList.NewRow();
            iitm1["PriceListID"] = "-2";
            iitm1["PriceListName"] = "LAST SALE RATE";
            dtPriceList.Rows.InsertAt(iitm1, 0);

            DataRow iitm2 = dtPriceList.NewRow();
            iitm2["PriceListID"] = "-1";
            iitm2["PriceListName"] = "LAST PURCHASE RATE";
            dtPriceList.Rows.InsertAt(iitm2, 0);

            DataRow iitm3 = dtPriceList.NewRow();
            iitm3["PriceListID"] = "0";
            iitm3["PriceListName"] = "PURCHASE AVG RATE";
            dtPriceList.Rows.InsertAt(iitm3, 0);

            // Binds a copy, so the combo does not share its table with dtPriceList.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbPriceList, dtPriceList.Copy(), true, "PriceListName", "PriceListID");
        }

        private void TextBox_KeyPressForInt(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter is let through so the form's KeyDown can move focus; every other key goes to
            // the integer-only filter.
            if (e.KeyChar == (char)Keys.Enter)
                return;
            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtDB = new DataTable();
                // An empty day box is sent as 0. Convert.ToInt32 turns a null category value into
                // 0, and the price list falls back to 0 when nothing is selected. The returned
                // columns bind to the grid by name, such as PDays, BDays and Rate.
                dtDB = new Customer().GetNonMovingItemReport(GV.CompanyID,dtpToDateSearch.Value,Convert.ToInt32(txtPDays.Text.Trim() == "" ? "0" : txtPDays.Text.Trim()),Convert.ToInt32(cmbCategoryNameSearch.SelectedValue),GV.ParentCompID,Convert.ToInt32(cmbPriceList.SelectedIndex >= 0 ? cmbPriceList.SelectedValue : 0));
                grdDetails.DataSource = dtDB;

            }
            catch (Exception ex)
            {
                // Any failure from the query or from a number conversion is shown to the user
                // instead of being thrown.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {

            // Autocomplete runs only when the combo holds some text.
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnPreview_Click_1(object sender, EventArgs e)
        {
            // Opens the report form modally with the same date, day count (empty sent as 0) and
            // price-list value used by Search.
            try
            {
                using (frmRptNonMovingItemReport f = new frmRptNonMovingItemReport())
                {
                    f.ToDate = Convert.ToDateTime(dtpToDateSearch.Value);
                    f.PDays = Convert.ToInt32(txtPDays.Text.Trim() == "" ? "0" : txtPDays.Text.Trim());
                    f.PriseListID = Convert.ToInt32(cmbPriceList.SelectedValue);
                    f.ShowOnlyReport = true;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
        }

        private void cmbCategorySearch_Leave(object sender, EventArgs e)
        {
        }
    }
}
