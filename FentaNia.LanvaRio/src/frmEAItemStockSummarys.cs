/*
 * Builds an item stock summary report for the current company and year, filtered by item and item
 * category, and shows it in an embedded report viewer. Loading sizes the form to the screen, fills
 * both combo boxes and runs the report at once, so the viewer is populated before the user acts.
 * Later runs come from the Print button, Alt+P, or Enter in a combo that holds text; each goes
 * through btnPrint_Click into PrintReport. Escape closes the form, and focus cannot leave the item
 * combo while its text matches no list entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using Microsoft.Reporting.WinForms;
using EAItemMaster = FentaNia.BLL.EAItemMaster;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEAItemStockSummarys : Form
    {
        /// <summary>
        /// Localized captions set by SetLabelText from the label table of the current language;
        /// when the language matches none of the three handled, they keep their previous values.
        /// </summary>
        string No;
        string Total;
        string Stock;
        /// <summary>
        /// Static, so its value is shared by every instance of this form and the last SetLabelText
        /// call sets it.
        /// </summary>
        public static string GrandTotal;
        string lblQty;
        string Gross;
        string Less;
        string Net;
        string Fine;
        /// <summary>
        /// Set by the caller before showing the form with OnTheFly true; Load then preselects this
        /// item in cmbItem.
        /// </summary>
        public long ItemID;
        string ActualFine;
        public bool OnTheFly;
        string NoRecordFoundMsg;
        /// <summary>
        /// Sent to the report as its WtDecimal parameter; Load switches it to "0.000" when GV.IsMg
        /// is set.
        /// </summary>
        public string WtDecimal = "0";

        public frmEAItemStockSummarys()
        {
            InitializeComponent();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEAItemStockSummarysMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Stretches the form to the primary screen's working height less 5 pixels and pins
                // it to the top edge.
                Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                Top = 0;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormBgSettings.SetBg(this, "Item Stock Summary",(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 87)), GV.LanguageID);
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Item Stock Summary";
                // Moves pnlMain up over the hidden search panel; with the designer layout that is
                // from 30 to 27.
                pnlMain.Top = pnlSearch.Top;
                FillComboBoxes();
                // With the designer height of 598, pnlMain becomes 625 and rptView gets 625 - 57 -
                // 15 = 553 pixels below the detail panel.
                pnlMain.Height += 27;
                rptView.Height = pnlMain.Height - pnlDetail.Height - 15;
                pnlMain.Width = 810;
                rptView.Width = pnlMain.Width - 20;
                if (GV.IsMg)
                {
                    WtDecimal = "0.000";
                }
                // FillComboBoxes has already run, so ItemID can match a bound value; set before
                // the combo is filled, the selection would find no entry.
                if (OnTheFly)
                {
                    cmbItem.SelectedValue = ItemID;
                }
                cmbItem.Focus();
                // The first report runs with whatever filters are selected at this point, so an
                // empty result shows the no-record message while the form is loading.
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Restores the cursor whether or not loading threw.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shared by the company and item combos: with text, Enter prints and any other key runs
        /// autocomplete; with empty text, only Escape acts and closes the form.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if ((((ComboBox)(sender))).Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnPrint_Click(sender, e);
                }
                else
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            else
            {
                if (e.KeyValue == 27) imgClose_Click(sender, e);
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of pnlMain so the mandatory-field marks are drawn again each
            // time.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces a repaint, which triggers pnlMain_Paint and redraws the mandatory-field
            // marks.
            pnlMain.Refresh();
        }

        private void FillComboBoxes()
        {
            // The category filter string starts with "4," and gets one more code for each of
            // GV.Gold, GV.Silver and GV.Imitation that is set.
            string strFilterName = "4,";
            if (GV.Gold)
            {
                strFilterName += ",1";
            }
            if (GV.Silver)
            {
                strFilterName += ",2";
            }
            if (GV.Imitation)
            {
                strFilterName += ",3";
            }
            DataTable dtItemCategory = new EAItemMaster().GetItemCategoryName(strFilterName);
            // Binds copies of the tables, showing CategoryName and ItemName and using CatID and
            // ItemID as the selected values read by PrintReport.
            ComboUtils.FillComboBox(cmbItemCategory, dtItemCategory.Copy(), true, "CategoryName", "CatID");
            DataTable dtItem = EAGM.GetItemListByCatIDs(2);
            ComboUtils.FillComboBox(cmbItem, dtItem.Copy(), true, "ItemName", "ItemID");
        }

        private void SetLabelText()
        {
            // Three language branches with the same assignments; only the label class differs.
            if (GV.LanguageID == (int)Language.Gujarati)
            {
                lblItemGroup.Text = GujaratiLabel._189;
                lblItemName.Text = GujaratiLabel._36;
                lblFormCaption.Text = GujaratiLabel._108;
                No = GujaratiLabel._45;
                Total = GujaratiLabel._122;
                Stock = GujaratiLabel._123;
                NoRecordFoundMsg = GujaratiLabel._134;
                GrandTotal = GujaratiLabel._135;
                lblQty = GujaratiLabel._176;
                Gross = GujaratiLabel._52;
                Fine = GujaratiLabel._48;
                Less = GujaratiLabel._258;
                Net = GujaratiLabel._259;
                ActualFine = GujaratiLabel._422;
            }
            else if (GV.LanguageID == (int)Language.English)
            {
                lblItemGroup.Text = EnglishLabel._189;
                lblItemName.Text = EnglishLabel._36;
                lblFormCaption.Text = EnglishLabel._108;
                No = EnglishLabel._45;
                Total = EnglishLabel._122;
                Stock = EnglishLabel._123;
                NoRecordFoundMsg = EnglishLabel._134;
                GrandTotal = EnglishLabel._135;
                lblQty = EnglishLabel._176;
                Gross = EnglishLabel._52;
                Fine = EnglishLabel._48;
                Less = EnglishLabel._258;
                Net = EnglishLabel._259;
                ActualFine = EnglishLabel._422;
            }
            else if (GV.LanguageID == (int)Language.Hindi)
            {
                lblItemGroup.Text = HindiLabel._189;
                lblItemName.Text = HindiLabel._36;
                lblFormCaption.Text = HindiLabel._108;
                No = HindiLabel._45;
                Total = HindiLabel._122;
                Stock = HindiLabel._123;
                NoRecordFoundMsg = HindiLabel._134;
                GrandTotal = HindiLabel._135;
                lblQty = HindiLabel._176;
                Gross = HindiLabel._52;
                Fine = HindiLabel._48;
                Less = HindiLabel._258;
                Net = HindiLabel._259;
                ActualFine = HindiLabel._422;
            }
        }

        private void PrintReport()
        {

            DataTable dt = new DataTable();
            EAItemMaster EAItemMaster = new EAItemMaster();
            // An unselected item or category is sent as 0, so the report can run with neither
            // filter chosen.
            dt = EAItemMaster.GetReportForItemStockSummarys(Convert.ToInt64(cmbItem.SelectedIndex < 0 ? 0 : cmbItem.SelectedValue), Convert.ToInt32(cmbItemCategory.SelectedIndex >= 0 ? cmbItemCategory.SelectedValue : "0"), GV.CompanyID, GV.CompanyYearID);

            // Report data is replaced only when rows come back; otherwise the viewer keeps the
            // previous report and a message is shown.
            if (dt.Rows.Count > 0)
            {
                rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.Report.RptItemStockSummarys.rdlc";
                // Clears the old source first so the report binds only this result to DataSet1.
                rptView.LocalReport.DataSources.Clear();
                ReportDataSource reportDataSource = new ReportDataSource("DataSet1", dt);
                rptView.LocalReport.DataSources.Add(reportDataSource);
                int i = 0;
                // The array holds exactly 21 entries, one per i++ below; adding a parameter
                // without enlarging it throws IndexOutOfRangeException, and leaving a slot empty
                // gives SetParameters a null entry.
                ReportParameter[] reportParameter = new ReportParameter[21];

                reportParameter[i++] = new ReportParameter("Title", lblFormCaption.Text);
                reportParameter[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                reportParameter[i++] = new ReportParameter("Header", GV.HeaderText);
                reportParameter[i++] = new ReportParameter("Address", GV.CompanyAddress);
                reportParameter[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                reportParameter[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                reportParameter[i++] = new ReportParameter("PANNo", GV.PAN);
                reportParameter[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                reportParameter[i++] = new ReportParameter("Footer1", GV.Footer1);
                reportParameter[i++] = new ReportParameter("Footer2", GV.Footer2);
                reportParameter[i++] = new ReportParameter("Footer3", GV.Footer3);
                reportParameter[i++] = new ReportParameter("Footer4", GV.Footer4);
                reportParameter[i++] = new ReportParameter("Footer5", GV.Footer5);
                reportParameter[i++] = new ReportParameter("HeaderHeight", GV.HeaderHeightInInvoice.ToString());
                reportParameter[i++] = new ReportParameter("FooterHeight", GV.FooterHeightInInvoice.ToString());
                reportParameter[i++] = new ReportParameter("HeaderShowHide", "True");
                reportParameter[i++] = new ReportParameter("FooterShowHide", "False");
                reportParameter[i++] = new ReportParameter("AmtInWord", "Nothing");
                reportParameter[i++] = new ReportParameter("ReportType", "Nothing");
                reportParameter[i++] = new ReportParameter("Date", DateTime.Now.ToString("dd/MM/yyyy"));
                reportParameter[i++] = new ReportParameter("WtDecimal", WtDecimal);

                rptView.LocalReport.SetParameters(reportParameter);
                rptView.RefreshReport();
            }
            else
            {
                MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                PrintReport(); 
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

        private void frmEAItemStockSummarys_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
                imgClose_Click(sender, e);
        }

        private void cmbItem_Leave(object sender, EventArgs e)
        {
            // Text that autocomplete cannot match to a list entry is rejected and focus is sent
            // back, so the user cannot leave the combo with free text.
            if ((((ComboBox)(sender))).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)(sender)).Focus();
            }
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmEAItemStockSummarys_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; Alt+P
            // prints and Enter moves focus to the next control in tab order, wrapping at the end.
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

    }
}
