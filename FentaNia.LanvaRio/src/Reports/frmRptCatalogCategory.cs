/*
 * Loads customer and category lists into the two filter boxes, then asks
 * CatalogCategory.GetCatalogCategory for rows filtered by the current company and the two
 * selections. The result goes either to the grid (Search) or into a typed dataset behind a Crystal
 * report (Print). The grid and the report viewer sit at the same spot in one panel, so each path
 * makes one visible and hides the other. Double-clicking a grid row passes that row's hidden ids
 * to the approval dialog and searches again once it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.CymeTro;
using FentaNia.Report.Reports;
using CrystalDecisions.Windows.Forms;
using FentaNia.LanvaRio.Properties;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptCatalogCategory : Form
    {
        /// <summary>
        /// Holds the rows of the last Print; only btnPrint_Click assigns it.
        /// </summary>
        DataTable dt = new DataTable();
        CatalogCategory obj = new CatalogCategory();

        public frmRptCatalogCategory()
        {
            InitializeComponent();
            this.FormClosed += delegate
            {
                IDisposable shownRpt = rptView.ReportSource as IDisposable;
                rptView.ReportSource = null;
                if (shownRpt != null) shownRpt.Dispose();
            };
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            grdCatalogCategory.Visible = true;
            rptView.Visible = false;
            DataTable dt1 = new DataTable();            
            // When a box has nothing selected (SelectedIndex -1), 0 is passed in place of an id.
            dt1 = obj.GetCatalogCategory(GV.CompanyID, Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), Convert.ToInt64(cmbCategoryNameSearch.SelectedIndex < 0 ? 0 : cmbCategoryNameSearch.SelectedValue));
            grdCatalogCategory.DataSource = dt1;
        }

        private void frmRptCatalogCategory_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this,"Catalog Category",UserMgmt.GetUserRightsforPage(GV.UserRights, 2));
            fillcombo();
            // Runs after fillcombo, so the grid opens with the default filter values; the handler
            // ignores its null arguments.
            btnSearch_Click(null, null);
        }
        public void fillcombo()
        {
            ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(0, 0 , "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbCategoryNameSearch, new Category().GetSystemCategoryList(0, 2, GV.WithMfg, "0",GV.CompanyID), true, "CatName", "CatID");
        }

        private void grdCatalogCategory_DoubleClick(object sender, EventArgs e)
        {
            if (grdCatalogCategory.CurrentRow == null)
                return;
            // gcContactID and gcId are hidden columns bound to ContactID and Id.
            Int64 contactId = Convert.ToInt32(grdCatalogCategory.CurrentRow.Cells["gcContactID"].Value);

            frmOTPApproved objotp = new frmOTPApproved();
            objotp.OnTheFlyFromCatalogCategoryReport = true;
            objotp.OnTheFlyFromCatalogCategoryReportID = contactId; 
            objotp.OnTheFlyFromCatalogCategoryOtpID = Convert.ToInt32(grdCatalogCategory.CurrentRow.Cells["gcId"].Value);
            // ShowDialog blocks until the dialog closes, so the refresh below sees any change it
            // made.
            objotp.ShowDialog();
            btnSearch_Click(null, null);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grdCatalogCategory.Visible = false;
            rptView.Visible = true;
            dt = obj.GetCatalogCategory(GV.CompanyID, Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), Convert.ToInt64(cmbCategoryNameSearch.SelectedIndex < 0 ? 0 : cmbCategoryNameSearch.SelectedValue));
            // With no rows, the screen warns and goes back to the grid instead of showing an empty
            // report.
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rptView.Visible = false;
                grdCatalogCategory.Visible = true;
                return;
            }
            DSCatalogCategory objDs = new DSCatalogCategory();
            // Stops the merge from throwing if the rows break the typed dataset's constraints.
            objDs.EnforceConstraints = false;
            objDs.Tbl_GetCatalogCategory.Merge(dt, false);

            crptCatalogCategory oRpt = new crptCatalogCategory();
            rptView.ToolPanelView = ToolPanelViewType.None;
            // The quotes make each formula a string literal, e.g. a title of Gold becomes 'Gold'.
            oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
            oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            oRpt.DataDefinition.FormulaFields["Header"].Text = "''";

            oRpt.SetDataSource(objDs);
            IDisposable oldRpt = rptView.ReportSource as IDisposable;
            rptView.ReportSource = oRpt;
            if (oldRpt != null) oldRpt.Dispose();
            oRpt = null;
        }
    }
}
