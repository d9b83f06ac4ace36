/*
 * Runs the shared UI pieces on real forms in the "UI" collection. It covers the download bar
 * downloading a local file and failing on a missing one, SetBg placing the caption and title
 * buttons, the rights digit, list filling and lookup, the Company Process cancel question and the
 * decimal key filter.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using GallaFen;
using Xunit;

namespace FentaNia.Tests
{
    /// <summary>
    /// The shared UI pieces on a real form under Xvfb: frmDownloadBar loads its .resx images, downloads and hides itself.
    /// </summary>
    [Collection("UI")]
    public class UiPiecesTests
    {
        /// <summary>
        /// Copies a five-byte temporary file through the bar and waits for the bar to hide itself,
        /// then compares the bytes.
        /// </summary>
        [Fact]
        public void DownloadBarOpensWithItsResourcesAndDownloads()
        {
            string source = Path.GetTempFileName(), target = Path.GetTempFileName();
            File.WriteAllBytes(source, new byte[] { 1, 2, 3, 4, 5 });
            // The target is deleted so that only the download can bring it back; the byte
            // comparison then proves the download wrote it.
            File.Delete(target);
            // AbsoluteUri of a local path is a file: address, so the download needs no network.
            frmDownloadBar form = new frmDownloadBar { Url = new Uri(source).AbsoluteUri, FilePath = target };
            form.Show();
            Assert.NotNull(form.Icon);
            Control title = form.Controls["imgTitle"];
            Assert.NotNull(((PictureBox)title).Image);
            // The title picture is stretched to the form's full width.
            Assert.Equal(form.Width, title.Width);
            DateTime end = DateTime.Now.AddSeconds(20);
            // DoEvents pumps the message queue so the download's completion runs on this thread;
            // the 20 second deadline ends the wait if the bar never hides.
            while (form.Visible && DateTime.Now < end)
                Application.DoEvents();
            Assert.False(form.Visible);
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(target));
            form.Close();
        }

        // A download that fails (no file at the address) hides the bar with Cancel set, so its caller doesn't take the missing file.
        [Fact]
        public void DownloadBarThatFailsEndsCancelled()
        {
            string target = Path.GetTempFileName();
            File.Delete(target);
            // The target was deleted, so the address with ".missing" added names no file.
            frmDownloadBar form = new frmDownloadBar { Url = new Uri(target + ".missing").AbsoluteUri, FilePath = target };
            form.Show();
            DateTime end = DateTime.Now.AddSeconds(20);
            while (form.Visible && DateTime.Now < end)
                Application.DoEvents();
            Assert.False(form.Visible);
            Assert.True(form.Cancel);
            form.Close();
        }

        [Fact]
        public void SetBgPutsCaptionAndTitleButtonsOnTheForm()
        {
            frmDownloadBar form = new frmDownloadBar();
            // With this caption, the close picture sits 25 pixels and the minimise picture 50
            // pixels left of the form's right edge.
            FormBgSettings.SetBg(form, "Download Latest Version 1.0", "F", 1);
            Assert.Equal("Download Latest Version 1.0", form.Controls["lblFormCaption"].Text);
            Assert.Equal(form.Width - 25, form.Controls["imgClose"].Left);
            Assert.Equal(form.Width - 50, form.Controls["imgMin"].Left);
        }

        // The user form stores a page's rights as one hexadecimal digit of the bits Add, Modify, Delete, View.
        [Fact]
        public void RightsDigitGivesAddModifyDeleteView()
        {
            // The binary 1010 is 10, which is "a" in hexadecimal (lower case), giving Add and
            // Delete; "1" gives View alone and "F" gives all four.
            Assert.Equal(new[] { true, false, true, false }, UserRightsMgmt.UserRights(Convert.ToString(Convert.ToInt64("1010", 2), 16)));
            Assert.Equal(new[] { false, false, false, true }, UserRightsMgmt.UserRights("1"));
            Assert.Equal(new[] { true, true, true, true }, UserRightsMgmt.UserRights("F"));
        }

        [Fact]
        public void ListsFillFromATableAndGiveBackValues()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(1L, "Alpha");
            table.Rows.Add(2L, "Beta");
            table.Rows.Add(3L, "Gamma");
            ComboBox combo = new ComboBox();
            CheckedListBox list = new CheckedListBox();
            Form form = new Form();
            form.Controls.Add(combo);
            form.Controls.Add(list);
            // The lists sit on a shown form so that their data binding takes effect.
            form.Show();
            ComboUtils.FillComboBox(combo, table, true, "Name", "ID");
            // Copy gives the checked list a table of its own, apart from the combo's.
            ComboUtils.FillCheckListBox(list, table.Copy(), true, "Name", "ID");
            Assert.Equal(-1, combo.SelectedIndex);
            // "beta" matches the Beta row regardless of case and selects ID 2; "Delta" matches no
            // row.
            combo.Text = "beta";
            Assert.True(ComboUtils.CanAutoCompleteCombo(combo));
            Assert.Equal(2L, combo.SelectedValue);
            combo.Text = "Delta";
            Assert.False(ComboUtils.CanAutoCompleteCombo(combo));
            // The ids are given with a space after the comma and come back joined without one.
            ComboUtils.CheckItemsInListBoxByIDs(list, "1, 3");
            Assert.Equal("1,3", ComboUtils.GetIDStringFromChkList(list));
            form.Close();
        }

        // Company Process opened on the fly (for a company, ultiowner's): Cancel answered No keeps the screen open with its entry;
        // answered Yes it closes.
        [Fact]
        public void CompanyProcessOnTheFlyCancelAnsweredNoStaysOpen()
        {
            StartUiTests.LogIn("ultiowner");
            var f = new FentaNia.LanvaRio.frmCompanyProcess { OnTheFly = true, CompID = 2 };
            StartUiTests.AnswerMessages(() => f.Show());
            StartUiTests.AnswerMessages(() => Ui.Call(f, "btnCancel_Click", f, EventArgs.Empty));
            // Visibility is read after the first Cancel, answered No, and before the second,
            // answered Yes.
            bool kept = f.Visible;
            StartUiTests.AnswerMessages(() => Ui.Call(f, "btnCancel_Click", f, EventArgs.Empty), DialogResult.Yes);
            Assert.True(kept);
            Assert.False(f.Visible);
        }

        [Fact]
        public void DecimalKeyFilterStopsAtTheGivenPlaces()
        {
            TextBox box = new TextBox { Text = "12.34" };
            // The caret is at the end of "12.34", so a typed digit would be a third decimal place.
            box.SelectionStart = 5;
            KeyPressEventArgs third = new KeyPressEventArgs('5'), second = new KeyPressEventArgs('5');
            NumChecking.HandleKeyPressForFloatDecimal(box, third, box.Text, 2);
            NumChecking.HandleKeyPressForFloatDecimal(box, second, box.Text, 3);
            Assert.True(third.Handled);
            Assert.False(second.Handled);
            // 2.4996 rounded to three places carries up to 2.500, with the trailing zeros kept.
            Assert.Equal("2.500", NumChecking.GetFormattedValue("2.4996", 3));
        }
    }
}
