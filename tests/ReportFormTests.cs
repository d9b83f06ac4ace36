using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio.Reports;
using Xunit;

namespace FentaNia.Tests
{
    // A report form under Xvfb shows the data its code set. A contact is saved as the contact screen saves it,
    // then the address report opens as the contact screen's Parcel Label menu opens it (after the seed owner's login);
    // the viewer's grid holds the contact's row and the formula texts the form set.
    [Collection("UI")]
    public class ReportFormTests
    {
        [Fact]
        public void AddressReportShowsTheSavedContact()
        {
            StartUiTests.LogIn();
            string name = "Parcel " + DateTime.Now.Ticks;
            Customer2 c = new Customer2 { CustName = name, Code = name, City = "Surat", Mobile = "5550100177", CustType = 34, IsActive = true,
                CompID = 1, CompYearID = 1, OpeningDate = DateTime.Today };
            long id = c.SaveRecord(new BOProperties.AccountTrans { TransDt = DateTime.Today }, new List<CustRate>(), new List<UserCustMap>(),
                new List<ProcessCustMap>(), "[]", "Opening");

            Dictionary<string, DataGridView> grids = null;
            frmRptAddress frm = new frmRptAddress();
            frm.ID = id;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = false;
            frm.Shown += (s, e) =>
            {
                grids = frm.Controls.Find("rptView", true)[0].Controls[0].Controls.Cast<TabPage>()
                    .ToDictionary(p => p.Text, p => p.Controls.OfType<DataGridView>().First());
                frm.Close();
            };
            frm.ShowDialog();

            DataGridView rows = grids["tblGetAddressForReport"];
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(name, rows.Rows[0].Cells["CustName"].Value);
            Assert.Equal("Surat", rows.Rows[0].Cells["City"].Value);
            DataGridViewRow withName = grids.Values.First().Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Formula"].Value == "WithCompName");
            Assert.Equal("'False'", withName.Cells["Text"].Value);
        }

        // The contact screen's Print > List > Customer and > Supplier list the parties of their kind.
        [Fact]
        public void ContactListsOfCustomersAndSuppliersListTheirParties()
        {
            StartUiTests.LogIn();
            long customer = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 34, 1, 1)", "List C" + DateTime.Now.Ticks);
            long supplier = Db.NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 33, 1, 1)", "List S" + DateTime.Now.Ticks);
            var contact = new FentaNia.LanvaRio.frmCustomer2();
            foreach (var list in new[] { ("customerToolStripMenuItem_Click", customer, supplier), ("supplierToolStripMenuItem_Click", supplier, customer) })
            {
                var ids = Ui.PrintedTables(() => StartUiTests.AnswerMessages(() => Ui.Call(contact, list.Item1, null, EventArgs.Empty)))["tblGetAddressForReport"]
                    .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustID"])).ToList();
                Assert.Contains(list.Item2, ids);
                Assert.DoesNotContain(list.Item3, ids);
            }
            contact.Dispose();
        }

        // frmItem's Print opens the item list report on the item it holds.
        [Fact]
        public void ItemScreenPrintsItsItemList()
        {
            StartUiTests.LogIn();
            long id = Db.NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate, IsActive) VALUES (@p0, 1, 12.5, 1)", "List " + DateTime.Now.Ticks);
            FentaNia.LanvaRio.frmItem frm = new FentaNia.LanvaRio.frmItem { ID = id, OnTheFly = true };
            Dictionary<string, DataTable> tables = Ui.PrintedTables(() => StartUiTests.AnswerMessages(() => Ui.Call(frm, "btnPrint_Click", null, EventArgs.Empty)));
            DataRow row = tables["tblGetItemListForReport"].Rows.Cast<DataRow>().Single();
            Assert.Equal(id, Convert.ToInt64(row["ItemID"]));
            Assert.Equal(12.5m, Convert.ToDecimal(row["SaleRate"]));
        }

        // The barcode label window, as a box's detail list, shows the barcode rows its caller gives it.
        [Fact]
        public void ItemBarcodeDetailListShowsTheGivenBarcodes()
        {
            StartUiTests.LogIn();
            DataTable barcodes = new DataTable();
            barcodes.Columns.Add("Barcode");
            barcodes.Rows.Add("BX" + DateTime.Now.Ticks);
            frmRptItemBarcode frm = new frmRptItemBarcode { ShowOnlyReport = true, IsDetailListReport = true, dtBarcode = barcodes };
            Assert.Empty(StartUiTests.AnswerMessages(() => frm.Show()));
            Assert.Equal(barcodes.Rows[0]["Barcode"], Ui.ReportTables(frm, "crptReportViewer")["tblBarcodeList"].Rows.Cast<DataRow>().Single()["Barcode"]);
            frm.Close();
        }
    }
}
