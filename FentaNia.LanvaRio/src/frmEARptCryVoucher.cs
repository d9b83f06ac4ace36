/*
 * Shows printable account vouchers in a Crystal Reports viewer for a voucher range and date range
 * taken from the form's controls. Callers set the public fields (VoucherType, VoucherID,
 * ShowOnlyReport, ReportType) before showing the form, because the Load handler reads them to pick
 * the title, fill the From/To voucher lists and, in report-only mode, print at once.
 * btnPrint_Click checks the dates against the company financial year and fetches a DataTable
 * through EAVoucher.GetVoucherReport. It fills each row's amount-in-words and then, by the trimmed
 * GV.VoucherPrintFormat, either binds one of two Crystal reports with formula fields or closes and
 * hands off to frmEARptVoucher.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaNia.BOProperties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;
using System.Data;
using CrystalDecisions.Shared;
using FentaNia.LanvaRio.Account.Report;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;
using EAVoucher = FentaNia.BLL.EAVoucher;

namespace FentaNia.LanvaRio
{
    public partial class frmEARptCryVoucher : Form
    {
        /// <summary>
        /// When true, Load hides the selection panel, preselects VoucherID in the From list and
        /// prints straight away; it also stops VoucherID being overwritten from the combo before
        /// the hand-off.
        /// </summary>
        public bool ShowOnlyReport = false;
        /// <summary>
        /// Sent to the "ReportType" formula of crptVoucher and to frmEARptVoucher; the
        /// crptVoucherWithLogo path does not read it.
        /// </summary>
        public string ReportType = "Original";
        /// <summary>
        /// Overwritten in Load from GV.VoucherPrintFormat, so a value set before the form loads
        /// does not survive.
        /// </summary>
        public string ReportFormat = "";
        /// <summary>
        /// Values 0 to 3 select Contra, Payment, Receipt and Journal; any other value skips SetBg
        /// and leaves Title as set. It also filters both the voucher lists and the report query.
        /// </summary>
        public byte VoucherType = 1;
        /// <summary>
        /// In report-only mode this picks the From voucher; otherwise the print hand-off replaces
        /// it with the From combo's selected value.
        /// </summary>
        public long VoucherID = 0;
        public int CustomerID = 0;
        /// <summary>
        /// Set in Load from VoucherType and quoted into the report's Title formula.
        /// </summary>
        public string Title = "";
        private bool HeaderShowHide;
        private bool FooterShowHide;

        public frmEARptCryVoucher()
        {
            InitializeComponent();
            // Gives the viewer a null report through GM.ShowReport once the form has closed.
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "Event"

        /// <summary>
        /// Order matters here: the combos must be filled before cmbFromNo.SelectedValue is set, and
        /// the dates must be set before btnPrint_Click runs DateValidation.
        /// </summary>
        private void frmEARptCryInvoiceMgmt_Load(object sender, EventArgs e)
        {

            if (VoucherType == 0)
            {
                FormBgSettings.SetBg(this, "Contra Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 63));
                Title = "Contra Voucher";
            }
            else if (VoucherType == 1)
            {
                FormBgSettings.SetBg(this, "Payment Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 44));
                Title = "Payment Voucher";
            }
            else if (VoucherType == 2)
            {
                FormBgSettings.SetBg(this, "Receipt Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 24));
                Title = "Receipt Voucher";
            }
            else if (VoucherType == 3)
            {
                FormBgSettings.SetBg(this, "Journal Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 64));
                Title = "Journal Voucher";
            }



            // Trimmed so that trailing spaces in the setting still match the exact file-name
            // comparisons in btnPrint_Click.
            ReportFormat = GV.VoucherPrintFormat.Trim();
            KeyPreview = true;
            FillComboBoxes();
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                // Uses the year end with its time part, so the picker sits exactly on the upper
                // bound that DateValidation checks.
                dtToDate.Value = GV.CompanyYearEndDate;
                cmbFromNo.SelectedValue = VoucherID;
                btnPrint_Click(sender, e);
                // The viewer takes over the hidden panel's space: with the designer sizes, Top
                // goes from 65 to 4 and Height from 591 to 651.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;

            }
            else
            {
                dtFromDate.Value = GV.CompanyYearStartDate.Date;
                dtToDate.Value = GV.CompanyYearEndDate;
            }
            

        }

        /// <summary>
        /// Both pickers must lie inclusively between GV.CompanyYearStartDate and
        /// GV.CompanyYearEndDate. From is checked first; on failure the user sees a message, the
        /// failing picker gets focus and the method returns false.
        /// </summary>
        bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region "Function"

        /// <summary>
        /// Both combos get the same list, with VoucherNo shown and VoucherID as the value. Each
        /// combo gets its own GetVoucherList call.
        /// </summary>
        private void FillComboBoxes()
        {
            EAVoucher VCH = new EAVoucher();
            ComboUtils.FillComboBox(cmbFromNo, VCH.GetVoucherList(VoucherType, GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID");
            ComboUtils.FillComboBox(cmbToNo, VCH.GetVoucherList(VoucherType, GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID");
        }


        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Nothing is queried or shown unless both dates pass the financial-year check.
            if (DateValidation())
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    EAVoucher ER = new EAVoucher();
                    // Voucher numbers are sent as the combos' displayed text, not as their IDs.
                    // The end date is stretched to the last second of its day: 31/03 00:00 plus
                    // one day minus one second gives 31/03 23:59:59, so entries timed later on the
                    // end day are included.
                    DataTable Rpt = ER.GetVoucherReport(cmbFromNo.Text.Trim(), cmbToNo.Text.Trim(), dtFromDate.Value.Date, dtToDate.Value.Date.AddDays(1).AddSeconds(-1), VoucherType, GV.CompanyID, GV.CompanyYearID);

                    // Each row's "inWord" column is filled from its TotalAmount before binding. A
                    // DBNull TotalAmount makes Convert.ToDecimal throw, which the catch below
                    // reports.
                    for (int i = 0; i < Rpt.Rows.Count; i++)
                    {
                        Rpt.Rows[i]["inWord"] = new EACommonFunctions().Amt2Wrds(Convert.ToDecimal(Rpt.Rows[i]["TotalAmount"]));
                    }

                    // An empty result only shows a message, and the viewer keeps whatever it
                    // showed before.
                    if (Rpt.Rows.Count > 0)
                    {
                        // An exact, case-sensitive match on the report file name; any other value
                        // falls through to the frmEARptVoucher hand-off.
                        if (ReportFormat == "crptVoucherWithLogo.rpt")
                        {
                            DsVoucher Ds = new DsVoucher();
                            // Copies the fetched rows into the typed dataset table the report is
                            // designed against; preserveChanges false lets incoming values win.
                            Ds.tblVoucherDetailsForReport.Merge(Rpt, false);
                            crptVoucherWithLogo rpt = new crptVoucherWithLogo();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            // Crystal string formulas take quoted literals, so each value is
                            // wrapped in single quotes. Where Replace is applied, embedded
                            // apostrophes are doubled: A'B Traders becomes 'A''B Traders'.
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                            // Prefixing "" turns a null company name into an empty string before
                            // Replace runs.
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                            rpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                            rpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                            rpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";
                            rpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                            rpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                            rpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'True'";
                            rpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'True '";
                            rpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'-'";
                            rpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'" ;
                            rpt.SetDataSource(Ds);
                            GM.ShowReport(rptView, rpt);
                        }
                        else if (ReportFormat == "crptVoucher.rpt")
                        {
                            DsVoucher Ds = new DsVoucher();
                            Ds.tblVoucherDetailsForReport.Merge(Rpt, false);
                            // Binds the same formula fields as the logo report and also sets
                            // ReportType.
                            crptVoucher rpt = new crptVoucher();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                            rpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                            rpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                            rpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";
                            rpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";
                            rpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                            rpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                            rpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'True'";
                            rpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'True '";
                            rpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'-'";
                            rpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";
                            rpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                            rpt.SetDataSource(Ds);
                            GM.ShowReport(rptView, rpt);
                        }
                        else
                        {
                            // Convert.ToInt64 turns a null SelectedValue into 0.
                            if (!ShowOnlyReport) VoucherID = Convert.ToInt64(cmbFromNo.SelectedValue);
                            // The method keeps running after Close: it opens frmEARptVoucher
                            // modally with the same voucher settings and disposes it once the
                            // dialog returns.
                            Close();
                            frmEARptVoucher rpt = new frmEARptVoucher();
                            rpt.VoucherID = VoucherID;
                            rpt.VoucherType =VoucherType;
                            rpt.ReportType = ReportType;
                            rpt.ShowOnlyReport = true;
                            rpt.ShowDialog();
                            rpt.ShowOnlyReport = false;
                            rpt.Dispose();
                        }

                    }
                    else
                    {

                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
                catch (Exception ex)
                {
                    // Any failure from the query, the word conversion or report binding is shown
                    // as a plain message, and the finally block still restores the cursor.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }

        }

        /// <summary>
        /// Character 27 is Escape; it closes the form through the same path as the close image.
        /// </summary>
        private void frmEARptCryVoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmEARptCryVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P prints; null sender and args are passed because btnPrint_Click does not read
            // them.
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Runs the same range check on leaving the From picker; the result is ignored, so it only
        /// shows the message and refocuses.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void frmEARptCryInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Escape is also 27, so Escape closes the form here as well.
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Auto-completes only when the combo holds non-blank text. A sender that is not a ComboBox
        /// makes the cast throw inside the try, and that error is shown as a message.
        /// </summary>
        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // When the typed text is not accepted by ComboUtils.CanAutoCompleteCombo, the user is
            // told and focus goes back to the combo.
            if (((ComboBox)sender).Text != "" && (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender)))
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
