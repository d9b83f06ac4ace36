/*
 * Loads rate-cut entries for a date range, shows them in the grid, and derives the total fine, the
 * total amount, an average rate and a buy-or-sell narration. On load the form first checks a user
 * right and closes if it is missing. Otherwise it sets the localized texts and defaults the range
 * to one month back through the end of today. SetGridDetails then fetches a DataSet from Receipt
 * for that range, company and user, binds its first table, and hands over to CalculateTotalAndAvg.
 * SetLabelText must run before the totals are built, because the narration is made from the
 * message strings it fills. Print passes the figures and narration as displayed to a report form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using Receipt = FentaNia.BLL.Receipt;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmRateCutDetail : Form
    {
        #region Variables
        public long ID;

        /// <summary>
        /// TotalFine is reset and rebuilt on every CalculateTotalAndAvg call, so it always reflects
        /// the last loaded range.
        /// </summary>
        public Decimal TotalFine, RateCuttingAmount, AverageRate;

        /// <summary>
        /// These message fields are filled per language by SetLabelText and joined into the
        /// narration and prompts.
        /// </summary>
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        private string YouneedtoSale;
        private string YouneedtoPurchase;
        private string gmsFine;
        private string ORLess;
        private string ORMore;
        #endregion

        /// <summary>
        /// Picks a label set by GV.LanguageID: 0, 1 or 2. Any other value leaves the designer texts
        /// in place and the message fields null, so those words drop out of the narration. Only the
        /// Gujarati branch retitles the grid columns. In the Gujarati and Hindi branches, ORLess
        /// and ORMore are prefixed with the rate-unit label; in the English branch they are not.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._103;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                btnShowDetail.Text = GujaratiLabel._72;
                lblFine.Text = GujaratiLabel._48;
                lblRateCuttingAmt.Text = GujaratiLabel._473;
                lblAvgRate.Text = GujaratiLabel._647;
                lblNeedToPurchase.Text = GujaratiLabel._648;
                lblgms.Text = GujaratiLabel._183;
                lblRsKG.Text = GujaratiLabel._653;
                lblRs.Text = GujaratiLabel._131;
                this.grdDetail.Columns["gcNo"].HeaderText = GujaratiLabel._398;
                this.grdDetail.Columns["gcDate"].HeaderText = GujaratiLabel._304;
                this.grdDetail.Columns["gcName"].HeaderText = GujaratiLabel._19;
                this.grdDetail.Columns["gcFine"].HeaderText = GujaratiLabel._48;
                this.grdDetail.Columns["gcRate"].HeaderText = GujaratiLabel._524;
                this.grdDetail.Columns["gcAmount"].HeaderText = GujaratiLabel._57;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
                YouneedtoSale = GujaratiLabel._651;
                YouneedtoPurchase = GujaratiLabel._648;
                gmsFine = GujaratiLabel._649;
                ORLess = GujaratiLabel._653 + " " + GujaratiLabel._650;
                ORMore = GujaratiLabel._653 + " " + GujaratiLabel._652;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._103;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                btnShowDetail.Text = EnglishLabel._72;
                lblFine.Text = EnglishLabel._48;
                lblRateCuttingAmt.Text = EnglishLabel._473;
                lblAvgRate.Text = EnglishLabel._647;
                lblNeedToPurchase.Text = EnglishLabel._648;
                lblgms.Text = EnglishLabel._183;
                lblRsKG.Text = EnglishLabel._653;
                lblRs.Text = EnglishLabel._131;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
                YouneedtoSale = EnglishLabel._651;
                YouneedtoPurchase = EnglishLabel._648;
                gmsFine = EnglishLabel._649;
                ORLess = EnglishLabel._650;
                ORMore = EnglishLabel._652;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._103;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                btnShowDetail.Text = HindiLabel._72;
                lblFine.Text = HindiLabel._48;
                lblRateCuttingAmt.Text = HindiLabel._473;
                lblAvgRate.Text = HindiLabel._647;
                lblNeedToPurchase.Text = HindiLabel._648;
                lblgms.Text = HindiLabel._183;
                lblRsKG.Text = HindiLabel._653;
                lblRs.Text = HindiLabel._131;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
                YouneedtoSale = HindiLabel._651;
                YouneedtoPurchase = HindiLabel._648;
                gmsFine = HindiLabel._649;
                ORLess = HindiLabel._653 + " " + HindiLabel._650;
                ORMore = HindiLabel._653 + " " + HindiLabel._652;
            }
        }

        /// <summary>
        /// Replaced on each load; CalculateTotalAndAvg reads its first table, so it must hold at
        /// least one table before totals run.
        /// </summary>
        DataSet dtDetails = new DataSet();
        public Boolean OntheFly = true;
        /// <summary>
        /// Format string for fine weights: whole numbers by default, or three decimals when GV.IsMg
        /// is set during load.
        /// </summary>
        private string WtDecimal = "0";
        private Boolean[] ButtonUserRights = new Boolean[4];

        public frmRateCutDetail()
        {
            InitializeComponent();
        }
        private void frmRateCutDetail_Load(object sender, EventArgs e)
        {
            // The right is read from a single character at position 197 of GV.UserRights; element
            // 3 of the result must be true. The return stops the rest of Load from running on a
            // form that is already closing.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(197, 1))[3])
            {
                this.Close();
                return;
            }
            // Runs before SetBg because SetBg receives the caption text that this call has just
            // localized.
            SetLabelText();
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 198), GV.LanguageID);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            dtpFromDateSearch.Value = DateTime.Now.Date.AddMonths(-1);
            // The end is set to 23:59:59 today, so entries timed later today still fall within the
            // range; the start is midnight one month back.
            dtpToDateSearch.Value = DateTime.Today.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            SetGridDetails();
        }

        public void SetGridDetails()
        {
            try
            {
                // On any exception the message is shown and the grid keeps whatever it was showing
                // before.
                dtDetails = new Receipt().GetRateCutDetailForReport(dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.UserID);
                grdDetail.DataSource = dtDetails.Tables[0];
                CalculateTotalAndAvg();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void CalculateTotalAndAvg()
        {
            try
            {
                Decimal Rate = 0;
                TotalFine = 0;
                Decimal RateCutAmount = 0;

                // Each grid cell is rewritten as formatted text, while the sums are read from the
                // underlying table. This keeps the rounding used for display out of the totals.
                for (int i = 0; i <= dtDetails.Tables[0].Rows.Count - 1; i++)
                {                    
                    // With "0.000", a fine of 12.3456 shows as 12.346; with the default "0" it
                    // shows as 12.
                    grdDetail.Rows[i].Cells["gcFine"].Value = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcFine"].Value).ToString(WtDecimal);
                    grdDetail.Rows[i].Cells["gcRate"].Value = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcRate"].Value).ToString("0");
                    grdDetail.Rows[i].Cells["gcAmount"].Value = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcAmount"].Value).ToString("0");

                    TotalFine = TotalFine + Convert.ToDecimal(dtDetails.Tables[0].Rows[i]["Fine"]);
                    RateCutAmount = RateCutAmount + Convert.ToDecimal(dtDetails.Tables[0].Rows[i]["Amount"]);
                }
                // The sum is passed through NumChecking.GetFormattedValue with 3 and converted
                // back, so both the text box and the rate division use this rounded value.
                TotalFine = Convert.ToDecimal(NumChecking.GetFormattedValue(TotalFine, 3));                
                txtTotalFine.Text = TotalFine.ToString(WtDecimal);
                txtRateCutAmount.Text = RateCutAmount.ToString("0");
                txtRateCutAmount.Text = NumChecking.GetFormattedValue(txtRateCutAmount.Text, 0);
                // The rate is the amount per 1000 units of fine. For example, an amount of 6500
                // over a fine of 100 gives 6500 / 100 * 1000 = 65000. A zero fine divides by 1
                // instead, giving the amount times 1000.
                Rate = Convert.ToDecimal(RateCutAmount / ((TotalFine == 0) ? 1 : TotalFine) * 1000);
                // The sign is dropped here because the narration already carries the buy-or-sell
                // direction.
                txtAverageRate.Text = Math.Abs(Rate).ToString("0");
                txtAverageRate.Text = NumChecking.GetFormattedValue(txtAverageRate.Text, 0);

                // A positive fine gives the purchase text ending with ORLess, and a negative one
                // the sale text ending with ORMore. The sale text keeps the minus sign, because
                // txtTotalFine is signed. A zero fine leaves the label as it was, either the
                // localized default or the previous narration.
                if (TotalFine > 0)
                {
                    lblNeedToPurchase.Text = YouneedtoPurchase + " " + txtTotalFine.Text + ' ' + gmsFine + " " + txtAverageRate.Text + " " + ORLess;
                }
                else if (TotalFine < 0)
                {
                    lblNeedToPurchase.Text = YouneedtoSale + " " + txtTotalFine.Text + ' ' + gmsFine + " " + txtAverageRate.Text + " " + ORMore;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private Boolean Validation()
        {            
            return true;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                imgClose_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is restored even when closing fails.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        private void frmRateCutDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+E and Escape both route to the exit handler. Escape is tested in a separate if,
            // so it fires regardless of the branches above. Enter moves focus to the next control,
            // wrapping around.
            if (e.Alt == true && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);
            }
            else if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPreview_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnExit_Click(sender, e);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report receives the rounded, formatted figures parsed back from the text boxes,
            // not the unrounded sums, along with the narration exactly as shown.
            frmRptRateCutDetail objfrmRateCut = new frmRptRateCutDetail() { FromDate = dtpFromDateSearch.Value, ToDate = dtpToDateSearch.Value, RptTotalFine = Convert.ToDecimal(txtTotalFine.Text.Trim()), RptRateCuttingAmount = Convert.ToDecimal(txtRateCutAmount.Text.Trim()), RptAverageRate = Convert.ToDecimal(txtAverageRate.Text.Trim()), Narration = lblNeedToPurchase.Text.Trim() };
            objfrmRateCut.ShowDialog();
        }

        private void btnShowDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads using the current picker values. SetGridDetails reports its own errors,
                // so this catch only sees failures outside it.
                SetGridDetails();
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
