/*
 * Previews the voucher for one tour issue or return in a Crystal Reports viewer. btnPrint_Click
 * asks the business layer for the header and item tables of TourIRID and copies them into the
 * typed report dataset. It then sets the report's formula fields and binds the report to the
 * viewer. The caller sets TourIRID, TourIRType and ShowOnlyReport before the form loads, because
 * the Load handler reads them. With ShowOnlyReport set, the handler hides the filter panel and
 * renders at once.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Collections.Generic;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;
using WhatsApp;
using FentaNia.Report;
using Newtonsoft.Json;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using FentaNia.BLL;
using TourIRDetails = FentaNia.BLL.TourIRDetails;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptTourIR : Form
    {
        bool Jangad = false;

        ReportDocument report = new ReportDocument();

        /// <summary>
        /// When true, Load renders straight away, and the form closes itself if the tour has no
        /// header rows.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool OnTheFlyBill = false;
        public Int64 TourIRID = 0;
        /// <summary>
        /// Used both as the background caption given to SetBg and as the report's Title formula.
        /// </summary>
        public string TourIRType = "Tour Issue";
        public int TourIRTypeID = 0;
        public bool ReceiptShowHide = false;
        /// <summary>
        /// A .NET numeric format string used by JamaUdarFine and by the report's WtDecimal formula.
        /// "0" rounds weights to whole numbers. When GV.IsMg it becomes "0.000", so 12.3456 shows
        /// as 12.346.
        /// </summary>
        string WtDecimal = "0";
        string CustAddress = "";
        string CustMobile = "";
        string CreditDays = "";
        public int PrintClosingBal = 0;
        public frmRptTourIR()
        {
            InitializeComponent();
        }

        private void frmRptTourIssue_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            if (GV.IsMg)
            {
                WtDecimal ="0.000";
            }

            if (ShowOnlyReport)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, TourIRType, UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
                pnlPrint.Visible = false;
                // Moves the viewer into the hidden panel's space and grows it by the panel's
                // height. With the designer sizes, 606 + 59 gives 665.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // Called directly with null arguments, which works because the handler never reads
                // sender or e.
                btnPrint_Click(null, null);
                // Returning here skips FillComboBoxes, since the filter panel is hidden.
                return;
            }

            FillComboBoxes();
        }
        void FillComboBoxes()
        {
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
                this.Cursor = Cursors.WaitCursor;
                DataSet ds;
                TourIRDetails ECRBll = new TourIRDetails();

                // Table 0 holds the tour header rows and table 1 the item lines. Only table 0 is
                // checked for being empty.
                ds = ECRBll.GetTourByTourIRID(TourIRID, Convert.ToInt64(GV.CompanyID), GV.RoundOffBase);

                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // In show-only mode nothing else is on screen, so the empty result closes the
                    // form.
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                    return;
                }
                else
                {
                    Report.Reports.DSTourIssue dsECRRpt = new Report.Reports.DSTourIssue();
                    // Merge with preserveChanges false copies rows into the typed Tour and
                    // TourDetails tables, matching columns by name.
                    dsECRRpt.Tour.Merge(ds.Tables[0], false);
                    dsECRRpt.TourDetails.Merge(ds.Tables[1], false);
                    crptTourIR crp = new crptTourIR();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each value is wrapped in single quotes so that the Crystal formula text is a
                    // string literal.
                    crp.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                    crp.DataDefinition.FormulaFields["Title"].Text = "'" + (TourIRType ?? "").Replace("'", "''") + "'";
                    // The opening and closing balance formulas are set to empty literals, so those
                    // fields print blank.
                    crp.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    crp.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                    crp.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    crp.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                    crp.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    // The data source is attached after the formulas are set. Assigning the report
                    // to the viewer then makes it render.
                    crp.SetDataSource(dsECRRpt);
                    rptView.ReportSource = crp;
                    report.Close();
                    report.Dispose();
                    report = crp;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The finally block restores the cursor on the early empty-result return as well
                // as after errors.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Formats a signed cash figure with no decimals and a side suffix. 1500.4 gives "1500 " +
        /// GV.CrTerm, -250 gives "250 " + GV.DbTerm, and 0 gives "0" with no suffix.
        /// </summary>
        string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                if (Cash == 0)
                {
                    return Cash.ToString("0");
                }
                else
                {
                    return (Cash).ToString("0") + " " + GV.CrTerm;
                }
            }
            else
            {
                return ((Cash) * -1).ToString("0") + " " + GV.DbTerm;
            }

        }
        /// <summary>
        /// Works like JamaUdarAmount but uses WtDecimal for non-zero weights. With "0.000", -2.5
        /// gives "2.500 " + GV.DbTerm, while zero still prints "0".
        /// </summary>
        string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                if (Fine == 0)
                {
                    return Fine.ToString("0");
                }
                else
                {
                    return (Fine).ToString(WtDecimal) + " " + GV.CrTerm;
                }
            }
            else
            {
                return ((Fine) * -1).ToString(WtDecimal) + " " + GV.DbTerm;
            }

        }

        #region "Combo Keyup n Keydown"
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.ComboBox cmb = (System.Windows.Forms.ComboBox)sender;
                // Blank text skips auto-completion, so clearing the box is not matched against the
                // list.
                if (cmb.Text.Trim() == "")
                {
                    return;
                }
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cmb = (System.Windows.Forms.ComboBox)sender;
            // Text that matches no list item brings up a prompt and keeps focus in the box.
            if ((cmb.Text != "") & (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo(sender)))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmb.Focus();
                return;
            }

        }

        #endregion "Combo Keyup n Keydown"

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            rptView.ReportSource = null;
            report.Close();
            report.Dispose();
        }
        private void frmRptTourIssue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) // Esc
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire whichever control has focus.
        /// </summary>
        private void frmRptTourIssue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next tab stop, wrapping around and including nested controls.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
