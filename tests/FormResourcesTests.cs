using System.Drawing;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using Xunit;

namespace FentaNia.Tests
{
    // A real program form opened as the main form's Merge Items menu opens it (after the seed owner's login), under
    // Xvfb: its designer reads imgTitle.ErrorImage from the form's .resx through ComponentResourceManager and its other
    // pictures from Properties.Resources, and its Load lays out the title bar through FormBgSettings.
    [Collection("UI")]
    public class FormResourcesTests
    {
        [Fact]
        public void MergeItemsOpensWithItsResources()
        {
            StartUiTests.LogIn();
            Image errorImage = null, icon = null, titleBar = null;
            string caption = null;
            frmMergeItems f = new frmMergeItems();
            f.Shown += (s, e) =>
            {
                errorImage = ((PictureBox)f.Controls.Find("imgTitle", true)[0]).ErrorImage;
                icon = ((PictureBox)f.Controls.Find("imgIcon", true)[0]).Image;
                titleBar = ((Label)f.Controls.Find("lblFormCaption", true)[0]).Image;
                caption = f.Controls.Find("lblFormCaption", true)[0].Text;
                f.Close();
            };
            f.ShowDialog();
            Assert.NotNull(errorImage);
            Assert.NotNull(icon);
            Assert.NotNull(titleBar);
            Assert.Equal("Merge " + GV.Item, caption);
        }
    }
}
