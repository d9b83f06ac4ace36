/*
 * Shows the barcode labels of one packing or box in a Crystal report viewer. On load the form
 * checks the user's rights and, when ShowOnlyReport is set, calls Print. Print calls GetData,
 * which fetches the label rows and fills each row's MRP column through MRPString and RepString.
 * Print then picks a report layout and dataset by GV.BarcodeFormatID, sets the logo formula and
 * binds the data to rptView. Callers must set PackingID, IsBox and ShowOnlyReport before the form
 * loads, because Load reads them.
 */
#region Imports
using System;
using System.Data;
using FentaNia.BLL;
using FentaNia.Report.Reports; 
using System.Windows.Forms;
#endregion

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmBarcodeSingle : Form
    {

        public long CompanyID;
        /// <summary>
        /// Together with IsBox, selects which packing or box GetData fetches labels for.
        /// </summary>
        public long PackingID;
        public bool IsBox;
        /// <summary>
        /// When true, Load builds the report at once; Print also returns without loading anything
        /// when this is false.
        /// </summary>
        public bool ShowOnlyReport;
        #region varible delaration
        /// <summary>
        /// Rights flags filled by EnableDisableButtons and handed to FormNavigation.EnableEditing,
        /// so they must be filled first.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Only the format 9 branch of Print uses this field; the other branches declare their own
        /// local report object.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        #region Report Varibles
        string Date, No, Rs, Paid, Received, Narration, Total, GrandTotal, NoRecord;
        #endregion Report Varibles
        #endregion varible delaration

        #region Form Events
        public frmBarcodeSingle()
        {
            InitializeComponent();
            this.FormClosed += (s, e) => { ReleaseReport(); rpt.Dispose(); };

            
        }  

        private void imgMin_Click(object sender, EventArgs e)
        {
           
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
           
            this.Close();
        }

        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {             
                
                //Check for User Right on form Load
                if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(57, 1))[3] == false)
                {
                    
                    // Reads the one character at zero-based index 57 of GV.UserRights, expands it
                    // into rights flags and closes the form when the flag at index 3 is false,
                    // before any layout or report work.
                    this.Close();
                }
                else
                {
                    

                    //Set Form Background settings
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Barcode", UserMgmt.GetUserRightsforPage(GV.UserRights, 58));
                    
                    //Check for user rights on form load
                    EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 58)));

                    //----------------Set Controls Position Begin -------------------
                    pnlMain.Height = pnlMain.Height + 25;
                    pnlMain.Top = imgIcon.Bottom + 5;
                    pnlMain.Width = this.Width - 25;
                    //----------------Set Controls Position End -------------------
                    
                    //Clear Form Controls
                    FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                    // ButtonUserRights was filled by the EnableDisableButtons call just above;
                    // this call depends on that order.
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);

                    rptView.Visible = true;

                  if(ShowOnlyReport)
                    Print();
                }
            }
            catch (Exception ex)
            {
                // Errors from the rights lookup or layout only show a message; the form stays open
                // with an empty viewer.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies flag by flag into the four-slot array, so an input longer than four throws and a
        /// shorter one leaves the remaining slots false.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void ReleaseReport()
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument old = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            rptView.ReportSource = null;
            if (old != null && old != rpt)
            {
                old.Close();
                old.Dispose();
            }
        }
        private DataTable GetData()
        {
           
            DataTable dt = new DataTable();

            try
            {
                Packing G = new Packing();
                // Blank and zero arguments leave the other filters unused, so the rows come only
                // from PackingID and IsBox within the session's company.
                dt = G.GetPackingBarcodeForReport("", "", 0, 0, GV.CompanyID, 0, 0, PackingID, IsBox, null, null);
               
                // Each row must carry PackingDate, Rate and MRP columns; a value that does not
                // convert throws and ends the whole load.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DateTime d;
                    decimal MRP;
                    d = Convert.ToDateTime(dt.Rows[i]["PackingDate"].ToString());
                    MRP = Convert.ToDecimal(dt.Rows[i]["Rate"].ToString());
                    dt.Rows[i]["MRP"] = MRPString(MRP, d);
                }
            }
            catch (Exception ex)
            {
                // The exception reaches Print's catch, which shows it as a message box.
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Fills the placeholders in the GV.UniqueNo template in order YY, MM, DD, RRR, PP. For
        /// example, template "DD-RRR.PP", day 15 and Rate 45.50 give "RV-045.50". When no template
        /// is set, the label code is left empty.
        /// </summary>
        public string MRPString(decimal Rate, DateTime Date)
        {
            string Str = "";
            //00 K  01 R  02 S  03 T  04 U  05 V  06 W  07 X  08 Y  09 Z
            //MM Month YY Year DD Date RRR Rate(only Int)  PP Paise(2Deci Place)

            if (GV.UniqueNo != "")
            {
                string RateRep;
                decimal RateI;
                RateI = Math.Floor(Rate);

                // The "000" format pads to at least three digits, so 45 becomes "045" and 1234
                // stays "1234"; the rate digits are not turned into letters.
                RateRep = RateI.ToString("000");


                Str = GV.UniqueNo;
                Str = Str.Replace("YY", RepString(Date.ToString("yy")));
                Str = Str.Replace("MM", RepString(Date.ToString("MM")));
                Str = Str.Replace("DD", RepString(Date.ToString("dd")));
                Str = Str.Replace("RRR", RateRep);

                // Takes the fractional part times 100 as two digits, so 45.05 gives "05" and 45.50
                // gives "50".
                Str = Str.Replace("PP", ((Rate - Math.Floor(Rate)) * 100).ToString("00"));
            }

            return Str;
        }

        /// <summary>
        /// Swaps each digit for its letter from the table in MRPString. The letters are never
        /// digits, so a later replacement cannot change an earlier one; "03" becomes "KT".
        /// </summary>
        public string RepString(string Rep)
        {
            string Str = "";

            if (Rep != "")
            {
                Str = Rep;
                Str = Str.Replace("0", "K");
                Str = Str.Replace("1", "R");
                Str = Str.Replace("2", "S");
                Str = Str.Replace("3", "T");
                Str = Str.Replace("4", "U");
                Str = Str.Replace("5", "V");
                Str = Str.Replace("6", "W");
                Str = Str.Replace("7", "X");
                Str = Str.Replace("8", "Y");
                Str = Str.Replace("9", "Z");
            }
            return Str;
        }

        void Print()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                Box Box = new Box();
                // Labels are fetched and their MRP codes built before the layout is chosen, so
                // every layout gets the same rows.
                dt = GetData();
                
                if (ShowOnlyReport)
                {
                    ReleaseReport();

                    // Formats 3, 2, 8 and 9 each have a branch; any other ID falls to the last
                    // branch, which uses the same dataset and layout as format 3.
                    if (GV.BarcodeFormatID == 3)
                    {
                        DSPrintBarcode DS = new DSPrintBarcode();
                        // Merge copies the fetched rows into the typed dataset table by matching
                        // column names, which is what the report's fields are bound to.
                        DS.table.Merge(dt, false);

                        crptPrintBarcodeForVI80x35 rpt = new crptPrintBarcodeForVI80x35();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // The value is wrapped in single quotes so the formula holds a string
                        // literal: the logo path joined to the application's startup folder.
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + System.Windows.Forms.Application.StartupPath + "\\" + GV.BarcodeLogoImgUrl + "'";
                        rpt.SetDataSource(DS);
                        rptView.ReportSource = rpt;
                    }
                    else if (GV.BarcodeFormatID == 2)
                    {
                        DSItemWisePrintBarcode DS = new DSItemWisePrintBarcode();
                        DS.Table.Merge(dt, false);

                        crptPrintBarcodeForElsavikSingle50x30 rpt = new crptPrintBarcodeForElsavikSingle50x30();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + System.Windows.Forms.Application.StartupPath + "\\" + GV.BarcodeLogoImgUrl + "'";
                        rpt.SetDataSource(DS);
                        rptView.ReportSource = rpt;
                    }
                    else if (GV.BarcodeFormatID == 8)
                    {
                        DSItemWisePrintBarcode DS = new DSItemWisePrintBarcode();
                        DS.Table.Merge(dt, false);

                        crptBarcodeForTelbeTia12X55 rpt = new crptBarcodeForTelbeTia12X55();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + System.Windows.Forms.Application.StartupPath + "\\" + GV.BarcodeLogoImgUrl + "'";
                        rpt.SetDataSource(DS);
                        rptView.ReportSource = rpt;
                    }
                    else if (GV.BarcodeFormatID == 9)
                    {
                        DSItemWisePrintBarcode DS = new DSItemWisePrintBarcode();
                        DS.Table.Merge(dt, false);

                        // A bare file name is resolved against the process's current directory,
                        // not the startup folder used for the logo.
                        rpt.Load("crptItemBarcode.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + System.Windows.Forms.Application.StartupPath + "\\" + GV.BarcodeLogoImgUrl + "'";
                        rpt.SetDataSource(DS);
                        rptView.ReportSource = rpt;
                    }
                    else
                    {
                        DSPrintBarcode DS = new DSPrintBarcode();
                        DS.table.Merge(dt, false);

                        crptPrintBarcodeForVI80x35 rpt = new crptPrintBarcodeForVI80x35();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + System.Windows.Forms.Application.StartupPath + "\\" + GV.BarcodeLogoImgUrl + "'";
                        rpt.SetDataSource(DS);
                        rptView.ReportSource = rpt;
                    }

                   

                }
            }
            catch (Exception ex)
            {
                // Errors from GetData or the report engine end here, and the finally block
                // restores the cursor either way.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Print already catches its own errors and resets the cursor, so this handler
                // mainly covers anything thrown before it.
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #endregion

      
        #region Keyboard Events

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the viewer has
        /// focus. Both act on whatever report the viewer currently holds.
        /// </summary>
        private void frmBarcodeSingle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }

        #endregion

       
    }
}
