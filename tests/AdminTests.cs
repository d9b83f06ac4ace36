/*
 * Checks the program's administration work against a live MySQL database in two ways. AdminTests
 * calls the BLL classes directly. AdminUiTests drives the Windows Forms screens by setting control
 * values and invoking their private handlers through Find and Call. Most tests seed their own rows
 * with NewRow or Scalar under generated names, run one operation, then check the result with SQL
 * or with the data behind a grid. UI tests log in through StartUiTests first and pass message
 * boxes through AnswerMessages, so an unexpected message shows up as a non-empty list; tests that
 * change company 1 or 2 snapshot those rows and write them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // Through the BLL classes as the screens call them: merges, reconciliation,
    // openings and carry forward, company settings read back at login, reminders and the dashboard. Carry forward and the
    // settings use a company of their own, so they touch no other test's data.
    public class AdminTests
    {
        /// <summary>
        /// Company 1 and its year 1 are the rows most helpers here write into; tests that must not
        /// see other tests' data make a company with NewCompany instead.
        /// </summary>
        const int Comp = 1, Year = 1;

        /// <summary>
        /// Gives an 'A' followed by the first 8 hex digits of a new Guid, so a name made by one
        /// test does not match rows other tests or earlier runs left behind.
        /// </summary>
        static string Name() => "A" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Adds a Customer row with CustType 34 in the given company, company 1 by default, and
        /// returns the key NewRow gives back; every party in AdminTests is made this way.
        /// </summary>
        static long NewParty(int comp = Comp) => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), comp);
        /// <summary>
        /// Items are made in company 1 with a sale rate of 10; CarryForwardCarriesClosingBalances
        /// uses one for another company's stock rows, which carry that company's id themselves.
        /// </summary>
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);
        /// <summary>
        /// Creates a bare SubType 3 company with its CompanySetting row; unlike the UI class's
        /// NewCompany it adds no year, terms or users.
        /// </summary>
        static int NewCompany()
        {
            // NewRow's key comes back as long and is narrowed to int, the type every BLL call here
            // takes for a company.
            int comp = (int)NewRow("INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate) " +
                "VALUES (@p0, 3, '2020-01-01', '2020-01-01', '2020-01-01')", Name());
            // Gives the company its own CompanySetting row, which the settings test saves into and
            // the login reads back.
            NewRow("INSERT INTO CompanySetting (CompID) VALUES (@p0)", comp);
            return comp;
        }
        /// <summary>
        /// Totals a column over the rows whose given column equals the id. IFNULL turns the NULL
        /// that SUM gives over no rows into 0, and passing "1" as the column makes it a row count,
        /// as in Sum("1", "Customer", "CustID", id) to check a row is gone. Only the id is a
        /// parameter; the table and column names go into the SQL text.
        /// </summary>
        static decimal Sum(string col, string table, string where, object id) =>
            Convert.ToDecimal(Scalar($"SELECT IFNULL(SUM({col}), 0) FROM {table} WHERE {where} = @p0", id));

        // frmBill.SaveData's call: a sale (25) of the lines to the party on the day.
        internal static long SaveBill(long party, DateTime day, params (long item, decimal qty)[] lines)
        {
            // Each line becomes a BillDetail numbered from 1 in the order given, with the quantity
            // copied into Qty, TotalQty, Gross and Weight, an amount of 50, and the bill's day as
            // both transaction and expiry date.
            var li = lines.Select((l, i) => new BillDetail { SrNo = i + 1, ItemID = l.item, Box = 1, Qty = l.qty, TotalQty = l.qty, Gross = l.qty,
                Weight = l.qty, ItemAmount = 50, TransDt = day, ExpDate = day, RefType = 25, CompID = Comp }).ToList();
            // Totals are 50 per line to match the line amounts, so two lines give 100; the bill
            // number is a fresh Name() so it cannot clash with an existing number.
            var b = new Bill { BillNo = Name(), BillDate = day, RefDate = day, CustID = party, BillType = 25, IsActive = true, CompID = Comp,
                CompYearID = Year, TotalAmount = 50 * lines.Length, Amt = 50 * lines.Length };
            // The same lines go in both as objects and as JSON with ISO dates; the tests use the
            // returned value as the new BillID.
            return b.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "",
                false, "[]", false, "[]");
        }

        /// <summary>
        /// Saves a single opening row for the party: the given cash and a fine of 0 on the day, in
        /// company 1 unless another company is passed.
        /// </summary>
        static void SetOpening(long party, decimal cash, DateTime day, int comp = Comp) =>
            new AccOpeningStock().SaveRecord(new List<AccOpeningStock> { new AccOpeningStock { CustID = party, Cash = cash, Fine = 0, TransDate = day, CompID = comp } });

        [Fact] // Openings from frmAccOpeningStock; a merged account's bill and opening follow it; a self-merge is refused.
        public void MergeAccountsMovesDocumentsAndRefusesSelf()
        {
            // Both parties get openings on the same day, 100 and 40, so after the merge the
            // surviving party's balance is checked as 140.
            long oldParty = NewParty(), newParty = NewParty();
            SetOpening(oldParty, 100, new DateTime(2024, 4, 1));
            SetOpening(newParty, 40, new DateTime(2024, 4, 1));
            // GetDataForAccountStock looks the party up by its name, and its OldCash column must
            // show the 100 just saved before anything is merged.
            DataRow row = new Customer().GetDataForAccountStock(0, 0, Convert.ToString(Scalar("SELECT CustName FROM Customer WHERE CustID = @p0", oldParty)), Comp, 1).Rows[0];
            Assert.Equal(100m, Convert.ToDecimal(row["OldCash"]));
            // A bill on the old party gives it a document and postings that the merge has to move.
            long bill = SaveBill(oldParty, DateTime.Today, (NewItem(), 2));
            // The cash posted to both parties before the merge; afterwards the surviving party
            // must hold exactly this total, so no posting is lost or counted twice.
            decimal before = Sum("Cash", "AccountTrans", "AccID", oldParty) + Sum("Cash", "AccountTrans", "AccID", newParty);

            var trans = new AccountTrans();
            // Merging a party into itself must throw, whatever the exception type. This runs
            // first, so the real merge below starts from untouched data.
            Assert.ThrowsAny<Exception>(() => trans.MergeAccounts(newParty, newParty, "B", "B", "test", "self", Comp));
            // Arguments go source first, then target, as the checks that follow show: the bill
            // moves to newParty and oldParty's Customer row is gone.
            trans.MergeAccounts(oldParty, newParty, "B", "A", "test", "merge", Comp);

            Assert.Equal(newParty, Convert.ToInt64(Scalar("SELECT CustID FROM Bill WHERE BillID = @p0", bill)));
            Assert.Equal(before, Sum("Cash", "AccountTrans", "AccID", newParty));
            // Counts the old party's Customer rows through Sum with "1"; zero means the merged
            // account was deleted.
            Assert.Equal(0m, Sum("1", "Customer", "CustID", oldParty));
            // Worked: the old opening of 100 plus the new one of 40 gives the 140 that
            // getCustomerByID reports as Balance.
            Assert.Equal(140m, Convert.ToDecimal(new Customer().getCustomerByID(newParty, Comp, 0, Year).Tables[0].Rows[0]["Balance"]));
        }

        [Fact] // A merged item's stock and bill lines follow it; an item or category merged into itself is refused.
        public void MergeItemsMovesStockAndRefusesSelf()
        {
            long oldItem = NewItem(), newItem = NewItem();
            // The bill sells 3 of oldItem, so a bill line and a stock posting belong to oldItem
            // before the merge.
            long bill = SaveBill(NewParty(), DateTime.Today, (oldItem, 3));
            // Stock over both items before the merge, which newItem alone must carry afterwards.
            decimal stock = Sum("Qty", "ItemStock", "ItemID", oldItem) + Sum("Qty", "ItemStock", "ItemID", newItem);
            var items = new ItemMaster();
            // Self-merges of an item and of category 5 must each throw before the real merge runs.
            Assert.ThrowsAny<Exception>(() => items.MergeItems(oldItem, oldItem, "A", "A", "test", "self", "", Comp));
            Assert.ThrowsAny<Exception>(() => items.MergeCategorys(5, 5, "C", "C", "test", "self", Comp));
            items.MergeItems(oldItem, newItem, "B", "A", "test", "merge", "", Comp);
            Assert.Equal(stock, Sum("Qty", "ItemStock", "ItemID", newItem));
            Assert.Equal(newItem, Convert.ToInt64(Scalar("SELECT ItemID FROM BillDetail WHERE BillID = @p0", bill)));
            // Zero ItemMaster rows for oldItem means the merged item was removed.
            Assert.Equal(0m, Sum("1", "ItemMaster", "ItemID", oldItem));
        }

        [Fact] // The booked stock is listed and a counted difference is booked.
        public void StockReconciliationBooksTheDifference()
        {
            long item = NewItem();
            // Selling 4 of a new item with no other stock leaves its booked quantity at -4.
            SaveBill(NewParty(), DateTime.Today, (item, 4));
            string name = Convert.ToString(Scalar("SELECT ItemName FROM ItemMaster WHERE ItemID = @p0", item));
            // The lookup uses the item's generated name, so the first row returned is this item's.
            DataRow row = new ItemMaster().GetItemStockForStockReconciliation(Comp, name, "", true).Tables[0].Rows[0];
            Assert.Equal(-4m, Convert.ToDecimal(row["Qty"]));
            // Passes the row's ISID and a 6; the booked quantity then moves from -4 to 2, so the 6
            // is added to the existing balance.
            new ItemMaster().SaveStockReconciliation(Convert.ToInt64(row["ISID"]), item, 0, 0, 6, Comp);
            Assert.Equal(2m, Convert.ToDecimal(new ItemMaster().GetItemStockForStockReconciliation(Comp, name, "", true).Tables[0].Rows[0]["Qty"]));
        }

        [Fact] // Carry forward turns the closing before the date into the opening on it, in a year it opens.
        public void CarryForwardCarriesClosingBalances()
        {
            // A company of its own, so the closing worked out below comes only from the rows
            // inserted here.
            int comp = NewCompany();
            long party = NewParty(comp), item = NewItem();
            var at = new AccountTrans();
            // Two postings fall before the 2026-04-01 cut-off (300 and -120) and one after it (7);
            // each carries a Fine of 1.
            foreach (var (day, cash) in new[] { (new DateTime(2025, 5, 1), 300m), (new DateTime(2025, 9, 1), -120m), (new DateTime(2026, 4, 2), 7m) })
                NewRow("INSERT INTO AccountTrans (TransDt, AccID, Cash, Fine, RefType, RefID, CompanyID) VALUES (@p0, @p1, @p2, 1, 25, 0, @p3)", day, party, cash, comp);
            // Stock for the item is 9 in and then 2 out, both before the cut-off, so the stock
            // carried is 7.
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, CompID) VALUES (@p0, '2025-06-01', 21, 9, 9, 9, @p1)", item, comp);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, CompID) VALUES (@p0, '2025-07-01', 25, -2, -2, -2, @p1)", item, comp);

            // Carries forward to 2026-04-01 for this company only.
            at.DeleteAndCarryForwordAll(new DateTime(2026, 4, 1), true, true, comp, false, "C/F", "test", 0);

            // Two rows remain for the party: the carried opening and the 7 dated after the
            // cut-off. The two older postings are gone.
            Assert.Equal(2m, Sum("1", "AccountTrans", "AccID", party));
            // Worked: 300 - 120 = 180 becomes a RefType 13 row dated on the cut-off day.
            Assert.Equal(180m, Convert.ToDecimal(Scalar("SELECT Cash FROM AccountTrans WHERE AccID = @p0 AND RefType = 13 AND TransDt = '2026-04-01'", party)));
            // 180 + 7 = 187, so the carry forward leaves the party's total balance unchanged.
            Assert.Equal(187m, Sum("Cash", "AccountTrans", "AccID", party));
            // Stock collapses into one row holding 9 - 2 = 7.
            Assert.Equal(7m, Sum("Qty", "ItemStock", "ItemID", item));
            Assert.Equal(1m, Sum("1", "ItemStock", "ItemID", item));
            // The carry forward also adds the year that starts on the cut-off, 2026-2027, which is
            // the only year this company has.
            Assert.Equal("2026-2027", Convert.ToString(Scalar("SELECT FinYear FROM CompanyYear WHERE CompanyID = @p0", comp)));
        }

        [Fact] // Settings saved on frmCompanySetting come back from the login's procedure.
        public void CompanySettingsAreReadBackAtLogin()
        {
            int comp = NewCompany();
            string user = Name();
            // An owner-type user whose password is stored through the program's own
            // EncryptPassword, so logging in with pw1 can succeed.
            NewRow("INSERT INTO Users (Username, UserPass, FullName, CompID, UserType) VALUES (@p0, @p1, 'Admin', @p2, 2)",
                user, new UserMgmt().EncryptPassword("pw1"), comp);
            // BillTitle1 carries the generated user name, so a settings row left by another run
            // cannot pass the title checks.
            var s = new CompanySetting { CompID = comp, BillTitle1 = "Shree " + user, CrTerm = "Credit", DbTerm = "Debit", RoundOffBase = 0.01m };
            // The second argument gives the company's terms as JSON, one term named Pay; it comes
            // back in the login's fourth table.
            s.SaveCompanySetting(s, "[{\"TermID\":1,\"TermName\":\"Pay\"}]", "[]");

            // Logs in as that user. Table 0 holds the settings row and table 3 the terms.
            DataSet ds = new User { Username = user, UserPass = "pw1", CompID = comp, LogNote = "test", LanguageID = 1 }.UserLogin(false, 3);
            DataRow row = ds.Tables[0].Rows[0];
            // The saved BillTitle1 is read back under the column name BillTitle.
            Assert.Equal("Shree " + user, row["BillTitle"].ToString());
            Assert.Equal("Credit", row["CrTerm"].ToString());
            Assert.Equal(0.01m, Convert.ToDecimal(row["RoundOffBase"]));
            Assert.Equal("Pay", ds.Tables[3].Rows[0]["TermName"].ToString());
            // The direct lookup by company returns the same title as the login.
            Assert.Equal("Shree " + user, new CompanySetting().GetCompanySettingByCompID(comp).Tables[0].Rows[0]["BillTitle"].ToString());
        }

        [Fact] // A reminder is saved, found, listed on the dashboard with today's sale, and deleted.
        public void RemindersAndDashboard()
        {
            long party = NewParty();
            string text = "Call " + Name();
            // A reminder for today whose text is unique, so the search below can find exactly one
            // row.
            new Remainder().SaveRemainder(new Remainder { AccID = party, RemDt = DateTime.Today, Remarks = text, CompanyID = Comp });
            DataTable found = new Remainder().GetRemainderForSearch(text, 0, "", DateTime.Today, DateTime.Today, Comp);
            // Single() fails the test if the text matched no reminder or several.
            long id = Convert.ToInt64(found.Rows.Cast<DataRow>().Single()["RemID"]);
            // The reminder's AccID comes back as CustID from GetRemainderByID.
            Assert.Equal(party, Convert.ToInt64(new Remainder().GetRemainderByID(id).Rows[0]["CustID"]));
            // A sale today, so the dashboard's sale table has a row of this test's own to list.
            long bill = SaveBill(party, DateTime.Today, (NewItem(), 1));

            // Dashboard data for company 1 from a month back up to now; the tables are read by
            // position below.
            DataSet w = new AccountMaster().GetAllDetailsForWidgets(Comp, 1, 2, 1, DateTime.Today.AddMonths(-1), DateTime.Now, 0.001m, "111111111", 3, 0, 0);
            // Table 0 lists today's sales, with the BillID in RecID.
            Assert.Contains(bill, w.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["RecID"])));
            // The reminder must appear in both table 6 and table 13; table 7 is checked only for
            // its count of 4 rows.
            Assert.Contains(text, w.Tables[6].Rows.Cast<DataRow>().Select(r => r["Reminder"].ToString()));
            Assert.Contains(text, w.Tables[13].Rows.Cast<DataRow>().Select(r => r["Reminder"].ToString()));
            Assert.Equal(4, w.Tables[7].Rows.Count);

            // The report by account lists the reminder under its Reminder column too.
            Assert.Contains(text, new Remainder().GetReminderReportByAccountID(party, Comp).Rows.Cast<DataRow>().Select(r => r["Reminder"].ToString()));
            new Remainder().DeleteRemainder(id, Comp);
            // After the delete, the same text search comes back empty.
            Assert.Empty(new Remainder().GetRemainderForSearch(text, 2, "", DateTime.Today, DateTime.Today, Comp).Rows);
        }

        [Fact] // A user saved with limited rights logs in with them; frmUserBlock's block stops the login; a duplicate name is found.
        public void UserRightsAndBlock()
        {
            int comp = NewCompany();
            string name = Name();
            // UserRights "0F00" holds one character per page, which the checks below read back.
            var u = new UserMgmt { UserName = name, UserPassword = "pw2", FullName = "Clerk", CompID = comp, UserType = 3, IsActive = true,
                UserRights = "0F00", WidgetIDs = "2,3", MacIDs = "0", CompIDs = "", Comment = "" };
            // SaveUser fills UserId on the object passed in, which the next assertion relies on.
            new UserMgmt().SaveUser(new List<BOProperties.UserMgmt> { u }, null, "");
            Assert.True(u.UserId > 0);
            // Exactly one user matches the generated name, so a check for the same name finds it.
            Assert.Single(new UserMgmt().VerifyDataForSave(" AND Username = '" + name + "'").Tables[0].Rows);
            // The login is wrapped in a function so it can be repeated after the block with the
            // same details.
            Func<DataSet> login = () => new User { Username = name, UserPass = "pw2", CompID = comp, LogNote = "test", LanguageID = 1 }.UserLogin(false, 3);
            DataRow row = login().Tables[0].Rows[0];
            // Worked: in "0F00", page 2 gives 'F' and page 1 gives '0', so pages count from 1.
            Assert.Equal("F", UserMgmt.GetUserRightsforPage(row["UserRights"].ToString(), 2));
            Assert.Equal("0", UserMgmt.GetUserRightsforPage(row["UserRights"].ToString(), 1));
            // WidgetIDs come back from the login unchanged.
            Assert.Equal("2,3", row["WidgetIDs"].ToString());

            // After this block call, the login returns no row and GetUsers lists no user for the
            // company.
            new UserMgmt().SaveBlockUser(false, true, "", comp);
            Assert.Empty(login().Tables[0].Rows);
            Assert.Empty(new UserMgmt().GetUsers(0, 1, comp).Tables[0].Rows);
        }

        [Fact] // Company years saved on frmEACompanyYear are found by its search.
        public void CompanyYearsSaveAndSearch()
        {
            int comp = NewCompany();
            // A 2030-2031 year running from 1 April to 31 March, in a company that has no other
            // year, so the search below returns only it.
            new CompanyYear { CompanyID = comp, FinYear = "2030-2031", FinYearStartDate = new DateTime(2030, 4, 1), FinYearEndDate = new DateTime(2031, 3, 31), IsActive = true }.SaveEACompanyYear();
            DataTable dt = new CompanyYear().GetCompanyYearForSearch(comp, 1);
            // The search names its year column CompanyYear.
            Assert.Equal("2030-2031", dt.Rows.Cast<DataRow>().Single()["CompanyYear"].ToString());
            // The row's CompYearID opens the same year by id, with its start date intact.
            Assert.Equal(new DateTime(2030, 4, 1), Convert.ToDateTime(new CompanyYear().GetCompanyYearByID(Convert.ToInt64(dt.Rows[0]["CompYearID"])).Rows[0]["FinYearStartDate"]));
        }

        [Fact] // frmMergeItemStock takes a lot of one item and books it on another.
        public void MergeItemStockLots()
        {
            long from = NewItem(), to = NewItem();
            // A lot of 5 on the source item in company 1.
            long isid = NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, CompID) VALUES (@p0, NOW(), 21, 5, 5, 5, @p1)", from, Comp);
            // GetItemStockForMerge lists the item's lots, and the new lot must be the only one.
            DataRow lot = new ItemMaster().GetItemStockForMerge(from, "").Rows.Cast<DataRow>().Single();
            Assert.Equal(isid, Convert.ToInt64(lot["ISID"]));
            // The issue side names the existing lot by its ISID and takes all 5 of it. The return
            // side has no ISID, and its 5 end up as stock of the target item.
            var issue = new List<ItemStock> { new ItemStock { ISID = isid, ItemID = from, Gross = 5, Net = 5, Qty = 5, CompID = Comp, ItemName = "A" } };
            var ret = new List<ItemStock> { new ItemStock { ItemID = to, Gross = 5, Net = 5, Qty = 5, CompID = Comp, Date = DateTime.Today, ItemName = "B" } };
            new ItemStock().MergeItem(issue, ret, DateTime.Today, "test");
            // Worked: 5 - 5 = 0 on the source item, and 0 + 5 = 5 on the target.
            Assert.Equal(0m, Sum("Qty", "ItemStock", "ItemID", from));
            Assert.Equal(5m, Sum("Qty", "ItemStock", "ItemID", to));
            // With its lot used up, the source item lists nothing left to merge.
            Assert.Empty(new ItemMaster().GetItemStockForMerge(from, "").Rows);
        }

        [Fact] // The age-wise due list ages a balance first in first out; rate cuts show their rate per 1000 of fine.
        public void AgeWiseDuesAndRateCuts()
        {
            int comp = NewCompany();
            long party = NewParty(comp);
            // Postings made 60, 10, 5 and 2 days back: -1000, -500, +700 and -130, the last with 2
            // of fine.
            foreach (var (days, fine, cash) in new[] { (60, 0m, -1000m), (10, 0m, -500m), (5, 0m, 700m), (2, 2m, -130m) })
                NewRow("INSERT INTO AccountTrans (TransDt, AccID, Cash, Fine, RefType, RefID, CompanyID) VALUES (@p0, @p1, @p2, @p3, 6, 0, @p4)",
                    DateTime.Today.AddDays(-days), party, cash, fine, comp);
            DataRow due = new Customer().GetAgeWiseDueList(0, comp, 1, 30, 45, "", party, 60, DateTime.Today, 2).Rows[0];
            // Worked: -1000 - 500 + 700 - 130 = -930, reported as 930.
            Assert.Equal(930m, Convert.ToDecimal(due["CBal"]));
            // First in first out: the 700 received pays the oldest 1000 first, leaving 300 in the
            // 60-day column.
            Assert.Equal(300m, Convert.ToDecimal(due["Bal60"]));
            // The rest, 500 + 130 = 630, is all younger than 30 days.
            Assert.Equal(630m, Convert.ToDecimal(due["BalL30"]));
            // Only the posting made 2 days back falls within the last 3 days, so Single() finds
            // exactly it.
            DataRow cut = new Receipt().GetRateCutDetailForReport(DateTime.Today.AddDays(-3), DateTime.Today, comp, 1).Tables[0].Rows.Cast<DataRow>().Single();
            // Worked: 130 of cash for 2 of fine is 65 per unit, or 65000 per 1000.
            Assert.Equal(65000m, Convert.ToDecimal(cut["Rate"]));
        }
    }
    // The same jobs on their screens, as the main forms open them after the login's VerifyLogin: frmUser gives a user a few
    // menus, frmMergeAccount merges two contacts, frmReminder saves a reminder and sends it through the WhatsApp stand-in.
    [Collection("UI")]
    public class AdminUiTests
    {
        /// <summary>
        /// Generated names like AdminTests.Name's, but starting with 'U'.
        /// </summary>
        static string Name() => "U" + Guid.NewGuid().ToString("N").Substring(0, 8);

        // Answers every message box with Yes (an OK box closes with it too) and gives back their texts.
        static List<string> Yes(Action action) => StartUiTests.AnswerMessages(action, DialogResult.Yes);

        [Fact] // A clerk given Utilities and Reminder on frmUser sees only those menus of frmMainPro at the next login.
        public void UserScreenLimitedRightsShowOnlyThoseMenus()
        {
            // Logs in with StartUiTests' default login before the screen opens.
            StartUiTests.LogIn();
            string name = Name();
            var f = new frmUser();
            // Showing the screen must raise no message box.
            Assert.Empty(Yes(() => f.Show()));
            Assert.Empty(Yes(() => Call(f, "btnAddNew_Click", f, EventArgs.Empty)));
            Find<TextBox>(f, "txtFullName").Text = "Clerk " + name;
            Find<TextBox>(f, "txtMobileNo").Text = "9876500001";
            Find<TextBox>(f, "txtUserName").Text = name;
            // Password and confirmation get the same value in one statement.
            Find<TextBox>(f, "txtPassword").Text = Find<TextBox>(f, "txtCpass").Text = "pw4";
            DataGridView rights = Find<DataGridView>(f, "grdRights");
            // Only the grid rows with ID 107 or 108 are given View; every other right stays unset.
            foreach (DataGridViewRow r in rights.Rows.Cast<DataGridViewRow>().Where(r => new[] { 107L, 108L }.Contains(Convert.ToInt64(r.Cells["ID"].Value))))
            {
                r.Cells["View"].Value = true;
                // SetRightArray is given each changed row's index, so the rights to be saved
                // include that row.
                Call(f, "SetRightArray", r.Index);
            }
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Save Successfully"));
            f.Close();

            // Logs in again as the new user, so frmMainPro builds its menus from that user's
            // rights.
            StartUiTests.LogIn(name, "pw4");
            var main = new frmMainPro();
            // DoEvents lets the work queued by Show run before the menus are read.
            Assert.Empty(StartUiTests.AnswerMessages(() => { main.Show(); Application.DoEvents(); }));
            var menu = Find<MenuStrip>(main, "mnuMainMenu");
            // Only menu items with Available set count, and at the top level that leaves just
            // mnuUtility.
            Assert.Equal(new[] { "mnuUtility" }, menu.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name));
            // Under mnuUtility only mnuReminder stays available.
            Assert.Equal(new[] { "mnuReminder" }, ((ToolStripMenuItem)menu.Items["mnuUtility"]).DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name));
            main.Close();
        }

        [Fact] // A clerk allowed any registered device ('0'), opened on frmUser and saved, keeps those devices.
        public void UserScreenKeepsAClerksDevicesOnSave()
        {
            string owner = Name();
            // A new company whose owner logs in with pw5.
            int comp = NewCompany(owner, "9800000002");
            // A machine registered to that company; its key has to end up in the clerk's MacIDs.
            long mac = NewRow("INSERT INTO MacAddress (MacAddress, PCName, CompID) VALUES (@p0, @p0, @p1)", owner, comp);
            // NewUser gives the clerk MacIDs '0'.
            long clerk = NewUser(Name(), comp, 3);
            // The clerk gets a mobile number before the screen loads it.
            Scalar("UPDATE Users SET MobileNo = '9876500002' WHERE UserID = @p0", clerk);
            StartUiTests.LogIn(owner, "pw5");
            // Opens the clerk from the search grid; the save then runs without any field being
            // changed.
            var f = OpenUser(clerk);
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Save Successfully"));
            f.Close();
            // MacIDs is a comma-separated list, and after the save it includes the registered
            // machine's key.
            Assert.Contains(mac.ToString(), Scalar("SELECT MacIDs FROM Users WHERE UserID = @p0", clerk).ToString().Split(','));
        }

        // frmUser with the user opened from its search grid.
        static frmUser OpenUser(long user)
        {
            var f = new frmUser();
            Assert.Empty(Yes(() => f.Show()));
            // The search fills grdSearch, and the user's row is then found by its gcUserID cell.
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(f, "grdSearch");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcUserID"].Value) == user);
            // The current cell is set to the row's gcResourceName cell, and the double-click
            // handler is then given that same column and row.
            grid.CurrentCell = row.Cells["gcResourceName"];
            // The double-click loads the user for editing and must raise no message.
            Assert.Empty(Yes(() => Call(f, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index))));
            return f;
        }

        [Fact] // An owner who opens on frmUser a user of Unit 2 (allowed the owner's company) works in that company again once it closes.
        public void UserScreenGivesTheLoginCompanyBackOnClose()
        {
            string owner = Name();
            int comp = NewCompany(owner, "9800000003");
            // A user of company 3 whose CompIDs, set next, allow the owner's company.
            long user = NewUser(Name(), 3, 3);
            Scalar("UPDATE Users SET CompIDs = @p0 WHERE UserID = @p1", comp.ToString(), user);
            StartUiTests.LogIn(owner, "pw5");
            // Opens that user and closes the screen; the asserted company and SubType must then be
            // the owner's own, comp and 3.
            OpenUser(user).Close();
            Assert.Equal(comp, GV.CompanyID);
            Assert.Equal(3, GV.SubType);
        }

        [Fact] // frmMergeAccount merges one contact into another (its bill follows); merging a contact into itself is refused.
        public void MergeAccountScreenMovesBillsAndRefusesSelf()
        {
            long oldParty = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", Name());
            long newParty = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", Name());
            // A bill for the old party, written straight into Bill.
            long bill = NewRow("INSERT INTO Bill (BillNo, BillDt, CustID, BillType, CompID, CompYearID) VALUES (@p0, NOW(), @p1, 25, 1, 1)", Name(), oldParty);
            StartUiTests.LogIn();
            var f = new frmMergeAccount();
            Assert.Empty(Yes(() => f.Show()));
            ComboBox from = Find<ComboBox>(f, "cmbAccountToDelete"), to = Find<ComboBox>(f, "cmbAccountToMurge");
            // Both combos are set to the same party to try a self-merge.
            from.SelectedValue = newParty; to.SelectedValue = newParty;
            // No message may say Done, and the party must still exist afterwards.
            Assert.DoesNotContain(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Done"));
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Customer WHERE CustID = @p0", newParty)));
            from.SelectedValue = oldParty; to.SelectedValue = newParty;
            // Now oldParty goes in as the source and newParty as the target, and the screen must
            // report Done.
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Done"));
            Assert.Equal(newParty, Convert.ToInt64(Scalar("SELECT CustID FROM Bill WHERE BillID = @p0", bill)));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Customer WHERE CustID = @p0", oldParty)));
            f.Close();
        }

        [Fact] // frmMergeItemStock (frmMainPro's Utilities menu) starts empty, takes 3 from one item's lot and books them on another.
        public void MergeItemStockScreenMovesThreeBetweenLots()
        {
            string name = Name();
            long from = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", "Ring " + name);
            long to = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", "Chain " + name);
            // The lot insert uses @p1 for Qty, Gross and Net, with both unit ids set to 1.
            const string lot = "INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, QtyUnitID, PackUnitID, CompID) VALUES (@p0, NOW(), 21, @p1, @p1, @p1, 1, 1, 1)";
            // The target item starts with 5 in stock.
            NewRow(lot, to, 5);
            // The source lot of 10; its key is kept so its quantity can be read after the merge.
            long ring = NewRow(lot, from, 10);
            StartUiTests.LogIn();
            var f = new frmMergeItemStock();
            Assert.Empty(Yes(() => f.Show()));
            // After Add New, the issue grid's table must be empty.
            Call(f, "btnAddNew_Click", f, EventArgs.Empty);
            Assert.Empty(((DataTable)Find<DataGridView>(f, "grdItemStockIssue").DataSource).Rows);
            ComboBox item = Find<ComboBox>(f, "cmbItemIn"), into = Find<ComboBox>(f, "cmbItemOut");
            // FindStringExact picks the source item by its full generated name.
            item.SelectedIndex = item.FindStringExact("Ring " + name);
            // Leave handlers are called directly, because setting a value in code moves no focus
            // and so raises no Leave.
            Call(f, "cmbItem_Leave", f, EventArgs.Empty);
            // Picks the first lot of the source item, whose 10 then loads into txtQty.
            Find<ComboBox>(f, "cmbItemStock").SelectedIndex = 0;
            Call(f, "cmbMetalTrans_Leave", f, EventArgs.Empty);
            Assert.Equal(10m, Convert.ToDecimal(Find<TextBox>(f, "txtQty").Text));
            // 3 is typed into gross, net and quantity before the line is added.
            foreach (string box in new[] { "txtGross", "txtNet", "txtQty" }) Find<TextBox>(f, box).Text = "3";
            Assert.Empty(Yes(() => Call(f, "btnAddDetail_Click", f, EventArgs.Empty)));
            into.SelectedIndex = into.FindStringExact("Chain " + name);
            // The pack unit and the per-pack unit of the return side are both set to 1 in one
            // statement.
            Find<ComboBox>(f, "cmbPackUnitR").SelectedValue = Find<ComboBox>(f, "cmbQtyPerPackUnitR").SelectedValue = 1;
            Assert.Empty(Yes(() => Call(f, "btnAddDetailReturn_Click", f, EventArgs.Empty)));
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Item Stock Update Successfully"));
            // Worked: the source lot drops from 10 to 10 - 3 = 7.
            Assert.Equal(7m, Convert.ToDecimal(Scalar("SELECT Qty FROM ItemStock WHERE ISID = @p0", ring)));
            // The target item holds its own 5 plus the 3 moved, 8.
            Assert.Equal(8m, Convert.ToDecimal(Scalar("SELECT SUM(Qty) FROM ItemStock WHERE ItemID = @p0", to)));
            f.Close();
        }

        [Fact] // frmMergeItemStock: a lot opened for editing and left by Add New does not hold the next lot added.
        public void MergeItemStockScreenAddsALotAfterAnEditIsLeft()
        {
            string name = Name();
            long from = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", "Ring " + name);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, QtyUnitID, PackUnitID, CompID) VALUES (@p0, NOW(), 21, 10, 10, 10, 1, 1, 1)", from);
            StartUiTests.LogIn();
            var f = new frmMergeItemStock();
            Assert.Empty(Yes(() => f.Show()));
            DataGridView issue = Find<DataGridView>(f, "grdItemStockIssue");
            // Adds one issue line of 3 from the item's first lot, with the same steps as the
            // previous test.
            Action addLot = () =>
            {
                ComboBox item = Find<ComboBox>(f, "cmbItemIn");
                item.SelectedIndex = item.FindStringExact("Ring " + name);
                Call(f, "cmbItem_Leave", f, EventArgs.Empty);
                Find<ComboBox>(f, "cmbItemStock").SelectedIndex = 0;
                Call(f, "cmbMetalTrans_Leave", f, EventArgs.Empty);
                foreach (string box in new[] { "txtGross", "txtNet", "txtQty" }) Find<TextBox>(f, box).Text = "3";
                Call(f, "btnAddDetail_Click", f, EventArgs.Empty);
            };
            // The whole sequence must raise no message box.
            Assert.Empty(Yes(() =>
            {
                Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                addLot();
                // Double-clicking the first issue row opens that line for editing.
                Call(f, "grdTouchLab_CellDoubleClick", issue, new DataGridViewCellEventArgs(issue.Columns["gcItemName"].Index, 0));
                // Add New leaves the edit before the second lot is added.
                Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                addLot();
            }));
            // Only the line added after Add New remains in the issue grid's table.
            Assert.Single(((DataTable)issue.DataSource).Rows);
            f.Close();
        }

        [Fact] // frmReminder saves a reminder for a contact and sends it; the WhatsApp stand-in reports it unsent. Opened again
        // for editing from the search grid, the reminder shows its contact and is saved again under it.
        public void ReminderScreenSavesAndSends()
        {
            string text = "Pay " + Name();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, Mobile) VALUES (@p0, 34, 1, '9876500002')", Name());
            StartUiTests.LogIn();
            GV.WhatsAppInReminderAndDuelist = true;
            bool? sent = null;
            // A fresh sender whose OnMessageProcess event records IsSent; sent stays null if no
            // message is processed.
            CommonFunctions.wSender = new WhatsApp.WhatsAppSender();
            CommonFunctions.wSender.OnMessageProcess += (s, e) => sent = e.IsSent;
            var f = new frmReminder();
            Assert.Empty(Yes(() => f.Show()));
            Call(f, "btnAddNew_Click", f, EventArgs.Empty);
            // The party is picked by value and the note typed in before saving.
            Find<ComboBox>(f, "cmbName").SelectedValue = party;
            Find<TextBox>(f, "txtNotes").Text = text;
            // Messages from the save are answered but not checked; the stored AccID is checked
            // instead.
            Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty));
            Assert.Equal(party, Convert.ToInt64(Scalar("SELECT AccID FROM Remainder WHERE Remarks = @p0", text)));
            // Leaving the name box builds txtMessage, which must include the note.
            Call(f, "cmbName_Leave", f, EventArgs.Empty);
            Assert.Contains(text, Find<TextBox>(f, "txtMessage").Text);
            Yes(() => Call(f, "btnWhatsapp_Click", f, EventArgs.Empty));
            // false rather than null: the sender processed the message and reported it unsent.
            Assert.False(sent);
            long rem = Convert.ToInt64(Scalar("SELECT RemID FROM Remainder WHERE Remarks = @p0", text));
            DataGridView grid = Find<DataGridView>(f, "grdSearch");
            // The saved reminder is found in the search grid by its gcID.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcID"].Value) == rem);
            grid.CurrentCell = row.Cells["gcReminder"];
            // Double-clicking the row reopens the reminder, and its contact must come back in
            // cmbName.
            Call(f, "grdSearch_CellDoubleClick", f, new DataGridViewCellEventArgs(grid.Columns["gcReminder"].Index, row.Index));
            Assert.Equal(party, Find<ComboBox>(f, "cmbName").SelectedValue);
            Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty));
            // After the second save, the reminder still belongs to the same party.
            Assert.Equal(party, Convert.ToInt64(Scalar("SELECT AccID FROM Remainder WHERE RemID = @p0", rem)));
            f.Close();
        }

        [Fact] // frmReminder opened to add a reminder for one contact (as the account screens open it), then another contact
        // picked: the balance shown is that contact's, not the first one's.
        public void ReminderOpenedForOneContactShowsTheNextContactsBalance()
        {
            long first = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", Name());
            long second = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", Name());
            // Only the second contact has a posting, 700 dated in 2024, so its balance differs
            // from the first contact's.
            Scalar("INSERT INTO AccountTrans (AccID, TransDt, Cash, CompanyID, RefType) VALUES (@p0, '2024-01-01', 700, 1, 6)", second);
            StartUiTests.LogIn();
            // Opened with CustID and OntheFlyAdd set, so it starts on the first contact.
            var f = new frmReminder { CustID = (int)first, OntheFlyAdd = true };
            Assert.Empty(Yes(() => f.Show()));
            Find<ComboBox>(f, "cmbName").SelectedValue = second;
            Call(f, "cmbName_Leave", f, EventArgs.Empty);
            // The label shows the second contact's 700 followed by the credit term.
            Assert.Equal("700 " + GV.CrTerm, Find<Label>(f, "lblOpeningCashCrDb").Text);
            f.Close();
        }

        [Fact] // A contact's open reminder made from karigar voucher 1 (RefType 9), double-clicked in frmReminder's list of its other
        // reminders, opens that voucher on frmKarigarIRCombine, the screen a karigar voucher (RefType 9) opens on from the registers.
        public void ReminderOfKarigarVoucherOneOpensTheKarigarVoucherScreen()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 44, 1)", Name());
            // INSERT IGNORE leaves an existing KarigarIR row with id 1 in place; either way the
            // reminder below refers to id 1.
            Scalar("INSERT IGNORE INTO KarigarIR (KarigarIRID, KarigarIRNo, KarigarIRDate, CustID, CompID) VALUES (1, @p0, '2024-06-01', @p1, 1)", Name(), party);
            // An open reminder dated today, with RefType 9 and RefID 1.
            NewRow("INSERT INTO Remainder (AccID, RemDt, Remarks, RefType, RefID, CompanyID) VALUES (@p0, CURDATE(), @p1, 9, 1, 1)", party, Name());
            StartUiTests.LogIn();
            var f = new frmReminder();
            Assert.Empty(Yes(() => f.Show()));
            Find<ComboBox>(f, "cmbName").SelectedValue = party;
            // Leaving the name box fills grdReminder with the contact's reminders.
            Call(f, "cmbName_Leave", f, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(f, "grdReminder");
            grid.CurrentCell = grid.Rows[0].Cells["gcReminderReminder"];
            string opened = null;
            // Opened runs the double-click and hands the screen it opens to the callback, which
            // records the type name and the public ID field by reflection.
            Opened(() => Call(f, "grdReminder_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["gcReminderReminder"].Index, 0)),
                screen => opened = screen.GetType().Name + " " + screen.GetType().GetField("ID").GetValue(screen));
            f.Close();
            // The voucher must open on frmKarigarIRCombine with ID 1.
            Assert.Equal("frmKarigarIRCombine 1", opened);
        }
            [Fact] // A footer saved on frmCompanySetting (ultiowner) is read back at the next login; the save keeps the other
        // settings, those it shows (its item combos, loaded from the row; they list the company's items only) and the on/off ones it
        // does not set (SMSService, Setting2 = tours, AutoOpenDropDown, IsMg, Setting1, DblConfDel).
        public void CompanySettingScreenSavesAndLoginReadsBack()
        {
            // Reads company 2's CompanySetting row afresh on each call, through its own
            // connection.
            Func<DataRow> row = () => { var t = new DataTable(); using (var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString))
                new MySqlDataAdapter("SELECT * FROM CompanySetting WHERE CompID = 2", c).Fill(t); return t.Rows[0]; };
            // A snapshot of the row before any change, written back in the finally block.
            DataRow before = row();
            // Sets a new wax item of company 2 and turns on four on/off settings, so the checks
            // can show that the save keeps them.
            Scalar("UPDATE CompanySetting SET WaxItemID = @p0, SMSService = 1, IsMg = 1, Setting1 = 1, DblConfDel = 1 WHERE CompID = 2",
                NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 2, 0)", "Wax Tree " + Name()));
            // The row as the screen should find it; the kept columns are compared with this after
            // the save.
            DataRow set = row();
            StartUiTests.LogIn("ultiowner");
            string footer = "Thanks " + Name();
            var f = new frmCompanySetting();
            Assert.Empty(Yes(() => f.Show()));
            Find<TextBox>(f, "txtFooter").Text = footer;
            try
            {
                // The wax combo is loaded from the row's WaxItemID.
                Assert.Equal(set["WaxItemID"], Find<ComboBox>(f, "cmbWax").SelectedValue);
                var listed = ((DataTable)Find<ComboBox>(f, "cmbWax").DataSource).Rows.Cast<DataRow>().Select(r => r["ItemID"]);
                // FIND_IN_SET counts the listed ids that belong to other companies; zero means the
                // combo lists company 2's items only.
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM ItemMaster WHERE CompID <> 2 AND FIND_IN_SET(ItemID, @p0)", string.Join(",", listed))));
                Assert.Empty(Yes(() => Assert.True((bool)Call(f, "ValidateData")))); // as Save checks it first
                // SaveData itself must raise no message either.
                Assert.Empty(Yes(() => Call(f, "SaveData")));
                // A second login reads the saved settings back.
                StartUiTests.LogIn("ultiowner");
                Assert.Equal(footer, GV.Footer);
                Assert.True(GV.AllowTour);
                DataRow after = row();
                // Each kept column must equal its value from before the save.
                string[] kept = { "BillTitle", "CrTerm", "RawMaterial", "SilverItemID", "WaxItemID", "SMSService", "Setting2", "AutoOpenDropDown", "IsMg", "Setting1", "DblConfDel" };
                Assert.Equal(kept.Select(c => set[c]), kept.Select(c => after[c]));
            }
            finally
            {
                f.Close();
                // Every column except CompID is written back from the snapshot. Parameters are
                // numbered in column order and the names are quoted with backticks.
                var cols = before.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "CompID").ToList();
                Scalar("UPDATE CompanySetting SET " + string.Join(", ", cols.Select((c, i) => "`" + c.ColumnName + "` = @p" + i)) + " WHERE CompID = 2",
                    cols.Select(c => before[c]).ToArray());
            }
        }
            // A company of the test's own (its year 2025-2026, the terms of company 1) with an owner (UserType 2) whose password is pw5.
        static int NewCompany(string owner, string mobile)
        {
            // A SubType 3 company with the given mobile number.
            int comp = (int)NewRow("INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate, MobileNo) " +
                "VALUES (@p0, 3, '2020-01-01', '2020-01-01', '2020-01-01', @p1)", Name(), mobile);
            NewRow("INSERT INTO CompanySetting (CompID) VALUES (@p0)", comp);
            // Its only year, 2025-2026, running from 1 April to 31 March.
            NewRow("INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive) VALUES (@p0, '2025-2026', '2025-04-01', '2026-03-31', 1)", comp);
            // Copies company 1's terms, with their TermIDs, into the new company.
            NewRow("INSERT INTO CompTerms (TermID, CompID, TermName) SELECT TermID, @p0, TermName FROM CompTerms WHERE CompID = 1", comp);
            // The owner gets UserType 2 and, through NewUser, the password pw5.
            NewUser(owner, comp, 2);
            return comp;
        }
        /// <summary>
        /// Adds a user whose name is also its full name, with the password pw5 stored through
        /// EncryptPassword, WidgetIDs '1,2,3', MacIDs '0' and a UserRights string of 200 'F'
        /// characters; returns the new key.
        /// </summary>
        static long NewUser(string name, int comp, int type) => NewRow("INSERT INTO Users (Username, UserPass, FullName, CompID, UserType, UserRights, WidgetIDs, MacIDs) " +
            "VALUES (@p0, @p1, @p0, @p2, @p3, @p4, '1,2,3', '0')", name, new FentaNia.BLL.UserMgmt().EncryptPassword("pw5"), comp, type, new string('F', 200));

        [Fact] // On frmCarryForwardAll a company's owner sees the closing balances and stock and, with the OTP that reaches the
        // SMS stand-in, carries them forward into the next year; the documents before it go with their postings.
        public void CarryForwardScreenCarriesClosingWithOtp()
        {
            // A random mobile number starting with 98, so the OTP can be found in the outbox by
            // number even when other tests wrote to it.
            string user = Name(), mobile = "98" + new Random().Next(10000000, 99999999);
            int comp = NewCompany(user, mobile);
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), comp);
            // The same postings as CarryForwardCarriesClosingBalances but with no fine: 300 and
            // -120 before 2026-04-01, and 7 after it.
            foreach (var (day, cash) in new[] { ("2025-05-01", 300m), ("2025-09-01", -120m), ("2026-04-02", 7m) })
                NewRow("INSERT INTO AccountTrans (TransDt, AccID, Cash, Fine, RefType, RefID, CompanyID) VALUES (@p0, @p1, @p2, 0, 25, 0, @p3)", day, party, cash, comp);
            // A bill before the cut-off with CompYearID 0, and a stock row of 9 tied to it by
            // RefID.
            long bill = NewRow("INSERT INTO Bill (BillNo, BillDt, CustID, BillType, CompID, CompYearID) VALUES (@p0, '2025-06-01', @p1, 21, @p2, 0)", Name(), party, comp);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, SaleRate) VALUES (@p0, 1, @p1, 10)", Name(), comp);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, RefID, Qty, Gross, Net, CompID) VALUES (@p0, '2025-06-01', 21, @p1, 9, 9, 9, @p2)", item, bill, comp);

            StartUiTests.LogIn(user, "pw5");
            var f = new frmCarryForwardAll();
            Assert.Empty(Yes(() => f.Show()));
            // The cut-off date; the search then shows the closing for each account and the stock.
            Find<DateTimePicker>(f, "dtpToDate").Value = new DateTime(2026, 4, 1);
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            DataGridViewRow row = Find<DataGridView>(f, "grdAccounts").Rows.Cast<DataGridViewRow>().Single();
            // Worked: 300 - 120 = 180 for the only account listed.
            Assert.Equal(180m, Convert.ToDecimal(row.Cells["gcAmount"].Value));
            Func<decimal> stock = () => Convert.ToDecimal(Find<DataGridView>(f, "grdStock").Rows.Cast<DataGridViewRow>().Single().Cells["gcQty"].Value);
            Assert.Equal(9m, stock());

            // The OTP dialog blocks inside the delete call. This WinForms timer ticks on the UI
            // thread while that dialog's message loop runs, so it fills in the OTP and submits it.
            var otp = new Timer { Interval = 200 };
            otp.Tick += (s, e) =>
            {
                foreach (frmOTP o in Application.OpenForms.OfType<frmOTP>().ToList())
                {
                    // Takes the last line of the SMS outbox that mentions this mobile; the folder
                    // comes from FENTANIA_STUBS_DATA or a default path.
                    string sms = System.IO.File.ReadLines((Environment.GetEnvironmentVariable("FENTANIA_STUBS_DATA") ?? "/tmp/fentania-stubs") + "/sms-outbox.jsonl").Last(l => l.Contains(mobile));
                    // The OTP is the first run of digits in the JSON message.
                    Find<TextBox>(o, "txtOTP").Text = System.Text.RegularExpressions.Regex.Match(Newtonsoft.Json.Linq.JObject.Parse(sms)["message"].ToString(), @"\d+").Value;
                    // The OTP is submitted through the dialog's own login button handler.
                    Call(o, "btnLogin_Click", o, EventArgs.Empty);
                }
            };
            otp.Start();
            List<string> shown;
            // The timer is disposed even if the delete throws, so it cannot fire into later tests.
            try { shown = Yes(() => Call(f, "btnDelete_Click", f, EventArgs.Empty)); }
            finally { otp.Dispose(); }
            Assert.Contains(shown, m => m.Contains("Deleted Everything"));
            Assert.Equal(180m, Convert.ToDecimal(Scalar("SELECT Cash FROM AccountTrans WHERE AccID = @p0 AND RefType = 13 AND TransDt = '2026-04-01'", party)));
            Assert.Equal(187m, Convert.ToDecimal(Scalar("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0", party)));
            // Exactly one 2026-2027 year was added.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM CompanyYear WHERE CompanyID = @p0 AND FinYear = '2026-2027'", comp)));
            Assert.Equal(9m, stock()); // carried as the opening, while the bill it came from is gone with its postings
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Bill WHERE BillID = @p0", bill)));
            f.Close();
        }
            [Fact] // frmStockReconciliation shows the company's booked stock, the difference to a typed count, and books it.
        public void StockReconciliationScreenShowsAndBooksDifference()
        {
            string name = Name();
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", name);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, CompID) VALUES (@p0, NOW(), 21, 4, 4, 4, 1)", item);
            NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate, QtyN) VALUES (@p0, 2, 10, 9)", name); // the other company's namesake
            StartUiTests.LogIn();
            var f = new frmStockReconciliation();
            Assert.Empty(Yes(() => f.Show()));
            // The item is chosen by typing its name; the other company's item of the same name
            // must not appear.
            Find<ComboBox>(f, "cmbItem").Text = name;
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(f, "grdDetails");
            // Single(): only company 1's item is listed.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(4m, Convert.ToDecimal(row.Cells["gcQty"].Value));
            grid.CurrentCell = row.Cells["gcCurrentQty"];
            // The count 6 is typed into quantity and gross, and CellEndEdit is then called so the
            // difference is worked out.
            row.Cells["gcCurrentQty"].Value = 6m; row.Cells["gcCurrentGross"].Value = 6m;
            Call(f, "grdDetails_CellEndEdit", grid, new DataGridViewCellEventArgs(row.Cells["gcCurrentQty"].ColumnIndex, row.Index));
            // Worked: the counted 6 minus the booked 4 gives 2, which is also totalled in
            // txtTotalDiffQty.
            Assert.Equal(2m, Convert.ToDecimal(row.Cells["gcDiffQty"].Value));
            Assert.Equal("2", Find<TextBox>(f, "txtTotalDiffQty").Text);
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Stock Updated Successfully."));
            // After the save, the item's stock sums to the counted 6, and the grid shows 6 as
            // well.
            Assert.Equal(6m, Convert.ToDecimal(Scalar("SELECT SUM(Qty) FROM ItemStock WHERE ItemID = @p0", item)));
            Assert.Equal(6m, Convert.ToDecimal(grid.Rows[0].Cells["gcQty"].Value));
            f.Close();
        }
            [Fact] // Select All on frmStockReconciliation ticks every row, also one ticked before.
        public void StockReconciliationSelectAllTicksEveryRow()
        {
            string name = Name();
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", name);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, Gross, Net, CompID) VALUES (@p0, NOW(), 21, 4, 4, 4, 1)", item);
            StartUiTests.LogIn();
            var f = new frmStockReconciliation();
            Assert.Empty(Yes(() => f.Show()));
            Find<ComboBox>(f, "cmbItem").Text = name;
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            DataGridViewRow row = Find<DataGridView>(f, "grdDetails").Rows.Cast<DataGridViewRow>().Single();
            // The row starts ticked, so Select All has to leave an already ticked row ticked.
            row.Cells["gcChk"].Value = true;
            Find<CheckBox>(f, "chkSekectAll").Checked = true;
            Assert.True(Convert.ToBoolean(row.Cells["gcChk"].Value));
            f.Close();
        }
            [Fact] // Behind the login frmMainPro's dashboard lists today's sale and today's reminder.
        public void DashboardShowsTodaysSaleAndReminder()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", Name());
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", Name());
            // A sale saved through the BLL path shared with AdminTests.
            long bill = AdminTests.SaveBill(party, DateTime.Today, (item, 1));
            string text = "Call " + Name();
            // A reminder dated today in company 1.
            NewRow("INSERT INTO Remainder (AccID, RemDt, Remarks, CompanyID) VALUES (@p0, CURDATE(), @p1, 1)", party, text);
            StartUiTests.LogIn();
            var main = new frmMainPro();
            // Xvfb has no window manager to activate the window, so its Activated handler (which fills the widgets) is run as
            // activation would run it.
            Assert.Empty(StartUiTests.AnswerMessages(() => { main.Show(); Application.DoEvents(); Call(main, "frmMain_Activated", main, EventArgs.Empty); }));
            // The sale is found in the grid through gcSaleRecID, which holds the bill's key.
            Assert.Contains(bill, Find<DataGridView>(main, "grdTodaySale").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["gcSaleRecID"].Value)));
            // Reminders are checked on the grid's data table, not on its cells.
            Assert.Contains(text, ((DataTable)Find<DataGridView>(main, "grdReminder").DataSource).Rows.Cast<DataRow>().Select(r => r["Reminder"].ToString()));
            // A double-click on the sale opens that bill; the account panel's search finds the party by its name.
            DataGridView sales = Find<DataGridView>(main, "grdTodaySale");
            // The current cell is the sale's gcDebitorsPayRecNo cell, whose row and column the
            // double-click handler is given.
            sales.CurrentCell = sales.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcSaleRecID"].Value) == bill).Cells["gcDebitorsPayRecNo"];
            long opened = 0;
            // The bill opens modally and blocks the double-click call, so the timer records the
            // modal frmBill's ID and closes it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (frmBill b in Application.OpenForms.OfType<frmBill>().Where(b => b.Modal).ToList()) { opened = b.ID; b.Close(); } };
            timer.Start();
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(main, "grdTodaySale_CellDoubleClick", sales, new DataGridViewCellEventArgs(sales.CurrentCell.ColumnIndex, sales.CurrentCell.RowIndex))));
            // Disposed once the handler has returned.
            timer.Dispose();
            Assert.Equal(bill, opened);
            // The party is searched by its name, and leaving the box runs the search.
            Find<TextBox>(main, "txtSearch").Text = Convert.ToString(Scalar("SELECT CustName FROM Customer WHERE CustID = @p0", party));
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(main, "txtSearch_Leave", main, EventArgs.Empty)));
            // Only that party is listed, by AccountID.
            Assert.Equal(new[] { party }, ((DataTable)Find<DataGridView>(main, "grdAccountSearch").DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["AccountID"])));
            main.Close();
        }
            [Fact] // Behind the login frmMainUltimate's dashboard lists today's sale, jama and reminder; its strip names the
        // company and its master menus their terms.
        public void UltimateDashboardShowsTodaysSaleJamaAndReminder()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 2)", Name());
            // A sale of 90 and a receipt of 80 made now, both in company 2; a reminder for today
            // follows.
            long bill = NewRow("INSERT INTO Bill (BillNo, BillDt, CustID, BillType, IsActive, CompID, TotalAmount) VALUES (@p0, NOW(), @p1, 25, 1, 2, 90)", Name(), party);
            long jama = NewRow("INSERT INTO Receipt (RecNo, RecDt, CustID, PayRec, CompID, TotalAmount) VALUES (@p0, NOW(), @p1, 0, 2, 80)", Name(), party);
            string text = "Call " + Name();
            NewRow("INSERT INTO Remainder (AccID, RemDt, Remarks, CompanyID) VALUES (@p0, CURDATE(), @p1, 2)", party, text);
            StartUiTests.LogIn("ultiowner");
            var main = new frmMainUltimate();
            Assert.Empty(StartUiTests.AnswerMessages(() => { main.Show(); Application.DoEvents(); Call(main, "frmMain_Activated", main, EventArgs.Empty); }));
            // Each dashboard grid must be visible, and its rows are read from the data table
            // behind it.
            Func<string, string, IEnumerable<object>> shown = (grid, column) =>
            {
                DataGridView g = Find<DataGridView>(main, grid);
                Assert.True(g.Visible);
                return ((DataTable)g.DataSource).Rows.Cast<DataRow>().Select(r => r[column]);
            };
            Assert.Contains(bill, shown("grdTodaySale", "RecID").Select(Convert.ToInt64));
            Assert.Contains(jama, shown("grdTodaysJamas", "RecID").Select(Convert.ToInt64));
            Assert.Contains(text, shown("grdReminder", "Reminder"));
            // The menu items are private fields of frmMainUltimate, so their texts are read by
            // reflection.
            Func<string, string> menu = name => ((ToolStripItem)typeof(frmMainUltimate).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main)).Text;
            // The strip shows the company's name, and the two master menus show the jewellery and
            // karigar terms.
            Assert.Equal(new[] { "Demo Manufacturers", GV.JewelleryNameE, GV.KarigarE }, new[] { menu("mnuCompName"), menu("master1ToolStripMenuItem"), menu("master6ToolStripMenuItem") });
            main.Close();
        }
            [Fact] // Settings > Company Details saves the company's details it shows; the company's settings stay.
        public void CompanyDetailsScreenSaves()
        {
            Func<DataRow> row = () => { var t = new DataTable(); using (var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString))
                new MySqlDataAdapter("SELECT * FROM CompanySetting WHERE CompID = 1", c).Fill(t); return t.Rows[0]; };
            DataRow before = row();
            // Four settings are changed first, so the check below can show that the company save
            // did not overwrite them.
            Scalar("UPDATE CompanySetting SET IsMg = 1, ConvertRtoF = 1, PrefixLength = 4, HeaderHeightInInvoice = 2.5 WHERE CompID = 1");
            DataRow set = row();
            StartUiTests.LogIn();
            // The current city is kept so it can be restored.
            string city = Convert.ToString(Scalar("SELECT City FROM Company WHERE CompID = 1"));
            var f = new frmCompany();
            Assert.Empty(Yes(() => f.Show()));
            Find<TextBox>(f, "txtCity").Text = "Surat";
            try
            {
                // The save's only message, up to its first '|', must be the success text.
                Assert.Equal(new[] { "Record Saved Successfully." }, Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)).Select(m => m.Split('|')[0]));
                Assert.Equal("Surat", Scalar("SELECT City FROM Company WHERE CompID = 1"));
                // Every CompanySetting column must still hold the value set before the save.
                Assert.Equal(set.ItemArray, row().ItemArray);
            }
            finally
            {
                // The city and the four settings are restored even if a check fails.
                Scalar("UPDATE Company SET City = @p0 WHERE CompID = 1", city);
                Scalar("UPDATE CompanySetting SET IsMg = @p0, ConvertRtoF = @p1, PrefixLength = @p2, HeaderHeightInInvoice = @p3 WHERE CompID = 1",
                    before["IsMg"], before["ConvertRtoF"], before["PrefixLength"], before["HeaderHeightInInvoice"]);
            }
        }
            [Fact] // The Packing Barcode menu's screen puts the latest packing on its label (item, barcode, quantity).
        public void PackingBarcodeScreenLabelsLatestPacking()
        {
            string item = Name(), no = Name();
            long id = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", item);
            // A packing of 5 at a rate of 120.5 for the new item; as the latest packing, it is the
            // one the label shows.
            NewRow("INSERT INTO Packing (PackingNo, PackingDate, ItemID, Qty, CostUnitID, Rate, CompID) VALUES (@p0, NOW(), @p1, 5, 1, 120.5, 1)", no, id);
            StartUiTests.LogIn();
            var f = new FentaNia.LanvaRio.Reports.frmPackingBarcode();
            Assert.Empty(Yes(() => f.Show()));
            var label = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crptReportViewer").ReportSource;
            // Formula fields hold Crystal string literals, so each expected value is wrapped in
            // single quotes.
            Assert.Equal("'" + item + "'", label.DataDefinition.FormulaFields["ItemName"].Text);
            Assert.Equal("'" + no + "'", label.DataDefinition.FormulaFields["Barcode"].Text);
            Assert.Equal("'5'", label.DataDefinition.FormulaFields["Qty"].Text);
            f.Close();
        }
            [Fact] // The label's price mark (company template RRRPPYY) keeps a rate's eights as letters: 188.50 gives RYY, VK, the year.
        public void PackingBarcodePriceMarkKeepsTheRateOfEights()
        {
            long id = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", Name());
            NewRow("INSERT INTO Packing (PackingNo, PackingDate, ItemID, Qty, CostUnitID, Rate, CompID) VALUES (@p0, NOW(), @p1, 5, 1, 188.5, 1)", Name(), id);
            StartUiTests.LogIn();
            // The current template is kept so it can be restored afterwards.
            string template = GV.UniqueNo;
            GV.UniqueNo = "RRRPPYY";
            try
            {
                var f = new FentaNia.LanvaRio.Reports.frmPackingBarcode();
                Assert.Empty(Yes(() => f.Show()));
                var label = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Find<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crptReportViewer").ReportSource;
                // The last two characters are the current year as two digits; the letters before
                // them come from the rate of 188.50.
                Assert.Equal("'RYYVK" + DateTime.Now.ToString("yy") + "'", label.DataDefinition.FormulaFields["MRP"].Text);
                f.Close();
            }
            finally { GV.UniqueNo = template; }
        }
            [Fact] // frmMergeItems refuses an item merged into itself, and merges one item into another (its bill line follows).
        public void MergeItemsScreenMovesBillLinesAndRefusesSelf()
        {
            long oldItem = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", Name());
            long newItem = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, 1, 10)", Name());
            // A sale with a line of 2 of the old item.
            long bill = AdminTests.SaveBill(NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", Name()), DateTime.Today, (oldItem, 2));
            // Rows in tblPurchaseOrderAnalysis and TourIRDetails for the old item, which the merge
            // must clear too.
            NewRow("INSERT INTO tblPurchaseOrderAnalysis (ItemID) VALUES (@p0)", oldItem);
            // The old item's key is used as both ISID and ItemID.
            NewRow("INSERT INTO TourIRDetails (TourIRID, TourID, IRType, IRDate, ISID, ItemID, CompID) VALUES (0, 0, 39, NOW(), @p0, @p0, 1)", oldItem);
            StartUiTests.LogIn();
            var f = new frmMergeItems();
            Assert.Empty(Yes(() => f.Show()));
            ComboBox from = Find<ComboBox>(f, "cmnItemToDelete"), to = Find<ComboBox>(f, "cmbItemToMerge");
            from.SelectedValue = oldItem; to.SelectedValue = oldItem;
            // A self-merge is refused with the 'Both item are same' message.
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Both item are same"));
            from.SelectedValue = oldItem; to.SelectedValue = newItem;
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Done"));
            Assert.Equal(newItem, Convert.ToInt64(Scalar("SELECT ItemID FROM BillDetail WHERE BillID = @p0", bill)));
            // No row in these three tables still refers to the old item.
            foreach (string table in new[] { "ItemMaster", "tblPurchaseOrderAnalysis", "TourIRDetails" })
                Assert.Equal(0L, Convert.ToInt64(Scalar($"SELECT COUNT(*) FROM {table} WHERE ItemID = @p0", oldItem)));
            f.Close();
        }
            [Fact] // frm_AddMacAddress (frmMainUltimate's Add Mac Address) saves an allowed machine, lists it, and refuses it twice.
        public void AddMacAddressScreenSavesAndRefusesDuplicate()
        {
            // An address of '02:' followed by 10 hex characters of a Guid, new on each run, so the
            // first save cannot already be a duplicate.
            string owner = Name(), mac = "02:" + Guid.NewGuid().ToString("N").Substring(0, 10);
            StartUiTests.LogIn("ultiowner");
            var f = new FentaNia.CymeTro.frm_AddMacAddress();
            Assert.Empty(Yes(() => f.Show()));
            // The same address is saved twice: the first save succeeds and the second is refused.
            for (int i = 0; i < 2; i++)
            {
                Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                Find<TextBox>(f, "txtMacAddress").Text = mac;
                Find<TextBox>(f, "txtNameOfOwner").Text = owner;
                Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains(i == 0 ? "Record save successfully" : "Duplicate Mac Address Not Allow"));
            }
            // Searching by owner must find exactly one row, because the address was stored once.
            Find<ComboBox>(f, "cmbNameOfOwnerSearch").Text = owner;
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            Assert.Equal(mac, ((DataTable)Find<DataGridView>(f, "grdSearch").DataSource).Rows.Cast<DataRow>().Single()["MacID"].ToString());
            f.Close();
        }
            [Fact] // On frmAccOpeningStock a contact's opening amount typed in the grid is saved and becomes its balance.
        public void AccountOpeningScreenSavesOpening()
        {
            string name = Name();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", name);
            StartUiTests.LogIn();
            var f = new frmAccOpeningStock();
            Assert.Empty(Yes(() => f.Show()));
            // The contact is found by typing its name and searching.
            Find<ComboBox>(f, "cmbAccountSearch").Text = name;
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            DataGridViewRow row = Find<DataGridView>(f, "grdDetails").Rows.Cast<DataGridViewRow>().Single();
            // 250 is entered in the grid as credit.
            row.Cells["gcAmount"].Value = 250m;
            row.Cells["gcCashCrDb"].Value = GV.CrTerm;
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Account Opening Updated Successfully."));
            // The opening is stored as RefType 13 postings totalling 250.
            Assert.Equal(250m, Convert.ToDecimal(Scalar("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0 AND RefType = 13", party)));
            // The grid is read again after the save and shows the saved amount and credit.
            DataGridViewRow again = Find<DataGridView>(f, "grdDetails").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(250m, Convert.ToDecimal(again.Cells["gcAmount"].Value));
            Assert.Equal(GV.CrTerm, again.Cells["gcCashCrDb"].Value.ToString());
            f.Close();
        }
            [Fact] // On frmAccOpeningStock an opening amount with paise, typed in the grid and left, keeps them (weights are whole grams).
        public void AccountOpeningScreenKeepsPaiseOfAnAmount()
        {
            string name = Name();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 1)", name);
            StartUiTests.LogIn();
            var f = new frmAccOpeningStock();
            Assert.Empty(Yes(() => f.Show()));
            Find<ComboBox>(f, "cmbAccountSearch").Text = name;
            Call(f, "btnSearch_Click", f, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(f, "grdDetails");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
            // The amount goes in as text, the way a cell edit gives it.
            row.Cells["gcAmount"].Value = "1250.75";
            row.Cells["gcCashCrDb"].Value = GV.CrTerm;
            // CellLeave runs the screen's handling of the amount before the save.
            Call(f, "grdDetails_CellLeave", grid, new DataGridViewCellEventArgs(grid.Columns["gcAmount"].Index, row.Index));
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Account Opening Updated Successfully."));
            // The stored posting keeps the .75.
            Assert.Equal(1250.75m, Convert.ToDecimal(Scalar("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0 AND RefType = 13", party)));
            f.Close();
        }
            [Fact] // frmEACompanyYear refuses a year the company has (kept as '2025-2026') and saves a new one, which its search lists.
        public void CompanyYearScreenRefusesDuplicateAndSaves()
        {
            // A company of its own, with the year 2025-2026 already saved.
            int comp = (int)NewRow("INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate) " +
                "VALUES (@p0, 3, '2020-01-01', '2020-01-01', '2020-01-01')", Name());
            NewRow("INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive) VALUES (@p0, '2025-2026', '2025-04-01', '2026-03-31', 1)", comp);
            StartUiTests.LogIn();
            var f = new frmEACompanyYear();
            Assert.Empty(Yes(() => f.Show()));
            // The first pass tries to add 2025 again and must be refused; the second adds 2026.
            foreach (var (start, answer) in new[] { (2025, "Financial Year Already Exist!"), (2026, "Record saved successfully") })
            {
                Yes(() => Call(f, "btnAddNew_Click", f, EventArgs.Empty));
                Find<ComboBox>(f, "cmbCompanyName").SelectedValue = comp;
                Find<DateTimePicker>(f, "dtpFinStartDate").Value = new DateTime(start, 4, 1);
                Call(f, "dtpFinStartDate_Leave", f, EventArgs.Empty); // the screen fills the year (the start year) and the end date
                Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains(answer));
            }
            // The search then lists both years, sorted here before they are compared.
            Assert.Equal(new[] { "2025-2026", "2026-2027" }, new FentaNia.BLL.CompanyYear().GetCompanyYearForSearch(comp, 1).Rows.Cast<DataRow>().Select(r => r["CompanyYear"].ToString()).OrderBy(y => y));
            f.Close();
        }
            [Fact] // frmEACompanyYear refuses a one-digit financial year in any month.
        public void CompanyYearScreenRefusesShortYear()
        {
            StartUiTests.LogIn();
            var f = new frmEACompanyYear();
            Assert.Empty(Yes(() => f.Show()));
            Yes(() => Call(f, "btnAddNew_Click", f, EventArgs.Empty));
            // A single digit is typed and the field is left.
            Find<TextBox>(f, "txtFinancialYear").Text = "5";
            Assert.Contains(Yes(() => Call(f, "txtFinancialYear_Leave", f, EventArgs.Empty)), m => m.Contains("Invalid Year"));
            f.Close();
        }
            [Fact] // On frmUserBlock (owner's Ctrl+Shift+B), leaving admins out, an unticked clerk is blocked and its next login refused.
        public void UserBlockScreenBlocksUntickedUser()
        {
            string owner = Name(), clerk = Name();
            int comp = NewCompany(owner, "9800000001");
            // A clerk of UserType 4 in the owner's new company.
            long clerkID = NewUser(clerk, comp, 4);
            StartUiTests.LogIn(owner, "pw5");
            var f = new frmUserBlock();
            Assert.Empty(Yes(() => f.Show()));
            // chkIncludingMe is cleared and the UnBlock option chosen before the list is read.
            Find<CheckBox>(f, "chkIncludingMe").Checked = false;
            Find<RadioButton>(f, "rbtUnBlock").Checked = true;
            CheckedListBox users = Find<CheckedListBox>(f, "chkUserList");
            // The list starts with two users ticked.
            Assert.Equal(2, users.CheckedItems.Count);
            // The clerk's item is found by its UserID and unticked.
            users.SetItemChecked(users.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["UserID"]) == clerkID), false);
            Assert.Empty(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)));
            // The unticked clerk is made inactive while the owner stays active.
            Assert.False(Convert.ToBoolean(Scalar("SELECT IsActive FROM Users WHERE UserID = @p0", clerkID)));
            Assert.True(Convert.ToBoolean(Scalar("SELECT IsActive FROM Users WHERE Username = @p0", owner)));
            // VerifyLogin on a login screen filled with the clerk's details must now fail.
            frmLogin login = StartUiTests.OpenLogin(clerk, "pw5");
            Assert.False((bool)Call(login, "VerifyLogin"));
            login.Close();
        }
            [Fact] // frmMergeCategory merges one category into another; the first one's items follow it.
        public void MergeCategoryScreenMovesItems()
        {
            long oldCat = NewRow("INSERT INTO Category (CatName, CompID) VALUES (@p0, 1)", Name());
            long newCat = NewRow("INSERT INTO Category (CatName, CompID) VALUES (@p0, 1)", Name());
            // An item in the old category, which must move to the new one.
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate, CatID) VALUES (@p0, 1, 10, @p1)", Name(), oldCat);
            StartUiTests.LogIn();
            var f = new frmMergeCategory();
            Assert.Empty(Yes(() => f.Show()));
            // The category ids are cast to int before being set as the combos' values.
            Find<ComboBox>(f, "cmbCategoryToDelete").SelectedValue = (int)oldCat;
            Find<ComboBox>(f, "cmbCategoryToMerge").SelectedValue = (int)newCat;
            Assert.Contains(Yes(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Done"));
            Assert.Equal(newCat, Convert.ToInt64(Scalar("SELECT CatID FROM ItemMaster WHERE ItemID = @p0", item)));
            // The old category is deleted.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Category WHERE CatID = @p0", oldCat)));
            f.Close();
        }
    }
}
