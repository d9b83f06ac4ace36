/*
 * Each fact builds master records through the business-layer classes under fresh tagged names,
 * reads them back through the search, by-ID and report methods, and asserts on the returned
 * DataTables. The facts share only the database, the static run tag and the fixed company and year
 * IDs, so each one finds its own rows by filtering on the tag. Within a fact, IDs returned by
 * earlier saves feed later calls, such as a category ID into an item save or a customer ID into a
 * special rate. The last two checks go below the BLL: one calls the duplicate and deactivate
 * helpers directly, and one queries the schema for the table and column names the screens pass to
 * those helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using Xunit;

namespace FentaNia.Tests
{
    // The master screens' saves and searches through the BLL classes, as the screens call
    // them, against the MariaDB procedures in Database/procedures. Names carry a run tag so runs do not meet each other.
    public class MastersTests
    {
        /// <summary>
        /// Every save and search here uses company 1 and year 1; company 2 appears only as the
        /// other company in the duplicate check.
        /// </summary>
        const int Comp = 1, Year = 1;
        /// <summary>
        /// The tag is the tick count from its eleventh digit on, so an 18-digit count such as
        /// 123456789012345678 leaves "12345678". Because it holds only digits, it can sit inside
        /// the quoted DataTable.Select filter on TaxName below.
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(10);

        /// <summary>
        /// Returns the column's values as strings in the table's row order, so an Assert.Equal on
        /// the result checks the row count and the order as well as the values.
        /// </summary>
        static List<string> Col(DataTable dt, string col) { return dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToList(); }

        [Fact] // Two contacts saved with their opening balance are found by the search grid and read back.
        public void ContactsSaveSearchAndLoad()
        {
            // Only the first saved contact's ID is kept, because the by-ID read below checks just
            // one opening balance.
            long first = 0;
            foreach (string name in new[] { "Asha J05 " + Tag, "Bhavin J05 " + Tag })
            {
                // Code and CustName carry the same tagged text, and the search below expects
                // CustType 34 to come back as Type "Customer".
                Customer2 c = new Customer2 { CustName = name, Code = name, City = "Rajkot", Mobile = "98" + Tag, CustType = 34, IsActive = true,
                    CompID = Comp, CompYearID = Year, OpeningDate = DateTime.Today };
                // The assertion below expects Balance to be -1500, the Cash value alone, with
                // Cash1's 200 not added to it.
                BOProperties.AccountTrans t = new BOProperties.AccountTrans { TransDt = DateTime.Today, Cash = -1500, Cash1 = 200, Bank = 0 };
                // The empty rate, user and process lists and "[]" save the contact with no child
                // rows, and SaveRecord returns the new customer ID.
                long id = c.SaveRecord(t, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "Opening");
                if (first == 0) first = id;
            }
            // The search text "J05 " plus the tag matches only this run's two names, so exactly
            // two rows must come back, Asha before Bhavin.
            DataTable found = new Customer2().GetCustomerForSearch("J05 " + Tag, 0, 2, Comp, 1, false, false, 0, "", Year);
            Assert.Equal(new[] { "Asha J05 " + Tag, "Bhavin J05 " + Tag }, Col(found, "CustName"));
            // Tables[0].Rows[0] throws if the ID finds no row, which fails the test before the
            // balance is checked.
            DataRow row = new Customer().getCustomerByID(first, Comp, 0, Year).Tables[0].Rows[0];
            Assert.Equal(-1500m, Convert.ToDecimal(row["Balance"]));
            Assert.Equal("Customer", found.Rows[0]["Type"].ToString());
            Assert.Equal(2, new Customer().GetAddressForReport(0, "J05 " + Tag, 1, Comp).Rows.Count); // 1: the customers, as the contact screen lists them
        }

        [Fact] // Account groups and sub-groups.
        public void AccountGroupsAndSubGroups()
        {
            // UnderGroup 34 must read back as UnderGroupName "Customer", the same name the contact
            // search above returns for CustType 34.
            AccountGroup g = new AccountGroup { AcTypeName = "Wholesalers " + Tag, UnderGroup = 34, CompID = Comp, IsActive = true, AcTypeNickName = "Customer" };
            // The new group ID scopes the sub-group saves and searches that follow.
            int gid = g.SaveAccountGroupType();
            Assert.Equal("Customer", new AccountGroup().GetAccountGroupNameListByID(Comp, gid).Rows[0]["UnderGroupName"].ToString());
            foreach (string s in new[] { "North " + Tag, "South " + Tag })
                new AccountSubGroup().SaveAccountSubGroup(new AccountSubGroup { GrpID = gid, SubGroup = s, IsActive = true, CompID = Comp });
            // Because the group is new, filtering by its ID with empty search text returns only
            // these two rows, in name order.
            DataTable dt = new AccountSubGroup().GetAccountSubGroupNameForSearch(gid, "", 2, Comp);
            Assert.Equal(new[] { "North " + Tag, "South " + Tag }, Col(dt, "SubGroup"));
            // The list call with 1 counts the same two rows, both of them saved active.
            Assert.Equal(2, new AccountSubGroup().GetAccountSubGroupList(1, gid, Comp).Rows.Count);
        }

        [Fact] // A category with its prefix, an item type, and two items in them found by the item search.
        public void CategoryItemTypeAndItems()
        {
            // The Suffix is stored as the category's item prefix and read back below as
            // ItemPrefix; CatCompID is set to the same company.
            Category cat = new Category { CatName = "Rings " + Tag, CatType = 1, IsActive = true, CompID = Comp, Suffix = "R" + Tag, CatCompID = Comp };
            // SaveCategory is called on the object and also takes that object as its argument; the
            // returned ID is used by the items below.
            long catID = cat.SaveCategory(cat);
            DataTable cats = new Category().GetCategoryForSearch("Rings " + Tag, 2, Comp, 0, false, "");
            Assert.Equal("R" + Tag, cats.Rows[0]["ItemPrefix"].ToString());
            ItemType type = new ItemType { ItemTypeName = "Plain " + Tag, IsActive = true, CompID = Comp };
            // ItemType also saves through a method named SaveCategory.
            type.SaveCategory(type);
            // Contains is used rather than Equal because the type list is not filtered to this
            // run's names.
            Assert.Contains("Plain " + Tag, Col(new ItemType().GetItemTypeNameList(1, Comp), "ItemTypeName"));
            foreach (string n in new[] { "Ring A " + Tag, "Ring B " + Tag })
            {
                ItemMaster2 item = new ItemMaster2 { ItemName = n, CatID = catID, IsActive = true, CompID = Comp, LaborRs = 12.5m, dtOpeningDate = DateTime.Today };
                // SaveItem returns the new item ID, so a positive value means the row was written.
                Assert.True(item.SaveItem(item) > 0);
            }
            // The items are searched by their category's tagged name, so only this run's two items
            // come back, and the first must keep LaborRs 12.5.
            DataTable items = new ItemMaster2().GetItemForSearch(2, "", "Rings " + Tag, Comp, "");
            Assert.Equal(new[] { "Ring A " + Tag, "Ring B " + Tag }, Col(items, "ItemName"));
            Assert.Equal(12.5m, Convert.ToDecimal(items.Rows[0]["LaborRs"]));
            // The report list is not filtered by the tag, hence Contains.
            Assert.Contains("Ring B " + Tag, Col(new ItemMaster2().GetItemListForReport(0, Comp), "ItemName"));
        }

        [Fact] // Master1 entries.
        public void SpecificationMasterEntries()
        {
            // Red is saved before Blue, yet the search below expects Blue first, so the search
            // must return rows in name order.
            foreach (string n in new[] { "Red " + Tag, "Blue " + Tag })
                new MainMaster().SaveMasterData(new MainMaster { TypeID = 1, FieldText = n, IsActiveData = true, CompID = Comp });
            DataTable dt = new MainMaster().GetMasterDataForSearch(Comp, Tag, 1, 2);
            Assert.Equal(new[] { "Blue " + Tag, "Red " + Tag }, Col(dt, "FieldText"));
            // The count pins six master types, and any type added to the seed data changes it.
            Assert.Equal(6, new MainMaster().GetTypeName().Rows.Count);
        }

        [Fact] // A price list with an item's rate, and a contact's special rate for it.
        public void PriceListAndSpecialRate()
        {
            Category cat = new Category { CatName = "Chains " + Tag, CatType = 1, IsActive = true, CompID = Comp };
            long catID = cat.SaveCategory(cat);
            ItemMaster2 item = new ItemMaster2 { ItemName = "Chain " + Tag, CatID = catID, IsActive = true, CompID = Comp, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            PriceList pl = new PriceList { PriceListName = "Retail " + Tag, IsActive = true, CompanyID = Comp };
            // The item rates go in as a JSON array string, and the item's Labor of 45.5 comes back
            // below as NewPrice.
            pl.SaveDataWithDetails("[{\"ItemID\":" + itemID + ",\"Labor\":45.5,\"MUID\":3}]");
            // The price-list ID is not taken from the save call, so it is found by searching the
            // tagged name and taking the first row.
            long plID = Convert.ToInt64(new PriceList().GetPriceListForSearch("Retail " + Tag, 2, Comp).Rows[0]["PriceListID"]);
            // Tables[1] holds the item rows; DataTable.Select on the ItemID followed by [0] throws
            // if the item is missing.
            DataRow rate = new PriceList().GetPriceListDetailsByID(plID, Comp, 0).Tables[1].Select("ItemID = " + itemID)[0];
            Assert.Equal(45.5m, Convert.ToDecimal(rate["NewPrice"]));
            // The report form of the same details must list exactly this one item.
            Assert.Equal(new[] { "Chain " + Tag }, Col(new PriceList().GetPriceListDetailsByIDForReport(plID, Comp, 0, "", "").Tables[1], "ItemName"));
            Customer2 c = new Customer2 { CustName = "Rate " + Tag, CustType = 34, IsActive = true, CompID = Comp, CompYearID = Year };
            // An AccountTrans with only TransDt set and an empty last argument save the contact
            // with no amounts.
            long custID = c.SaveRecord(new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(),
                new List<ProcessCustMap>(), "[]", "");
            // The special rate goes in as JSON, and its Labor of 40 is read back below as CRate.
            new CustRate().UpdateCustRateALL("[{\"CustID\":" + custID + ",\"ItemID\":" + itemID + ",\"Labor\":40}]", Comp, "owner", "");
            DataRow special = new Customer().GetCustRateForUpdateSpecialRate(itemID, Comp, custID, 0).Select("ItemID = " + itemID)[0];
            Assert.Equal(40m, Convert.ToDecimal(special["CRate"]));
        }

        [Fact] // A process with its karigar, and the company's process setup.
        public void ProcessAndCompanyProcess()
        {
            // The karigar is saved with CustType 3; the process then links to it both through the
            // KarigarIDs text and through the ProcessCustMap list.
            Customer2 k = new Customer2 { CustName = "Karigar " + Tag, CustType = 3, IsActive = true, CompID = Comp, CompYearID = Year };
            long kID = k.SaveRecord(new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(),
                new List<ProcessCustMap>(), "[]", "");
            ProcessMaster p = new ProcessMaster { ProcName = "Polish " + Tag, IsActive = true, CompID = Comp, KarigarIDs = kID.ToString() };
            int procID = p.SaveRecord(new List<ProcessCustMap> { new ProcessCustMap { CustID = kID } });
            // Rows[0] is taken as this process, so the tag must match no other process in company
            // 1.
            Assert.Equal("Polish " + Tag, new ProcessMaster().GetProcessMasterForSearch(Tag, 2, Comp).Rows[0]["ProcName"].ToString());
            // Tables[1] of the by-ID read holds the karigar mapping rows.
            Assert.Equal(kID, Convert.ToInt64(new ProcessMaster().GetProcessMasterByID(procID).Tables[1].Rows[0]["CustID"]));
            // Company 1: company 2 keeps the seed's process list, which the Ultimate login reads.
            var list = new List<CompanyProcess> {
                new CompanyProcess { CompID = 1, ProcessTypeID = 4, Prefix = "ML", ProcessTypeE = "Melting", ProcessInput = "2,-2", No = 1, IsAllow = true },
                new CompanyProcess { CompID = 1, ProcessTypeID = 5, Prefix = "CS", ProcessTypeE = "Casting", ProcessInput = "4", No = 2, IsAllow = true } };
            // Company 1 appears both in each row's CompID and as the second argument.
            new CompanyProcess().SaveCompanyProcess(list, 1);
            DataTable dt = new CompanyProcess().GetCompanyProcessByID(1);
            // The rows must come back in the order they were saved: Melting, then Casting.
            Assert.Equal(new[] { "Melting", "Casting" }, Col(dt, "ProcessTypeE"));
            // The ProcessInput saved as "2,-2" comes back as the text "Die Cutting", so the read
            // returns names rather than the stored value.
            Assert.Equal("Die Cutting", dt.Rows[0]["ProcessInput"].ToString());
        }

        [Fact] // Location, hint text, tax group with its lines, prefixes, voucher tax map and print formats.
        public void SmallMasters()
        {
            // SaveRecord returns the new LocationID, which is kept so the same row can be updated
            // later.
            long safe = new Location { LocationName = "Safe " + Tag, IsActive = true, CompID = Comp }.SaveRecord();
            new Location { LocationName = "Shop " + Tag, IsActive = true, CompID = Comp }.SaveRecord();
            // Mode 2 lists both active and inactive rows; both locations are active at this point.
            Assert.Equal(new[] { "Safe " + Tag, "Shop " + Tag }, Col(new Location().LocatinForSearch(Tag, 2, Comp), "LocationName"));
            // Saving again with LocationID set to safe updates that row, renaming it Vault and
            // deactivating it, instead of adding a new row.
            new Location { LocationID = safe, LocationName = "Vault " + Tag, IsActive = false, CompID = Comp }.SaveRecord();
            // Mode 1 lists only active rows, so just Shop remains.
            Assert.Equal(new[] { "Shop " + Tag }, Col(new Location().LocatinForSearch(Tag, 1, Comp), "LocationName"));
            // Mode 0 lists only inactive rows, so just the renamed Vault comes back.
            Assert.Equal(new[] { "Vault " + Tag }, Col(new Location().LocatinForSearch(Tag, 0, Comp), "LocationName"));
            new HintText { HintText = "Paid by cheque " + Tag, UsedAt = 1, IsActive = true, CompanyID = Comp }.SaveRecord();
            // Single requires exactly one active hint text that carries the tag.
            Assert.Single(Col(new HintText().GetHintTextForSearch(Tag, 1, Comp), "HintText"));
            EATax tax = new EATax { TaxName = "GST3 " + Tag, EffectiveTax = 3, CompanyID = Comp, IsActive = true };
            tax.SaveTaxWithDetails(tax, new List<EATaxDetails> {
                new EATaxDetails { AccountAlias = "CGST", Amount = 1.5m, CalculationBase = 1 },
                new EATaxDetails { AccountAlias = "SGST", Amount = 1.5m, CalculationBase = 1 } });
            // The new tax ID is found by filtering all of the company's taxes (mode 2) on the
            // quoted tagged name.
            int taxID = Convert.ToInt32(new EATax().GetTaxByCompanyForSearch(Comp, 0, 2).Select("TaxName = 'GST3 " + Tag + "'")[0]["TaxID"]);
            Assert.Equal(new[] { "CGST", "SGST" }, Col(new EATax().GetTaxByID(taxID).Tables[1], "AccountAlias"));
            // For a base of 1000, each line's CalculatedAmount is 1000 × 1.5 / 100 = 15, so two
            // rows of 15 are expected.
            Assert.Equal(new[] { 15m, 15m }, new EATax().GetTaxDetailAmount(taxID, 1000).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["CalculatedAmount"])));
            new EAPrefixMaster().SaveEAPrefixMaster(new List<EAPrefixMaster> { new EAPrefixMaster { TypeID = 7, Prefix = "S" + Tag, FNo = 5, CompanyID = Comp } });
            Assert.Equal("S" + Tag, new EAPrefixMaster().GetPrefixMasterByCompanyID(Comp, 7).Rows[0]["Prefix"].ToString());
            new EAVouTaxMap().SaveVouTaxMap(new List<EAVouTaxMap> { new EAVouTaxMap { FuncTypeID = 1, TaxID = taxID, AccountID = 9, CompanyID = Comp } });
            // The first mapping row for company 1 and function type 1 must be the new tax.
            Assert.Equal(taxID, Convert.ToInt32(new EAVouTaxMap().GetVouTaxMapListByCompanyID(Comp, 1).Rows[0]["TaxID"]));
            // Print formats carry no company; SaveFormat returns the ReportID used by the by-ID
            // read below.
            long rid = new ReportMaster().SaveFormat(new BOProperties.ReportMaster { ReportName = "Bill A5 " + Tag, ReportType = "Bill", FileName = "a5.rpt", IsActive = true });
            Assert.Equal("Bill A5 " + Tag, new ReportMaster().GetFormatForSearch(Tag, "Bill", false).Rows[0]["ReportName"].ToString());
            Assert.Equal("a5.rpt", new ReportMaster().GetFormatByID(rid).Rows[0]["FileName"].ToString());
        }

        [Fact] // A supplier mapped to items, read back as the grid's ticks and in the mapping report.
        public void CustomerItemMapping()
        {
            Category cat = new Category { CatName = "Anklets " + Tag, CatType = 1, IsActive = true, CompID = Comp };
            long catID = cat.SaveCategory(cat);
            ItemMaster2 item = new ItemMaster2 { ItemName = "Anklet " + Tag, CatID = catID, IsActive = true, CompID = Comp, dtOpeningDate = DateTime.Today };
            long itemID = item.SaveItem(item);
            // The supplier is saved with CustType 33.
            Customer2 s = new Customer2 { CustName = "Supplier " + Tag, CustType = 33, IsActive = true, CompID = Comp, CompYearID = Year };
            long sID = s.SaveRecord(new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(),
                new List<ProcessCustMap>(), "[]", "");
            // The mapping goes in as JSON, with CompanyID 1 inside the row and the company also
            // passed as an argument.
            new CustItemMapping().SaveCustItemMapping(sID, Comp, "[{\"CustID\":" + sID + ",\"ItemID\":" + itemID + ",\"CompanyID\":1}]");
            // Tables[0] lists the items with an IsSelect flag, and the mapped item must carry 1,
            // the tick the grid shows.
            DataRow tick = new CustItemMapping().GetCustItemMappingDetailsByCustID(sID, Comp).Tables[0].Select("ItemID = " + itemID)[0];
            Assert.Equal(1, Convert.ToInt32(tick["IsSelect"]));
            // The mapping report is not filtered by supplier, hence Contains.
            Assert.Contains("Anklet " + Tag, Col(new CustItemMapping().GetItemSupplierMappingForReport(Comp), "ItemName"));
        }

        // The screens refuse a duplicate name through CommonFunctions.CheckDuplicate and deactivate through
        // ActivateDeactivateRecord, on the tables and columns these masters keep.
        [Fact]
        public void DuplicatesAreFoundAndRecordsDeactivate()
        {
            CommonFunctions cf = new CommonFunctions();
            long loc = new Location { LocationName = "Dup " + Tag, IsActive = true, CompID = Comp }.SaveRecord();
            // The arguments are the table, the name column, the value, the ID column, an ID to
            // exclude, the company column and the company; with 0 excluded, the saved row makes
            // this true.
            Assert.True(cf.CheckDuplicate("tblLocation", "LocationName", "Dup " + Tag, "LocationID", 0, "CompID", Comp));
            // Passing the row's own ID excludes it, so a record is not reported as its own
            // duplicate.
            Assert.False(cf.CheckDuplicate("tblLocation", "LocationName", "Dup " + Tag, "LocationID", loc, "CompID", Comp));
            // Company 2 holds no row with this name, so the check is false.
            Assert.False(cf.CheckDuplicate("tblLocation", "LocationName", "Dup " + Tag, "LocationID", 0, "CompID", 2));
            // The long ID is narrowed to the int that ActivateDeactivateRecord takes.
            cf.ActivateDeactivateRecord(false, "tblLocation", "LocationID", (int)loc);
            // After deactivation, the active-only mode 1 search returns nothing.
            Assert.Empty(new Location().LocatinForSearch("Dup " + Tag, 1, Comp).Rows);
            Customer2 c = new Customer2 { CustName = "Dup " + Tag, CustType = 34, IsActive = true, CompID = Comp, CompYearID = Year };
            c.SaveRecord(new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(), new List<ProcessCustMap>(), "[]", "");
            Assert.True(cf.CheckDuplicate("Customer", "CustName", "Dup " + Tag, "CustID", 0, "CompID", Comp));
            Category cat = new Category { CatName = "Dup " + Tag, CatType = 1, IsActive = true, CompID = Comp, Suffix = "D" + Tag };
            cat.SaveCategory(cat);
            Assert.True(cf.CheckDuplicate("Category", "CatName", "Dup " + Tag, "CatID", 0, "CompID", Comp));
            // The category's suffix is checked in CategoryPrefix.Prefix, keyed by CatID.
            Assert.True(cf.CheckDuplicate("CategoryPrefix", "Prefix", "D" + Tag, "CatID", 0, "CompID", Comp));
            new MainMaster().SaveMasterData(new MainMaster { TypeID = 2, FieldText = "Dup " + Tag, IsActiveData = true, CompID = Comp });
            // The extra condition "TypeID=2" limits the check to one master type, so the same text
            // under type 3 is not a duplicate.
            Assert.True(cf.CheckDuplicate("tblMasterData", "FieldText", "Dup " + Tag, "FieldID", 0, "CompID", Comp, "TypeID=2"));
            Assert.False(cf.CheckDuplicate("tblMasterData", "FieldText", "Dup " + Tag, "FieldID", 0, "CompID", Comp, "TypeID=3"));
            new ReportMaster().SaveFormat(new BOProperties.ReportMaster { ReportName = "Dup " + Tag, ReportType = "Bill", FileName = "d.rpt", IsActive = true });
            // PrintFormatmaster has no company column, so an empty column name and 0 are passed,
            // with ReportType as the extra condition.
            Assert.True(cf.CheckDuplicate("PrintFormatmaster", "ReportName", "Dup " + Tag, "ReportID", 0, "", 0, "ReportType='Bill'"));
        }

        // The screens' duplicate checks and activate/deactivate calls name these tables and columns.
        [Theory]
        [InlineData("AcType", "AcTypeID,IsActive")]
        [InlineData("Category", "CatName,CatID,CompID,IsActive")]
        [InlineData("CategoryPrefix", "Prefix,CatID,CompID")]
        [InlineData("Customer", "Code,CustName,Mobile,CustID,CompID,IsActive")]
        [InlineData("ItemMaster", "ItemName,ItemCode,Barcode,ItemID,CompID,IsActive")]
        [InlineData("PrintFormatmaster", "ReportName,FileName,ReportType,ReportID")]
        [InlineData("PrintFormatMaster", "ReportID,IsActive")]
        [InlineData("ProcMaster", "ProcName,ProcID,CompID,IsActive")]
        [InlineData("tblAccountSubGroup", "SubGroup,AccSubGroupID,CompID,IsActive")]
        [InlineData("tblEATax", "TaxID,IsActive")]
        [InlineData("tblItemType", "ItemTypeName,ItemTypeID,CompID,IsActive")]
        [InlineData("tblHintTextMaster", "HintText,HintTextID,CompanyID,IsActive")]
        [InlineData("tblLocation", "LocationName,LocationID,CompID,IsActive")]
        [InlineData("tblMasterData", "FieldText,FieldCode,FieldID,CompID,TypeID,IsActive")]
        [InlineData("tblPriceList", "PriceListID,IsActive")]
        public void ScreensTableAndColumnNamesExist(string table, string columns)
        {
            var dal = new FentaNiaLib.DAL.GenericDAL();
            // The query reads the column names of the connected database's table through
            // GenericDAL, passing the table name as a parameter.
            DataTable dt = dal.ExecuteDataTable("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t",
                false, new[] { dal.PrepareParameter("t", DbType.String, table) });
            // Except leaves every expected column that was not found, so an empty result means all
            // of them exist; C# string comparison is case-sensitive, so the column names must
            // match exactly.
            Assert.Empty(columns.Split(',').Except(Col(dt, "COLUMN_NAME")));
        }
    }
}
