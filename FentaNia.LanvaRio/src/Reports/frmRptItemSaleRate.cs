/*
 * Loads sale rates for one chosen item or for item ID 0, and binds them to a Crystal report in the
 * viewer. On load, the form first checks the user's rights and then runs the print handler once.
 * Only after that does it fill the item combo, so that first run always passes item ID 0. The
 * combo handlers keep typed text matched to the list before the next print reads SelectedValue.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemSaleRate : Form
    {
        #region Vribales

        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Set by the caller before showing: hides the filter panel, and closes the form when the
        /// first load finds no rows.
        /// </summary>
        public bool ShowOnlyReport;
        /// <summary>
        /// Passed to the report's WtDecimal formula as a quoted string.
        /// </summary>
        private string WtDecimal = "0";
        public bool IsShowToolbar;

        private string Title = "Item Sale Rate Report";
        public long ID;
        #endregion

        #region Methods
        public frmRptItemSaleRate()
	    {
            InitializeComponent();
            this.FormClosed += (s, args) => { report.Close(); report.Dispose(); };
        }

        /// <summary>
        /// Closes and returns before any other setup when the rights flag read from GV.UserRights
        /// is false.
        /// </summary>
        private void frmRptItemSaleRate_Load(object sender, EventArgs e)
        {
            //---- User Rights Management Start
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(2, 1))[3])
            {
                this.Close();
                return;
            }
            FormBgSettings.SetBg(this, Title, UserMgmt.GetUserRightsforPage(GV.UserRights, 3));

            pnlPrint.Visible = true;
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // Moves the viewer up into the hidden panel's place and makes it 63 pixels taller,
                // so it fills the gap.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 63;
            }
            // The combo is still empty here, so SelectedIndex is -1 and the report is built for ID
            // 0.
            btnPrint_Click(null, null);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
            // Shows items for category IDs 11 and 91, with ItemName as the display text and ItemID
            // as the value.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "11,91", -1), true, "ItemName", "ItemID");
        }

       private void imgClose_Click(object sender, EventArgs e)
       {
           this.Close();
       }

       private void imgMin_Click(object sender, EventArgs e)
       {
           this.WindowState = FormWindowState.Minimized;
       }

       private void btnPrint_Click(object sender, EventArgs e)
       {
           try 
	       {
               ItemMaster hm = new ItemMaster();
               this.Cursor = Cursors.WaitCursor;

               // Any error from the conversion or the query falls to the catch below and is shown
               // in a message box.
               DataTable dtbl = hm.GetItemSaleRateForBranch(Convert.ToInt32((cmbItemNameSearch.SelectedIndex >= 0) ? cmbItemNameSearch.SelectedValue
                                   : 0), GV.CompanyID);

               if (dtbl.Rows.Count == 0)
               {
                   MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   if (ShowOnlyReport)
                   {
                       imgClose_Click(null, null);
                   }
               }
               else
               {
                   var ds = new Report.Reports.DSItemSaleRateForBranch();
                   // Merging into the typed table lets the report bind to the schema it was
                   // designed against.
                   ds.tblItemSaleRateForBranch.Merge(dtbl,false);

                   var oReport = new crptItemSaleRateForBranch();
                   rptView.ToolPanelView = ToolPanelViewType.None;
                   // Crystal formula text needs a string literal, so each value is wrapped in
                   // single quotes; Header becomes an empty literal.
                   oReport.DataDefinition.FormulaFields["Header"].Text = "''";
                   oReport.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                   oReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                   oReport.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.DesignOrderLogoImgUrl.Replace("'", "''") + "'";
                   oReport.SetDataSource(ds);
                   rptView.ReportSource = oReport;
                   report.Close();
                   report.Dispose();
                   report = oReport;
               } 
	       }
	       catch (Exception ex)
	       {
               MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
	       }
           finally
           {
               // Restores the cursor even when the query or report setup throws.
               this.Cursor = Cursors.Arrow;
           }
       }

        #region Lookup Events

       private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
       {
           try
           {
               // Blank text skips auto-complete, so clearing the box never triggers a lookup.
               if (((ComboBox)sender).Text.Trim() != "")
               {
                   ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
               }
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
           }
       }

       private void cmbAuto_Leave(object sender, EventArgs e)
       {
           if (((ComboBox)sender).Text != "")
           {
               // Text that matches no list item keeps focus in the box until a valid entry is
               // chosen.
               if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
               {
                   MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   ((ComboBox)sender).Focus();
               }
           }
       }
       #endregion

       private void frmRptItemSaleRate_KeyPress(object sender, KeyPressEventArgs e)
       {
           // The designer sets KeyPreview, so Escape closes the form whichever control has focus.
           if (e.KeyChar == (char)Keys.Escape)
           {
               imgClose_Click(sender, e);
           }
       }

       private void frmRptItemSaleRate_KeyDown(object sender, KeyEventArgs e)
       {
           if (e.Control && e.KeyCode == Keys.P)
           {
               rptView.PrintReport();
           }
           if (e.Control && e.KeyCode == Keys.E)
           {
               rptView.ExportReport();
               // Returns early after export, so the Enter check below is skipped.
               return;
           }
           if (e.KeyCode == Keys.Enter)
           {
               // Moves forward to the next tab stop, searching nested controls and wrapping at the
               // end.
               SelectNextControl(ActiveControl, true, true, true, true);
           }
       }

        #endregion
    }
}
