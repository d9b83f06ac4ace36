/*
 * Shows a single item or box label in a Crystal Reports viewer, filled from values the caller sets
 * on public fields before the form is shown. On load it checks the user's rights and closes the
 * form when they are missing; otherwise it selects the label style from BarcodeType and either
 * renders at once (ShowOnlyReport) or waits for the Print button or Alt+P. btnPrint_Click picks a
 * layout, an external .rpt file in the working directory when present or else the compiled
 * crptItemBarcode, and passes every label value as a quoted Crystal formula field. The two
 * barcode-number combo boxes check entries against their own list items when focus leaves them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.Shared;

using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using FentaNia.Report.Reports;
using FentaNia.LanvaRio.Reports;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemBarcode : System.Windows.Forms.Form
    {
        #region Local Declarations
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// rpt holds whichever external layout file was loaded and becomes the viewer's source, so
        /// it lives as long as the form.
        /// </summary>
        ReportDocument rpt = new ReportDocument();
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar;
        public bool IsDetailListReport = false;
        public bool BoxDetails = false;
        public long BoxID = 0;
        public bool IsMainReport=false;
        public bool IsMainPositionWiseReport = false;
        private crptItemBarcode crptItemBarcode1;
        private rptBoxDetails rptBoxDetails1;
        public int BoxPosition;


        /// <summary>
        /// btnPrint_Click reads these label values directly, so the defaults here are printed
        /// unchanged unless the caller assigns them before Load runs.
        /// </summary>
        public string ItemName = "BANDHAN SONIYA ZUMKI Payal";
        public string Barcode = "*AHDGR170900005*";
        public string Gross = "300.20";
        public string Less = "10.10";
        public string NetWt = "290.10";
        public string BoxWeight = "0.000";
        public string QRCodeString = "";

        public string FromBarcodeNo = "";
        public string ToBarcodeNo = "";
        public string BoxString = "";

        /// <summary>
        /// Index into cmbType applied on Load: 0 is Detail and 1 is Compact, and any other value
        /// makes setting SelectedIndex throw. The default 1 picks Compact, the only style the
        /// non-main path renders.
        /// </summary>
        public int BarcodeType = 1;
        public DataTable dtBarcode = new DataTable();
        private string Title = "Barcode Print";
      
        #endregion

        public frmRptItemBarcode()
        {
            InitializeComponent();
        }

        #region Form Events
        private void frmRptItemBarcode_Load(object sender, EventArgs e)
        {
            // Takes the single character at index 57 of GV.UserRights, hands it to
            // UserRightsMgmt.UserRights and keeps the form open only if element 3 of the returned
            // array is true. GV.UserRights must be at least 58 characters long or Substring throws
            // here, outside any try block.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(57, 1))[3])
            {
                // Returns right after Close so no background or report setup runs for a closing
                // form.
                this.Close(); return;
            }
            FormBgSettings.SetBg(this, "Item Barcode Print", UserMgmt.GetUserRightsforPage(GV.UserRights, 58));
            cmbType.SelectedIndex = BarcodeType;
            pnlPrint.Visible = true;
            crptReportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // In report-only mode the selection panel is hidden and the label is built straight
            // away, reusing Load's sender and args.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                btnPrint_Click(sender, e);
            }
            else
                FillComboBoxes();
        }
        #endregion

        #region Fill-ComboBox
        private void FillComboBoxes()
        {
        }
        #endregion

        #region Close Events
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before any report work, and the finally block always
                // restores the arrow, even when loading or filling a layout throws.
                Cursor = Cursors.WaitCursor;

                // Main labels are built only when GV.BarcodeFormatID is 9; for any other value no
                // report source is assigned here and the viewer keeps whatever source it already
                // has.
                if (IsMainReport)
                {
                    if (GV.BarcodeFormatID != 1)
                        if (GV.BarcodeFormatID == 9)
                        {
                            // The path is relative, so the file is looked up in the process's
                            // current working directory; placing a crptBoxBarcode.rpt there
                            // changes the layout without rebuilding.
                            if (File.Exists("crptBoxBarcode.rpt"))
                            {
                                rpt.Load("crptBoxBarcode.rpt");
                                // Each value is wrapped in single quotes so Crystal treats it as a
                                // string literal: Gross "300.20" becomes the formula text
                                // '300.20'. The layout must define every named formula field, or
                                // the lookup throws and the catch below shows its message.
                                rpt.DataDefinition.FormulaFields["ItemName"].Text = GM.FormulaText(ItemName);
                                rpt.DataDefinition.FormulaFields["Gross"].Text = "'" + Gross.ToString() + "'";
                                rpt.DataDefinition.FormulaFields["Less"].Text = "'" + Less.ToString() + "'";
                                rpt.DataDefinition.FormulaFields["NetWt"].Text = "'" + NetWt.ToString() + "'";
                                rpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + Barcode + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);

                                // GV.LogoImgUrl is passed only as text; the layout decides how it
                                // is used for the logo.
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);

                                crptReportViewer.ReportSource = rpt;
                            }
                            else
                            {
                                // When no external file exists, the compiled layout gets the same
                                // seven formula fields but no data source.
                                crptItemBarcode crptItemBarcode = new crptItemBarcode();

                                crptItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = GM.FormulaText(ItemName);
                                crptItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + Gross.ToString() + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + Less.ToString() + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + NetWt.ToString() + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + Barcode + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);

                                crptItemBarcode.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                                crptReportViewer.ReportSource = crptItemBarcode;
                            }
                        }
                }
                else if (IsDetailListReport)
                {
                    // Merge copies the rows of the caller-supplied dtBarcode field into the typed
                    // tblBarcodeList table; with preserveChanges false, incoming values replace
                    // existing ones for matching rows.
                    DsBarcodeList dsBarcodelist = new DsBarcodeList();
                    dsBarcodelist.tblBarcodeList.Merge(dtBarcode, false);
                    rptBoxDetails1.SetDataSource(dsBarcodelist);
                    crptReportViewer.ReportSource = rptBoxDetails1;
                }
                else
                {
                    DataTable dtBarcode = new DataTable();

                    if (dtBarcode.Rows.Count > 0)
                    {

                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport)
                        {
                            imgClose_Click(null, null);
                        }
                    }
                    else if (cmbType.SelectedIndex == 1)
                    {
                        // For the Compact style, format 9 prefers the external
                        // crptItemBarcode.rpt, and any other format always uses the compiled
                        // layout.
                        if (GV.BarcodeFormatID == 9)
                        {
                            if (File.Exists("crptItemBarcode.rpt"))
                            {
                                rpt.Load("crptItemBarcode.rpt");
                                // The layout is bound to a new DSPrintBarcode set with no rows, so
                                // only the formula fields carry label data.
                                DSPrintBarcode dsBarcode = new DSPrintBarcode();


                                rpt.DataDefinition.FormulaFields["ItemName"].Text = GM.FormulaText(ItemName);
                                rpt.DataDefinition.FormulaFields["Gross"].Text = "'" + Gross.ToString() + "'";
                                rpt.DataDefinition.FormulaFields["Less"].Text = "'" + Less.ToString() + "'";
                                rpt.DataDefinition.FormulaFields["NetWt"].Text = "'" + NetWt.ToString() + "'";
                                rpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + Barcode + "'";
                                rpt.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                                rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                                // Concatenating the bool gives its C# text, so MultiPrint receives
                                // 'False'; only the external-file path sets this field.
                                rpt.DataDefinition.FormulaFields["MultiPrint"].Text = "'" + false + "'";
                                rpt.SetDataSource(dsBarcode);
                                crptReportViewer.ReportSource = rpt;
                            }
                            else
                            {
                                crptItemBarcode crptItemBarcode = new crptItemBarcode();

                                crptItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = GM.FormulaText(ItemName);
                                crptItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + Gross.ToString() + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + Less.ToString() + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + NetWt.ToString() + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + Barcode + "'";
                                crptItemBarcode.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);

                                crptItemBarcode.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                                crptReportViewer.ReportSource = crptItemBarcode;
                            }
                        }
                        else
                        {
                            // For formats other than 9 the compiled layout is used, with the same
                            // fields and no data source.
                            crptItemBarcode rptBarcode = new crptItemBarcode();

                            rptBarcode.DataDefinition.FormulaFields["ItemName"].Text = GM.FormulaText(ItemName);
                            rptBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + Gross.ToString() + "'";
                            rptBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + Less.ToString() + "'";
                            rptBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + NetWt.ToString() + "'";
                            rptBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + Barcode + "'";
                            rptBarcode.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);

                            rptBarcode.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            crptReportViewer.ReportSource = rptBarcode;
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Any failure while loading or filling a layout is shown with its message. Because
                // assigning ReportSource is the last step of each branch, the viewer keeps its
                // previous source.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #region Auto-Complete ComboBox
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Auto-complete runs only when the box holds non-blank text, so a cleared box or
                // one holding only spaces is left alone.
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
                // If ComboUtils.CanAutoCompleteCombo rejects the text, the prompt appears and
                // focus is pulled back, so the user cannot leave the box with a free-typed number.
                // An empty box is allowed.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        #endregion

        #region Form Closing events
        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReportDocument shown = crptReportViewer.ReportSource as ReportDocument;
            crptReportViewer.ReportSource = null;
            if (shown != null && shown != rpt)
            {
                shown.Close();
                shown.Dispose();
            }
            rpt.Close();
            rpt.Dispose();
            report.Close();
            report.Dispose();
        }
        #endregion

        private void frmRptItemBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form through the same handler as the close
            // image.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptItemBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P prints with a null sender and args, which btnPrint_Click never reads.
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);

            }
            // Enter moves focus forward to the next tab-stop control, going into the panel and
            // wrapping after the last one. KeyPreview lets the form see these keys before the
            // focused control.
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
