/*
 * Drives the masters and company-admin Windows Forms screens as xUnit tests in the "UI"
 * collection, reaching their private controls, fields and handlers by reflection. Each test logs
 * in through StartUiTests.LogIn, builds a form, shows it, fills controls found by field name and
 * raises clicks or grid events. StartUiTests.AnswerMessages wraps each step, answers the message
 * boxes it raises and hands back their texts for the asserts. Records are seeded either through
 * BLL objects' save methods or with SQL passed to Db.NewRow and Db.Scalar, and later SQL handed to
 * Db.Scalar checks what the screens wrote. Names carry the per-run Tag. Some tests change shared
 * state, such as company feature flags, GV statics, CompanySetting report IDs, CompanyProcess rows
 * and the AppDomain base folder, and some of them restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using Xunit;

namespace FentaNia.Tests
{
    // The masters menu and company/users admin: each screen opened as its menu handler opens it, and the
    // contact master driven through its own buttons. Names carry a run tag so runs do not meet each other.
    [Collection("UI")]
    public class MastersScreenTests
    {
        /// <summary>
        /// Ticks printed as decimal currently has 18 digits, so Substring(10) keeps the last 8, the
        /// fast-changing part; for example 638400000012345678 gives "12345678". Being static
        /// readonly, one value serves every test of the run, so names inside a run differ only by
        /// their prefixes. A tag of at most 8 characters is also what lets PadLeft(8, '0') later
        /// build a 10-digit mobile number.
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(10);

        /// <summary>
        /// Looks the field up on the form's runtime type, public or not, because designer controls
        /// are private fields. A misspelt name makes GetField return null and the call throw
        /// NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        static T Get<T>(Form f, string name) { return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f); }
        /// <summary>
        /// Calls a handler by name directly, with the form itself as sender rather than the control
        /// the handler is wired to.
        /// </summary>
        static void Click(Form f, string handler)
        {
            // Only non-public instance methods are searched, so a public handler of that name
            // would not be found and Invoke would fail on null.
            MethodInfo m = f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // A parameterless method gets no arguments; any other is assumed to be (sender,
            // EventArgs) and receives the form and EventArgs.Empty.
            m.Invoke(f, m.GetParameters().Length == 0 ? null : new object[] { f, EventArgs.Empty });
        }

        // Opens the form (its Load runs) and closes it; gives back the messages its Load showed.
        static List<string> Open(Func<Form> make)
        {
            // DoEvents between Show and Close lets messages queued during Load run before the form
            // goes away, so boxes they raise are counted too.
            return StartUiTests.AnswerMessages(() => { Form f = make(); f.Show(); Application.DoEvents(); f.Close(); });
        }

        [Fact] // Every masters screen opens without an error; an empty list only says so.
        public void MasterScreensOpenClean()
        {
            // Every test logs in first, since the screens' Load reads session values set by LogIn.
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as the Tax Group / Voucher tax mapping handlers do
            // frmUser is built with Onthefly set and frmRptCatalogCategory and frmOTPApproved come
            // from other namespaces, matching how their menu handlers build them; each maker makes
            // a fresh form.
            var makers = new Func<Form>[] { () => new frmCustomer2(), () => new frmCompanySetting(), () => new frmItem2(), () => new frmEATax(),
                () => new frmEAHintTextMaster(), () => new frmEAVouTaxMap(), () => new frmRptCatalogImageUpload(),
                () => new FentaNia.LanvaRio.Reports.frmRptCatalogCategory(), () => new frmAppItemMapping(), () => new frmAppContactMapping(),
                () => new FentaNia.CymeTro.frmOTPApproved(), () => new frmUser { Onthefly = true } };
            // Assert.All passes on an empty list, so a screen that shows no message passes; any
            // message shown must begin with "No Record Found".
            foreach (var make in makers)
                Assert.All(Open(make), m => Assert.StartsWith("No Record Found", m));
        }

        [Fact] // With feature flags set, frmCompanySetting reads the flags position by position (tables 1-3).
        public void CompanySettingOpensWithFeatureFlagsSet()
        {
            StartUiTests.LogIn();
            // Position 98 of CompanyFeatures is set through the SetFeatureFlag SQL function before
            // the form is built, so Load sees the flag; this test leaves it set.
            Db.Scalar("UPDATE CompanySetting SET CompanyFeatures = SetFeatureFlag(CompanyFeatures, 98, 1) WHERE CompID = 1");
            // Stricter than the first test: not even a "No Record Found" message may appear.
            Assert.Empty(Open(() => new frmCompanySetting()));
        }

        /// <summary>
        /// Calls the protected Control.OnClick, which raises Click without the Enabled and Visible
        /// checks of Button.PerformClick, so a button is pressed even if the screen has disabled
        /// it.
        /// </summary>
        static void Press(Control c) { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }); }

        // The grid's row whose bound column col holds name, or null; double-clicking a cell of it goes through the grid's own wiring.
        static DataGridViewRow Row(Form f, string col, string name) => Get<DataGridView>(f, "grdSearch").Rows.Cast<DataGridViewRow>()
            .FirstOrDefault(r => r.DataBoundItem is DataRowView v && v[col].ToString() == name);
        /// <summary>
        /// The grid defaults to grdSearch; a null row, as Row gives for a missing name, fails at
        /// row.Cells with NullReferenceException.
        /// </summary>
        static List<string> DoubleClick(Form f, DataGridViewRow row, string cell, DialogResult answer, string grid = "grdSearch")
        {
            // The grid is read from the form's field, so the row passed in must belong to that
            // same grid for its Index to match.
            DataGridView g = Get<DataGridView>(f, grid);
            // CurrentCell is set first because handlers may read CurrentRow or CurrentCell instead
            // of the event's indexes; setting it can itself raise selection events.
            g.CurrentCell = row.Cells[cell];
            // OnCellDoubleClick is protected, so reflection raises it; every CellDoubleClick
            // subscriber runs as a user's double-click would, and answer replies to any
            // confirmation it asks.
            return StartUiTests.AnswerMessages(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.Columns[cell].Index, row.Index) }), answer);
        }

        // Each master, opened as its menu handler opens it, saves two records through its buttons, finds them in its
        // search grid, loads one by a double-click and saves it renamed (a contact keeps its group, Customer 34), deactivates the
        // other by a double-click on its active icon, and refuses the same name and an empty name with its own messages.
        [Theory]
        [InlineData("frmCustomer2", "txtName", null, 0, "CustName", "gcName", "Record Saved Successfully", " Account name is already exists", "Please Enter Name")]
        [InlineData("frmAccountGroup", "txtName", "cmbUnderGroup", 0, "AcTypeNm", "gcAcTypeName", "Record saved successfully", "This Group Already exists!", "Please Enter Name.")]
        [InlineData("frmAccountSubGroup", "txtSubGroup", "cmbAccountGroup", 1, "SubGroup", "gcSubGroup", "Record saved successfully", "Sub group name already exists", "Please select account group")]
        [InlineData("frmItem2", "txtItemName", "cmbCategory", 1, "ItemName", "gcItemName", "Record Saved Successfully", "Duplicate Item Name Not Allowed", "Please Enter Item Name")]
        [InlineData("FentaNia.CymeTroSilverPro.frmCategory", "txtCategoryName", "cmbCategoryType", 0, "CatName", "gcCatName", "Record saved successfully", "Duplicate Category Name Not Allowed", "Please Enter Category Name")]
        [InlineData("frmItemType", "txtCatagoryName", null, 0, "ItemTypeName", "gcCategory", "Record Save Successfully.", "Duplicate Item Type Name NotAllowed", "Please Enter Item Type Name")]
        [InlineData("frmMainMaster", "txtFieldText", null, 0, "FieldText", "gcFieldText", "Record Save Successfully.", "Jewellery Name Name Already Exist", "Please Enter Code")]
        [InlineData("frmProcessMaster", "txtProcName", null, 0, "ProcName", "gcProcName", "Record Saved Successfully", "Duplicate Process Name Not Allowed", "Please enter process name")]
        [InlineData("frmLocationMaster", "txtLocation", null, 0, "LocationName", "gcLocationName", "Record Saved Sucessfully.", "This Location is Already Exists.", "Please Enter Location Name.")]
        [InlineData("frmPriceListNew", "txtPriceListName", null, 0, "PriceListName", "gcPriceListName", "Record saved successfully", null, "Please enter name of price list")]
        [InlineData("frmEATax", "txtTaxName", null, 0, "TaxName", "gcTaxName", "Record Saved Sucessfully.", "{0} Already Exists", "Please Enter Tax Name")]
        [InlineData("frmReportMaster", "txtReportName", "cmbType", 0, "ReportName", "gcEdit", "Record saved successfully", "Duplicate Format Not Allowed", "Please Enter Format Name")]
        [InlineData("frmHintTextMaster", "txtHintText", "cmbUsedAt", 1, "HintText", "gcCategoryName", "Record Saved Sucessfully.", "This HintText is Already Exists.", "Please Enter HintText Name.")]
        public void MasterScreenSavesFindsEditsDeactivatesAndRefuses(string form, string nameBox, string combo, int index, string col, string nameCell,
            string saved, string duplicate, string empty)
        {
            // The InlineData rows give, per screen, the name box, an optional combo and the index
            // to pick in it, the grid column and cell holding the name, and its saved, duplicate
            // and empty-name messages.
            StartUiTests.LogIn();
            // Form names containing a dot are full type names; others get the FentaNia.LanvaRio
            // prefix, and the type is looked up in frmItem2's assembly and built with its
            // parameterless constructor.
            Form f = (Form)Activator.CreateInstance(typeof(frmItem2).Assembly.GetType(form.Contains(".") ? form : "FentaNia.LanvaRio." + form));
            // frmMainMaster is given SubMenuItem = GV.Master.Size before Show, as its caller would
            // set it.
            if (f is frmMainMaster m) m.SubMenuItem = GV.Master.Size;
            // Run before Show so frmEATax's Load sees the refreshed tables.
            if (f is frmEATax) EAGM.RefreshInitialTable(true, true, true, true, true); // as the Tax Group handler
            // Checked before Show, so the new format's record is marked local when saved.
            if (f is frmReportMaster) Get<CheckBox>(f, "chkSearchIsLocal").Checked = true; // a new format is local
            // Show runs inside AnswerMessages so any box raised by Load is answered rather than
            // blocking the test.
            StartUiTests.AnswerMessages(() => f.Show());
            // add starts a new record, fills the name and any extra required boxes, picks the
            // combo and saves; each message is cut at its first '|' and joined with " // ", so one
            // message gives plain text and two give "A // B", which fails the equality asserts.
            Func<string, string> add = n => string.Join(" // ", StartUiTests.AnswerMessages(() =>
            {
                Press(Get<Button>(f, "btnAddNew"));
                Get<TextBox>(f, nameBox).Text = n;
                // frmMainMaster needs its code box filled too; the name doubles as the code.
                if (f is frmMainMaster) Get<TextBox>(f, "txtFieldCode").Text = n;
                // frmReportMaster needs a file name; the name plus ".rpt" is used.
                if (f is frmReportMaster) Get<TextBox>(f, "txtFileName").Text = n + ".rpt";
                // A null combo means the screen has nothing to pick; otherwise the index from the
                // InlineData row is chosen.
                if (combo != null) Get<ComboBox>(f, combo).SelectedIndex = index;
                Press(Get<Button>(f, "btnSave"));
            }).Select(t => t.Split('|')[0]));
            // find presses Search and answers Yes to any prompt, then returns the row whose bound
            // col equals n, or null, so it also reflects renames and deactivations made since the
            // last search.
            Func<string, DataGridViewRow> find = n => { StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")), DialogResult.Yes); return Row(f, col, n); };
            // The last six characters of the form name keep names apart across screens; for
            // "frmCustomer2" they are "tomer2", so a is "Ada tomer2" followed by the tag.
            string a = "Ada " + form.Substring(form.Length - 6) + Tag, b = "Bela " + form.Substring(form.Length - 6) + Tag, c = "Cora " + form.Substring(form.Length - 6) + Tag;
            // Both adds must show exactly the screen's saved message.
            Assert.Equal(saved, add(a));
            Assert.Equal(saved, add(b));
            // The first record must be listed after a search.
            Assert.NotNull(find(a));
            // Double-clicking b's name cell loads it for editing and must raise no message; No
            // answers any prompt.
            Assert.Empty(DoubleClick(f, find(b), nameCell, DialogResult.No));
            // The name box holding b shows the double-click loaded that record.
            Assert.Equal(b, Get<TextBox>(f, nameBox).Text);
            // The form is still in edit mode for b, so this save is expected to update b rather
            // than insert.
            Get<TextBox>(f, nameBox).Text = c;
            // frmMainMaster's code box is renamed too, since the code was filled with the name.
            if (f is frmMainMaster) Get<TextBox>(f, "txtFieldCode").Text = c;
            // The save after the rename must show the same saved message as an add.
            Assert.Equal(saved, string.Join(" // ", StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0])));
            // The renamed contact still has CustType 34, the group it was created with; other
            // screens skip this check.
            if (f is frmCustomer2) Assert.Equal(34, Db.Scalar("SELECT CustType FROM Customer WHERE CustName = @p0", c));
            // b is gone from a fresh search, so the save renamed it instead of adding c beside it.
            Assert.Null(find(b));
            // The renamed record is still active.
            Assert.Equal(true, ((DataRowView)find(c).DataBoundItem)["IsActive"]);
            // The active icon cell of a is double-clicked and Yes confirms; exactly one message is
            // expected.
            Assert.Single(DoubleClick(f, find(a), "gcIsActive", DialogResult.Yes));
            // A new search shows a now inactive.
            Assert.Equal(false, ((DataRowView)find(a).DataBoundItem)["IsActive"]);
            // string.Format puts c into frmEATax's "{0}" message; the other messages have no
            // placeholder and pass through unchanged.
            if (duplicate != null) Assert.Equal(string.Format(duplicate, c), add(c)); // the price list has no duplicate check
            // An empty name must be refused with the screen's own message, even after a record was
            // just loaded and saved.
            Assert.Equal(empty, add(""));
            // The form is closed without AnswerMessages, so a box raised on close would not be
            // answered here.
            f.Close();
        }

        [Fact] // The Format Master's name search takes a %, * or [ as typed: no format is named so, and none is listed.
        public void FormatMasterNameSearchTakesWildcardsAsTyped()
        {
            // The wildcard test targets frmReportMaster's name search box, not the grid search
            // used above.
            StartUiTests.LogIn();
            var f = new frmReportMaster();
            StartUiTests.AnswerMessages(() => f.Show());
            ComboBox name = Get<ComboBox>(f, "cmbReportName");
            // The text mixes %, [ and *, each of which a LIKE or DataView filter could treat as a
            // pattern character.
            name.Text = "50% [*";
            // KeyUp is called by name with Keys.Multiply, the * key, so the handler runs as if the
            // user had just typed it.
            Ui.Call(f, "cmbReportName_KeyUp", name, new KeyEventArgs(Keys.Multiply));
            // The grid's DataTable view must be empty: nothing named this text exists, and the
            // characters were not read as wildcards matching every format.
            Assert.Empty(((DataTable)Get<DataGridView>(f, "grdSearch").DataSource).DefaultView);
            f.Close();
        }

        [Fact] // An item name in use is refused with the first category of the list chosen too, and no second item is saved.
        public void ItemNameInUseIsRefusedUnderTheFirstCategory()
        {
            StartUiTests.LogIn();
            var f = new frmItem2();
            // Show is wrapped so messages from Load are answered.
            StartUiTests.AnswerMessages(() => f.Show());
            // add uses the same item name and the first category every time, so the second call is
            // a true duplicate.
            Func<string> add = () => string.Join(" // ", StartUiTests.AnswerMessages(() =>
            {
                Press(Get<Button>(f, "btnAddNew"));
                Get<TextBox>(f, "txtItemName").Text = "Toe Ring " + Tag;
                Get<ComboBox>(f, "cmbCategory").SelectedIndex = 0;
                Press(Get<Button>(f, "btnSave"));
            }).Select(t => t.Split('|')[0]));
            // The first save under the new name succeeds.
            Assert.Equal("Record Saved Successfully", add());
            // The second is refused with the duplicate message.
            Assert.Equal("Duplicate Item Name Not Allowed", add());
            f.Close();
            // Exactly one row with the name exists, so the refusal stopped the insert rather than
            // only showing a message.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM ItemMaster WHERE ItemName = @p0", "Toe Ring " + Tag));
        }

        [Fact] // An item open for editing, then another row's print cell double-clicked (the column is hidden in the designer, so the
               // grid's handler is called with it), is the one the save renames; the other item keeps its name.
        public void ItemPrintCellKeepsTheItemOpenForEditing()
        {
            StartUiTests.LogIn();
            var f = new frmItem2();
            StartUiTests.AnswerMessages(() => f.Show());
            // Two items are added first so one can be open for editing while the other's row is
            // clicked.
            string a = "Anklet " + Tag, b = "Bangle " + Tag;
            // Each save's messages are answered and ignored; the later asserts check the rows.
            foreach (string n in new[] { a, b })
                StartUiTests.AnswerMessages(() =>
                {
                    Press(Get<Button>(f, "btnAddNew"));
                    Get<TextBox>(f, "txtItemName").Text = n;
                    Get<ComboBox>(f, "cmbCategory").SelectedIndex = 0;
                    Press(Get<Button>(f, "btnSave"));
                });
            // Search answers Yes to any prompt and re-reads the grid before the row lookup.
            Func<string, DataGridViewRow> find = n => { StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")), DialogResult.Yes); return Row(f, "ItemName", n); };
            // Loading a puts the form in edit mode for a.
            Assert.Empty(DoubleClick(f, find(a), "gcItemName", DialogResult.No));
            DataGridView grid = Get<DataGridView>(f, "grdSearch");
            DataGridViewRow other = find(b);
            // b's name cell is made current so anything reading CurrentRow sees b, as a real click
            // on b would.
            grid.CurrentCell = other.Cells["gcItemName"];
            // The print column is hidden, so the handler is called directly with that column's
            // index instead of going through the grid's event.
            Ui.Call(f, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["gcPrint"].Index, other.Index));
            // Renaming while a is expected to still be the record open for editing.
            Get<TextBox>(f, "txtItemName").Text = a + " II";
            // Exactly one saved message shows.
            Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]));
            f.Close();
            // One row has a's new name.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM ItemMaster WHERE ItemName = @p0", a + " II"));
            // b still has its name, so the print click did not switch the record under edit.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM ItemMaster WHERE ItemName = @p0", b));
        }

        [Fact] // The wax piece screen (the Manufacturing menu's process type) opened with its add-on-the-fly flag stays in entry.
        public void WaxPieceOpenedToAddOnTheFlyStaysInEntry()
        {
            // These screens are opened under the "ultiowner" login rather than the default one.
            StartUiTests.LogIn("ultiowner");
            // GV.WaxItemID is set to a fresh item before the form is built, since the existing
            // comment ties it to Company Setting's wax item.
            GV.WaxItemID = Db.NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", "Wax " + Tag, GV.CompanyID); // Company Setting's wax item
            // ProcessTypeID picks the wax piece kind; OnTheFlyAdd is the flag under test.
            var f = new frmMasterPiece { ProcessTypeID = (int)Enumerations.ProcessType.WaxPiece, OnTheFlyAdd = true };
            // Opening must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // Save and Cancel being enabled is what staying in entry means here.
            Assert.True(Get<Button>(f, "btnSave").Enabled);
            Assert.True(Get<Button>(f, "btnCancel").Enabled);
            // Close is wrapped since closing an entry screen may ask to confirm.
            StartUiTests.AnswerMessages(() => f.Close());
        }

        [Fact] // A wax piece entry open for editing, then another entry's delete cell double-clicked by a user without the delete
               // right: nothing is deleted, and the save writes the entry open, not the clicked one.
        public void WaxPieceDeleteWithoutRightsLeavesTheEditedEntry()
        {
            StartUiTests.LogIn("ultiowner");
            // The login's company ID is kept so seeded rows belong to it.
            int comp = GV.CompanyID;
            string karigar = "Wax karigar " + Tag;
            // A contact of CustType 3 is inserted to act as the karigar.
            long k = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, comp);
            // The ProcessCustMap row with ProcessID 3 links the karigar to the process, so the
            // karigar search can find it.
            Db.Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 3)", k); // a wax piece karigar
            // A die item under CatID 11 is used as the detail line's item.
            long die = Db.NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 11, @p1)", "Wax die " + Tag, comp);
            GV.WaxItemID = Db.NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", "Wax " + Tag, comp);
            // The shared tables are refreshed after the inserts so the screen's lists include the
            // new rows.
            GM.RefreshInitialTable(true, true, true, true, true, false);
            // Two wax piece entries, W1 and W2, are saved through MasterPiece.SaveMasterPiece with
            // one detail line each; the returned ProcessIDs are kept to find their rows and check
            // them after.
            long[] ids = new[] { "W1", "W2" }.Select(no => new MasterPiece { ProcessNo = no, ProcessDate = DateTime.Today, ProcessTypeID = (int)Enumerations.ProcessType.WaxPiece,
                AccountID = k, Remarks = no, CompID = comp, IsActive = true, RefType = 41, ItemID = GV.WaxItemID, LogNote = "", UserFullName = "t" }
                .SaveMasterPiece(new List<FentaNia.BOProperties.MasterPieceDetails> {
                    new FentaNia.BOProperties.MasterPieceDetails { IRTypeID = 0, IRDate = DateTime.Today, ItemID = die, Pcs = 3, CompID = comp, Note = "" } })).ToArray();
            var f = new frmMasterPiece { ProcessTypeID = (int)Enumerations.ProcessType.WaxPiece };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // The karigar's name is typed into the search combo so the search lists both entries.
            Get<ComboBox>(f, "cmbKarigarSearch").Text = karigar;
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch"))));
            // Opening W1 by its number cell puts it under edit.
            Assert.Empty(DoubleClick(f, Row(f, "ProcessID", ids[0].ToString()), "gcProcessNo", DialogResult.No));
            // Clears the third entry of the screen's rights array, which this test treats as the
            // delete right, after the form has loaded its rights.
            Get<bool[]>(f, "ButtonUserRights")[2] = false;
            // Double-clicking W2's delete cell must raise no message and must not load or delete
            // W2.
            Assert.Empty(DoubleClick(f, Row(f, "ProcessID", ids[1].ToString()), "gcDeleteSearch", DialogResult.No));
            Get<TextBox>(f, "txtRemarks").Text = "edited";
            // Assert.Contains is used because more than one message may show; one must hold the
            // success text.
            Assert.Contains(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))), m => m.Contains("Save Record Successfully"));
            StartUiTests.AnswerMessages(() => f.Close());
            // W1's remarks now hold "edited".
            Assert.Equal("edited", Db.Scalar("SELECT Remarks FROM MasterPiece WHERE ProcessID = @p0", ids[0]));
            // W2 keeps remarks "W2", so it was neither deleted nor overwritten.
            Assert.Equal("W2", Db.Scalar("SELECT Remarks FROM MasterPiece WHERE ProcessID = @p0", ids[1]));
        }

        [Fact] // The tour issue screen opened with its add-on-the-fly flag stays in entry.
        public void TourIssueOpenedToAddOnTheFlyStaysInEntry()
        {
            StartUiTests.LogIn("ultiowner");
            // IRType 39 opens the screen as a tour issue, together with the on-the-fly flag under
            // test.
            var f = new frmTourIR { IRType = 39, OnTheFlyAdd = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.True(Get<Button>(f, "btnSave").Enabled);
            Assert.True(Get<Button>(f, "btnCancel").Enabled);
            // The tour combo stays enabled so a tour can still be chosen.
            Assert.True(Get<ComboBox>(f, "cmbTourName").Enabled);
            StartUiTests.AnswerMessages(() => f.Close());
        }

        [Fact] // A tour receipt the save refuses (more than the tour still holds) shows the refusal, not "saved", and stays in entry.
        public void TourReceiptRefusedBySaveStaysInEntry()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            // A contact of CustType 18 is inserted as the tour's person.
            long man = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", "Tour man " + Tag, comp);
            long tour = Db.NewRow("INSERT INTO Tour (TourName, CustID, StartDate, CompID) VALUES (@p0, @p1, @p2, @p3)", "Tour " + Tag, man, DateTime.Today, comp);
            long item = Db.NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", "Tour chain " + Tag, comp);
            // An issue of IRType 39 on this tour is inserted directly.
            long issue = Db.NewRow("INSERT INTO TourIR (TourID, IRType, IRDate, CustID, CompID) VALUES (@p0, 39, @p1, @p2, @p3)", tour, DateTime.Today, man, comp);
            // Its one detail line issues 5 gross and 5 net of the item, which is the amount a
            // receipt may not exceed.
            Db.Scalar("INSERT INTO TourIRDetails (TourIRID, TourID, IRType, IRDate, ItemID, Gross, Net, CompID) VALUES (@p0, @p1, 39, @p2, @p3, 5, 5, @p4)",
                issue, tour, DateTime.Today, item, comp);
            // IRType 40 opens the screen for a receipt.
            var f = new frmTourIR { IRType = 40 }; // as frmMainCasting's Tour Receipt menu opens it
            // All steps run in one AnswerMessages call, so every message from Show to Save is in
            // shown.
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Press(Get<Button>(f, "btnAddNew"));
                Get<ComboBox>(f, "cmbTourName").SelectedValue = tour;
                Get<ComboBox>(f, "cmbItem").SelectedValue = item;
                // The item combo's Leave handler is called by name since setting SelectedValue
                // does not move focus.
                Ui.Call(f, "cmbItem_Leave", f, EventArgs.Empty);
                // 6 gross against the 5 issued is what the save must refuse.
                Get<TextBox>(f, "txtGross").Text = "6";
                // CalculateNet is called by name so the net box is derived from the gross before
                // the line is added.
                Ui.Call(f, "CalculateNet");
                Press(Get<Button>(f, "btnAdd"));
                Press(Get<Button>(f, "btnSave"));
            });
            // The refusal message must appear among those shown.
            Assert.Contains(shown, m => m.Contains("Receipt is more than the goods issued on this tour"));
            // The success message must not.
            Assert.DoesNotContain(shown, m => m.Contains("Record Saved Successfully"));
            // Cancel still enabled shows the form stayed in entry after the refusal.
            Assert.True(Get<Button>(f, "btnCancel").Enabled);
            StartUiTests.AnswerMessages(() => f.Close());
        }

        [Fact] // A tour issue open for editing, then another issue's delete cell double-clicked by a user without the delete right:
               // nothing is deleted, and the save writes the issue open, not the clicked one.
        public void TourIssueDeleteWithoutRightsLeavesTheEditedIssue()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long man = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", "Tour man D " + Tag, comp);
            long tour = Db.NewRow("INSERT INTO Tour (TourName, CustID, StartDate, CompID) VALUES (@p0, @p1, @p2, @p3)", "Tour D " + Tag, man, DateTime.Today, comp);
            long item = Db.NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", "Tour ring " + Tag, comp);
            // Two issues, V1 and V2, are saved through TourIRDetails.SaveRecord with one line
            // each; the returned TourIRIDs identify their rows.
            long[] ids = new[] { "V1", "V2" }.Select(r => new TourIRDetails().SaveRecord(new FentaNia.BOProperties.TourIR { TourID = tour, TourIRNo = r, IRType = 39,
                RefTypeRec = 40, RefTypePay = 39, Date = DateTime.Today, CompID = comp, Remarks = r, IsActive = true, CustID = man },
                new List<TourIRDetails> { new TourIRDetails { ISID = item, ItemID = item, Gross = 5, Net = 5, TIRType = 39, TIRDate = DateTime.Today, TourID = tour,
                    CompID = comp, CustID = man, TourNo = r } }, 1m)).ToArray();
            var f = new frmTourIR { IRType = 39 }; // as frmMainCasting's Tour Issue menu opens it
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // The tour name is typed into the name search so both issues are listed.
            Get<ComboBox>(f, "cmbNameSearch").Text = "Tour D " + Tag;
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch"))));
            // Opening V1 by its tour name cell puts it under edit.
            Assert.Empty(DoubleClick(f, Row(f, "TourIRID", ids[0].ToString()), "gcTourName", DialogResult.No));
            // Clears the third entry of the rights array, treated here as the delete right.
            Get<bool[]>(f, "ButtonUserRights")[2] = false;
            // V2's delete cell double-click must raise no message and leave V2 as it was.
            Assert.Empty(DoubleClick(f, Row(f, "TourIRID", ids[1].ToString()), "gcDel", DialogResult.No));
            Get<TextBox>(f, "txtRemarks").Text = "edited";
            Assert.Contains(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))), m => m.Contains("Record Saved Successfully"));
            StartUiTests.AnswerMessages(() => f.Close());
            // V1 takes the edited remarks.
            Assert.Equal("edited", Db.Scalar("SELECT Remarks FROM TourIR WHERE TourIRID = @p0", ids[0]));
            // V2 keeps "V2".
            Assert.Equal("V2", Db.Scalar("SELECT Remarks FROM TourIR WHERE TourIRID = @p0", ids[1]));
        }

        [Fact] // A line of an opened tour issue taken up by a double-click, changed and saved: the issue itself keeps the new line.
        public void TourIssueLineEditedIsSavedUnderItsIssue()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long man = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", "Tour man L " + Tag, comp);
            long tour = Db.NewRow("INSERT INTO Tour (TourName, CustID, StartDate, CompID) VALUES (@p0, @p1, @p2, @p3)", "Tour L " + Tag, man, DateTime.Today, comp);
            long item = Db.NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", "Tour bangle " + Tag, comp);
            // A stock row for the item is inserted before the issue is saved.
            Db.Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 0, @p2)", item, DateTime.Today, comp);
            // Issue L1 with one line of 5 gross is saved and its TourIRID kept.
            long id = new TourIRDetails().SaveRecord(new FentaNia.BOProperties.TourIR { TourID = tour, TourIRNo = "L1", IRType = 39, RefTypeRec = 40,
                RefTypePay = 39, Date = DateTime.Today, CompID = comp, Remarks = "L1", IsActive = true, CustID = man },
                new List<TourIRDetails> { new TourIRDetails { ISID = item, ItemID = item, Gross = 5, Net = 5, TIRType = 39, TIRDate = DateTime.Today,
                    TourID = tour, CompID = comp, CustID = man, TourNo = "L1" } }, 1m);
            var f = new frmTourIR { IRType = 39 };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Get<ComboBox>(f, "cmbNameSearch").Text = "Tour L " + Tag;
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch"))));
            // The issue is opened from the search grid.
            Assert.Empty(DoubleClick(f, Row(f, "TourIRID", id.ToString()), "gcTourName", DialogResult.No));
            // Its first line is double-clicked in dgvTourDetails, so DoubleClick is given that
            // grid's name.
            Assert.Empty(DoubleClick(f, Get<DataGridView>(f, "dgvTourDetails").Rows[0], "gcItemNM", DialogResult.No, "dgvTourDetails"));
            // The chained assignment sets both gross and net to "6".
            Get<TextBox>(f, "txtGross").Text = Get<TextBox>(f, "txtNet").Text = "6";
            // btnAdd_Click is called directly, with the form as sender, and must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Click(f, "btnAdd_Click")));
            Assert.Contains(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))), m => m.Contains("Record Saved Successfully"));
            StartUiTests.AnswerMessages(() => f.Close());
            // The gross sum under the issue is 6: the changed line replaced the old one, since
            // keeping both would give 5 + 6 = 11.
            Assert.Equal(6m, Convert.ToDecimal(Db.Scalar("SELECT SUM(Gross) FROM TourIRDetails WHERE TourIRID = @p0", id)));
        }

        [Fact] // A group taken up for editing and refused a name in use is renamed, not added anew, when saved under a free name.
        public void AccountGroupRefusedNameThenRenamedIsUpdated()
        {
            StartUiTests.LogIn();
            var f = new frmAccountGroup();
            StartUiTests.AnswerMessages(() => f.Show());
            // save presses Save and returns the messages cut at '|' and joined, as add does above.
            Func<string> save = () => string.Join(" // ", StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]));
            string a = "Gold Group " + Tag, b = "Silver Group " + Tag, c = "Copper Group " + Tag;
            foreach (string n in new[] { a, b })
            {
                // Add New is wrapped since it may raise a box.
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAddNew")));
                Get<TextBox>(f, "txtName").Text = n;
                // The first under-group is chosen so the group can be saved.
                Get<ComboBox>(f, "cmbUnderGroup").SelectedIndex = 0;
                Assert.Equal("Record saved successfully", save());
            }
            // Search answers Yes to any prompt before the row lookup.
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")), DialogResult.Yes);
            // b is opened for editing.
            Assert.Empty(DoubleClick(f, Row(f, "AcTypeNm", b), "gcAcTypeName", DialogResult.No));
            // a's name is already in use, so this save must be refused.
            Get<TextBox>(f, "txtName").Text = a;
            Assert.Equal("This Group Already exists!", save());
            // The refused save is expected to leave the form editing b, so this save should rename
            // b.
            Get<TextBox>(f, "txtName").Text = c;
            Assert.Equal("Record saved successfully", save());
            f.Close();
            // No group keeps b's name.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM AcType WHERE AcTypeName = @p0", b)));
            // Exactly one group has c's name, so c was not added as a new group.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM AcType WHERE AcTypeName = @p0", c)));
        }

        [Fact] // After a category with an uploaded photo is taken up for editing, Add New saves a new category without that photo.
        public void CategoryAddedAfterEditingOneWithAPhotoHasNoPhoto()
        {
            StartUiTests.LogIn();
            var f = new FentaNia.CymeTroSilverPro.frmCategory();
            StartUiTests.AnswerMessages(() => f.Show());
            // a gets a photo; b is added afterwards and must not inherit it.
            string a = "Photo " + Tag, b = "Plain " + Tag;
            // add presses Add New, fills name and first type, and saves; its messages are not
            // checked.
            Action<string> add = n => StartUiTests.AnswerMessages(() =>
            {
                Press(Get<Button>(f, "btnAddNew"));
                Get<TextBox>(f, "txtCategoryName").Text = n;
                Get<ComboBox>(f, "cmbCategoryType").SelectedIndex = 0;
                Press(Get<Button>(f, "btnSave"));
            });
            add(a);
            // The photo columns are set directly, standing for an earlier upload.
            Db.Scalar("UPDATE Category SET CategoryPhotoPath = 'a.jpg', CategoryPhotoFullPath = 'http://127.0.0.1:8027/upload/image/category/1/a.jpg' WHERE CatName = @p0", a);
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")));
            // Opening a loads its photo fields into the form.
            Assert.Empty(DoubleClick(f, Row(f, "CatName", a), "gcCatName", DialogResult.No));
            // Add New then Save makes b while the form last showed a.
            add(b);
            f.Close();
            // b's full photo path is an empty string.
            Assert.Equal("", Db.Scalar("SELECT CategoryPhotoFullPath FROM Category WHERE CatName = @p0", b));
        }

        [Fact] // A contact's opening of 600 with Udhar chosen in its side box before the amount is typed is saved as -600.
        public void ContactOpeningWithUdharChosenFirstIsSavedAsUdhar()
        {
            StartUiTests.LogIn();
            var f = new frmCustomer2(); // as the Contact menu
            StartUiTests.AnswerMessages(() => f.Show());
            // Add New is pressed unwrapped, so it is assumed to raise no box.
            Press(Get<Button>(f, "btnAddNew"));
            string name = "Opening " + Tag;
            Get<TextBox>(f, "txtName").Text = name;
            ComboBox side = Get<ComboBox>(f, "cmbAmtudharjma");
            // Focus moves through the boxes in the order a user would, so each one's Enter and
            // Leave handlers run between steps.
            side.Focus(); // the user goes through the boxes: each one's own Enter and Leave run
            // Index 1 of the side box is Udhar, chosen before any amount is typed.
            side.SelectedIndex = 1; // Udhar
            Get<TextBox>(f, "txtOpeningAmt").Focus();
            Get<TextBox>(f, "txtOpeningAmt").Text = "600";
            // Moving focus to the date picker makes the amount box's Leave run with 600 in it.
            Get<DateTimePicker>(f, "dtpOpeningAmtDate").Focus();
            Assert.Equal("Record Saved Successfully", string.Join(" // ", StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0])));
            f.Close();
            // The opening's AccountTrans row, RefType 13, joined to the new contact, must hold
            // -600 in Cash: the side chosen first still signs the amount.
            Assert.Equal(-600m, Convert.ToDecimal(Db.Scalar("SELECT t.Cash FROM AccountTrans t JOIN Customer c ON c.CustID = t.AccID AND t.RefType = 13 WHERE c.CustName = @p0", name)));
        }

        [Fact] // A contact saved with interest per Year opens again from the search grid with Year chosen.
        public void ContactInterestPeriodLoadsBack()
        {
            StartUiTests.LogIn();
            var f = new frmCustomer2(); // as the Contact menu
            StartUiTests.AnswerMessages(() => f.Show());
            Press(Get<Button>(f, "btnAddNew"));
            string name = "Interest " + Tag;
            Get<TextBox>(f, "txtName").Text = name;
            // Index 1 of the interest period box is Year.
            Get<ComboBox>(f, "cmbRatePerOfInt").SelectedIndex = 1; // Year
            Assert.Equal("Record Saved Successfully", string.Join(" // ", StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0])));
            // Search answers Yes to any prompt so the new contact is listed.
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")), DialogResult.Yes);
            // The contact is loaded back by double-clicking its name cell.
            Assert.Empty(DoubleClick(f, Row(f, "CustName", name), "gcName", DialogResult.No));
            // The combo shows "Year", so the period was saved and read back.
            Assert.Equal("Year", Get<ComboBox>(f, "cmbRatePerOfInt").Text);
            f.Close();
        }

        [Fact] // A price list saved with a new price for an item prints that price from its search grid's print icon.
        public void PriceListPrintsFromItsGrid()
        {
            StartUiTests.LogIn();
            var f = new frmPriceListNew();
            // Opening must show no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            string name = "Wholesale J10 " + Tag;
            // Add New fills dtDetails with the items' rows for the new list.
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAddNew")));
            Get<TextBox>(f, "txtPriceListName").Text = name;
            // dtDetails is the form's own table, so a change to it is what Save reads.
            DataTable details = Get<DataTable>(f, "dtDetails"); // the items' rows of the new list
            // Only the first item's NewPrice is set, to 55.5.
            details.Rows[0]["NewPrice"] = 55.5m;
            // The save must show exactly one message.
            Assert.Single(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))));
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")), DialogResult.Yes);
            DataGridViewRow row = Row(f, "PriceListName", name);
            // DoubleClick on the print cell runs inside Ui.PrintedTables, whose result is indexed
            // by table name for the asserts.
            Dictionary<string, DataTable> printed = Ui.PrintedTables(() => DoubleClick(f, row, "gcPrint", DialogResult.No));
            // The printed list header holds the new list's name.
            Assert.Equal(name, printed["tblPriceList"].Rows[0]["PriceListName"]);
            // The printed detail row for that ItemID has Labor 55.5, so the list's new price is
            // printed in the Labor column.
            Assert.Equal(55.5m, printed["tblPriceListDetail"].Select("ItemID = " + details.Rows[0]["ItemID"]).Single()["Labor"]);
            f.Close();
        }

        [Fact] // A list printed from the grid while another is open for editing leaves Save to the edited list.
        public void PriceListPrintedWhileEditingAnotherSavesTheEditedOne()
        {
            StartUiTests.LogIn();
            var f = new frmPriceListNew();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            string a = "Retail J10 " + Tag, b = "Export J10 " + Tag;
            // Two lists are saved; a will be edited and b printed.
            foreach (string name in new[] { a, b })
            {
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAddNew")));
                Get<TextBox>(f, "txtPriceListName").Text = name;
                Assert.Single(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))));
            }
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch")), DialogResult.Yes);
            // a is opened for editing; the messages are not checked.
            DoubleClick(f, Row(f, "PriceListName", a), "gcPriceListName", DialogResult.No);
            // b is printed from its row while a stays open.
            Ui.PrintedTables(() => DoubleClick(f, Row(f, "PriceListName", b), "gcPrint", DialogResult.No));
            // The rename must go to a, not to the printed b.
            Get<TextBox>(f, "txtPriceListName").Text = a + " 2";
            // The save must show exactly one message.
            Assert.Single(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))));
            // The names in ID order must come out as a's new name then b, for example "Retail J10
            // <tag> 2,Export J10 <tag>": a was renamed in place, b kept and no third list added.
            Assert.Equal(a + " 2," + b, Db.Scalar("SELECT GROUP_CONCAT(PriceListName ORDER BY PriceListID) FROM tblPriceList WHERE PriceListName IN (@p0, @p1, @p2)", a, b, a + " 2"));
            f.Close();
        }

        [Fact] // Update Special Rate By Item lists the contacts for an item; a ticked contact's new rate is saved and previewed.
        public void SpecialRateByItemSavesAndPreviews()
        {
            // The category, item and contact are saved through the BLL before the login.
            Category cat = new Category { CatName = "Rate Cat " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            ItemMaster2 item = new ItemMaster2 { ItemName = "Rate Item " + Tag, CatID = cat.SaveCategory(cat), IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            // Customer2.SaveRecord is given a transaction dated today, empty rate, user and
            // process lists and "[]", and returns the new contact's ID.
            long custID = new Customer2 { CustName = "Rate Contact " + Tag, CustType = 34, IsActive = true, CompID = 1, CompYearID = 1 }.SaveRecord(
                new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            StartUiTests.LogIn();
            var f = new frmUpdateSpecialRateNew();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // Choosing the item is what the search lists contacts for.
            Get<ComboBox>(f, "cmbItem").SelectedValue = itemID;
            // Search must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSearch"))));
            // Single fails unless exactly one grid row carries the new contact's ID.
            DataGridViewRow row = Get<DataGridView>(f, "grdCustRates").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcCustID"].Value) == custID);
            // Ticking marks the row for update; unticked rows are not expected to be saved.
            row.Cells["gcIsActive"].Value = true;
            row.Cells["gcNewRate"].Value = 42.5m;
            // The save button's field is named btnSav on this screen; exactly one message is
            // expected.
            Assert.Equal(new[] { "Rate Update Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSav"))).Select(t => t.Split('|')[0]));
            // The new rate is saved as Labor in CustRate for this contact and item.
            Assert.Equal(42.5m, Db.Scalar("SELECT Labor FROM CustRate WHERE CustID = @p0 AND ItemID = @p1", custID, itemID));
            // Preview runs inside Ui.PrintedTables; the table under that name is taken.
            DataTable printed = Ui.PrintedTables(() => StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnPreview"))))["tblGetCustRateForUpdateSpecialRate"];
            // The preview lists just this contact.
            Assert.Equal("Rate Contact " + Tag, printed.Rows.Cast<DataRow>().Single()["CustName"]);
            // It shows the new rate in CRate.
            Assert.Equal(42.5m, printed.Rows[0]["CRate"]);
            f.Close();
        }

        [Fact] // Item Supplier Mapping ticks an item for a supplier, keeps the tick for that supplier and prints the mapping.
        public void ItemSupplierMappingSavesReloadsAndPrints()
        {
            // A contact of CustType 33 is saved through the BLL to act as the supplier.
            long supplier = new Customer2 { CustName = "Map Supplier " + Tag, CustType = 33, IsActive = true, CompID = 1, CompYearID = 1 }.SaveRecord(
                new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            StartUiTests.LogIn();
            var f = new frmCustItemMapping();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // pick sets the account type to ALL and the supplier, calling each combo's Leave
            // handler by name, which is what loads dtDetails for the supplier.
            Action pick = () =>
            {
                Get<ComboBox>(f, "cmbAccountType").SelectedIndex = 0; // ALL
                Ui.Call(f, "cmbAccountType_Leave", f, EventArgs.Empty);
                Get<ComboBox>(f, "cmbName").SelectedValue = supplier;
                Ui.Call(f, "cmbName_Leave", f, EventArgs.Empty);
            };
            // Add New must come before pick so the form is in entry.
            StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAddNew")));
            pick();
            // The first item row is ticked straight in the table behind the grid.
            DataRow tick = Get<DataTable>(f, "dtDetails").Rows[0];
            tick["IsSelect"] = 1;
            // Yes answers the "add another" question so the form stays open for the reload.
            Assert.Equal(new[] { "Record Saved Successfully,Are You Want To Add Another Record?" },
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave")), DialogResult.Yes).Select(t => t.Split('|')[0]));
            // pick reloads the supplier's items from the database.
            pick();
            // The same item is still ticked after the reload.
            Assert.Equal(1, Convert.ToInt32(Get<DataTable>(f, "dtDetails").Select("ItemID = " + tick["ItemID"])[0]["IsSelect"]));
            // Print must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnPrint"))));
            // Ui.ReportTables gives the report's tables by name; one row must join this supplier
            // to the ticked item.
            Assert.Contains(Ui.ReportTables(f)["GetItemSupplierMappingForReport"].Rows.Cast<DataRow>(),
                r => Convert.ToInt64(r["CustID"]) == supplier && r["ItemID"].Equals(tick["ItemID"]));
            f.Close();
        }

        [Fact] // Item Supplier Mapping: items ticked (Select All) after the list is narrowed by the item filter are saved.
        public void ItemSupplierMappingSavesTicksMadeInAFilteredList()
        {
            long supplier = new Customer2 { CustName = "Filter Supplier " + Tag, CustType = 33, IsActive = true, CompID = 1, CompYearID = 1 }.SaveRecord(
                new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            // A fresh item with a unique name gives the filter exactly one match.
            var item = new ItemMaster2 { ItemName = "Filter Item " + Tag, CatID = 1, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            StartUiTests.LogIn();
            var f = new frmCustItemMapping();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Action pick = () =>
            {
                Get<ComboBox>(f, "cmbAccountType").SelectedIndex = 0; // ALL
                Ui.Call(f, "cmbAccountType_Leave", f, EventArgs.Empty);
                Get<ComboBox>(f, "cmbName").SelectedValue = supplier;
                Ui.Call(f, "cmbName_Leave", f, EventArgs.Empty);
            };
            // No Add New is pressed here; pick alone loads the supplier's list.
            pick();
            Get<TextBox>(f, "txtItemFilter").Text = "Filter Item " + Tag;
            // The filter's KeyUp handler is called by name after the text is set.
            Ui.Call(f, "txtItemFilter_KeyUp", f, new KeyEventArgs(Keys.M));
            // Select All is ticked while the list shows only the filtered rows.
            Get<CheckBox>(f, "chkSelectAll").Checked = true;
            Assert.Equal(new[] { "Record Saved Successfully,Are You Want To Add Another Record?" },
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave")), DialogResult.Yes).Select(t => t.Split('|')[0]));
            pick();
            // After reloading, exactly one item is ticked and it is the filtered one, so Select
            // All ticked only the rows in view and that tick was saved.
            Assert.Equal(new[] { itemID }, Get<DataTable>(f, "dtDetails").Select("IsSelect = 1").Select(r => Convert.ToInt64(r["ItemID"])));
            f.Close();
        }

        [Fact] // Multiple Item Creation, opened as frmItem2 opens it after a save, makes one item per size under the master's category.
        public void MultipleItemCreationMakesOneItemPerSize()
        {
            Category cat = new Category { CatName = "Multi Cat " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            long catID = cat.SaveCategory(cat);
            ItemMaster2 item = new ItemMaster2 { ItemName = "Kada " + Tag, CatID = catID, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long master = item.SaveItem(item);
            StartUiTests.LogIn();
            Func<List<string>> create = () =>
            {
                // A new form is built on each call, given the master item's ID and name as
                // frmItem2 would.
                var f = new frmMultiItemCreation { MasterItemID = master, MasterItemName = "Kada " + Tag };
                f.Show();
                DataGridView grid = Get<DataGridView>(f, "dgvItems");
                // One row per size is added to the grid.
                foreach (string size in new[] { "2.4", "2.6" })
                    grid.Rows[grid.Rows.Add()].Cells["ItemName"].Value = "Kada " + Tag + " " + size;
                // Messages are cut at '|' and listed for the asserts.
                return StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]).ToList();
            };
            // The first run saves both items.
            Assert.Equal(new[] { "Items saved." }, create());
            // LIKE with "2._" matches one character after "2.", so both "2.4" and "2.6" under the
            // master's category are counted, 2 in all.
            Assert.Equal(2L, Db.Scalar("SELECT COUNT(*) FROM ItemMaster WHERE ItemName LIKE @p0 AND CatID = @p1", "Kada " + Tag + " 2._", catID));
            // A second run is refused, naming the first size that already exists.
            Assert.Equal(new[] { "Item already exists: Kada " + Tag + " 2.4" }, create());
        }

        [Fact] // A pre-costing saved for an item (as frmItem2's pre-costing button opens it) loads back with its rows and totals.
        public void PreCostingSavesAndLoadsBack()
        {
            Category cat = new Category { CatName = "Cost Cat " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            long catID = cat.SaveCategory(cat);
            // newItem saves an item under the new category and returns its ID.
            Func<string, long> newItem = n => { var i = new ItemMaster2 { ItemName = n, CatID = catID, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today }; return i.SaveItem(i); };
            long item = newItem("Jhumka " + Tag), silver = newItem("Silver Wire " + Tag);
            StartUiTests.LogIn();
            // open builds and shows the screen for the item, with OnTheFly set, as frmItem2's
            // button would.
            Func<frmPreCostingMaster> open = () => { var f = new frmPreCostingMaster { OnTheFly = true, ItemID = item, ItemName = "Jhumka " + Tag, CatID = catID }; f.Show(); return f; };
            frmPreCostingMaster form = open();
            DataGridView grid = Get<DataGridView>(form, "dgvCosting");
            // A costing row is added with the silver wire as material and quantity, rate and
            // labour as text.
            DataGridViewRow row = grid.Rows[grid.Rows.Add()];
            row.Cells["RowMaterial"].Value = silver;
            row.Cells["Qty"].Value = "2";
            row.Cells["Rate"].Value = "10";
            row.Cells["Labor"].Value = "5";
            // CellEndEdit is called by name for the Labor column so the totals are recalculated
            // after the values were set in code.
            Ui.Call(form, "dgvCosting_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["Labor"].Index, row.Index));
            // A gross profit of 10 is set before saving.
            Get<TextBox>(form, "txtGrossProfit").Text = "10";
            Assert.Equal(new[] { "Pre costing saved." }, StartUiTests.AnswerMessages(() => Press(Get<Button>(form, "btnSave"))).Select(t => t.Split('|')[0]));
            // A fresh form opened on the same item must read the saved costing.
            form = open();
            // The reloaded grand total label reads 40.00.
            Assert.Equal("Grand Total: 40.00", Get<Label>(form, "lblGrandTotal").Text);
            // The first reloaded row keeps the silver wire as material.
            Assert.Equal(silver, Convert.ToInt64(Get<DataGridView>(form, "dgvCosting").Rows[0].Cells["RowMaterial"].Value));
            form.Close();
        }

        [Fact] // Copy PriceList One Company To Another (Ultimate) copies the Ultimate company's price list with its rates to the
        // other company of its kind (the seed's second one).
        public void PriceListCopiesToAnotherCompany()
        {
            // The category, item and price list are made under company 2, the source of the copy.
            Category cat = new Category { CatName = "Copy Cat " + Tag, CatType = 1, IsActive = true, CompID = 2 };
            ItemMaster2 item = new ItemMaster2 { ItemName = "Copy Item " + Tag, CatID = cat.SaveCategory(cat), IsActive = true, CompID = 2, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            // SaveDataWithDetails takes the details as JSON: one row for the item with Labor 61
            // and MUID 3.
            new PriceList { PriceListName = "Copy " + Tag, IsActive = true, CompanyID = 2 }.SaveDataWithDetails("[{\"ItemID\":" + itemID + ",\"Labor\":61,\"MUID\":3}]");
            StartUiTests.LogIn("ultiowner");
            var f = new frmCopyPriceListOneToAnotherCompany();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // Company 2 is chosen as source, and its Leave handler loads its price lists.
            Get<ComboBox>(f, "cmbFromCompany").SelectedValue = 2;
            Ui.Call(f, "cmbFromCompany_Leave", f, EventArgs.Empty);
            // FindStringExact gives the list's index by its displayed name.
            Get<ComboBox>(f, "cmbPriceList").SelectedIndex = Get<ComboBox>(f, "cmbPriceList").FindStringExact("Copy " + Tag);
            ComboBox to = Get<ComboBox>(f, "cmbToCompany");
            // The target is the first company in the list whose CompID is not 2.
            to.SelectedIndex = Enumerable.Range(0, to.Items.Count).First(i => Convert.ToInt32(((DataRowView)to.Items[i])["CompID"]) != 2);
            Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]));
            // The copy under the target company has the same name and its detail Labor is 61.
            Assert.Equal(61m, Db.Scalar("SELECT d.Labor FROM tblPriceList p JOIN tblPriceListDetails d ON d.PriceListID = p.PriceListID WHERE p.PriceListName = @p0 AND p.CompanyID = @p1",
                "Copy " + Tag, to.SelectedValue));
            f.Close();
        }

        [Fact] // Update Special Rate By Contact lists the items for a contact; a ticked item's new rate is saved for that contact.
        public void SpecialRateByContactSaves()
        {
            Category cat = new Category { CatName = "Rate Cat B " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            ItemMaster2 item = new ItemMaster2 { ItemName = "Rate Item B " + Tag, CatID = cat.SaveCategory(cat), IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            long custID = new Customer2 { CustName = "Rate Contact B " + Tag, CustType = 34, IsActive = true, CompID = 1, CompYearID = 1 }.SaveRecord(
                new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            StartUiTests.LogIn();
            var f = new frmUpdateCustomerWiseSpecialRate();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // On this screen cmbItem lists contacts, so its value is set to the contact's ID.
            Get<ComboBox>(f, "cmbItem").SelectedValue = custID;
            // Leave loads the contact's items and must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "cmbItem_Leave", f, EventArgs.Empty)));
            // Single fails unless exactly one row carries the new item's ID.
            DataGridViewRow row = Get<DataGridView>(f, "grdCustRates").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcItemID"].Value) == itemID);
            // The column named gcCustName shows the item's name here.
            Assert.Equal("Rate Item B " + Tag, row.Cells["gcCustName"].Value);
            // The row is ticked and given rate 37.
            row.Cells["gcIsActive"].Value = true;
            row.Cells["gcNewRate"].Value = 37m;
            Assert.Equal(new[] { "Rate Update Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnUpdate"))).Select(t => t.Split('|')[0]));
            // The rate is saved as Labor in CustRate for this contact and item.
            Assert.Equal(37m, Db.Scalar("SELECT Labor FROM CustRate WHERE CustID = @p0 AND ItemID = @p1", custID, itemID));
            f.Close();
        }

        [Fact] // Update Special Rate By Contact, with the list narrowed by the item's name, saves the rate set after the filter.
        public void SpecialRateByContactSavesTheRateSetOnAFilteredList()
        {
            Category cat = new Category { CatName = "Rate Cat C " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            ItemMaster2 item = new ItemMaster2 { ItemName = "Rate Item C " + Tag, CatID = cat.SaveCategory(cat), IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            long custID = new Customer2 { CustName = "Rate Contact C " + Tag, CustType = 34, IsActive = true, CompID = 1, CompYearID = 1 }.SaveRecord(
                new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            StartUiTests.LogIn();
            var f = new frmUpdateCustomerWiseSpecialRate();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Get<ComboBox>(f, "cmbItem").SelectedValue = custID;
            Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "cmbItem_Leave", f, EventArgs.Empty)));
            // The name filter is typed and its KeyUp handler called, narrowing the list to the one
            // item.
            Get<TextBox>(f, "txtName").Text = "Rate Item C " + Tag;
            Ui.Call(f, "txtName_KeyUp", f, new KeyEventArgs(Keys.C));
            TextBox rate = Get<TextBox>(f, "txtRate");
            // The rate is typed into the shared rate box rather than the grid cell.
            rate.Text = "37";
            // The rate box's Leave runs with the box as sender and must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "txtRate_Leave", rate, EventArgs.Empty)));
            // Single fails unless the filter left exactly one row; that row is ticked.
            Get<DataGridView>(f, "grdCustRates").Rows.Cast<DataGridViewRow>().Single().Cells["gcIsActive"].Value = true;
            Assert.Equal(new[] { "Rate Update Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnUpdate"))).Select(t => t.Split('|')[0]));
            // The rate set after filtering is the one saved.
            Assert.Equal(37m, Db.Scalar("SELECT Labor FROM CustRate WHERE CustID = @p0 AND ItemID = @p1", custID, itemID));
            f.Close();
        }

        [Fact] // An item's opening stock entered on Item Opening Balance (as frmItem2's opening button opens it) loads back.
        public void ItemOpeningBalanceSavesAndLoadsBack()
        {
            Category cat = new Category { CatName = "Open Cat " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            ItemMaster2 item = new ItemMaster2 { ItemName = "Payal " + Tag, CatID = cat.SaveCategory(cat), IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            StartUiTests.LogIn();
            // open builds the screen for the item with OnTheFlyAdd set and shows it.
            Func<frmItemOpeningBalance> open = () => { var f = new frmItemOpeningBalance { OnTheFlyAdd = true, ItemID = itemID, ItemName = "Payal " + Tag }; f.Show(); return f; };
            frmItemOpeningBalance form = open();
            DataGridView grid = Get<DataGridView>(form, "dgvOpening");
            DataGridViewRow row = grid.Rows[grid.Rows.Add()];
            // A row of 2 packs of 5 at rate 3 is entered as text.
            row.Cells["Pack"].Value = "2";
            row.Cells["QtyPerPack"].Value = "5";
            row.Cells["Rate"].Value = "3";
            // CellEndEdit for QtyPerPack is called by name so the row's quantity and amount are
            // worked out.
            Ui.Call(form, "dgvOpening_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["QtyPerPack"].Index, row.Index));
            // Exactly one message, the saved one.
            Assert.Equal(new[] { "Opening balance saved." }, StartUiTests.AnswerMessages(() => Press(Get<Button>(form, "btnSave"))).Select(t => t.Split('|')[0]));
            form = open();
            row = Get<DataGridView>(form, "dgvOpening").Rows[0];
            // Quantity reloads as 2 packs × 5 per pack = 10.
            Assert.Equal(10m, Convert.ToDecimal(row.Cells["Qty"].Value));
            // Amount reloads as 10 × rate 3 = 30.
            Assert.Equal(30m, Convert.ToDecimal(row.Cells["Amount"].Value));
            form.Close();
        }

        // With the company's catalogue settings saved, an approved catalogue contact made from a contact gets an OTP request
        // with its code and expiry, which the OTP Request screen loads; the contact screen opens clean for a number with none; the
        // Catalog Category report lists the contact's category and opens its OTP request.
        [Fact]
        public void CatalogueContactGetsAnOtpTheOtpScreenLoads()
        {
            // contact saves a contact of CustType 34 through the BLL and returns its ID.
            Func<string, long> contact = n => new Customer2 { CustName = n, CustType = 34, IsActive = true, CompID = 1, CompYearID = 1 }.SaveRecord(
                new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            long first = contact("Catalogue A " + Tag), second = contact("Catalogue B " + Tag);
            StartUiTests.LogIn();
            var setting = new frmCompanyCatalogSetting();
            Assert.Empty(StartUiTests.AnswerMessages(() => setting.Show()));
            // The catalogue settings are saved first, since the catalogue contact relies on them.
            Assert.Equal(new[] { "Catalog setting saved." }, StartUiTests.AnswerMessages(() => Press(Get<Button>(setting, "btnSave"))).Select(t => t.Split('|')[0]));
            // Tag padded to 8 digits after "97" gives a 10-digit number unique to the run.
            string mobile = "97" + Tag.PadLeft(8, '0');
            // The catalogue contact screen is opened for the first contact, as the contact
            // screen's button opens it.
            var f = new FentaNia.CymeTro.frm_CatalogContact { OnTheFlyAdd = true, CustName = "Catalogue A " + Tag, CustID = first }; // as frmCustomer2's Contact button
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Get<TextBox>(f, "txtContactNo").Text = mobile;
            // Approved is a CheckBox field despite its rbtn name.
            Get<CheckBox>(f, "rbtnApproved").Checked = true;
            CheckedListBox categories = Get<CheckedListBox>(f, "clbAssignCategory");
            // The first category is ticked and its text kept for the report check.
            categories.SetItemChecked(0, true);
            string category = categories.GetItemText(categories.Items[0]);
            Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]));
            // The CONCAT expects status Approved, an OTP of length 4 and a set expiry, which gives
            // "Approved 4 1".
            Assert.Equal("Approved 4 1", Db.Scalar("SELECT CONCAT(status, ' ', LENGTH(Otp), ' ', otpExpireDate IS NOT NULL) FROM CatalogOTPRequest WHERE MobileNumber = @p0", mobile));
            // A second contact with no catalogue entry must open with no message.
            var g = new FentaNia.CymeTro.frm_CatalogContact { OnTheFlyAdd = true, CustName = "Catalogue B " + Tag, CustID = second };
            Assert.Empty(StartUiTests.AnswerMessages(() => g.Show()));
            g.Close();
            var otp = new FentaNia.CymeTro.frmOTPApproved();
            Assert.Empty(StartUiTests.AnswerMessages(() => otp.Show()));
            DataGridView grid = Get<DataGridView>(otp, "grdOtpShow");
            // The OTP grid's row is found by its bound MobileNumber.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem is DataRowView v && v["MobileNumber"].ToString() == mobile);
            // A double-click on the contact number loads the request into the edit boxes.
            Assert.Empty(DoubleClick(otp, row, "gcContactNo", DialogResult.No, "grdOtpShow"));
            // The loaded status is Approved.
            Assert.Equal("Approved", Get<ComboBox>(otp, "cmbStatus").Text);
            // The loaded expiry falls on today.
            Assert.Equal(DateTime.Today, Get<DateTimePicker>(otp, "dtpExpiryDate").Value.Date);
            // Update must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(otp, "btnUpdate"))));
            // Exactly one CatalogContact row has the number after the update.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM CatalogContact WHERE ContactNo = @p0", mobile)));
            // Send OTP sends the contact its code by WhatsApp.
            var sent = new List<string>();
            // A new sender is put into the static CommonFunctions.wSender, so later code using it
            // in this run gets this instance.
            CommonFunctions.wSender = new WhatsApp.WhatsAppSender();
            // Each processed message is recorded as number, ": " and text, so the sends can be
            // checked without a phone.
            CommonFunctions.wSender.OnMessageProcess += (s, e) => sent.Add(e.MobileNumber + ": " + e.MessageText);
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(otp, "btnSendOtpNew"))));
            // Exactly one message is sent, to the contact's number, starting with the greeting.
            Assert.StartsWith(mobile + ": Congratulations!", Assert.Single(sent));
            // The text holds the stored OTP, with a space before and " as OTP" after.
            Assert.Contains(" " + Db.Scalar("SELECT Otp FROM CatalogOTPRequest WHERE MobileNumber = @p0", mobile) + " as OTP", sent[0]);
            otp.Close();
            // The Catalog Category report lists the contact's category; a double-click opens the OTP screen on the contact's request.
            var report = new FentaNia.LanvaRio.Reports.frmRptCatalogCategory();
            Assert.Empty(StartUiTests.AnswerMessages(() => report.Show()));
            // The report is searched for the first contact.
            Get<ComboBox>(report, "cmbNameSearch").SelectedValue = first;
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(report, "btnSearch"))));
            DataGridView categoryGrid = Get<DataGridView>(report, "grdCatalogCategory");
            // Its grid lists exactly the one category ticked earlier.
            Assert.Equal(new[] { category }, categoryGrid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["CatName"].ToString()));
            // The first visible cell of the row is made current, since the double-click handler
            // reads the grid's position.
            categoryGrid.CurrentCell = categoryGrid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            string opened = null;
            // The handler opens frmOTPApproved modally, which blocks until closed, so a WinForms
            // timer, whose ticks run inside that modal loop, does the closing.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Each tick closes any modal OTP screen after noting the mobile number of its
                // selected row, so ShowDialog returns and the handler finishes.
                foreach (var o in Application.OpenForms.OfType<FentaNia.CymeTro.frmOTPApproved>().Where(o => o.Modal).ToList())
                {
                    opened = Get<DataGridView>(o, "grdOtpShow").SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["MobileNumber"].ToString()).FirstOrDefault();
                    o.Close();
                }
            };
            timer.Start();
            // The timer is disposed in finally so it stops ticking even if the assert fails.
            try { Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(report, "grdCatalogCategory_DoubleClick", categoryGrid, EventArgs.Empty))); }
            finally { timer.Dispose(); }
            // The modal screen opened with the contact's request selected.
            Assert.Equal(mobile, opened);
            report.Close();
        }

        // A catalogue contact opened from the contact screen's list and saved again keeps its ticked category, and gets no
        // second OTP request.
        [Fact]
        public void CatalogueContactEditedFromTheListKeepsItsCategory()
        {
            // The contact and a category are inserted directly; IsActive 1 keeps both in the
            // screens' lists.
            long cust = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 34, 1, 1)", "Catalogue C " + Tag);
            long cat = Db.NewRow("INSERT INTO Category (CatName, CatType, CompID, IsActive) VALUES (@p0, 0, 1, 1)", "Showcase " + Tag); // after Ornament in the category lists, which other tests pick from by position
            // "96" plus the padded tag keeps this number apart from the one in the previous test.
            string mobile = "96" + Tag.PadLeft(8, '0');
            StartUiTests.LogIn();
            var f = new FentaNia.CymeTro.frm_CatalogContact { OnTheFlyAdd = true, CustName = "Catalogue C " + Tag, CustID = cust }; // as frmCustomer2's Contact button
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Get<TextBox>(f, "txtContactNo").Text = mobile;
            Get<CheckBox>(f, "rbtnApproved").Checked = true;
            CheckedListBox categories = Get<CheckedListBox>(f, "clbAssignCategory");
            // The category is ticked by its CatID, not by position.
            categories.SetItemChecked(categories.Items.Cast<DataRowView>().ToList().FindIndex(v => Convert.ToInt64(v["CatID"]) == cat), true);
            Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]));
            // A second screen for the same contact finds the entry through its own search.
            var g = new FentaNia.CymeTro.frm_CatalogContact { OnTheFlyAdd = true, CustName = "Catalogue C " + Tag, CustID = cust };
            Assert.Empty(StartUiTests.AnswerMessages(() => g.Show()));
            StartUiTests.AnswerMessages(() => Press(Get<Button>(g, "btnSearch")));
            // The saved entry is loaded by a double-click on its number.
            Assert.Empty(DoubleClick(g, Row(g, "ContactNo", mobile), "gcContactNo", DialogResult.No));
            // Saving the loaded entry again must succeed.
            Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(g, "btnSave"))).Select(t => t.Split('|')[0]));
            // AssignCategories, with surrounding commas trimmed, is just the one CatID, so the
            // reload kept the tick.
            Assert.Equal(cat.ToString(), Convert.ToString(Db.Scalar("SELECT AssignCategories FROM CatalogContact WHERE ContactNo = @p0", mobile)).Trim(','));
            // Still one OTP request for the number after the second save.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM CatalogOTPRequest WHERE MobileNumber = @p0", mobile)));
        }

        // On the OTP screen a category ticked, then another found by the category search box and ticked, and the search cleared:
        // both stay ticked, and they are what its update writes for the contact.
        [Fact]
        public void OtpScreenCategorySearchKeepsTheTicks()
        {
            // Two categories are inserted; the ring is ticked in the full list, the chain in a
            // filtered one.
            long ring = Db.NewRow("INSERT INTO Category (CatName, CatType, CompID, IsActive) VALUES (@p0, 0, 1, 1)", "Showcase Ring " + Tag); // after Ornament, as above
            long chain = Db.NewRow("INSERT INTO Category (CatName, CatType, CompID, IsActive) VALUES (@p0, 0, 1, 1)", "Showcase Chain " + Tag);
            StartUiTests.LogIn();
            var otp = new FentaNia.CymeTro.frmOTPApproved();
            // OTP screen's Load messages are answered and not checked.
            StartUiTests.AnswerMessages(() => otp.Show());
            CheckedListBox categories = Get<CheckedListBox>(otp, "clbAssignCategory");
            TextBox search = Get<TextBox>(otp, "txtSearchAssignCategory");
            // index finds a category's position by CatID in the current Items, which the search
            // changes, so it is worked out afresh before each tick.
            Func<long, int> index = id => categories.Items.Cast<DataRowView>().ToList().FindIndex(v => Convert.ToInt64(v["CatID"]) == id);
            categories.SetItemChecked(index(ring), true);
            // The loop filters to the chain and ticks it, then filters with "" to show the full
            // list again.
            foreach (string text in new[] { "Showcase Chain " + Tag, "" })
            {
                search.Text = text;
                // KeyUp is called by name with the box as sender after each text change.
                Ui.Call(otp, "txtSearchAssignCategory_KeyUp", search, new KeyEventArgs(Keys.A));
                if (text != "") categories.SetItemChecked(index(chain), true);
            }
            // GetIDStringFromChkList builds the comma list of ticked IDs, assumed to be what the
            // update writes.
            string ticked = FentaNiaLib.Utilities.ComboUtils.GetIDStringFromChkList(categories);
            otp.Close();
            // Both sorted lists must hold exactly the ring and chain IDs, so the ticks outlived
            // the filter.
            Assert.Equal(new[] { ring, chain }.OrderBy(i => i), ticked.Split(',').Select(long.Parse).OrderBy(i => i));
        }

        [Fact] // A double-entry hint text is saved, searched and listed for the voucher screens.
        public void DoubleEntryHintTexts()
        {
            // Hint texts are checked through EAHintText alone, with no form.
            EAHintText h = new EAHintText { HintText = "By NEFT " + Tag, UsedAt = 1, IsActive = true, CompanyID = 1 };
            // SaveRecord gives back the new hint's ID.
            long id = h.SaveRecord();
            // GetHintTextByID returns the saved text.
            Assert.Equal("By NEFT " + Tag, new EAHintText().GetHintTextByID(id).Rows[0]["HintText"].ToString());
            // A search on the tag with the same UsedAt and company finds exactly one hint.
            Assert.Single(new EAHintText().GetHintTextForSearch(Tag, 1, 1).Rows);
            // The list for UsedAt 1 and company 1 includes the hint.
            Assert.Contains(new EAHintText().GetHintTextList(1, 1).Rows.Cast<DataRow>(), r => r["HintText"].ToString() == "By NEFT " + Tag);
        }

        [Fact] // The item grid of Update Catalog Image lists a company item, with no catalogue entry yet, under its category.
        public void CatalogImageListsItemsWithTheirCatalogueEntry()
        {
            Category cat = new Category { CatName = "Bangles " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            long catID = cat.SaveCategory(cat);
            ItemMaster2 item = new ItemMaster2 { ItemName = "Bangle " + Tag, CatID = catID, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            item.SaveItem(item);
            // Single fails unless the new category lists exactly one item.
            DataRow row = new CatalogItem().GetCatelogeItemListList(catID, "", 1).Rows.Cast<DataRow>().Single();
            Assert.Equal("Bangle " + Tag, row["Name"].ToString());
            // CatItemMasterItemID 0 shows the item has no catalogue entry yet.
            Assert.Equal(0L, Convert.ToInt64(row["CatItemMasterItemID"]));
            // The row also gives the category's name.
            Assert.Equal("Bangles " + Tag, row["categoryName"].ToString());
            // The category list for company 1 includes the new category.
            Assert.Contains(new CatalogCategory().GetCatelogeCategoryList(1, catID).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["CatID"]) == catID);
        }

        [Fact] // A double-entry company (feature 63) makes a sales, a purchase and a job-work account on the contact screen (groups 13,
               // 27, 12); Voucher A/c Tax Mapping offers them, saves a tax group and account for each voucher kind and shows them again when
               // reopened.
        public void VoucherTaxMappingSavesAndReloads()
        {
            // The new tax, with EffectiveTax 3, is what each tax combo must pick.
            long tax = Db.NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 3, 1)", "Map GST " + Tag);
            // Group IDs map to the names shown in the contact screen's group combo.
            var groups = new Dictionary<int, string> { { 13, "Sales Accounts" }, { 27, "Purchase Accounts" }, { 12, "Job Work Accounts" } };
            // Snapshots the values of GV's public static fields that are neither readonly nor
            // const, so the finally block can put them back after LogIn and the screens change
            // them.
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(x => !x.IsInitOnly && !x.IsLiteral).ToDictionary(x => x, x => x.GetValue(null));
            // CompanyFeatures becomes 250 '0' characters with the one at position 63 set to '1',
            // turning on only that feature.
            Db.Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), 63, 1, '1') WHERE CompID = 1");
            try
            {
                StartUiTests.LogIn();
                // One contact is saved per group through the contact screen.
                foreach (var g in groups)
                {
                    var contact = new frmCustomer2(); // as the Contact menu
                    StartUiTests.AnswerMessages(() => contact.Show());
                    Press(Get<Button>(contact, "btnAddNew"));
                    Get<TextBox>(contact, "txtName").Text = "Map " + g.Key + " " + Tag;
                    ComboBox group = Get<ComboBox>(contact, "cmbGroup");
                    // The group is chosen by its exact displayed name.
                    group.SelectedIndex = group.FindStringExact(g.Value);
                    // The chosen name must carry the expected group ID, guarding the map above.
                    Assert.Equal(g.Key, group.SelectedValue);
                    Assert.Equal("Record Saved Successfully", string.Join(" // ", StartUiTests.AnswerMessages(() => Press(Get<Button>(contact, "btnSave"))).Select(t => t.Split('|')[0])));
                    contact.Close();
                }
                // Each group's new contact ID is looked up by name.
                var acc = groups.Keys.ToDictionary(g => g, g => Convert.ToInt64(Db.Scalar("SELECT CustID FROM Customer WHERE CustName = @p0", "Map " + g + " " + Tag)));
                EAGM.RefreshInitialTable(true, true, true, true, true); // as the menu handler
                // pick gives each combo its expected value: combos ending in TaxAcc get the tax ID
                // as int, the purchase job-work invoice account gets group 12's contact, other
                // purchase combos group 27's, and the rest group 13's.
                Func<ComboBox, object> pick = c => c.Name.EndsWith("TaxAcc") ? (object)(int)tax : acc[c.Name == "cmbPurchaseJobworkInvoiceAccount" ? 12 : c.Name.StartsWith("cmbPurchase") ? 27 : 13];
                var f = new frmEAVouTaxMap();
                f.Show();
                // The combos are found inside the pnladdedit panel, searched recursively by name.
                var combos = f.Controls.Find("pnladdedit", true)[0].Controls.OfType<ComboBox>().ToList();
                // The panel must hold 16 combos, so none is left unset.
                Assert.Equal(16, combos.Count);
                // SelectedValue is set from pick for each combo.
                foreach (ComboBox c in combos) c.SelectedValue = pick(c);
                Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(t => t.Split('|')[0]));
                // 16 combos make 8 rows with the tax, one per voucher kind.
                Assert.Equal(8L, Db.Scalar("SELECT COUNT(*) FROM tblVouTaxMap WHERE CompanyID = 1 AND TaxID = @p0", tax));
                f = new frmEAVouTaxMap();
                f.Show();
                // A reopened screen shows each combo with its saved value.
                Assert.All(f.Controls.Find("pnladdedit", true)[0].Controls.OfType<ComboBox>(), c => Assert.Equal(pick(c), c.SelectedValue));
                f.Close();
            }
            finally
            {
                // CompanyFeatures is set to an empty string, not to its earlier value.
                Db.Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                // The GV snapshot is written back field by field.
                foreach (var field in before) field.Key.SetValue(null, field.Value);
            }
        }
        [Fact] // Company Process (ultiowner): a process row loaded by a double-click, given due days, saved and read back.
        public void CompanyProcessSavesAChangeAndReadsItBack()
        {
            StartUiTests.LogIn("ultiowner");
            // open builds and shows a fresh screen so the reload reads the database again.
            Func<frmCompanyProcess> open = () => { var p = new frmCompanyProcess(); p.Show(); return p; };
            frmCompanyProcess f = open();
            DataGridView g = Get<DataGridView>(f, "grdDetails");
            // The row for ProcessTypeID 2 is edited.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["gcProcessTypeID"].Value) == 2);
            g.CurrentCell = row.Cells["gcDueDays"];
            try
            {
                // The handler is called with the due-days column index after that cell was made
                // current.
                Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "grdDetails_CellDoubleClick", g, new DataGridViewCellEventArgs(g.Columns["gcDueDays"].Index, row.Index))));
                Get<TextBox>(f, "txtDueDays").Text = "7";
                // The first input is ticked and both scrap combos set to their first entries,
                // which Add expects filled.
                Get<CheckedListBox>(f, "chkProcessInput").SetItemChecked(0, true);
                Get<ComboBox>(f, "cmbScrap1").SelectedIndex = Get<ComboBox>(f, "cmbScrap2").SelectedIndex = 0;
                // Add must raise no message.
                Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAdd"))));
                // Save's messages are not checked; the asserts after check the stored row.
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave")));
                f.Close();
                // DueDays 7 is stored for company 2's process type 2.
                Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT DueDays FROM CompanyProcess WHERE CompID = 2 AND ProcessTypeID = 2")));
                f = open();
                // The reloaded grid shows 7 for that row.
                Assert.Equal("7", Get<DataGridView>(f, "grdDetails").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["gcProcessTypeID"].Value) == 2).Cells["gcDueDays"].Value.ToString());
                f.Close();
            }
            finally { Db.Scalar("UPDATE CompanyProcess SET DueDays = 0 WHERE CompID = 2 AND ProcessTypeID = 2"); }
        }
        [Fact] // Company Process (ultiowner): a row with Same Issue/Receipt set, loaded by a double-click and added back, keeps it.
        public void CompanyProcessEditKeepsSameIssueReceipt()
        {
            // Same Issue/Receipt is set directly on process type 3 before the screen loads it.
            Db.Scalar("UPDATE CompanyProcess SET IsSameIssueReceipt = 1 WHERE CompID = 2 AND ProcessTypeID = 3");
            try
            {
                StartUiTests.LogIn("ultiowner");
                var f = new frmCompanyProcess();
                f.Show();
                DataGridView g = Get<DataGridView>(f, "grdDetails");
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["gcProcessTypeID"].Value) == 3);
                g.CurrentCell = row.Cells["gcDueDays"];
                // The row is loaded by calling the grid's handler with the due-days column.
                Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "grdDetails_CellDoubleClick", g, new DataGridViewCellEventArgs(g.Columns["gcDueDays"].Index, row.Index))));
                Get<CheckedListBox>(f, "chkProcessInput").SetItemChecked(0, true);
                // The same first input and scrap choices as above let Add accept the row.
                Get<ComboBox>(f, "cmbScrap1").SelectedIndex = Get<ComboBox>(f, "cmbScrap2").SelectedIndex = 0;
                Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAdd"))));
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave")));
                f.Close();
                // The flag is still 1 after the row was loaded, added back and saved.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT IsSameIssueReceipt FROM CompanyProcess WHERE CompID = 2 AND ProcessTypeID = 3")));
            }
            finally { Db.Scalar("UPDATE CompanyProcess SET IsSameIssueReceipt = 0 WHERE CompID = 2 AND ProcessTypeID = 3"); }
        }
        [Fact] // The weight bill's Ctrl+P format picker lists the raw-material formats, and Print hands the chosen one on to print.
        public void DirectPrintHandsTheChosenFormatToTheWeightBill()
        {
            StartUiTests.LogIn();
            // BillType 53 with IsRawMaterial set opens the Ctrl+P picker of the weight bill.
            var f = new frmDirectPrint { BillType = 53, IsRawMaterial = true };
            f.Show();
            ComboBox formats = Get<ComboBox>(f, "cmbSilverBill");
            // The combo's DataTable rows are read so the format is found by ReportName.
            List<DataRow> rows = ((DataTable)formats.DataSource).Rows.Cast<DataRow>().ToList();
            // FindIndex gives -1 if the format is absent, and SelectedIndex -1 leaves nothing
            // chosen.
            formats.SelectedIndex = rows.FindIndex(r => r["ReportName"].ToString() == "RawMaterialForVelveTia");
            // Print is pressed without answering messages, so it is expected to show none.
            Press(Get<Button>(f, "btnPrint"));
            // Print sets GV.IsReportPrint.
            Assert.True(GV.IsReportPrint);
            // GV.RawMaterialReportID holds the chosen row's ReportID.
            Assert.Equal(Convert.ToInt64(rows[formats.SelectedIndex]["ReportID"]), GV.RawMaterialReportID);
        }

        [Fact] // A sale return's Ctrl+P picker lists the purchase formats (its print reads that one); Save keeps the one picked as it.
        public void DirectPrintSavesASaleReturnsFormatAsThePurchaseFormat()
        {
            StartUiTests.LogIn();
            // Both report IDs are snapshotted for the finally block.
            object[] before = { Db.Scalar("SELECT BillReportIDNew FROM CompanySetting WHERE CompID = 1"), Db.Scalar("SELECT PurchaseReportIDNew FROM CompanySetting WHERE CompID = 1") };
            // The ID of the purchase format BillForDelta is looked up.
            long format = Convert.ToInt64(Db.Scalar("SELECT ReportID FROM PrintFormatMaster WHERE ReportType = 'Purchase' AND ReportName = 'BillForDelta'"));
            try
            {
                // BillType 26 opens the picker as a sale return does.
                var f = new frmDirectPrint { BillType = 26 };
                f.Show();
                ComboBox formats = Get<ComboBox>(f, "cmbSilverBill");
                formats.SelectedIndex = ((DataTable)formats.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["ReportName"].ToString() == "BillForDelta");
                // Save's messages are answered and not checked.
                StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave")));
                f.Close();
                // The chosen format is stored as PurchaseReportIDNew.
                Assert.Equal(format, Convert.ToInt64(Db.Scalar("SELECT PurchaseReportIDNew FROM CompanySetting WHERE CompID = 1")));
                // BillReportIDNew is unchanged; both sides are compared as strings.
                Assert.Equal(before[0].ToString(), Db.Scalar("SELECT BillReportIDNew FROM CompanySetting WHERE CompID = 1").ToString());
            }
            finally { Db.Scalar("UPDATE CompanySetting SET BillReportIDNew = @p0, PurchaseReportIDNew = @p1 WHERE CompID = 1", before); }
        }

        [Theory] // App Item / App Contact Mapping: two ticked app rows get the chosen desktop item (account) on Add; the one then
                 // ticked in the mapping grid is cleared by UnMapped; Save keeps one link and no other.
        [InlineData("frmAppItemMapping", "AppProduct", "productName", "productID", "DesktopItemID", "grdAppProduct", "grdItemMapping", "cmbDesktopItem")]
        [InlineData("frmAppContactMapping", "AppContact", "contactPersonName", "contactID", "DesktopContactID", "grdAppContact", "grdContactMapping", "cmbDesktopContact")]
        public void AppMappingLinksTheTickedRowsAndUnmaps(string screen, string table, string nameCol, string idCol, string linkCol, string appGrid, string mapGrid, string combo)
        {
            StartUiTests.LogIn();
            // A new item is saved so the desktop list has an entry.
            var item = new ItemMaster2 { ItemName = "App item " + Tag, CatID = 1, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            item.SaveItem(item);
            // The refresh makes the new item show in the desktop combo.
            GM.RefreshInitialTable(false, true, false, false, false); // as frmItem2's save does
            // Two app rows are inserted under GV.AppCompID with the table and column names from
            // InlineData.
            long[] ids = { Db.NewRow("INSERT INTO " + table + " (" + nameCol + ", companyID) VALUES (@p0, @p1)", "App A " + Tag, GV.AppCompID),
                Db.NewRow("INSERT INTO " + table + " (" + nameCol + ", companyID) VALUES (@p0, @p1)", "App B " + Tag, GV.AppCompID) };
            // The screen is built by name from frmItem2's assembly.
            Form f = (Form)Activator.CreateInstance(typeof(frmItem2).Assembly.GetType("FentaNia.LanvaRio." + screen));
            f.Show();
            Func<string, string, DataGridViewRow> row = (grid, name) => Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
                .First(r => ((DataRowView)r.DataBoundItem)[nameCol].ToString() == name);
            ComboBox desktop = Get<ComboBox>(f, combo);
            // Add before any desktop entry is chosen is refused with one message.
            Assert.Contains("Please Select Desktop From List", StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAdd"))).Single());
            // The first desktop entry is chosen and its ID kept.
            desktop.SelectedIndex = 0;
            long chosen = Convert.ToInt64(desktop.SelectedValue);
            // Both app rows are ticked by setting their check cells to "1".
            foreach (string name in new[] { "App A " + Tag, "App B " + Tag }) row(appGrid, name).Cells["gcChk"].Value = "1";
            // Add must then raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAdd"))));
            DataGridView map = Get<DataGridView>(f, mapGrid);
            DataGridViewRow b = row(mapGrid, "App B " + Tag);
            // b's mapping row holds the chosen desktop ID.
            Assert.Equal(chosen, Convert.ToInt64(((DataRowView)b.DataBoundItem)[linkCol]));
            // OnCellClick on b's check column in the mapping grid ticks it through the grid's own
            // handlers.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(map, new object[] { new DataGridViewCellEventArgs(map.Columns["gcChkmain"].Index, b.Index) });
            // UnMapped clears the link of the row ticked in the mapping grid.
            Press(Get<Button>(f, "btnUnMapped"));
            // Save must show exactly the saved message.
            Assert.Equal(new[] { "Record Saved Successfully" }, StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnSave"))).Select(m => m.Split('|')[0]));
            string sql = "SELECT " + linkCol + " FROM " + table + " WHERE " + idCol + " = @p0";
            // a keeps the chosen link.
            Assert.Equal(chosen, Convert.ToInt64(Db.Scalar(sql, ids[0])));
            // b's link is 0.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar(sql, ids[1])));
        }

        [Theory] // An app row whose id is above 32767 (the online app's ids grow past it) is linked on Add like the others.
        [InlineData("frmAppItemMapping", "AppProduct", "productName", "productID", "DesktopItemID", "grdAppProduct", "grdItemMapping", "cmbDesktopItem")]
        [InlineData("frmAppContactMapping", "AppContact", "contactPersonName", "contactID", "DesktopContactID", "grdAppContact", "grdContactMapping", "cmbDesktopContact")]
        public void AppMappingLinksARowOfALargeID(string screen, string table, string nameCol, string idCol, string linkCol, string appGrid, string mapGrid, string combo)
        {
            StartUiTests.LogIn();
            var item = new ItemMaster2 { ItemName = "App item L" + Tag, CatID = 1, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            item.SaveItem(item);
            GM.RefreshInitialTable(false, true, false, false, false);
            // The ID is the larger of the table's highest ID and 40000, plus 1, so it exceeds
            // 32767; for example a highest ID of 120 gives 40001 and one of 50000 gives 50001.
            long id = Convert.ToInt64(Db.Scalar("SELECT GREATEST(IFNULL(MAX(" + idCol + "), 0), 40000) + 1 FROM " + table));
            // The ID is given explicitly so the row takes this large value.
            Db.Scalar("INSERT INTO " + table + " (" + idCol + ", " + nameCol + ", companyID) VALUES (@p0, @p1, @p2)", id, "App L " + Tag, GV.AppCompID);
            Form f = (Form)Activator.CreateInstance(typeof(frmItem2).Assembly.GetType("FentaNia.LanvaRio." + screen));
            f.Show();
            Func<string, DataGridViewRow> row = grid => Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
                .First(r => ((DataRowView)r.DataBoundItem)[nameCol].ToString() == "App L " + Tag);
            ComboBox desktop = Get<ComboBox>(f, combo);
            // The first desktop entry is chosen.
            desktop.SelectedIndex = 0;
            // Only the large-ID row is ticked.
            row(appGrid).Cells["gcChk"].Value = "1";
            Assert.Empty(StartUiTests.AnswerMessages(() => Press(Get<Button>(f, "btnAdd"))));
            // The mapping row carries the chosen desktop ID.
            Assert.Equal(Convert.ToInt64(desktop.SelectedValue), Convert.ToInt64(((DataRowView)row(mapGrid).DataBoundItem)[linkCol]));
            f.Close();
        }

        // Runs open, which shows frmImageUpload modally: Browse is pressed, the file dialog given the picture, then Save clicked (once enabled).
        static List<string> UploadPicture(Action open, string picture)
        {
            // step counts the upload screen's actions: 0 presses Browse, 1 presses Save and
            // closes.
            int step = 0;
            // A WinForms timer is used because its ticks run inside the modal loop the upload
            // screen starts.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each tick looks for an open upload screen.
                Form upload = Application.OpenForms.OfType<FentaNia.CymeTro.frmImageUpload>().FirstOrDefault();
                // It acts only while fewer than two steps are done and no open form's type is
                // named DialogForm, so nothing is pressed while another dialog is up; BeginInvoke
                // queues the press on the screen's message loop.
                if (upload != null && step < 2 && !Application.OpenForms.Cast<Form>().Any(d => d.GetType().Name == "DialogForm"))
                    upload.BeginInvoke(() => { if (step++ == 0) Press(Get<Button>(upload, "btnBrowse")); else { Get<Button>(upload, "btnSave").PerformClick(); upload.Close(); } });
            };
            // The timer starts before open, which blocks until the upload screen is closed.
            timer.Start();
            List<string> shown = null;
            // ReportsScreenTests.SaveAs gives the picture path to the file dialog that Browse
            // opens; OK answers the message boxes.
            try { ReportsScreenTests.SaveAs(picture, () => shown = StartUiTests.AnswerMessages(open, DialogResult.OK)); }
            finally { timer.Dispose(); }
            return shown;
        }

        [Fact] // Update Catalog Image: a picture chosen for a category is uploaded to the catalogue FTP server and its web address
               // stored on the category; photo 1 of an item with no catalogue entry creates the entry and stores the photo's address.
        public void CatalogImageUploadsCategoryAndItemPictures()
        {
            Category cat = new Category { CatName = "Chains " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            long catID = cat.SaveCategory(cat);
            var item = new ItemMaster2 { ItemName = "Chain " + Tag, CatID = catID, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            // A temp file named with the tag keeps runs apart.
            string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "chain" + Tag + ".png");
            // A blank 40 by 30 PNG is enough to upload.
            using (var bmp = new System.Drawing.Bitmap(40, 30)) bmp.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            // The screen joins its folder and file name as the program's own domain gives the folder, ending in '/'; the runner's does not.
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            // TrimEnd then adding '/' leaves exactly one trailing slash.
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
            StartUiTests.LogIn();
            var f = new frmRptCatalogImageUpload();
            f.Show();
            // cell finds the row by CatID in grdCategory or ItemID in grdItem, makes the given
            // column current and returns the event args for that cell.
            Func<string, string, DataGridViewCellEventArgs> cell = (grid, column) =>
            {
                DataGridView g = Get<DataGridView>(f, grid);
                DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt64(((DataRowView)x.DataBoundItem)[grid == "grdItem" ? "ItemID" : "CatID"]) == (grid == "grdItem" ? itemID : catID));
                g.CurrentCell = r.Cells[column];
                return new DataGridViewCellEventArgs(g.Columns[column].Index, r.Index);
            };
            // Double-clicking the category's image cell opens the upload; exactly the saved
            // message is expected.
            Assert.Equal(new[] { "Record saved successfully" }, UploadPicture(() => Ui.Call(f, "grdCategory_CellDoubleClick", f, cell("grdCategory", "gcCateImage")), picture).Select(m => m.Split('|')[0]));
            // The category's stored web address is read back.
            string url = Db.Scalar("SELECT CategoryPhotoFullPath FROM Category WHERE CatID = @p0", catID).ToString();
            Assert.StartsWith("http://127.0.0.1:8027/upload/image/category/1/", url);
            // A download of that address must return some bytes, so the picture really reached the
            // server.
            Assert.NotEmpty(new System.Net.WebClient().DownloadData(url));
            // The category's name cell is double-clicked before grdItem is searched for the item.
            Ui.Call(f, "grdCategory_CellDoubleClick", f, cell("grdCategory", "gcCatName"));
            // The item's photo 1 cell opens the upload for the item.
            UploadPicture(() => Ui.Call(f, "grdItem_CellDoubleClick", f, cell("grdItem", "gcSelectPhoto1PathImage")), picture);
            foreach (string column in new[] { "SelectPhoto1Path", "ThumbnailPhoto1Path" }) // the picture and its thumbnail
            {
                // Each column of the new CatalogItem row must hold a product address.
                url = Db.Scalar("SELECT " + column + " FROM CatalogItem WHERE ItemID = @p0", itemID).ToString();
                Assert.StartsWith("http://127.0.0.1:8027/upload/image/product/1/", url);
                Assert.NotEmpty(new System.Net.WebClient().DownloadData(url));
            }
            // The screen is closed once all uploads are checked.
            f.Close();
        }
    }
}
