/*
 * Handles the main form's events. Menu items and picture buttons open other screens as modal
 * dialogs, some preset with a type number, master kind, report type or date range before
 * ShowDialog. The reminder grids open the reminder or order behind the current row, using IDs read
 * from that row's cells. Widget panel visibility is packed into a string of 0/1 digits and saved
 * with GV.UserID through the business layer, and the layout is then recomputed. Two form timers,
 * timer and timer1, each re-enable a disabled refresh control on their first tick and then stop,
 * so a refresh can only be repeated after one interval.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNia.CymeTro;
using FentaNia.CymeTro.Reports;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmMainPro : Form
    {
        /// <summary>
        /// Flips the Karigar reminder popup: a visible panel is hidden and a hidden one is shown.
        /// </summary>
        private void imgKarigarReminderPopup_Click(object sender, EventArgs e)
        {
            if (pnlKarigarReminderPopup.Visible == true)
            {
                pnlKarigarReminderPopup.Visible = false;
            }
            else
            {
                pnlKarigarReminderPopup.Visible = true;
            }
        }

        /// <summary>
        /// Opens a reminder dialog for the grid's current row. The add-new column creates a
        /// reminder for that row's customer, and any other content cell opens the existing reminder
        /// by its ID.
        /// </summary>
        private void grdKarigarReminder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Row index -1 is the header row, so clicks there are ignored.
                    if (e.RowIndex >= 0)
                    {
                        if (grdKarigarReminder.Columns[e.ColumnIndex].Name == "gcReminderAddNew")
                        {
                            // Cell values go through ToString before conversion. An empty cell
                            // throws a null reference or format error, which ends in the message
                            // box below and no dialog opens.
                            frmReminder obj = new frmReminder
                            {
                                CustID = Convert.ToInt32(grdKarigarReminder.CurrentRow.Cells["gcPReminderCustIDNew"].Value.ToString()), 
                                OntheFlyAdd = true
                            };
                            obj.ShowDialog();
                        }
                        else
                        {
                            frmReminder obj = new frmReminder
                            {
                                ID = Convert.ToInt64(grdKarigarReminder.CurrentRow.Cells["gcPReminderIDNew"].Value.ToString()),
                                OntheFly = true
                            };
                            obj.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor never stays set after an
                // error here.
                this.Cursor = Cursors.Arrow;
            }

        }

        private void packingToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            frmProcessNew obj = new frmProcessNew();
            // Set before ShowDialog because ShowDialog blocks until the dialog closes, so anything
            // assigned afterwards would come too late.
            obj.ProcessTypeID = 16;
            obj.ShowDialog();

        }

        /// <summary>
        /// Saves which dashboard widgets are visible, then repositions them.
        /// </summary>
        private void UpdateWidgetShowHide()
        {
         

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each visible flag becomes 1 or 0 in a fixed order, and the eleventh character is
                // always 0. For example, with only pnlNotes hidden the string is 111111101101
                // (seven 1s, 0 for notes, 1, 1, the fixed 0, then 1 for the due list).
                string ShowHide = Convert.ToInt32(pnlAccountSummary.Visible).ToString() +
                                Convert.ToInt32(pnlTodaysSell.Visible).ToString() +
                                 Convert.ToInt32(pnlTodayPurchase.Visible).ToString() +
                                Convert.ToInt32(pnlKarigarIssue.Visible).ToString() +
                                Convert.ToInt32(pnlTodaysJamas.Visible).ToString() +
                                Convert.ToInt32(pnlTodayUdhars.Visible).ToString() +
                                Convert.ToInt32(pnlBranchTransfer.Visible).ToString() +
                                Convert.ToInt32(pnlNotes.Visible).ToString() +
                                Convert.ToInt32(pnlReminder.Visible).ToString() +
                                Convert.ToInt32(pnlStockSummary.Visible).ToString() +
                                "0" +
                                Convert.ToInt32(pnlDueList.Visible).ToString();
      

                new FentaNia.BLL.User().UpdateWidgetHideShow(ShowHide, GV.UserID);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            // Sits outside the try, so the widgets are repositioned even when saving failed and
            // the error was shown.
            SetWidgetLocation();
        }

        private void mnuKarigarAcTFormat_Click(object sender, EventArgs e)
        {
            frmRptKarigarAcTFormat frmRPt = new frmRptKarigarAcTFormat();
            frmRPt.ShowDialog();
        }

        private void castingReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCasting frm = new frmCasting();
            frm.CastingType = 15; //Casting Receipt .
            frm.ShowDialog();
        }

        private void castingIssueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCasting frm = new frmCasting();
            // Same frmCasting as the receipt item, but with CastingType 7 instead of 15.
            frm.CastingType = 7;
            frm.ShowDialog();
           
        }

        private void refToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Integer arithmetic divides exactly: 2000 * 60 * 60 = 7,200,000, and 7,200,000 / 24 =
            // 300,000 ms.
            timer.Interval = 2000 * 60 * 60 /24;  // 2000 ms * 60 s * 60 min /24 = 5 minuts
            timer.Tick -= new EventHandler(timer_Tick);
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
            // Stays disabled until timer_Tick re-enables it, so a second manual refresh is refused
            // for one interval.
            refToolStripMenuItem.Enabled = false;

            // All ten change flags are set to true before FillWidgetGrid is called, so every
            // category is marked as changed at that call.
            GV.IsChangeSales = true;
            GV.IsChangePurchase = true;
            GV.IsChangeReceipt = true;
            GV.IsChangePayment = true;
            GV.IsChangeRateCut = true;
            GV.IsChangeNote = true;
            GV.IsChangeReminder = true;
            GV.IsChangeStock = true;
            GV.IsChangeContact = true;
            GV.IsChangeKarigar = true;
            FillWidgetGrid();

        }

        /// <summary>
        /// Calling Stop makes the lock one-shot. Without it the menu item would be re-enabled again
        /// on every later interval.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            refToolStripMenuItem.Enabled = true;
            timer.Stop();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            frmCustItemMapping obj = new frmCustItemMapping();
            obj.ShowDialog();
        }

        private void preCostingMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPreCostingMaster obj = new frmPreCostingMaster();
            obj.ShowDialog();
        }

        private void creditReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreditReportRGP frmCreditRpt = new frmCreditReportRGP();
            frmCreditRpt.ShowDialog();
        }

        private void costingPurchaseOrderAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCostingPurchaseOrderAnalysis frm = new frmCostingPurchaseOrderAnalysis();
            frm.ShowDialog();
        }

        private void accountSubGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccountGroup frm = new frmAccountGroup();
            frm.ShowDialog();
        }

        private void paymentAnalysisReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPaymentAnalysysReport frm = new frmPaymentAnalysysReport();
            frm.ShowDialog();
        }

        private void karigarItemStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptKarigarStock frm = new frmRptKarigarStock();

            frm.ShowDialog();
        }
   
        /// <summary>
        /// The master menu items below differ only in the GV.Master value given to SubMenuItem,
        /// which selects the master list frmMainMaster works on.
        /// </summary>
        private void sizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            BOProperties.MainMaster objProp = new BOProperties.MainMaster();
            objProp.HasExtraField = true;
            obj.SubMenuItem = GV.Master.Size;
            obj.ShowDialog();
        }

        private void colourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Colour;
            obj.ShowDialog();
        }

        private void dToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Transparency;
            obj.ShowDialog();
        }

        private void master4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Master4;
            obj.ShowDialog();
        }

        private void master5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Master5;
            obj.ShowDialog();
        }

        private void master6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMainMaster obj = new frmMainMaster();
            obj.SubMenuItem = GV.Master.Master6;
            obj.ShowDialog();
        }

        private void hUIDMastersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void multipleItemCreationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMultiItemCreation frm = new frmMultiItemCreation();
            frm.ShowDialog(); 
        }

        private void updateCostingRateToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuAccountCompact_Click(object sender, EventArgs e)
        {
            new frmRptAccountSummary
            {
                // The date range covers the last year. If opened at 10:00 on 15 March, FromDate is
                // 10:00 on 15 March of the previous year. AddYears moves 29 February to 28
                // February when the target year has no leap day.
                ShowOnlyReport = true,
                ReportType = 1, //Account Statement Compact Report.
                AccID = 0,
                FromDate = DateTime.Now.AddYears(-1),
                ToDate = DateTime.Now
            }.ShowDialog();
        }

        private void mnuCFAccountStatement_Click(object sender, EventArgs e)
        {
            frmRptAccountSummary fs = new frmRptAccountSummary();
            fs.ShowOnlyReport = false;
            // Unlike the compact statement, FromDate is cleared to null, ToDate is left unset and
            // ShowOnlyReport is false.
            fs.FromDate = null;
            fs.ReportType = 3;   //Cashier Flow Acc Statement
            fs.AccID = 0;
            fs.ShowDialog();
        }

        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            frmReminderFullScreen frm = new frmReminderFullScreen();
            frm.ShowDialog();
        }

        private void mnuCompanyPositionReport_Click(object sender, EventArgs e)
        {
            frmCompanyPositionReport frm = new frmCompanyPositionReport();
            frm.ShowDialog();

        }

        private void pictureBox2_Click_1(object sender, EventArgs e)
        {
            // Opens the same full-screen reminder dialog as btnFullScreen_Click.
            frmReminderFullScreen frm = new frmReminderFullScreen();
            frm.ShowDialog();

        }

        private void companySettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCompanyCatalogSetting frm = new frmCompanyCatalogSetting();
            frm.ShowDialog();
        }

        private void lblNotes_Click(object sender, EventArgs e)
        {

        }

        private void oTPRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOTPApproved frm = new frmOTPApproved();
            frm.ShowDialog();
        }

        private void txtNote_TextChanged(object sender, EventArgs e)
        {

        }

        private void priceListNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPriceListNew frm = new frmPriceListNew();
            frm.ShowDialog();
        }
        /// <summary>
        /// One-shot counterpart of timer_Tick for the catalogue refresh button: it re-enables the
        /// button and stops timer1.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            pbRefreshgrdCatalog.Enabled = true;
            timer1.Stop();
        }

        private void pbRefreshgrdCatalog_Click(object sender, EventArgs e)
        {
            // 1000 * 60 = 60,000 ms, so the button stays locked for one minute.
            timer1.Interval = 1000 * 60;  // 1 second = 1000 (1 minute)
            timer1.Tick -= new EventHandler(Timer1_Tick);
            timer1.Tick += new EventHandler(Timer1_Tick);
            // The timer starts before the fetch, so the lock period is counted from the click, not
            // from when the data arrives.
            timer1.Start();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtOrder = new DataTable();
                // The order search is called with 1, an empty string, GV.CompanyID and the current
                // time. The returned table replaces the grid's DataSource outright.
                dtOrder = new FentaNia.BLL.Order().GetOrderForSearch(1, "", GV.CompanyID, DateTime.Now);
                grdCatalogReminder.DataSource = dtOrder;
                // The button is disabled only after the grid has been rebound.
                pbRefreshgrdCatalog.Enabled = false;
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

        private void grdCatalogReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the order behind the current grid row. OrderType 1 matches the first argument
            // passed to GetOrderForSearch when the grid is filled.
            if (e.RowIndex < 0 || grdCatalogReminder.CurrentRow == null)
                return;
            new frmOrder
            {
                OnTheFlyFromReminderMainScreen = true,
                OrderType = 1,
                ID = Convert.ToInt64(grdCatalogReminder.CurrentRow.Cells["gcOrderIDS"].Value.ToString())
            }.ShowDialog();
        }

        private void catalogCategoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmRptCatalogCategory frm = new frmRptCatalogCategory();
            frm.ShowDialog();
        }

        private void mnuUpdateCatalogImage_Click(object sender, EventArgs e)
        {
            frmRptCatalogImageUpload frm = new frmRptCatalogImageUpload();
            frm.ShowDialog();
        }

   }
}
