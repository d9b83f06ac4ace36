using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    partial class frmMainUltimate
    {
        // The dashboard's widgets, laid out by the designer: each one the user keeps shown (GV.WidgetHideShow, in frmMainPro's
        // order; the karigar widget lies in the process panel) shows, and its grid shows the designer's columns only.
        private void ShowWidgets()
        {
            Panel[] panels = { pnlAccount, pnlSales, pnlPurchase, null, pnlTodaysJamas, pnlTodayUdhars, pnlBranchTransfer, pnlNotes, pnlReminder, pnlStockSummary };
            for (int i = 0; i < panels.Length; i++)
                if (panels[i] != null) panels[i].Visible = GV.WidgetHideShow.Substring(i, 1) == "1";
            foreach (DataGridView grid in new[] { grdTodaySale, grdTodayPurchase, grdTodaysJamas, grdTodaysUdhar, grdReminder, grdStockSummary })
                grid.AutoGenerateColumns = false;
        }

        // Fills the widgets' grids from the dashboard procedure's tables; the cash and bank summary takes the parties' amount.
        private void FillWidgetGrid()
        {
            string Flag = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString()
                + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString()
                + Convert.ToByte(GV.IsChangeRateCut).ToString() + Convert.ToByte(GV.IsChangeNote).ToString()
                + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(GV.IsChangeAgeWiseDueList).ToString();
            if (Flag == "000000000")
            {
                return;
            }
            dsAllDetailsForWidgets = new FentaNia.BLL.AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID,
                DateTime.Today.AddMonths(-1), DateTime.Now, GV.RoundOffBase, Flag, GV.SubType, GV.CompAccID, GV.ParentCompID);
            if (GV.IsChangeSales) { grdTodaySale.DataSource = dsAllDetailsForWidgets.Tables[0]; GV.IsChangeSales = false; }
            if (GV.IsChangePurchase) { grdTodayPurchase.DataSource = dsAllDetailsForWidgets.Tables[1]; GV.IsChangePurchase = false; }
            if (GV.IsChangeReceipt) { grdTodaysJamas.DataSource = dsAllDetailsForWidgets.Tables[2]; GV.IsChangeReceipt = false; }
            if (GV.IsChangePayment) { grdTodaysUdhar.DataSource = dsAllDetailsForWidgets.Tables[3]; GV.IsChangePayment = false; }
            if (GV.IsChangeNote)
            {
                DataTable dtNote = dsAllDetailsForWidgets.Tables[5];
                if (dtNote.Rows.Count > 0) txtNote.Text = dtNote.Rows[0]["Notes"].ToString();
                GV.IsChangeNote = false;
            }
            if (GV.IsChangeReminder) { grdReminder.DataSource = dsAllDetailsForWidgets.Tables[6]; GV.IsChangeReminder = false; }
            if (GV.IsChangeStock)
            {
                DataTable dtCashBank = dsAllDetailsForWidgets.Tables[7];
                dtCashBank.Columns.Add("Amount", typeof(decimal));
                for (int i = 0; i < dtCashBank.Rows.Count; i++) dtCashBank.Rows[i]["Amount"] = dsAllDetailsForWidgets.Tables[10].Rows[i]["Amount"];
                grdStockSummary.DataSource = dtCashBank;
                GV.IsChangeStock = false;
            }
            GV.IsChangeRateCut = GV.IsChangeAgeWiseDueList = false;
        }

        // A manufacturing menu item the user may open adds its process to ProcessTypeIDs, the processes the process
        // widget and its reports (metal in process, karigar issue in process) list.
        void SetProcessByUser(string ProcessName)
        {
            foreach (FentaNia.BOProperties.CompanyProcess process in GV.CompProcessList)
            {
                string name = GV.LanguageID == 0 ? process.ProcessTypeG : GV.LanguageID == 2 ? process.ProcessTypeH : process.ProcessTypeE;
                if (name == ProcessName && !("," + ProcessTypeIDs).Contains("," + process.ProcessTypeID + ","))
                {
                    ProcessTypeIDs += process.ProcessTypeID + ",";
                }
            }
        }
    }
}
