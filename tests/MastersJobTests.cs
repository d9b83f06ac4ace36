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
    // The masters menu (J05-J15) and company/users admin (J48): each screen opened as its menu handler opens it, and the
    // contact master driven through its own buttons. Names carry a run tag so runs do not meet each other.
    [Collection("UI")]
    public class MastersJobTests
    {
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(10);

        static T Get<T>(Form f, string name) { return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f); }
        static void Click(Form f, string handler)
        {
            MethodInfo m = f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(f, m.GetParameters().Length == 0 ? null : new object[] { f, EventArgs.Empty });
        }

        // Opens the form (its Load runs) and closes it; gives back the messages its Load showed.
        static List<string> Open(Func<Form> make)
        {
            return StartUiTests.AnswerMessages(() => { Form f = make(); f.Show(); Application.DoEvents(); f.Close(); });
        }

        [Fact] // J05-J15, J48: every masters screen opens without an error; an empty list only says so.
        public void MasterScreensOpenClean()
        {
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as the Tax Group / Voucher tax mapping handlers do
            var makers = new Func<Form>[] { () => new frmCustomer2(), () => new frmCompanySetting(), () => new frmItem2(), () => new frmEATax(),
                () => new frmEAHintTextMaster(), () => new frmEAVouTaxMap(), () => new frmRptCatalogImageUpload(),
                () => new FentaNia.LanvaRio.Reports.frmRptCatalogCategory(), () => new frmAppItemMapping(), () => new frmAppContactMapping(),
                () => new FentaNia.CymeTro.frmOTPApproved(), () => new frmUser { Onthefly = true } };
            foreach (var make in makers)
                Assert.All(Open(make), m => Assert.StartsWith("No Record Found", m));
        }

        [Fact] // J48: with feature flags set, frmCompanySetting reads the flags position by position (tables 1-3).
        public void CompanySettingOpensWithFeatureFlagsSet()
        {
            StartUiTests.LogIn();
            Db.Scalar("UPDATE CompanySetting SET CompanyFeatures = SetFeatureFlag(CompanyFeatures, 98, 1) WHERE CompID = 1");
            Assert.Empty(Open(() => new frmCompanySetting()));
        }

        [Fact] // J05: a contact saved on frmCustomer2 is in its grid; the same name and an empty name are refused with its messages.
        public void ContactScreenSavesFindsAndRefuses()
        {
            StartUiTests.LogIn();
            frmCustomer2 f = new frmCustomer2();
            f.Show();
            string name = "Chirag J05 " + Tag;
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Click(f, "btnAddNew_Click");
                Get<TextBox>(f, "txtName").Text = name;
                Get<ComboBox>(f, "cmbNameSearch").Text = name;
                Click(f, "btnSave_Click");
            });
            Assert.Contains(shown, m => m.StartsWith("Record Saved Successfully"));
            DataTable grid = (DataTable)Get<DataGridView>(f, "grdSearch").DataSource;
            Assert.Contains(name, grid.Rows.Cast<DataRow>().Select(r => r["CustName"].ToString()));

            shown = StartUiTests.AnswerMessages(() => { Click(f, "btnAddNew_Click"); Get<TextBox>(f, "txtName").Text = name; Click(f, "btnSave_Click"); });
            Assert.Equal(new[] { " Account name is already exists" }, shown.Select(m => m.Split('|')[0]));
            shown = StartUiTests.AnswerMessages(() => { Click(f, "btnAddNew_Click"); Click(f, "btnSave_Click"); });
            Assert.Equal(new[] { "Please Enter Name" }, shown.Select(m => m.Split('|')[0]));
            f.Close();
        }

        [Fact] // J07: a category saved on frmCategory is in its grid; the same name and an empty name are refused with its messages.
        public void CategoryScreenSavesFindsAndRefuses()
        {
            StartUiTests.LogIn();
            Form f = new FentaNia.CymeTroSilverPro.frmCategory();
            f.Show();
            string name = "Pendants J07 " + Tag;
            Action add = () => { Click(f, "btnAddNew_Click"); Get<TextBox>(f, "txtCategoryName").Text = name; Get<ComboBox>(f, "cmbCategoryType").SelectedIndex = 0; Click(f, "btnSave_Click"); };
            List<string> shown = StartUiTests.AnswerMessages(add);
            Assert.Single(shown);
            StartUiTests.AnswerMessages(() => Click(f, "RefreshGrid"));
            DataTable grid = (DataTable)Get<DataGridView>(f, "grdSearch").DataSource;
            Assert.Contains(name, grid.Rows.Cast<DataRow>().Select(r => r["CatName"].ToString()));
            Assert.StartsWith("Duplicate ", StartUiTests.AnswerMessages(add).Single());
            name = "";
            Assert.StartsWith("Please Enter ", StartUiTests.AnswerMessages(add).Single());
            f.Close();
        }

        // Adds a record on a master screen through its own buttons; gives back the messages the save showed.
        static List<string> Add(Form f, string nameBox, string name, string combo, int index)
        {
            return StartUiTests.AnswerMessages(() =>
            {
                Click(f, "btnAddNew_Click");
                Get<TextBox>(f, nameBox).Text = name;
                Get<ComboBox>(f, combo).SelectedIndex = index;
                Click(f, "btnSave_Click");
            });
        }

        static List<string> GridColumn(Form f, string col)
        {
            StartUiTests.AnswerMessages(() => Click(f, "RefreshGrid"));
            return ((DataTable)Get<DataGridView>(f, "grdSearch").DataSource).Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToList();
        }

        [Fact] // J08: an item saved on frmItem2 is in its grid; the same name and an empty name are refused with its messages.
        public void ItemScreenSavesFindsAndRefuses()
        {
            StartUiTests.LogIn();
            Form f = new frmItem2();
            f.Show();
            string name = "Toe Ring J08 " + Tag;
            Assert.Contains(Add(f, "txtItemName", name, "cmbCategory", 1), m => m.StartsWith("Record Saved Successfully"));
            Assert.Contains(name, GridColumn(f, "ItemName"));
            Assert.StartsWith("Duplicate ", Add(f, "txtItemName", name, "cmbCategory", 1).Single());
            Assert.StartsWith("Please Enter ", Add(f, "txtItemName", "", "cmbCategory", 1).Single());
            f.Close();
        }

        [Fact] // J06: an account group saved on frmAccountGroup is in its grid; the same name and an empty name are refused.
        public void AccountGroupScreenSavesFindsAndRefuses()
        {
            StartUiTests.LogIn();
            Form f = new frmAccountGroup();
            f.Show();
            string name = "Retailers J06 " + Tag;
            Assert.StartsWith("Record saved successfully", Add(f, "txtName", name, "cmbUnderGroup", 0).Single());
            Assert.Contains(name, GridColumn(f, "AcTypeNm"));
            Assert.StartsWith("This Group Already exists!", Add(f, "txtName", name, "cmbUnderGroup", 0).Single());
            Assert.StartsWith("Please Enter Name.", Add(f, "txtName", "", "cmbUnderGroup", 0).Single());
            f.Close();
        }

        [Fact] // J12: a double-entry hint text is saved, searched and listed for the voucher screens.
        public void DoubleEntryHintTexts()
        {
            EAHintText h = new EAHintText { HintText = "By NEFT " + Tag, UsedAt = 1, IsActive = true, CompanyID = 1 };
            long id = h.SaveRecord();
            Assert.Equal("By NEFT " + Tag, new EAHintText().GetHintTextByID(id).Rows[0]["HintText"].ToString());
            Assert.Single(new EAHintText().GetHintTextForSearch(Tag, 1, 1).Rows);
            Assert.Contains(new EAHintText().GetHintTextList(1, 1).Rows.Cast<DataRow>(), r => r["HintText"].ToString() == "By NEFT " + Tag);
        }

        [Fact] // J13: the item grid of Update Catalog Image lists a company item, with no catalogue entry yet, under its category.
        public void CatalogImageListsItemsWithTheirCatalogueEntry()
        {
            Category cat = new Category { CatName = "Bangles " + Tag, CatType = 1, IsActive = true, CompID = 1 };
            long catID = cat.SaveCategory(cat);
            ItemMaster2 item = new ItemMaster2 { ItemName = "Bangle " + Tag, CatID = catID, IsActive = true, CompID = 1, dtOpeningDate = DateTime.Today };
            item.SaveItem(item);
            DataRow row = new CatalogItem().GetCatelogeItemListList(catID, "", 1).Rows.Cast<DataRow>().Single();
            Assert.Equal("Bangle " + Tag, row["Name"].ToString());
            Assert.Equal(0L, Convert.ToInt64(row["CatItemMasterItemID"]));
            Assert.Equal("Bangles " + Tag, row["categoryName"].ToString());
            Assert.Contains(new CatalogCategory().GetCatelogeCategoryList(1, catID).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["CatID"]) == catID);
        }
    }
}
