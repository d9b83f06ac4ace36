/*
 * Drives a city-wise sales report form with a read-only grid. On load it fills the state list,
 * picks the date range, applies the user's rights and runs the search. A search binds a table to
 * the grid and appends a total row to it. Double-clicking a row opens the party-wise form as a
 * modal dialog for that row's state and city over the same dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterCityWise : Form
    {
        public frmRptSalesRegisterCityWise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the state list, showing STATENAME and using STATEID as the value, from a copy of
        /// the fetched table.
        /// </summary>
        void FillComboBoxes()
        {
            var dt = new BLL.CustomerMasterExte().GetState();
            ComboUtils.FillComboBox(cmbState, dt.Copy(), true, "STATENAME", "STATEID");
        }


        private void frmRptSalesRegisterMonthWise_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FillComboBoxes();

                // A caller opening the form this way sets OntheFly, FromDate, ToDate and StateID
                // beforehand; the state is then locked so the chosen state cannot change.
                if (OntheFly)
                {
                    this.dtpToDate.Value = ToDate;
                    this.dtpFromDate.Value = FromDate;
                    cmbState.SelectedValue = StateID;
                    cmbState.Enabled = false;
                }
                else
                {
                    // Default range runs from one year before today through December 31 of the
                    // current year.
                    this.dtpFromDate.Value = DateTime.Now.Date.AddYears(-1);
                    this.dtpToDate.Value = new DateTime(DateTime.Now.Year, 12, 31);
                }
                FormBgSettings.SetBg(this, "City Wise Sales Report", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));

                // Runs the search once at load with null arguments, so the grid is filled without
                // a click.
                btnSearch_Click(null, null);

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle); }
            finally
            { this.Cursor = Cursors.Arrow; }

        }

        private void imgClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Copies the rights flags in order; the input may have at most four entries, since
        /// ButtonUserRights holds four.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Sums the grid's TotalAmount cells and appends a row labelled Total to the bound table,
        /// then shades that last row. For example, cities with 100 and 250 give a Total row of 350.
        /// Nothing is added when the grid is empty.
        /// </summary>
        void CalcuLateTotal(DataTable dt)
        {
            if (grdYear.Rows.Count > 0)
            {
                decimal TotalSale = 0;
                for (int iCounter = 0; iCounter <= grdYear.Rows.Count - 1; iCounter++)
                {
                    TotalSale += Convert.ToDecimal(grdYear.Rows[iCounter].Cells["gcTotalAmount"].Value);
                }

                DataRow dr = dt.NewRow();

                dr["TotalAmount"] = TotalSale;
                dr["City"] = "Total";

                dt.Rows.Add(dr);

                grdYear.DataSource = dt;
                grdYear.Rows[grdYear.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdYear.Refresh();
            }
        }

        private void frmRptSalesRegisterMonthWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form.
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        private void frmRptSalesRegisterMonthWise_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+E is left alone here and skips the Enter handling below.
            if (e.Control && (e.KeyCode == Keys.E))
                return;


            // Enter moves focus to the next control, like Tab.
            if (e.KeyCode == Keys.Enter)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dtECR = new DataTable();
                if (dtECR.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                grdYear.DataSource = dtECR;
                CalcuLateTotal(dtECR);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle); }
            finally
            { Cursor = Cursors.Arrow; }
        }
        private void grdYear_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // The hidden STATEID column and the City column of the current row select what the
                // party-wise form shows; it is disposed once its dialog closes.
                frmRptSalesRegisterPartyWise frm = new frmRptSalesRegisterPartyWise();
                frm.StateID = Convert.ToInt64(grdYear.CurrentRow.Cells["gcSTATEID"].Value.ToString());
                frm.City = grdYear.CurrentRow.Cells["gcCity"].Value.ToString();
                frm.FromDate = dtpFromDate.Value;
                frm.ToDate = dtpToDate.Value;
                frm.OntheFly = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, GV.MsgTitle); }
            finally
            { Cursor = Cursors.Arrow; }
        }

        private void grdYear_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cmbFrom_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
