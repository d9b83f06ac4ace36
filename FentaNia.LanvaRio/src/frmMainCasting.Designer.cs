using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    partial class frmMainCasting
    {
        void AllShowHideMenu()
        {

            #region Account Summary

            //Acc
            ToolStripMenuItem mnuAccFalse = new ToolStripMenuItem("Acc");
            mnuAccFalse.Name = "Acc";
           

            //Sell
            ToolStripMenuItem mnuSellFalse = new ToolStripMenuItem("Sell");
            mnuSellFalse.Name = "Sell";
         

            //Pur
            ToolStripMenuItem mnuPurFalse = new ToolStripMenuItem("Pur");
            mnuPurFalse.Name = "Pur";

            this.RightClickMenu.Items.RemoveByKey("Acc");
            this.RightClickMenu.Items.RemoveByKey("Sell");
            this.RightClickMenu.Items.RemoveByKey("Pur");

            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuAccFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSell.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuSellFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayPurchase.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuPurFalse);
            }
            #endregion
            #region Karigar Receipt & Payment

            //Kar
            ToolStripMenuItem mnuKarFalse = new ToolStripMenuItem("Kar");
            mnuKarFalse.Name = "Kar";
           

            //Jama
            ToolStripMenuItem mnuJamaFalse = new ToolStripMenuItem("Jama");
            mnuJamaFalse.Name = "Jama";
          

            //Udhar
            ToolStripMenuItem mnuUdharFalse = new ToolStripMenuItem("Udhar");
            mnuUdharFalse.Name = "Udhar";


            this.RightClickMenu.Items.RemoveByKey("Kar");
            this.RightClickMenu.Items.RemoveByKey("Jama");
            this.RightClickMenu.Items.RemoveByKey("Udhar");

            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlKarigarIssue.Tag.ToString(), ',') && GV.WithMfg)
            {
                this.RightClickMenu.Items.Add(mnuKarFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysJamas.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuJamaFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayUdhars.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuUdharFalse);
            }
            #endregion
            #region Rate Cut Averages

            //RC
            ToolStripMenuItem mnuRCFalse = new ToolStripMenuItem("RC");
            mnuRCFalse.Name = "RC";
          

            //Note
            ToolStripMenuItem mnuNoteFalse = new ToolStripMenuItem("Note");
            mnuNoteFalse.Name = "Note";
          

            //Rem
            ToolStripMenuItem mnuRemFalse = new ToolStripMenuItem("Rem");
            mnuRemFalse.Name = "Rem";
           

            //Stock
            ToolStripMenuItem mnuStockFalse = new ToolStripMenuItem("Stock");
            mnuStockFalse.Name = "Stock";
         

            this.RightClickMenu.Items.RemoveByKey("RC");
            this.RightClickMenu.Items.RemoveByKey("Note");
            this.RightClickMenu.Items.RemoveByKey("Rem");
            this.RightClickMenu.Items.RemoveByKey("Stock");

            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlRateCutAverages.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuRCFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuNoteFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuRemFalse);
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlStockSummary.Tag.ToString(), ','))
            {
                this.RightClickMenu.Items.Add(mnuStockFalse);
            }
            #endregion


            #region Show / Hide

            ToolStripMenuItem Show = new ToolStripMenuItem("S");
            Show.Name = "S";
            ToolStripMenuItem Hide = new ToolStripMenuItem("H");
            Hide.Name = "H";

            this.RightClickMenu.Items.RemoveByKey("S");
            this.RightClickMenu.Items.RemoveByKey("H");

            this.RightClickMenu.Items.Add(Show);
            this.RightClickMenu.Items.Add(Hide);


            #endregion

            #region Account Summary
            //Acc

            pnlAccountSummary.Top = this.mnuMainMenu.Bottom + 5;
            if (!pnlAccountSummary.Visible)
            {
                pnlTodaysSell.Top = pnlAccountSummary.Top;
                pnlTodayPurchase.Top = pnlTodaysSell.Bottom;

                mnuAccFalse.Text = AccountSummary;
                mnuAccFalse.Checked = false;
                mnuAccFalse.Click += new System.EventHandler(imgAccountSummary_Click);
            }
            else
            {
                pnlTodaysSell.Top = pnlAccountSummary.Bottom;
                pnlTodayPurchase.Top = pnlTodaysSell.Bottom;

                mnuAccFalse.Text = AccountSummary;
                mnuAccFalse.Checked = true;
                mnuAccFalse.Click += new System.EventHandler(imgAccountSummary_Click);
            }
            //Sell
            if (!pnlTodaysSell.Visible)
            {
                pnlTodayPurchase.Top = pnlTodaysSell.Top;

                mnuSellFalse.Text = TodaysSalesEstimates;
                mnuSellFalse.Checked = false;
                mnuSellFalse.Click += new System.EventHandler(imgTodaysSales_Click);
            }
            else
            {
                pnlTodayPurchase.Top = pnlTodaysSell.Bottom;

                mnuSellFalse.Text = TodaysSalesEstimates;
                mnuSellFalse.Checked = true;
                mnuSellFalse.Click += new System.EventHandler(imgTodaysSales_Click);
            }
            //Pur
            if (!pnlTodayPurchase.Visible)
            {
                mnuPurFalse.Text = TodaysPurchaseEstimates;
                mnuPurFalse.Checked = false;
                mnuPurFalse.Click += new System.EventHandler(imgTodaysPurchase_Click);
            }
            else
            {
                mnuPurFalse.Text = TodaysPurchaseEstimates;
                mnuPurFalse.Checked = true;
                mnuPurFalse.Click += new System.EventHandler(imgTodaysPurchase_Click);
            }

            #endregion

            #region Karigar Receipt & Payment

            //Kar
            pnlKarigarIssue.Top = this.mnuMainMenu.Bottom + 5;
            if (!pnlKarigarIssue.Visible)
            {
                pnlTodaysJamas.Top = pnlKarigarIssue.Top;
                pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;

                mnuKarFalse.Text = KarigarIssueReceipt;
                mnuKarFalse.Checked = false;
                mnuKarFalse.Click += new System.EventHandler(imgKarigarIssue_Click);
            }
            else
            {
                pnlTodaysJamas.Top = pnlKarigarIssue.Bottom;
                pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;

                mnuKarFalse.Text = KarigarIssueReceipt;
                mnuKarFalse.Checked = true;
                mnuKarFalse.Click += new System.EventHandler(imgKarigarIssue_Click);
            }
            //Jama
            if (!pnlTodaysJamas.Visible)
            {
                pnlTodayUdhars.Top = pnlTodaysJamas.Top;

                mnuJamaFalse.Text = TodaysJamas;
                mnuJamaFalse.Checked = false;
                mnuJamaFalse.Click += new System.EventHandler(imgTodaysJamas_Click);
            }
            else
            {
                pnlTodayUdhars.Top = pnlTodaysJamas.Bottom;

                mnuJamaFalse.Text = TodaysJamas;
                mnuJamaFalse.Checked = true;
                mnuJamaFalse.Click += new System.EventHandler(imgTodaysJamas_Click);
            }
            //Udhar
            if (!pnlTodayUdhars.Visible)
            {
                mnuUdharFalse.Text = TodaysUdhar;
                mnuUdharFalse.Checked = false;
                mnuUdharFalse.Click += new System.EventHandler(imgTodayUdhars_Click);
            }
            else
            {
                mnuUdharFalse.Text = TodaysUdhar;
                mnuUdharFalse.Checked = true;
                mnuUdharFalse.Click += new System.EventHandler(imgTodayUdhars_Click);
            }

            #endregion

            #region Rate Cut Averages

            //RC
            pnlRateCutAverages.Top = this.mnuMainMenu.Bottom + 5;
            if (!pnlRateCutAverages.Visible)
            {
                pnlNotes.Top = pnlRateCutAverages.Top;
                pnlReminder.Top = pnlNotes.Bottom;
                pnlStockSummary.Top = pnlReminder.Bottom;

                mnuRCFalse.Text = RateCutAverages;
                mnuRCFalse.Checked = false;
                mnuRCFalse.Click += new System.EventHandler(imgRateCutAverages_Click);
            }
            else
            {
                pnlNotes.Top = pnlRateCutAverages.Bottom;
                pnlReminder.Top = pnlNotes.Bottom;
                pnlStockSummary.Top = pnlReminder.Bottom;

                mnuRCFalse.Text = RateCutAverages;
                mnuRCFalse.Checked = true;
                mnuRCFalse.Click += new System.EventHandler(imgRateCutAverages_Click);
            }
            //Note
            if (!pnlNotes.Visible)
            {
                pnlReminder.Top = pnlNotes.Top;
                pnlStockSummary.Top = pnlReminder.Bottom;

                mnuNoteFalse.Text = Notes;
                mnuNoteFalse.Checked = false;
                mnuNoteFalse.Click += new System.EventHandler(imgNotes_Click);
            }
            else
            {
                pnlReminder.Top = pnlNotes.Bottom;
                pnlStockSummary.Top = pnlReminder.Bottom;

                mnuNoteFalse.Text = Notes;
                mnuNoteFalse.Checked = true;
                mnuNoteFalse.Click += new System.EventHandler(imgNotes_Click);
            }
            //Reminder
            if (!pnlReminder.Visible)
            {
                pnlStockSummary.Top = pnlReminder.Top;

                mnuRemFalse.Text = Reminder;
                mnuRemFalse.Checked = false;
                mnuRemFalse.Click += new System.EventHandler(imgReminder_Click);
            }
            else
            {
                pnlStockSummary.Top = pnlReminder.Bottom;

                mnuRemFalse.Text = Reminder;
                mnuRemFalse.Checked = true;
                mnuRemFalse.Click += new System.EventHandler(imgReminder_Click);
            }
            //Stock
            if (!pnlStockSummary.Visible)
            {
                mnuStockFalse.Text = StockSummary;
                mnuStockFalse.Checked = false;
                mnuStockFalse.Click += new System.EventHandler(imgStockSummary_Click);
            }
            else
            {
                mnuStockFalse.Text = StockSummary;
                mnuStockFalse.Checked = true;
                mnuStockFalse.Click += new System.EventHandler(imgStockSummary_Click);
            }

            #endregion

            Show.Text = ShowAllDisp;
            Show.Click += new System.EventHandler(ShowAll);

            Hide.Text = HideAllDisp;
            Hide.Click += new System.EventHandler(HideAll);
        }
        private void ShowAll(object sender, EventArgs e)
        {
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlAccountSummary.Tag.ToString(), ','))
            {
                pnlAccountSummary.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysSell.Tag.ToString(), ','))
            {
                pnlTodaysSell.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayPurchase.Tag.ToString(), ','))
            {
                pnlTodayPurchase.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlKarigarIssue.Tag.ToString(), ','))
            {
                pnlKarigarIssue.Visible = true;
                if (!GV.WithMfg)
                {
                    pnlKarigarIssue.Visible = false;
                }
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodaysJamas.Tag.ToString(), ','))
            {
                pnlTodaysJamas.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlTodayUdhars.Tag.ToString(), ','))
            {
                pnlTodayUdhars.Visible = true;
            }

            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlRateCutAverages.Tag.ToString(), ','))
            {
                pnlRateCutAverages.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlNotes.Tag.ToString(), ','))
            {
                pnlNotes.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlReminder.Tag.ToString(), ','))
            {
                pnlReminder.Visible = true;
            }
            if (new FentaNia.BLL.CommonFunctions().CheckCharInString(GV.WidgetRights, pnlStockSummary.Tag.ToString(), ','))
            {
                pnlStockSummary.Visible = true;
            }
            SetWidgetLocation();

            AllShowHideMenu();
        }
        private void HideAll(object sender, EventArgs e)
        {
            pnlAccountSummary.Visible = false;
            pnlTodaysSell.Visible = false;
            pnlTodayPurchase.Visible = false;
            pnlKarigarIssue.Visible = false;
            pnlTodaysJamas.Visible = false;
            pnlTodayUdhars.Visible = false;
            pnlRateCutAverages.Visible = false;
            pnlNotes.Visible = false;
            pnlReminder.Visible = false;
            pnlStockSummary.Visible = false;

            SetWidgetLocation();

            AllShowHideMenu();
        }
        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocation();
        }
        private void hideAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLocation();
        }
        private void sampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            f.BillType = 21;
            f.Summory = true;
            f.ShowDialog();
        }
        private void mnuBalanceSheet_Click(object sender, EventArgs e)
        {
            frmRegister f = new frmRegister();
            f.BillType = 0;
            f.Summory = true;
            f.ShowDialog();
        }
        private void mnuCutting_Click(object sender, EventArgs e)
        {

        }
        private void mnuSoldering_Click(object sender, EventArgs e)
        {

        }
        private void mnuManualCasting_Click(object sender, EventArgs e)
        {

        }
        private void mnuWaxCasting_Click(object sender, EventArgs e)
        {

        }
        private void mnuFiling_Click(object sender, EventArgs e)
        {

        }
        private void mnuBuffing_Click(object sender, EventArgs e)
        {

        }
        private void mnuMeena_Click(object sender, EventArgs e)
        {

        }
        private void mnuMagnet_Click(object sender, EventArgs e)
        {

        }
        private void mnuPolish_Click(object sender, EventArgs e)
        {

        }
        private void mnuMachineCut_Click(object sender, EventArgs e)
        {

        }
        private void mnuSetting_Click(object sender, EventArgs e)
        {

        }
        private void mnuRepolish_Click(object sender, EventArgs e)
        {

        }
        private void mnuAccessaryWork_Click(object sender, EventArgs e)
        {

        }
        private void mnuGliding_Click(object sender, EventArgs e)
        {

        }
        private void companyProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmUser f = new frmUser();
            f.ShowDialog();
        }
        private void accountLedgerToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }
        private void mnuAngadiaReceipt_Click(object sender, EventArgs e)
        {
            frmCasting f = new frmCasting();
            f.CastingType = 15;
            f.ShowDialog();
        }
        private void labOutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void mnuLabOut_Click(object sender, EventArgs e)
        {
            frmMelting f = new frmMelting();
            f.ShowDialog();
        }
        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void generalAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAccount f = new frmAccount();
            f.ShowDialog();
        }
        private void karigarAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void viewCustomer_Click_1(object sender, EventArgs e)
        {
            IsVisibleTodaysSellEstimates(true);
            SetLeftSideWidgetLocation();
        }
        private void viewSupplierKarigar_Click_1(object sender, EventArgs e)
        {
            IsVisibleAccountSummary(true);
        }
        private void imgAccountSummary_Click(object sender, EventArgs e)
        {
            if (pnlAccountSummary.Visible)
            {
                pnlAccountSummary.Visible = false;
            }
            else
            {
                pnlAccountSummary.Visible = true;
            }
            SetLeftSideWidgetLocation();
        }
        private void imgTodaysEstimate_Click(object sender, EventArgs e)
        {
            IsVisibleTodaysPurchaseEstimate(false);
        }
        private void imgKarigarIssueReceipt_Click(object sender, EventArgs e)
        {
            IsVisibleKarigarIssue(false);
        }
        private void imgTodaysJamas_Click(object sender, EventArgs e)
        {
            if (pnlTodaysJamas.Visible)
            {
                pnlTodaysJamas.Visible = false;
            }
            else
            {
                pnlTodaysJamas.Visible = true;
            }
            SetCenterWidgetLocation();
        }
        private void imgTodayUdhars_Click(object sender, EventArgs e)
        {
            if (pnlTodayUdhars.Visible)
            {
                pnlTodayUdhars.Visible = false;
            }
            else
            {
                pnlTodayUdhars.Visible = true;
            }
            SetCenterWidgetLocation();
        }
        private void imgRateCutAverages_Click(object sender, EventArgs e)
        {
            if (pnlRateCutAverages.Visible)
            {
                pnlRateCutAverages.Visible = false;
            }
            else
            {
                pnlRateCutAverages.Visible = true;
            }
            SetRightWidgetLocation();
        }
        private void imgNotes_Click(object sender, EventArgs e)
        {
            if (pnlNotes.Visible)
            {
                pnlNotes.Visible = false;
            }
            else
            {
                pnlNotes.Visible = true;
            }
            SetRightWidgetLocation();
        }
        private void imgReminder_Click(object sender, EventArgs e)
        {
            if (pnlReminder.Visible)
            {
                pnlReminder.Visible = false;
            }
            else
            {
                pnlReminder.Visible = true;
            }
            SetRightWidgetLocation();
        }
        private void imgStockSummary_Click(object sender, EventArgs e)
        {
            if (pnlStockSummary.Visible)
            {
                pnlStockSummary.Visible = false;
            }
            else
            {
                pnlStockSummary.Visible = true;
            }
            SetRightWidgetLocation();
        }
        private void mnuMaster_Click(object sender, EventArgs e)
        {

        }
        private void btnKarigarAccount_Click(object sender, EventArgs e)
        {
            frmAccount f = new frmAccount();
            f.AccTypeIDOntheFly = (int)Enums.CustTypeName.Karigar;
            f.ShowDialog();
        }
        private void mnuLoginInfo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void priceListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPriceList f = new frmPriceList();
            f.ShowDialog();
        }
        private void mnuStockSummary_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptStockSummary f = new FentaNia.LanvaRio.Reports.frmRptStockSummary();
            f.ShowDialog();
        }
        private void mnuDayBook_Click_1(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptDayBook f = new FentaNia.LanvaRio.Reports.frmRptDayBook();
            f.IsNoBranch = true;
            f.ShowDialog();
        }
        private void mnuCashBook_Click_1(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptCashBook f = new FentaNia.LanvaRio.Reports.frmRptCashBook();
            f.CB = true;
            f.ShowDialog();
        }
        private void mnuMetalBook_Click_1(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptMetalBook f = new FentaNia.LanvaRio.Reports.frmRptMetalBook();
            f.ReportType = 0;
            f.ShowDialog();
        }

        private void mnuOranamentBook_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptMetalBook f = new FentaNia.LanvaRio.Reports.frmRptMetalBook();
            f.ReportType = 1;
            f.ShowDialog();
        }
        private void companyMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCompanySetting f = new frmCompanySetting();
            f.ShowDialog();
        }
        private void mnuProfit_Click_1(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptProfitPro f = new FentaNia.LanvaRio.Reports.frmRptProfitPro();
            f.ShowDialog();
        }
        private void companyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCompany f = new frmCompany();
            f.ShowDialog();
        }
        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void logoutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DialogResult r = new frmLogin() { IsMain = true }.ShowDialog();

            if (r.ToString().ToUpper() == "OK")
            {
                if (GV.IsResetPassword)
                {
                    GV.IsChangeContact = true;
                    GV.IsChangeProcess = true;

                    GV.IsChangeSales = true;
                    GV.IsChangePurchase = true;
                    GV.IsChangeKarigar = true;
                    GV.IsChangeReceipt = true;
                    GV.IsChangePayment = true;

                    GV.IsChangeRateCut = true;
                    GV.IsChangeNote = true;
                    GV.IsChangeReminder = true;
                    GV.IsChangeStock = true;

                    GV.IsChangeAgeWiseDueList = true;

                    if (GV.SubType == (int)Enums.SoftwareSubType.CVPrefix)
                    {
                        this.Hide();
                        new frmMainPro().ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == (int)Enums.SoftwareSubType.DormerixPrefix)
                    {
                        this.Hide();
                        new frmMainPro().ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == (int)Enums.SoftwareSubType.FenbeTiaPrefix)
                    {
                        this.Hide();
                        new frmMainPro().ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == (int)Enums.SoftwareSubType.MiderixPrefix)
                    {
                        this.Hide();
                        new frmMainPro().ShowDialog();
                        this.Close();
                    }
                    else if (GV.SubType == (int)Enums.SoftwareSubType.UltimatePrefix)
                    {
                        this.Hide();
                        new frmMainUltimate().ShowDialog();
                        this.Close();
                    }
                }
            }

        }
        private void mnuChangeUser_Click_1(object sender, EventArgs e)
        {
            new frmChangePassword().ShowDialog();
        }
        private void mnuCompName_Click_1(object sender, EventArgs e)
        {
            frmCompany f = new frmCompany();
            f.ShowDialog();
        }
        private void mnuUserName_Click_1(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            frmUser f = new frmUser();
            f.Onthefly = true;
            f.ShowDialog();

            Cursor = Cursors.Arrow;
        }
        private void MnuAllSummary_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary f = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.CustTypeID = 0;
            f.ReportType = 0;
            f.AccID = 0;
            f.FromDate = null;
            f.ToDate = null;
            f.ShowDialog();
        }
        private void mnuCustomerSummary_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary f = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.CustTypeID = 1;
            f.ReportType = 0;
            f.AccID = 0;
            f.FromDate = null;
            f.ToDate = null;
            f.ShowDialog();
        }
        private void mnuSupplier_Click_1(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary f = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.CustTypeID = 2;
            f.ReportType = 0;
            f.AccID = 0;
            f.FromDate = null;
            f.ToDate = null;
            f.ShowDialog();
        }
        private void mnuKarigar_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary f = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.CustTypeID = 3;
            f.ReportType = 0;
            f.AccID = 0;
            f.FromDate = null;
            f.ToDate = null;
            f.ShowDialog();
        }
        private void mnuBullion_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary f = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.CustTypeID = 4;
            f.ReportType = 0;
            f.AccID = 0;
            f.FromDate = null;
            f.ToDate = null;
            f.ShowDialog();
        }
        private void mnuFactoryExpenceSummary_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.Reports.frmRptAccountSummary f = new FentaNia.LanvaRio.Reports.frmRptAccountSummary();
            f.ShowOnlyReport = true;
            f.CustTypeID = 5;
            f.ReportType = 0;
            f.AccID = 0;
            f.FromDate = null;
            f.ToDate = null;
            f.ShowDialog();
        }
        private void mnuRateCutReport_Click(object sender, EventArgs e)
        {

        }
        private void btnAccountPrint_Click_1(object sender, EventArgs e)
        {
            if (cmbAccountName.SelectedIndex >= 0)
            {
                KarigarPrint = false;
                ContextAccount.Show(MousePosition);
            }
        }
        private void cmbAccountName_Leave(object sender, EventArgs e)
        {
            CalculateRunningFineAndCash();
        }
        void CalculateRunningFineAndCash()
        {
            gbRunning.Visible = false;
            if (cmbAccountName.SelectedIndex >= 0)
            {
                dsBalance = new FentaNia.BLL.Customer().GetAccountSumByDateAndAccountID(null, Convert.ToInt64(cmbAccountName.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                DataTable dtBalance = dsBalance.Tables[0];
                gbRunning.Visible = true;
                gbRunning.Text = "";

                decimal CashBalance = 0;
                decimal FineBalance = 0;
                if (dtBalance.Rows.Count > 0)
                {
                    CashBalance = Convert.ToDecimal(dtBalance.Rows[0]["Cash"]);
                    FineBalance = Convert.ToDecimal(dtBalance.Rows[0]["Fine"]);
                }

                lblRunningCash.Text = CashDisp;
                lblRunningFine.Text = FineDisp;
                if (CashBalance >= 0)
                {
                    lblRunningCashCrDb.Text = CashBalance.ToString("0") + " " + GV.CrTerm;
                    lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = System.Drawing.Color.Green;
                    if (CashBalance == 0)
                    {
                        lblRunningCashCrDb.Text = CashBalance.ToString("0") + "";
                        lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                else
                {
                    lblRunningCashCrDb.Text = (CashBalance * -1).ToString("0") + " " + GV.DbTerm;
                    lblRunningCash.ForeColor = lblRunningCashCrDb.ForeColor = System.Drawing.Color.Red;
                }

                if (FineBalance >= 0)
                {
                    lblRunningFineCrDb.Text = FineBalance.ToString(WtDecimal) + " " + GV.CrTerm;
                    lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = System.Drawing.Color.Green;
                    if (FineBalance == 0)
                    {
                        lblRunningFineCrDb.Text = FineBalance.ToString(WtDecimal) + "";
                        lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = System.Drawing.Color.Blue;
                    }
                }
                else
                {
                    lblRunningFineCrDb.Text = ((FineBalance * -1).ToString(WtDecimal)) + " " + GV.DbTerm;
                    lblRunningFine.ForeColor = lblRunningFineCrDb.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
        private void cmbAccountName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void btnJobIssue_Click(object sender, EventArgs e)
        {
            if (cmbKarigarName.SelectedIndex >= 0)
            {
                mnuJobWork.Show(MousePosition);
            }
        }
        private void btnUdhar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cmbKarigarName.SelectedIndex >= 0)
                {
                    frmReceipt f = new frmReceipt();
                    f.CustID = Convert.ToInt64(cmbKarigarName.SelectedValue);
                    f.PRType = 5;
                    f.OntheFlyAdd = true;
                    f.ShowDialog();
                }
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
    }
}
