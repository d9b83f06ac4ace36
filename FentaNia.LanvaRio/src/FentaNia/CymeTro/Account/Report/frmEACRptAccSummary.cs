/*
 * Shows one account's statement in a Crystal Reports viewer. On load the form either runs
 * interactively, with the date range defaulting to the financial year, or, when ShowOnlyReport is
 * set, hides the filter panel, copies the caller's FromDate, ToDate and AccountID into the
 * controls and renders at once. btnPrint_Click checks the dates and fetches the rows. It totals
 * credits minus debits, copies the rows into a typed dataset and binds them to a report layout.
 * Keyboard handlers move focus with Enter, close with Esc, and print or export with Ctrl+P and
 * Ctrl+E.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using FentaNia.Report.Reports;
using FentaNia.BLL;
using FentaNia.CymeTroSilverPro;
using FentaNiaLib;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using FentaNiaLib.Utilities;
using System.Drawing.Drawing2D;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTro.Account.Report
{
  /// <summary>
  /// frmEACRptAccSummary is responsible for Account Summary Report
  /// </summary>
  public partial class frmEACRptAccSummary
      : Form
  {
    /// <summary>
    /// Must be set before the form loads; Load reads it once to choose report-only mode.
    /// </summary>
    public bool ShowOnlyReport;
    public long DepositID;
    public int CustomerID;
    public int DepositType;
    public int AccountID;
    /// <summary>
    /// FromDate and ToDate are read only in report-only mode, where they overwrite the date
    /// pickers.
    /// </summary>
    public DateTime FromDate;
    public DateTime ToDate;
    public string WtDecimal = "0";
    public string Dupl = "Original";
    string PageName = "ECR Report";
    /// <summary>
    /// One report document is kept for the form's lifetime and reloaded from the file on each
    /// print, so the viewer always shows the latest run.
    /// </summary>
    ReportDocument rpt = new ReportDocument();

    string Title = "";
    public frmEACRptAccSummary()
    {
      InitializeComponent();
    }
    private void frmRptECR_Load(object sender, EventArgs e)
    {
      // The page-rights lookup is repeated with a different caption when the form runs in
      // report-only mode.
      FormBgSettings.SetBg(this, "Ledger", UserMgmt.GetUserRightsforPage(GV.UserRights, 85));
      Title = "Ledger";
      KeyPreview = true;
      FillComboBoxes();
      if (GV.IsMg)
      {
        WtDecimal = "0.000";
      }
      if (ShowOnlyReport)
      {
        FormBgSettings.SetBg(this, "Account Compact", UserMgmt.GetUserRightsforPage(GV.UserRights, 85));
        Title = "Account Compact";
        pnlPrint.Visible = false;
        dtFromDate.Value = FromDate;
        dtToDate.Value = ToDate;
        // The report query takes AccountID itself; the combo's text only feeds the AccountName
        // heading.
        cmbAccountName.SelectedValue = AccountID;
        // The caller's dates go through DateValidation too, so dates outside the financial year
        // show the error box and nothing is rendered.
        btnPrint_Click(sender, e);
        // Moves the viewer into the hidden panel's space. With the designer sizes (panel top 34,
        // height 91; viewer height 508), the viewer ends at top 34 with height 599.
        rptView.Top = pnlPrint.Top;
        rptView.Height = rptView.Height + pnlPrint.Height;
      }
      else
      {
        // Start date is truncated to midnight so the from-date check against the year start passes
        // on the first print.
        dtFromDate.Value = GV.CompanyYearStartDate.Date;
        dtToDate.Value = GV.CompanyYearEndDate;
      }

    
    }

    /// <summary>
    /// Checks the from-date first and stops at the first failure, focusing that picker. Comparisons
    /// use the full DateTime, time of day included, against the financial year bounds.
    /// </summary>
    private Boolean DateValidation()
    {
    
      if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
      {
        MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        dtFromDate.Focus();
        return false;
      }
      if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
      {
        MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        dtToDate.Focus();
        return false;
      }
      return true;
    }
    private void FillComboBoxes()
    {
     
    }
    private void imgClose_Click(object sender, EventArgs e)
    {
      Close();
    }
    private void imgMin_Click(object sender, EventArgs e)
    {
      WindowState = FormWindowState.Minimized;
    }
    private void btnPrint_Click(object sender, EventArgs e)
    {
      // Nothing runs, and the viewer keeps its previous report, when either date is outside the
      // financial year.
      if (DateValidation())
      {

        try
        {
          Cursor = Cursors.WaitCursor;
          DataTable dt = new DataTable();
          // The Include Opening checkbox is passed straight to the query, which decides whether
          // opening-balance rows are returned.
          dt = (new AccountDetails()).GetEAAccountSummaryForReport(dtFromDate.Value, dtToDate.Value, AccountID, GV.CompanyID, GV.CompanyYearID, GV.UserID, chkIncludeOpening.Checked).Tables[0];

          if (dt.Rows.Count <= 0)
          {
            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

          }
          else
          {
            // If every CrAmount or DbAmount value is null, Compute returns DBNull and
            // Convert.ToDecimal throws; the catch below shows that message.
            decimal GrandCrAmtRs = Convert.ToDecimal(dt.Compute("SUM([" + dt.Columns["CrAmount"].ColumnName + "])", string.Empty));
            decimal GrandDbAmtRs = Convert.ToDecimal(dt.Compute("SUM([" + dt.Columns["DbAmount"].ColumnName + "])", string.Empty));
            // Net balance is credits minus debits, e.g. 1500 credit and 400 debit give 1100; a
            // negative result means debits exceed credits.
            decimal GrandTotalRs = GrandCrAmtRs - GrandDbAmtRs;

            DSAccSummary ds = new DSAccSummary();
                // Merge copies the untyped rows into the typed table whose columns the report
                // layout is bound to.
                ds.tbl_A_GetAccountSummaryForReport.Merge(dt, false);

            
            // A layout file in the working directory takes precedence over the compiled report
            // class, so the printed design can be replaced without rebuilding.
            if (File.Exists("CrptAccountSummary.rpt"))
            {
              rpt.Load("CrptAccountSummary.rpt");
              rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                // String formulas are wrapped in single quotes so Crystal reads them as literals;
                // a quote inside the account or company name is doubled so it stays in the literal.
                rpt.DataDefinition.FormulaFields["Title"].Text = "'Account Statement'";

                rpt.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE :" + GV.StateCode + "-" + GV.StateName + "'";
                rpt.DataDefinition.FormulaFields["Credit"].Text = "'" + GV.CrTerm + "'";
                rpt.DataDefinition.FormulaFields["Debit"].Text = "'" + GV.DbTerm + "'";
                rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                rpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN + "'";
                rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN + "'";
                rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                // The grand total is left unquoted so the report treats it as a number.
                rpt.DataDefinition.FormulaFields["GrandTotalRs"].Text = GrandTotalRs.ToString();
                rpt.DataDefinition.FormulaFields["AccountName"].Text = "'" + cmbAccountName.Text.Trim().Replace("'", "''") + "'";
                                
                rpt.SetDataSource(ds);
                rptView.ReportSource = rpt;
            }
            else
            {
              // The compiled layout receives exactly the same formula values as the file branch
              // above; keep the two branches in step.
              CrptAccountSummary cr = new CrptAccountSummary();
              rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

              cr.DataDefinition.FormulaFields["Title"].Text = "'Account Statement'";
              cr.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
              cr.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
              cr.DataDefinition.FormulaFields["State"].Text = "' STATECODE :" + GV.StateCode + "-" + GV.StateName + "'";
              cr.DataDefinition.FormulaFields["Credit"].Text = "'" + GV.CrTerm + "'";
              cr.DataDefinition.FormulaFields["Debit"].Text = "'" + GV.DbTerm + "'";
              cr.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
              cr.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
              cr.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
              cr.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN + "'";
              cr.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN + "'";
              cr.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
              cr.DataDefinition.FormulaFields["GrandTotalRs"].Text = GrandTotalRs.ToString();
              cr.DataDefinition.FormulaFields["AccountName"].Text = "'" + cmbAccountName.Text.Trim().Replace("'", "''") + "'";
              
              cr.SetDataSource(ds);
              ReportDocument oldReport = rptView.ReportSource as ReportDocument;
              rptView.ReportSource = cr;
              if (oldReport != null && oldReport != rpt)
              {
                oldReport.Close();
                oldReport.Dispose();
              }
              cr = null;
            }
          }
        }
        catch (Exception ex)
        {
          // Any failure from the query, formulas or report binding ends here, and the viewer keeps
          // its previous content.
          MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
        }
        finally
        {
          // Runs on every path, so the wait cursor never sticks after an error.
          Cursor = Cursors.Arrow;
        }
      }
    }

    private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
    {
      try
      {
        // Autocomplete is skipped on empty text, so clearing the box leaves it empty.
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
    private void cECRFrom_Leave(object sender, EventArgs e)
    {
      // An empty combo is allowed to lose focus; non-empty text that matches no list item returns
      // focus to the combo.
      if (((ComboBox)sender).Text != "")
      {
        if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
        {
          MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          ((ComboBox)sender).Focus();
        }
      }
    }

    private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Releases the viewer and its report when the form closes.
      ReportDocument shownReport = rptView.ReportSource as ReportDocument;
      rptView.Dispose();
      if (shownReport != null && shownReport != rpt)
      {
        shownReport.Close();
        shownReport.Dispose();
      }
      rpt.Close();
      rpt.Dispose();
      GC.Collect();
    }

    private void cmbInvoiceT_Leave(object sender, EventArgs e)
    {
    }

    private void frmEARptAccDetails_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Character 27 is Escape, so Esc closes the form from any control because KeyPreview is on.
      if (e.KeyChar == (char)27)
      {
        imgClose_Click(sender, e);
      }
    }
    private void frmEARptAccDetails_KeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl+P and Ctrl+E act on whatever report the viewer holds, even one from an earlier run.
      if (e.Control && e.KeyCode == Keys.P)
      {
        rptView.PrintReport();
      }
      if (e.Control && e.KeyCode == Keys.E)
      {
        rptView.ExportReport();
      }
    }

    private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
    {
    }

    private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
    {
  
    }

    private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        cmbAccountName.Focus();
      }
    }

    /// <summary>
    /// Wired to the account combo's KeyDown, so Enter there moves to the from-date, then the
    /// to-date, then Print.
    /// </summary>
    private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        dtFromDate.Focus();
      }
    }
    private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        dtToDate.Focus();
      }
    }
    private void dtToDate_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        btnPrint.Focus();
      }
    }
    /// <summary>
    /// Wired to both pickers' Leave events, so leaving either one re-checks both dates and may show
    /// the error box.
    /// </summary>
    private void dtFromDate_Leave(object sender, EventArgs e)
    {
      DateValidation();
    }
  }
}
