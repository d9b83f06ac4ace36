/*
 * Calls the BLL save methods of the company, stock-to-process, catalogue-item and item-opening
 * screens, then reads the stored rows back with SQL. This shows what each save kept, replaced or
 * gave back. Rows are seeded with NewRow and read with Scalar from the statically imported Db
 * helper. Name gives each seeded row a fresh name so that runs do not collide. Company 1 holds the
 * items and the karigar; the company test makes its own Company row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using FentaNia.BLL;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // Procedures behind frmCompany, frmStockToProcess, frmItemOpeningBalance and frmCatalogItem, through the BLL as those screens call it.
    public class SaveProceduresTests
    {
        const int Comp = 1;

        /// <summary>
        /// "N" plus eight hex characters of a new Guid.
        /// </summary>
        static string Name() => "N" + Guid.NewGuid().ToString("N").Substring(0, 8);

        // frmCompany saves the name and address with an empty Setting: the stored settings stay, the subscription end too.
        [Fact]
        public void CompanySaveKeepsSettingsTheCallerLeftOut()
        {
            // The 2020-01-01 dates let the later read tell whether the save kept SubEndDate or
            // overwrote it.
            long id = NewRow("INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate) " +
                             "VALUES (@p0, 1, '2020-01-01', '2020-01-01', '2020-01-01')", Name());
            // These settings are stored before the save, which then gets an empty Setting; they
            // must read back unchanged.
            Scalar("INSERT INTO CompanySetting (CompID, Footer1, GSTNo, ORG_ID) VALUES (@p0, 'Thank you', 'GST-9', 'ORG-1')", id);
            string name = Name();
            var c = new Company { CompID = (int)id, CompName = name, City = "Surat", IsActive = true, SubType = 1, SubEndDate = new DateTime(2020, 1, 1) };
            // Saving an existing CompID must give back that same key.
            Assert.Equal((int)id, c.SaveCompany(false, c, new Setting()));
            // CONCAT with '|' lets one scalar check the name, the city and the subscription end
            // date together.
            Assert.Equal(name + "|Surat|2020-01-01", Scalar("SELECT CONCAT(CompName, '|', City, '|', DATE(SubEndDate)) FROM Company WHERE CompID = @p0", id));
            Assert.Equal("Thank you|GST-9|ORG-1", Scalar("SELECT CONCAT(Footer1, '|', GSTNo, '|', ORG_ID) FROM CompanySetting WHERE CompID = @p0", id));
        }

        // frmStockToProcess: the issued net weight leaves the item's stock and stands on the karigar's Gross; saving again replaces it.
        [Fact]
        public void StockToProcessPostsStockAndKarigarOnce()
        {
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID) VALUES (@p0, @p1)", Name(), Comp);
            long karigar = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            var day = new DateTime(2023, 5, 2);
            var s = new StockToProcess { StockToProcessNo = Name(), StockToProcessDate = day, CustID = karigar, ProcID = 1, FirstDt = day,
                LastDt = day, IsActive = true, CompID = Comp, UserFullName = "t", Remarks = "", LogNote = "", NetWt = 4.5m, TotalNet = 4.5m, Qty = 3 };
            var d = new StockToProcessDetail { SrNo = 1, StockToProcessDt = day, ItemID = item, Gross = 5, NetWt = 4.5m, Weight = 4.5m, Qty = 3,
                Pc = 3, Remarks = "", BagInfo = "", Narration = "", MulLabourString = "", CustID = karigar, RefType = 9, CompID = Comp };
            // The same header and detail are saved twice. If the second save added to the first
            // posting instead of replacing it, the sums would read −9 rather than −4.5.
            for (int i = 0; i < 2; i++)
            {
                // The key from the first save goes back on the header, so the second pass saves
                // that same record again.
                s.StockToProcessID = s.SaveRecord(new List<StockToProcessDetail> { d }, new List<StockToProcessBags>(), 1, "");
                // The issued net weight of 4.5 leaves stock as −4.5 on the item and stands as −4.5
                // Gross on the karigar's account.
                Assert.Equal(-4.5m, Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", item)));
                Assert.Equal(-4.5m, Convert.ToDecimal(Scalar("SELECT SUM(Gross) FROM AccountTrans WHERE AccID = @p0", karigar)));
            }
        }

        // frmCatalogItem: a new catalogue item's save gives back the catalogue item's new key, not the item's.
        [Fact]
        public void CatalogItemSaveReturnsTheNewCatalogItemsKey()
        {
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID) VALUES (@p0, @p1)", Name(), Comp);
            var c = new CatalogItem { ItemID = item, ItemName = Name(), NewArrivalStartDate = DateTime.Today, NewArrivalEndDate = DateTime.Today };
            long id = c.SaveItemCatalog(c, null);
            Assert.Equal(item, Convert.ToInt64(Scalar("SELECT ItemID FROM CatalogItem WHERE CatItemID = @p0", id)));
            // The save also writes the new key back onto c.CatItemID.
            Assert.Equal(c.CatItemID, id);
        }

        // frmItemOpeningBalance: saving the openings again replaces the item's earlier ones, and they load back.
        [Fact]
        public void OpeningSaveReplacesTheItemsOpenings()
        {
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID) VALUES (@p0, @p1)", Name(), Comp);
            // Amount is q × 10 with per 1, so every row has a rate of 10, which is the Rate the
            // load must return.
            Func<decimal, OpeningBalance> row = q => new OpeningBalance { ItemID = item, Qty = q, per = 1, Amount = q * 10,
                dtOpeningDate = new DateTime(2023, 4, 1), CompID = Comp, CompYearID = 1 };
            // Rows of 2 and 3 are saved first, then only 7. A single row of 7 shows that the
            // second save removed the earlier rows.
            new OpeningBalance().SaveData(new List<OpeningBalance> { row(2), row(3) }, item.ToString());
            new OpeningBalance().SaveData(new List<OpeningBalance> { row(7) }, item.ToString());
            DataTable t = new OpeningBalance().GetItemOpeningByID(item, Comp).Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal(7m, Convert.ToDecimal(t.Rows[0]["Qty"]));
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[0]["Rate"]));
        }
    }
}
