/*
 * Shows sales totals that the user drills down through, from state to district, city, customer and
 * finally single bills, using five grids stacked in the same place with only one visible at a
 * time. Which grid is visible decides which query btnSearch_Click runs, so every drill step first
 * swaps visibility and then calls the search. A double-click copies the chosen row's key into the
 * filters (cmbState, cmbDisctrict, cmbCity text or CustID), locks that filter and moves one level
 * down, while Escape in the KeyPress handler moves one level back up. After each query a
 * CalcuLateTotal variant appends a highlighted Total row to the bound table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using FentaNia.Report;
using FentaNia.BOProperties;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptSalesRegisterStatewise : Form
    {
        private CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        public string Title = "";
        /// <summary>
        /// Passed as the first argument to every summary query, so callers that set it before
        /// showing the form change which bills are totalled.
        /// </summary>
        public int BillType = 25;
        /// <summary>
        /// When true the form opens at the district level instead of the state level, and Escape
        /// from the district grid closes the form.
        /// </summary>
        public bool OntheFly = false;
        public long LotID = 0;

        /// <summary>
        /// Receives the page's rights flags in EnableDisableButtons; it has four slots.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private DataTable dtSaleItem = new DataTable();
        private DataTable dtRegister = new DataTable();

        public long YearType = 0;
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = true;
        public bool IsPrintClosingBalance = false;
        public int ReportType = 0;
        public int NCType = 0;
        public long YearID = 0;
        /// <summary>
        /// Set when a customer row is double-clicked and read only by the bill-level query, which
        /// narrows it to Int32.
        /// </summary>
        public long CustID = 0;
        public long StateID = 0;

        public frmRptSalesRegisterStatewise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the company's states into cmbState, showing STATENAME and storing STATEID as the
        /// value that the searches and the district lookup read.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dt;
            
            FentaNia.BLL.CustomerMasterExte customer = new FentaNia.BLL.CustomerMasterExte();
            dt = customer.GetStateForReport(GV.CompanyID);
            ComboUtils.FillComboBox(cmbState, dt.Copy(), true, "STATENAME", "STATEID");
        }
        /// <summary>
        /// The view switch must happen before the first search, because btnSearch_Click picks its
        /// query from whichever grid is visible at that moment.
        /// </summary>
        private void frmRptSalesRegisterMonthWise_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Page ID 144 is used both for the form frame and, on the next line, for the
                // button rights.
                FormBgSettings.SetBg(this, "State Wise Sales Report", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);

                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 144)));
                // The district grid is moved to the state grid's Top so it takes the same place;
                // with no state chosen yet, the district query receives 0 for the state.
                if (OntheFly)
                {
                    grdState.Visible = false;
                    grdDisctrict.Visible = true;
                    grdDisctrict.Top = grdState.Top;
                    cmbDisctrict.Visible = true;
                    label5.Visible = true;
                }
                FillComboBoxes();
                // The default range is the first to the last day of the current calendar year, so
                // the initial search covers the whole year.
                dtpFromDateSearch.Value = new DateTime(DateTime.Now.Year, 1, 1);
               dtpToDateSearch.Value = new DateTime(DateTime.Now.Year, 12, 31);
                // Called directly with nulls; the handler never reads sender or e.
                btnSearch_Click(null, null);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

      

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

      
        /// <summary>
        /// Copies the rights flags one by one; because the target has four slots, an input longer
        /// than four would throw IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Sums the TotalAmount cells of the rows just bound from dt, appends one row with State
        /// set to "Total" to that same table and rebinds it. For example, two states with 100 and
        /// 250.50 give a Total row of 350.50. Because btnSearch_Click always fetches a fresh table,
        /// totals never pile up across searches. A DBNull amount makes Convert.ToDecimal throw, and
        /// the caller's catch shows it as a message.
        /// </summary>
        private void CalcuLateTotal(DataTable dt)
        {
            if (grdState.Rows.Count > 0)
            {
                decimal TotalAmount = 0;
                for (int i = 0; i <= (grdState.Rows.Count - 1); i++)
                {
                    TotalAmount += Convert.ToDecimal(grdState.Rows[i].Cells["gcTotalAmount"].Value);
                }
                DataRow dr = dt.NewRow();
                // The Total row leaves StateID empty, which is how grdYear_CellDoubleClick
                // recognises and ignores it.
                dr["TotalAmount"] = TotalAmount;
                dr["State"]= "Total";
                dt.Rows.Add(dr);
                grdState.DataSource = dt;
           
                // Users cannot add rows, so the last grid row is always the Total row just
                // appended.
                grdState.Rows[grdState.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdState.Refresh();
            }
        }

        /// <summary>
        /// Same pattern as CalcuLateTotal, summing the district amount column and labelling the
        /// extra row in the Disctrict column; its empty StateID stops a drill-down from it.
        /// </summary>
        private void CalcuLateTotalDisctrict(DataTable dt)
        {
            if (grdDisctrict.Rows.Count > 0)
            {
                decimal TotalAmount = 0;
                for (int i = 0; i <= (grdDisctrict.Rows.Count - 1); i++)
                {
                    TotalAmount += Convert.ToDecimal(grdDisctrict.Rows[i].Cells["TotalAmountDistrictrick"].Value);
                }
                DataRow dr = dt.NewRow();
                dr["TotalAmount"] = TotalAmount;
                dr["Disctrict"] = "Total";
                dt.Rows.Add(dr);
                grdDisctrict.DataSource = dt;

                grdDisctrict.Rows[grdDisctrict.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDisctrict.Refresh();
            }
        }
        /// <summary>
        /// Same pattern for the city grid; the Total row's empty STATEID cell is what
        /// grdCity_CellDoubleClick checks.
        /// </summary>
        private void CalcuLateTotalCity(DataTable dt)
        {
            if (grdCity.Rows.Count > 0)
            {
                decimal TotalAmount = 0;
                for (int i = 0; i <= (grdCity.Rows.Count - 1); i++)
                {
                    TotalAmount += Convert.ToDecimal(grdCity.Rows[i].Cells["gcTotalAmountCity"].Value);
                }
                DataRow dr = dt.NewRow();
                dr["TotalAmount"] = TotalAmount;
                dr["City"] = "Total";
                dt.Rows.Add(dr);
                grdCity.DataSource = dt;

                grdCity.Rows[grdCity.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdCity.Refresh();
            }
        }
        /// <summary>
        /// Same pattern for customers; the Total row has no CustID, so it cannot open a bill list.
        /// </summary>
        private void CalcuLateTotalParty(DataTable dt)
        {
            if (grdParty.Rows.Count > 0)
            {
                decimal TotalAmount = 0;
                for (int i = 0; i <= (grdParty.Rows.Count - 1); i++)
                {
                    TotalAmount += Convert.ToDecimal(grdParty.Rows[i].Cells["gcTotalAmountParty"].Value);
                }
                DataRow dr = dt.NewRow();
                dr["TotalAmount"] = TotalAmount;
                dr["CustName"] = "Total";
                dt.Rows.Add(dr);
                grdParty.DataSource = dt;

                grdParty.Rows[grdParty.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdParty.Refresh();
            }
        }

        /// <summary>
        /// The bill level keeps its amount in Amt and puts the "Total" label in BillNo rather than
        /// in a name column.
        /// </summary>
        private void CalcuLateTotalBill(DataTable dt)
        {
            if (grdBill.Rows.Count > 0)
            {
                decimal TotalAmount = 0;
                for (int i = 0; i <= (grdBill.Rows.Count - 1); i++)
                {
                    TotalAmount += Convert.ToDecimal(grdBill.Rows[i].Cells["gcTotalAmountBill"].Value);
                }
                DataRow dr = dt.NewRow();
                dr["Amt"] = TotalAmount;
                dr["BillNo"] = "Total";
                dt.Rows.Add(dr);
                grdBill.DataSource = dt;

                grdBill.Rows[grdBill.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdBill.Refresh();
            }
        }
        /// <summary>
        /// Escape (character 27) steps back one level; KeyPreview lets the form see it whichever
        /// control has focus.
        /// </summary>
        private void frmRptSalesRegisterMonthWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                
                
                if (grdBill.Visible)
                {
                    grdBill.Visible = false;
                    grdParty.Visible = true;
                }
                else if (grdState.Visible)
                {
                    this.Close();

                }
                else if (grdParty.Visible)
                {
                    grdParty.Visible = false;
                    grdCity.Visible = true;
                    // The city text is cleared so that the city-level search is no longer narrowed
                    // to the city drilled into.
                    cmbCity.Enabled = true;
                    cmbCity.Text = "";
                }
                else if (grdCity .Visible)
                {
                    grdCity.Visible = false;
                    grdDisctrict.Visible = true;
                    cmbDisctrict.Enabled = true;
                    // The city box belongs only to the city and lower levels, so it is hidden
                    // again along with its label.
                    cmbCity.Visible = false;
                    label4.Visible = false;
                    cmbCity.Text = "";
                    if (OntheFly)
                    {
                        cmbState.Enabled = true;
                    }
                }
                else if (grdDisctrict .Visible)
                {
                    if (OntheFly)
                    {
                        this.Close();

                    }
                    grdDisctrict.Visible = false;
                    grdState.Visible = true;
                    cmbState.Enabled = true;
                    cmbDisctrict.Visible = false;
                    label5.Visible = false;

                    // With both selections cleared, the state-level search passes 0 for the state
                    // and lists every state again.
                    cmbState.SelectedIndex = -1;
                    cmbDisctrict.SelectedIndex = -1;
                }
            }
        }

        private void frmRptSalesRegisterMonthWise_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {

                    default: break;
                }
            }

            if (e.Control && e.KeyCode == Keys.E)
            {
              
                return;
            }
            // Enter moves focus to the next control in tab order, wrapping at the end.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

      

        /// <summary>
        /// Picks one of five queries by checking which grid is visible. Each query gets BillType,
        /// company, user and the date range, and any combo with nothing selected contributes 0. An
        /// empty result shows a warning and binds the empty table so that old rows disappear, then
        /// returns before any total is added. Exceptions are shown in a message box and the cursor
        /// is always restored.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                if (grdState.Visible)
                {
                    // State ID is converted with ToInt32 here and at the customer and bill levels,
                    // but with ToInt64 at the district and city levels.
                    dt = new FentaNia.BLL.Bill().GetRegisterSummaryState(BillType, GV.CompanyID, GV.UserID, Convert.ToInt32((cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue:0)),  dtpFromDateSearch.Value, dtpToDateSearch.Value);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdState.DataSource = dt;
                        return;
                    }
                    grdState.DataSource = dt;
                    CalcuLateTotal(dt);
                }
                else if (grdDisctrict.Visible)
                {
                    dt = new FentaNia.BLL.Bill().GetRegisterSummaryDisctrict(BillType, GV.CompanyID, GV.UserID, Convert.ToInt64(cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue : 0), Convert.ToInt64(cmbDisctrict.SelectedIndex >= 0 ? cmbDisctrict.SelectedValue : 0), dtpFromDateSearch.Value, dtpToDateSearch.Value);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdDisctrict.DataSource = dt;
                        return;
                    }
                    grdDisctrict.DataSource = dt;
                    CalcuLateTotalDisctrict(dt);
                }
                else if (grdCity.Visible)
                {
                    // The trimmed city text is also sent; at this level it is empty unless a
                    // previous step left text in the box.
                    dt = new FentaNia.BLL.Bill().GetRegisterSummaryCity(BillType, GV.CompanyID, GV.UserID, Convert.ToInt64(cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue : 0), Convert.ToInt64(cmbDisctrict.SelectedIndex >= 0 ? cmbDisctrict.SelectedValue : 0), dtpFromDateSearch.Value, dtpToDateSearch.Value, cmbCity.Text.Trim());
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdCity.DataSource = dt;
                        return;
                    }
                    grdCity.DataSource = dt;
                    CalcuLateTotalCity(dt);
                }
                else if (grdParty.Visible)
                {
                    // This level filters by state and city text only, without the district.
                    dt = new FentaNia.BLL.Bill().GetRegisterSummaryParty(BillType, GV.CompanyID, GV.UserID, dtpFromDateSearch.Value, dtpToDateSearch.Value, Convert.ToInt32((cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue : 0)), cmbCity.Text.Trim());
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdParty.DataSource = dt;
                        return;
                    }
                    grdParty.DataSource = dt;
                    CalcuLateTotalParty(dt);
                }
                else if (grdBill.Visible)
                {
                    // Combines the state, city text and the CustID stored by the customer
                    // double-click; a CustID outside Int32 range would make Convert.ToInt32 throw.
                    dt = new FentaNia.BLL.Bill().GetRegisterSummaryBillWise(BillType, GV.CompanyID, GV.UserID, Convert.ToInt32((cmbState.SelectedIndex >= 0 ? cmbState.SelectedValue : 0)), dtpFromDateSearch.Value, dtpToDateSearch.Value, cmbCity.Text.Trim(), Convert.ToInt32(CustID));
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        grdBill.DataSource = dt;
                        return;
                    }
                    grdBill.DataSource = dt;
                    CalcuLateTotalBill(dt);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Handles the state grid; it reads CurrentRow rather than e.RowIndex. An empty StateID
        /// means the Total row, so nothing happens.
        /// </summary>
        private void grdYear_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToString(grdState.CurrentRow.Cells["gcStateID"].Value) == "") return;
            grdState.Visible = false;
            grdDisctrict.Visible = true;
            // Keeps each drilled-down grid at the state grid's top edge so the levels overlay each
            // other.
            grdDisctrict.Top = grdState.Top;
            cmbState.SelectedValue = Convert.ToInt64(grdState.CurrentRow.Cells["gcStateID"].Value.ToString());
            cmbState.Enabled = false;
            cmbDisctrict.Visible = true;
            label5.Visible = true;
            // Refills the district combo for the newly chosen state before the search switches to
            // the district grid.
            cmbState_Leave(null, null);
            btnSearch_Click(null, null);
        }

        private void grdYear_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads the districts of the selected state into cmbDisctrict; with no selection
        /// Convert.ToInt64(null) gives 0. The local StateID hides the field of the same name.
        /// </summary>
        private void cmbState_Leave(object sender, EventArgs e)
        {
            DataTable dt1;
            long StateID = Convert.ToInt64(cmbState.SelectedValue);
            FentaNia.BLL.CustomerMasterExte customer = new FentaNia.BLL.CustomerMasterExte();
            dt1 = customer.GetDisctrict(StateID, GV.CompanyID);
            ComboUtils.FillComboBox(cmbDisctrict, dt1.Copy(), true, "DisctrictNAME", "DisctrictID");
            cmbState.BackColor = Color.White;
        }

        private void grdDisctrict_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty StateID marks the Total row, which has no district to open.
            if (Convert.ToString(grdDisctrict.CurrentRow.Cells["gcStateIDDistrict"].Value) == "") return;
            grdDisctrict.Visible = false;
            grdCity.Visible = true;
            grdCity.Top = grdState.Top;

            cmbState.SelectedValue = Convert.ToInt64(grdDisctrict.CurrentRow.Cells["gcStateIDDistrict"].Value.ToString());
            // Refilling the districts must come before cmbDisctrict.SelectedValue is set,
            // otherwise the refill would replace the list and drop the chosen district.
            cmbState_Leave(null,null);
            cmbState.Enabled = false;

            cmbDisctrict.SelectedValue = Convert.ToInt64(grdDisctrict.CurrentRow.Cells["gcDisctrictID"].Value.ToString());
            cmbDisctrict.Enabled = false;

            cmbCity.Visible = true;
            label4.Visible = true;

            btnSearch_Click(null, null);
        }

        private void grdCity_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Checks the hidden STATEID column to skip the Total row.
            if (Convert.ToString(grdCity.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value) == "") return;
            grdCity.Visible = false;
            grdParty.Visible = true;
            grdParty.Top = grdState.Top;
            // A row named "Other" does not copy its name, so the customer query receives whatever
            // the city box already holds, normally empty.
            if(grdCity.CurrentRow.Cells["gcCity"].Value.ToString()!="Other")
            {
                cmbCity.Text = grdCity.CurrentRow.Cells["gcCity"].Value.ToString();
            }
            cmbCity.Enabled = false;
            btnSearch_Click(null, null);
        }

        private void grdParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToString(grdParty.CurrentRow.Cells["gcCustID"].Value) == "") return;
            // Stored in the field because the bill-level search reads CustID rather than a combo.
            CustID = Convert.ToInt64(grdParty.CurrentRow.Cells["gcCustID"].Value.ToString());
            grdParty.Visible = false;
            grdBill.Visible = true;
            grdBill.Top = grdState.Top;
          
            btnSearch_Click(null, null);
        }

        private void grdBill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                
                // Opens the bill modally for the row's BillID with BillType 25; the using block
                // disposes it once closed. On the Total row the empty BillID makes Convert.ToInt64
                // throw, and the catch shows that message.
                using (frmBill frm = new frmBill())
                {
                frm.ID = Convert.ToInt64(grdBill.CurrentRow.Cells["gcBillID"].Value.ToString());
                frm.BillType = 25;
                frm.OntheFly = true;
                frm.ShowDialog();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

       
    }
}
