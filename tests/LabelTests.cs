using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.LanvaRio.Reports;
using Xunit;

namespace FentaNia.Tests
{
    // The due report (in the build) sets its captions from the label class of GV.LanguageID in its Load; opened
    // as the main form's Due Report menu opens it, after the seed owner's login, in each of the login's three languages.
    [Collection("UI")]
    public class LabelTests
    {
        [Theory]
        [InlineData(0, "ખાતાનું નામ", "તારીખથી")]
        [InlineData(1, "Account Name", "From Date")]
        [InlineData(2, "खाते का नाम", "तारीख से")]
        public void DueReportLabelsFollowTheLanguage(int language, string account, string fromDate)
        {
            StartUiTests.LogIn();
            GV.LanguageID = (byte)language;
            string[] seen = null;
            frmRptDueListReport f = new frmRptDueListReport();
            f.Shown += (s, e) =>
            {
                seen = new[] { f.Controls.Find("lblAccountName", true)[0].Text, f.Controls.Find("lblFromDate", true)[0].Text };
                f.Close();
            };
            f.ShowDialog();
            Assert.Equal(new[] { account, fromDate }, seen);
        }
    }
}
