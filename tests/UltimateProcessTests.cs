/*
 * Checks Ultimate processes and tours in two ways. UltimateProcessTests saves entries through the
 * BLL classes and reads back stock from ItemStock, balances from AccountTrans and the lists the
 * screens show. UltimateProcessScreenTests logs in as ultiowner and drives the screens themselves:
 * it sets controls, calls private handlers by name and runs them under
 * StartUiTests.AnswerMessages, which answers each message and collects its text. Report windows
 * are read through the data tables their viewer holds. Names made from GUIDs keep each test's rows
 * apart in the shared database.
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
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // Ultimate processes and tours against MariaDB through the BLL classes as the Ultimate screens call them:
    // process entries of types 2-30 (frmWaxSetting), the process dashboard (frmRptKarigarIssueInProcess,
    // frmRptMetalInProcess) and goods on tour (frmTourMaster, frmTourIR). Stock is read from ItemStock, balances from AccountTrans.
    public class UltimateProcessTests
    {
        /// <summary>
        /// Every row the BLL tests create belongs to company 1, and their queries pass the same
        /// company.
        /// </summary>
        const int Comp = 1;
        /// <summary>
        /// Every entry, line and stock row of the BLL tests is dated on this one day.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 6, 1);

        /// <summary>
        /// "U" and the first 8 hexadecimal digits of a new GUID make a 9-character name that no
        /// earlier run has used. The duplicate-diamond test relies on a fresh name being free.
        /// </summary>
        static string Name() => "U" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// A new Customer row of the given CustType in company Comp, giving back the id NewRow
        /// returns. Type 3 accounts are the karigars here, and type 18 the tour salesmen.
        /// </summary>
        static long NewAccount(int type) => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), type, Comp);
        /// <summary>
        /// A new category 1 item with one ItemStock row of RefType 21 whose Net and Gross both
        /// equal stock. For example, NewItem(40m) starts the item's Net sum at 40.
        /// </summary>
        static long NewItem(decimal stock)
        {
            long id = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), Comp);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, @p2, @p2, @p3)", id, Day, stock, Comp);
            return id;
        }
        /// <summary>
        /// IFNULL turns a sum over no rows into 0 rather than DBNull, so an account with no
        /// postings gives 0m. Only id is bound as a parameter; the column, table and filter names
        /// are the tests' own literals.
        /// </summary>
        static decimal Sum(string col, string table, string where, long id) =>
            Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(" + col + "), 0) FROM " + table + " WHERE " + where + " = @p0", id));
        /// <summary>
        /// Rows of the table whose column, converted to Int64, equals id. The conversion works
        /// whether the column holds int or long.
        /// </summary>
        static DataRow[] Rows(DataTable t, string col, long id) => t.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r[col]) == id).ToArray();

        // frmWaxSetting.SaveData: ProcessNew.SaveProcess with the issue lines (IRTypeID 0) and, once back, the return lines (1).
        static long SaveProcess(long id, int type, long karigar, int status, long item, decimal issued, decimal returned)
        {
            // An id of 0 makes a new entry, while an id from an earlier save saves over that
            // entry; the dashboard test re-saves this way with the return added.
            var p = new ProcessNew { ProcessID = id, ProcessNo = "W" + type, ProcessDate = Day, ProcessTypeID = type, AccountID = karigar,
                Status = status, Remarks = "", RefType = 38, CompID = Comp, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "",
                NewCustomer = "", LotNo = "" };
            // The issue line carries the item as both ISID and ItemID; the return line below
            // carries ItemID only.
            var lines = new List<ProcessDetailNew> { new ProcessDetailNew { IRTypeID = 0, IRDate = Day, ISID = item, ItemID = item, Gross = issued,
                RefType = 38, CompID = Comp, AccID = karigar, ProcessNo = p.ProcessNo, ProcessTypeID = type } };
            // With returned at 0 only the issue line is sent, so the goods stay out with the
            // karigar.
            if (returned > 0)
                lines.Add(new ProcessDetailNew { IRTypeID = 1, IRDate = Day, ItemID = item, Gross = returned, RefType = 38, CompID = Comp,
                    AccID = karigar, ProcessNo = p.ProcessNo, ProcessTypeID = type });
            // The id SaveProcess gives back is the entry's ProcessID, which the dashboard queries
            // filter on.
            return p.SaveProcess(lines, "", "", "");
        }

        /// <summary>
        /// Wax (40 in stock) goes out 10 on type 2 to k1, and the ring goes out 6 on type 3 to k2.
        /// Wax stock drops to 30. Both entries appear in the issue list, and the type filter and
        /// the item filter each narrow it. Once both come back, both leave the list, wax returns to
        /// 40 and k2's postings net to 0.
        /// </summary>
        [Fact]
        public void TwoItemsGoThroughTwoProcessTypesShowInTheDashboardAndComeBack()
        {
            long k1 = NewAccount(3), k2 = NewAccount(3), wax = NewItem(40m), ring = NewItem(30m);
            long a = SaveProcess(0, 2, k1, 2, wax, 10m, 0m), b = SaveProcess(0, 3, k2, 2, ring, 6m, 0m);
            Assert.Equal(30m, Sum("Net", "ItemStock", "ItemID", wax));

            // The last argument is a comma list of process types; "2,3" lists entries of both
            // types.
            DataTable issue = new ProcessNew().GetIssueMetalByProcessID(0, 0, Comp, 1, "2,3");
            Assert.Equal(k1, Convert.ToInt64(Rows(issue, "ProcessID", a).Single()["KarigarID"]));
            // The issued gross 10 comes back in the Weight column.
            Assert.Equal(10m, Convert.ToDecimal(Rows(issue, "ProcessID", a)[0]["Weight"]));
            Assert.Equal(6m, Convert.ToDecimal(Rows(issue, "ProcessID", b).Single()["Gross"]));
            // With only type 3 asked for, entry a (type 2) is left out.
            Assert.Empty(Rows(new ProcessNew().GetIssueMetalByProcessID(0, 0, Comp, 1, "3"), "ProcessID", a));
            // The second argument narrows the receipt list to the ring, so only b (which issued
            // the ring) is listed.
            DataTable metal = new ProcessNew().GetRecieptMetalByProcessID(0, ring, Comp, 1, "");
            Assert.Equal(k2, Convert.ToInt64(Rows(metal, "ProcessID", b).Single()["KarigarID"]));
            Assert.Empty(Rows(metal, "ProcessID", a));

            // Entry a is saved with status 3, while b keeps status 2; both now carry a full
            // return.
            SaveProcess(a, 2, k1, 3, wax, 10m, 10m);
            SaveProcess(b, 3, k2, 2, ring, 6m, 6m);
            // An empty type list asks for every type, and neither entry remains, b included
            // despite its status 2.
            issue = new ProcessNew().GetIssueMetalByProcessID(0, 0, Comp, 1, "");
            Assert.Empty(Rows(issue, "ProcessID", a));
            Assert.Empty(Rows(issue, "ProcessID", b));
            // 30 left after the issue, plus the 10 returned, gives 40.
            Assert.Equal(40m, Sum("Net", "ItemStock", "ItemID", wax));
            // k2's issue of 6 and return of 6 cancel, leaving 0.
            Assert.Equal(0m, Sum("Gross", "AccountTrans", "AccID", k2));
        }

        /// <summary>
        /// Saves a tour voucher of type irType (39 issue, 40 receipt) for the tour. The header's
        /// CustID is read from the tour itself, so the voucher posts to the tour's salesman. Each
        /// line has Net equal to Gross and touch 50, so Fine is half the gross: 12 gives 6.
        /// </summary>
        static long SaveTourIR(long tour, int irType, long id, params (long item, decimal gross)[] lines)
        {
            var t = new TourIRDetails();
            var h = new FentaNia.BOProperties.TourIR { TourID = tour, TourIRID = id, TourIRNo = "T1", IRType = irType, RefTypeRec = 40, RefTypePay = 39,
                Date = Day, CompID = Comp, Remarks = "", IsActive = true, CustID = Convert.ToInt64(new TourDetails().GetTourByID(tour, 1).Rows[0]["CustID"]) };
            var list = lines.Select(l => new TourIRDetails { ISID = l.item, ItemID = l.item, Gross = l.gross, Net = l.gross, Touch = 50m,
                Fine = l.gross / 2, TIRType = irType, TIRDate = Day, TourID = tour, CompID = Comp, CustID = h.CustID, TourNo = "T1" }).ToList();
            // The id SaveRecord gives back is the voucher's TourIRID; an id of 0 in the header
            // makes a new voucher.
            return t.SaveRecord(h, list, 1m);
        }

        /// <summary>
        /// Saves a new tour for the salesman and gives back the id SaveTour returns.
        /// </summary>
        static long NewTour(long salesman) =>
            new TourDetails { TourName = Name(), CustID = salesman, StartDate = Day, CompID = Comp, Narration = "", IsActive = true }.SaveTour(1m);

        // frmTourIR issue (39) and receipt (40): the goods leave stock for the tour and come back; the tour stock follows.
        [Fact]
        public void TourIssueAndReturnMoveTheTourStock()
        {
            long man = NewAccount(18), chain = NewItem(50m), ring = NewItem(20m);
            long tour = NewTour(man);
            // The new tour is listed among the company's tours.
            Assert.Contains(new TourDetails().GetTourList(Comp, 1, 0, 1).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["TourID"]) == tour);
            long iss = SaveTourIR(tour, 39, 0, (chain, 12m), (ring, 5m));
            // 50 less the 12 issued leaves 38.
            Assert.Equal(38m, Sum("Net", "ItemStock", "ItemID", chain));
            // The salesman is posted minus the 17 issued (12 + 5).
            Assert.Equal(-17m, Sum("Gross", "AccountTrans", "AccID", man));
            // The voucher reads back with its two lines in the second table.
            Assert.Equal(2, new TourIRDetails().GetTourByTourIRID(iss, Comp, 1m).Tables[1].Rows.Count);
            Assert.Contains(new ItemMaster().GetItemListForTour(Comp, true, true).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["ISID"]) == chain);

            // A receipt of 7 of the chain against the same tour.
            SaveTourIR(tour, 40, 0, (chain, 7m));
            DataSet ds = new TourDetails().GetTourDetailsByIDForEditTour(tour, Comp, 1, 1m, 0, 0, 0, null, null);
            // The chain still on tour is 12 − 7 = 5.
            Assert.Equal(5m, Convert.ToDecimal(Rows(ds.Tables[1], "ItemID", chain).Single()["Net"]));
            // Across both items, 17 issued less 7 returned leaves 10 on tour.
            Assert.Equal(10m, ds.Tables[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Net"])));
            // 38 plus the 7 returned gives 45.
            Assert.Equal(45m, Sum("Net", "ItemStock", "ItemID", chain));
            // Among receipts (type 40), exactly one belongs to this tour.
            Assert.Single(new TourIRDetails().GetTourIRDetailForSearch("", "", null, null, Comp, 40, 1).Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt64(r["TourID"]) == tour));
        }

        /// <summary>
        /// Issues 12 of the chain and then tries several receipts. A receipt of 13 is refused, with
        /// stock and the receipt list untouched. A receipt of the full 12 is accepted, and a
        /// further 1 is refused because nothing is still out. Once the tour is saved as ended, even
        /// a new issue is refused.
        /// </summary>
        [Fact]
        public void TourReturnAboveTheIssueIsRefusedAndAnEndedTourTakesNoVoucher()
        {
            long man = NewAccount(18), chain = NewItem(50m);
            long tour = NewTour(man);
            SaveTourIR(tour, 39, 0, (chain, 12m));
            // 13 back against 12 issued is above what the tour holds, so the save throws.
            Assert.ThrowsAny<Exception>(() => SaveTourIR(tour, 40, 0, (chain, 13m)));
            // Stock is still 38, so the refused receipt moved nothing.
            Assert.Equal(38m, Sum("Net", "ItemStock", "ItemID", chain));
            Assert.Empty(new TourIRDetails().GetTourIRDetailForSearch("", "", null, null, Comp, 40, 1).Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt64(r["TourID"]) == tour));
            // The whole 12 back, which brings stock to 50.
            long back = SaveTourIR(tour, 40, 0, (chain, 12m));
            // With nothing left on tour, even 1 more back is refused.
            Assert.ThrowsAny<Exception>(() => SaveTourIR(tour, 40, 0, (chain, 1m)));
            Assert.Equal(50m, Sum("Net", "ItemStock", "ItemID", chain));

            Assert.False(new TourIRDetails().GetEndTourStatusByTourID(tour, "Tour", Comp));
            // Saving with the tour's own TourID updates that tour rather than adding one;
            // IsEndDate with EndDate ends it.
            new TourDetails { TourID = tour, TourName = Name(), CustID = man, StartDate = Day, EndDate = Day, IsEndDate = true, CompID = Comp,
                Narration = "", IsActive = true }.SaveTour(1m);
            Assert.True(new TourIRDetails().GetEndTourStatusByTourID(tour, "Tour", Comp));
            Assert.ThrowsAny<Exception>(() => SaveTourIR(tour, 39, 0, (chain, 1m)));
            // The full receipt got an id, so it was saved.
            Assert.True(back > 0);
        }
            // frmCastingProcess: a casting entry is a process entry with its casting values; it shows in the dashboard while out and
        // its slip gives the karigar's balance before and after it.
        [Fact]
        public void CastingProcessIsAProcessEntryWithItsCastingValues()
        {
            long k = NewAccount(3), metal = NewItem(100m);
            // GaynanoRate is set here and read back below from the GalanaRate column.
            var c = new CastingProcess { ProcessNo = "C1", ProcessDate = Day, ProcessTypeID = 16, AccountID = k, Status = 2, Remarks = "",
                RefType = 38, CompID = Comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "", RejectionPc = 2m, GaynanoRate = 7m };
            long id = c.SaveProcess(new List<CastingProcessDetails> { new CastingProcessDetails { IRTypeID = 0, IRDate = Day, ISID = metal,
                ItemID = metal, Gross = 25m, MinRate = 3m, RefType = 99, CompID = Comp, AccID = k, ProcessNo = "C1", ProcessTypeID = 16 } });
            DataSet ds = new CastingProcess().GetCastingProcessNewByID(id, false);
            // The first table is the header and the second holds the lines.
            Assert.Equal(7m, Convert.ToDecimal(ds.Tables[0].Rows[0]["GalanaRate"]));
            Assert.Equal(3m, Convert.ToDecimal(ds.Tables[1].Rows[0]["MinRate"]));
            Assert.Equal(75m, Sum("Net", "ItemStock", "ItemID", metal));
            // Found with type 16 and karigar k passed as the first two arguments.
            Assert.Single(Rows(new ProcessNew().GetIssueMetalByProcessID(16, k, Comp, 1, ""), "ProcessID", id));
            DataSet slip = new CastingProcess().GetCastingOrderForReport(id);
            // Tables 2 and 3 of the slip hold the karigar's balance before and after the entry: 0,
            // then −25 for the 25 issued.
            Assert.Equal(0m, Convert.ToDecimal(slip.Tables[2].Rows[0]["Gross"]));
            Assert.Equal(-25m, Convert.ToDecimal(slip.Tables[3].Rows[0]["Gross"]));

            // The delete takes the entry's RefType, type, number and date as it was saved.
            new CastingProcess().DeleteProcessNew(id, 38, 16, "C1", Day, "", "t", Comp);
            Assert.Equal(100m, Sum("Net", "ItemStock", "ItemID", metal));
            Assert.Equal(0m, Sum("Gross", "AccountTrans", "AccID", k));
        }

        // frmMasterPiece: master pieces issued and returned, the karigar's labour posted; frmMasterPieceStock keeps his rubber.
        [Fact]
        public void MasterPieceEntryKeepsItsLinesAndPostsTheLabour()
        {
            long k = NewAccount(3), die = NewItem(0m);
            var m = new MasterPiece { ProcessNo = "M1", ProcessDate = Day, ProcessTypeID = 24, AccountID = k, Remarks = "", TotalAmount = 40m,
                IssRubberWt = 5m, CompID = Comp, IsActive = true, RefType = 41, ItemID = die, LogNote = "", UserFullName = "t" };
            long id = m.SaveMasterPiece(new List<FentaNia.BOProperties.MasterPieceDetails> {
                new FentaNia.BOProperties.MasterPieceDetails { IRTypeID = 0, IRDate = Day, ItemID = die, Pcs = 3, CompID = Comp, Note = "" },
                new FentaNia.BOProperties.MasterPieceDetails { IRTypeID = 1, IRDate = Day, ItemID = die, Pcs = 3, Rate = 10m, Amount = 30m,
                    CompID = Comp, Note = "" } });
            // The tables of GetMasterPieceByID are the header, the issue lines and the return
            // lines, in that order.
            DataSet ds = new MasterPiece().GetMasterPieceByID(id, false);
            Assert.Equal(5m, Convert.ToDecimal(ds.Tables[0].Rows[0]["IssRubberWt"]));
            Assert.Equal(3L, Convert.ToInt64(ds.Tables[1].Rows[0]["Pcs"]));
            Assert.Equal(30m, Convert.ToDecimal(ds.Tables[2].Rows[0]["Amount"]));
            // The karigar's Cash posting is the header's TotalAmount (40), not the return line's
            // 30.
            Assert.Equal(40m, Sum("Cash", "AccountTrans", "AccID", k));
            // The report's second table holds both lines.
            Assert.Equal(2, new MasterPiece().GetMasterPieceForReport(0, k, Comp, id).Tables[1].Rows.Count);
            new MasterPiece().DeleteMasterPiece(id, die, "M1", Day, "", "", 0m, "t", Comp, 41);
            // After the delete, the karigar's Cash postings sum to 0.
            Assert.Equal(0m, Sum("Cash", "AccountTrans", "AccID", k));
            Assert.Empty(Rows(new MasterPiece().GetMasterPieceForSearch("", "", 24, null, null, 1, Comp, 1), "ProcessID", id));

            // −2 × −50 is entered as −100.
            long sid = new MasterPieceStock().SaveMasterPieceStock(new MasterPieceStock { AccountID = k, ProcessTypeID = 24, IssWt = -2m,
                IssRate = -50m, IssAmount = -100m, CompID = Comp }); // an issue, negated as frmMasterPieceStock saves it
            // The stock row reads back with Amount 100 for the −100 sent.
            Assert.Equal(100m, Convert.ToDecimal(new MasterPieceStock().GetMasterPieceStockByID(sid).Rows[0]["Amount"]));
        }

        // frmDiamondMaster: a diamond is saved with an item of its own; a second diamond of the same name is refused.
        [Fact]
        public void DiamondMasterSavesTheDiamondAndRefusesADuplicateName()
        {
            string name = Name();
            var dia = new DiamMaster { Name = name, DiaWt = 0.05m, CompID = Comp, IsActive = true };
            long id = dia.SaveDiam(dia);
            DataRow d = new DiamMaster().GetDiamondByID(id).Rows[0];
            // GetDiamondByID gives the diamond's ItemID, and that item carries the diamond's name.
            Assert.Equal(name, Scalar("SELECT ItemName FROM ItemMaster WHERE ItemID = @p0", d["ItemID"]));
            Assert.Contains(new DiamMaster().GetDiamList(Comp, 1).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["DiamID"]) == id);
            // Only the name is repeated; the weight is left unset.
            var again = new DiamMaster { Name = name, CompID = Comp, IsActive = true };
            Assert.ThrowsAny<Exception>(() => again.SaveDiam(again));
        }
            // frmDiamondFitting: the entry, its process entry (moving the stock), its lines with their diamonds and the diamond summary
        // in one save; read back as the screen reads it, and deleted with its postings.
        [Fact]
        public void DiamondFittingSavesWithItsProcessEntryAndComesBackWhole()
        {
            long k = NewAccount(3), ring = NewItem(20m);
            var dia = new DiamMaster { Name = Name(), DiaWt = 0.01m, CompID = Comp, IsActive = true };
            // The diamond's ItemID, read back after the save, identifies the stone in the line,
            // the summary and the DiaWtString check below.
            long stone = Convert.ToInt64(new DiamMaster().GetDiamondByID(dia.SaveDiam(dia)).Rows[0]["ItemID"]);
            var process = new ProcessNew { ProcessNo = "D1", ProcessDate = Day, ProcessTypeID = 5, AccountID = k, Status = 2, Remarks = "",
                RefType = 42, CompID = Comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "" };
            var line = new DiaFittingDetails { SrNo = 1, ItemID = ring, GrossWt = 4m, NetWt = 4m, Qty = 2, DiamPc = 10, DiamWt = 0.1m, Remarks = "" };
            // DiaSizeID is an int, so the stone's ItemID is narrowed to fit it.
            line.diaItems = new List<FentaNia.BOProperties.DiaFittingStringDetails> {
                new FentaNia.BOProperties.DiaFittingStringDetails { DiaSizeID = (int)stone, Piece = 10, Weight = 0.1m } };
            var fit = new DiaFitting { LotNo = "D1", PartyID = k, Date = Day, Mark = "M", Cast = "C", TotalItemWt = 4m, CompID = Comp, IsActive = true,
                Note = "" };
            // The fitting, its lines, the diamond summary, the process entry and the process
            // entry's lines, in that order.
            long id = fit.SaveRecord(fit, new List<DiaFittingDetails> { line },
                new List<DiamTotalSummary> { new DiamTotalSummary { DiamID = stone, Piece = 10, DiamWt = 0.1m } }, process,
                new List<ProcessDetailNew> { new ProcessDetailNew { IRTypeID = 0, IRDate = Day, ISID = ring, ItemID = ring, Gross = 4m, Pcs = 2,
                    RefType = 42, CompID = Comp, AccID = k, ProcessNo = "D1", ProcessTypeID = 5 } });
            DataSet ds = new DiaFitting().GetDiaFittingByID(id);
            // The save writes the new ProcessID back into the process object passed in, and the
            // fitting's RefProcessID holds it.
            Assert.Equal(process.ProcessID, Convert.ToInt64(ds.Tables[0].Rows[0]["RefProcessID"]));
            // The line's stone string begins with the stone's id and a comma.
            Assert.StartsWith(stone + ",", ds.Tables[1].Rows[0]["DiaWtString"].ToString());
            Assert.Equal(10, Convert.ToInt32(ds.Tables[2].Rows[0]["IssuePcs"]));
            // 20 less the 4 issued.
            Assert.Equal(16m, Sum("Net", "ItemStock", "ItemID", ring));
            // The cast value "C" saved on the fitting is among the company's distinct casts.
            Assert.Contains(new DiaFitting().GetDistinctListForCast(Comp).Tables[0].Rows.Cast<DataRow>(), r => (string)r["Cast"] == "C");
            var dal = new FentaNiaLib.DAL.GenericDAL(); // the summary's own delete leaves the entry's lines
            // The summary delete runs in a transaction of its own, and Commit makes it stand.
            var tran = dal.BeginDBTransaction();
            new FentaNia.DAL.dsDiamTotalSummary().DeleteDiamTotalSummaryByID(new[] { dal.PrepareParameter("DiaFittingID", DbType.Int64, id) }, tran);
            tran.Commit();
            ds = new DiaFitting().GetDiaFittingByID(id);
            // The fitting's line is still there after the summary delete, while the summary table
            // is empty.
            Assert.Single(ds.Tables[1].Rows);
            Assert.Empty(ds.Tables[2].Rows);

            // Deleting the fitting itself brings the ring back to 20.
            new DiaFitting().DeleteDiaFittingByID(id, "D1", Day, "", "t", Comp);
            Assert.Equal(20m, Sum("Net", "ItemStock", "ItemID", ring));
        }
    }

    // Ultimate processes and tours on the screens after the login of ultiowner (frmMainUltimate), each opened as its menu or opener opens it.
    [Collection("UI")]
    public class UltimateProcessScreenTests
    {
        /// <summary>
        /// "V" and 8 GUID hex digits, a fresh name for every account, item and tour the screen
        /// tests make.
        /// </summary>
        static string Name() => "V" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Clicks the named button under the message answering and gives back the texts of the
        /// messages it caused.
        /// </summary>
        static List<string> Click(Control form, string button) => StartUiTests.AnswerMessages(() => Find<Button>(form, button).PerformClick());

        // A button of the main form's process panel (which its designer keeps hidden) pressed through its Click handler.
        static List<string> Press(Form main, string button) =>
            StartUiTests.AnswerMessages(() => Call(main, button + "_Click", main, EventArgs.Empty));

        // Reads the data tables a report form hands its viewer (the Crystal stand-in shows each in a grid).
        static Dictionary<string, DataTable> Report(Form frm)
        {
            Dictionary<string, DataTable> grids = null;
            // Subscribed before ShowDialog, which returns only once the window is closed; the
            // Shown handler reads the tables and then closes it.
            frm.Shown += (s, e) =>
            {
                grids = ReportTables(frm);
                frm.Close();
            };
            // Showing the report must raise no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => frm.ShowDialog()));
            return grids;
        }

        // frmTourIR as frmMainCasting's Tour Issue / Tour Receipt menu opens it: a tour chosen, lines added, saved.
        static List<string> TourVoucher(int irType, long tour, params (long item, string gross)[] lines)
        {
            // IRType chooses which voucher the screen makes: 39 issue, 40 receipt.
            frmTourIR f = new frmTourIR { IRType = irType };
            // Showing, Add New, the lines and Save all run under one answering, so every message
            // on the way is collected in order.
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<Button>(f, "btnAddNew").PerformClick();
                // The tour is chosen by its id as the combo's value.
                Find<ComboBox>(f, "cmbTourName").SelectedValue = tour;
                foreach (var l in lines)
                    TourLine(f, l.item, l.gross);
                Find<Button>(f, "btnSave").PerformClick();
            });
            f.Close();
            return shown;
        }

        // A line typed on frmTourIR (item, gross, touch 50) and added.
        static void TourLine(frmTourIR f, long item, string gross)
        {
            // Leave handlers are called by name because setting a value or text does not raise
            // Leave.
            Find<ComboBox>(f, "cmbItem").SelectedValue = item;
            Call(f, "cmbItem_Leave", f, EventArgs.Empty);
            Find<TextBox>(f, "txtGross").Text = gross;
            // CalculateNet works the net from the gross before the touch is entered.
            Call(f, "CalculateNet");
            Find<TextBox>(f, "txtTouch").Text = "50";
            Call(f, "txtTouch_Leave", Find<TextBox>(f, "txtTouch"), EventArgs.Empty);
            Find<Button>(f, "btnAdd").PerformClick();
        }

        [Fact] // A tour made on the tour screen (Master menu), goods issued and part returned on the tour voucher screen; the
        // tour stock summary and the voucher print show them; a return above what is still out is refused with the save's message.
        public void TourIssueAndReturnOnTheScreensMoveTheTourStock()
        {
            // A tour made on the tour screen is found by its unique name. Goods go out 12 and come
            // back 7, taking stock 50 → 38 → 45, which the stock summary and the reopened tour
            // show. A receipt of 6 against the 5 still out is refused. The issue voucher then
            // reopens from its id and prints.
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            // CustType 18, the tours' salesman.
            long man = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", Name(), comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            // Opening stock of 50, dated today as the screens date their entries.
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, 50, 50, @p2)", chain, DateTime.Today, comp);

            string tourName = Name();
            frmTourMaster m = new frmTourMaster();
            m.Show();
            Find<Button>(m, "btnAddNew").PerformClick();
            Find<TextBox>(m, "txtTourName").Text = tourName;
            Find<ComboBox>(m, "cmbSalesMan").SelectedValue = man;
            // Joining with "/" gives one string, so the saved text is found among all the messages
            // shown.
            Assert.Contains("Record Saved Successfully", string.Join("/", Click(m, "btnSave")));
            m.Close();
            // The tour's name is unique, so it gives exactly one TourID.
            long tour = Convert.ToInt64(Scalar("SELECT TourID FROM Tour WHERE TourName = @p0", tourName));

            Assert.Contains("Record Saved Successfully", string.Join("/", TourVoucher(39, tour, (chain, "12"))));
            Assert.Equal(38m, Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", chain)));
            Assert.Contains("Record Saved Successfully", string.Join("/", TourVoucher(40, tour, (chain, "7"))));
            Assert.Equal(45m, Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", chain)));

            // The stock summary is read here and its rows are checked further down.
            var stock = Report(new FentaNia.LanvaRio.Reports.frmRptTourStockSummary { TourID = tour, ShowOnlyReport = true });
            // The tour opened again on the tour screen from its search grid: its salesman and the goods moved on it.
            m = new frmTourMaster();
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                m.Show();
                Find<Button>(m, "btnSearch").PerformClick();
                DataGridView search = Find<DataGridView>(m, "grdSearch");
                DataGridViewRow row = search.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcID"].Value) == tour);
                // The double-click event is given the row and column of the current cell, set
                // first as a click would set it.
                search.CurrentCell = row.Cells["gcTourNo"];
                Call(m, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, row.Index));
            }));
            // The reopened tour brings back its salesman.
            Assert.Equal(man, Convert.ToInt64(Find<ComboBox>(m, "cmbSalesMan").SelectedValue));
            // The tour's goods grid nets to 5, the 12 issued less the 7 back.
            Assert.Equal(5m, ((DataTable)Find<DataGridView>(m, "grdTourDetails").DataSource).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Net"])));
            m.Close();
            DataRow[] moves = stock["Table"].Rows.Cast<DataRow>().ToArray();
            // The issue reads +12 and the receipt −7, in that order.
            Assert.Equal(new[] { 12m, -7m }, moves.Select(r => Convert.ToDecimal(r["Net"])));
            Assert.Equal(new[] { "Tour Issue", "Tour Receipt" }, moves.Select(r => r["BillType"].ToString()));
            Assert.All(moves, r => Assert.Equal(tourName, r["TourName"]));

            // A return above what is still on tour (5) is refused by the save; the screen shows the message.
            Assert.Contains(TourVoucher(40, tour, (chain, "6")), m => m.Contains("Receipt is more than the goods issued on this tour"));
            Assert.Equal(45m, Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", chain)));

            // RefID of the issue row is the voucher's TourIRID, used as ID and TourIRID below.
            long issue = Convert.ToInt64(moves[0]["RefID"]);
            // The issue voucher as the karigar account (frmAccountKarigar) opens it from its row.
            frmTourIR again = new frmTourIR { OntheFly = true, IRType = 39, ID = issue };
            Assert.Empty(StartUiTests.AnswerMessages(() => again.Show()));
            Assert.Equal(tour, Convert.ToInt64(Find<ComboBox>(again, "cmbTourName").SelectedValue));
            Assert.Equal(12m, Convert.ToDecimal(Find<DataGridView>(again, "dgvTourDetails").Rows.Cast<DataGridViewRow>().Single().Cells["gcNet"].Value));
            again.Close();
            // The slip's tables are read by name: Tour for its header, TourDetails for its line.
            var slip = Report(new FentaNia.LanvaRio.Reports.frmRptTourIR { TourIRID = issue, TourIRType = "Issue Tour", TourIRTypeID = 39, ShowOnlyReport = true });
            Assert.Equal(tourName, slip["Tour"].Rows[0]["TourName"]);
            Assert.Equal(12m, Convert.ToDecimal(slip["TourDetails"].Rows.Cast<DataRow>().Single()["Net"]));
        }

        [Fact] // An issue opened from the search grid, its line taken up for editing and the edit cancelled, then Add New: the
        // new issue gets its own number and holds only the line entered for it.
        public void TourIssueAddedAfterViewingAnotherHasItsNumberAndOnlyItsLines()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long man = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", Name(), comp);
            long tour = NewRow("INSERT INTO Tour (TourName, CustID, StartDate, CompID) VALUES (@p0, @p1, @p2, @p3)", Name(), man, DateTime.Today, comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, 50, 50, @p2)", chain, DateTime.Today, comp);
            Assert.Contains("Record Saved Successfully", string.Join("/", TourVoucher(39, tour, (chain, "5"))));
            // The tour is new, so its highest TourIRID is this issue.
            long first = Convert.ToInt64(Scalar("SELECT MAX(TourIRID) FROM TourIR WHERE TourID = @p0", tour));

            frmTourIR f = new frmTourIR { IRType = 39 };
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<Button>(f, "btnSearch").PerformClick();
                BillsScreenTests.DoubleClickFound(f, "gcID", first, "gcTourName");
                DataGridView lines = Find<DataGridView>(f, "dgvTourDetails");
                // Double-clicking the line's item cell takes that line up into the entry boxes.
                Call(f, "dgvTourDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcItemNM"].Index, 0));
            }));
            // Cancel is answered Yes; its messages are not checked.
            StartUiTests.AnswerMessages(() => Find<Button>(f, "btnCancel").PerformClick(), DialogResult.Yes);
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnAddNew").PerformClick()));
            // Add New has filled a trip number for the new issue.
            Assert.NotEqual("", Find<TextBox>(f, "txtTripNo").Text);
            Assert.Contains("Record Saved Successfully", string.Join("/", StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbTourName").SelectedValue = tour;
                TourLine(f, chain, "2");
                Find<Button>(f, "btnSave").PerformClick();
            })));
            f.Close();
            long second = Convert.ToInt64(Scalar("SELECT MAX(TourIRID) FROM TourIR WHERE TourID = @p0", tour));
            Assert.NotEqual(first, second);
            // The new issue holds only the 2 entered for it, and the first keeps its 5.
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT SUM(Gross) FROM TourIRDetails WHERE TourIRID = @p0", second)));
            Assert.Equal(5m, Convert.ToDecimal(Scalar("SELECT SUM(Gross) FROM TourIRDetails WHERE TourIRID = @p0", first)));
        }

        [Fact] // A line of one issue taken up for editing, then another issue opened from the search grid and an item added to
        // it: the item is a new line of that issue and its own line stays.
        public void TourIssueOpenedWhileALineOfAnotherWasTakenUpGetsTheAddedLine()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long man = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", Name(), comp);
            long tour = NewRow("INSERT INTO Tour (TourName, CustID, StartDate, CompID) VALUES (@p0, @p1, @p2, @p3)", Name(), man, DateTime.Today, comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            foreach (long item in new[] { chain, ring })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, 50, 50, @p2)", item, DateTime.Today, comp);
            Assert.Contains("Record Saved Successfully", string.Join("/", TourVoucher(39, tour, (chain, "5"))));
            Assert.Contains("Record Saved Successfully", string.Join("/", TourVoucher(39, tour, (ring, "3"))));
            // GROUP_CONCAT with ORDER BY gives the two ids as an ascending comma list, split back
            // into numbers.
            long[] ids = Scalar("SELECT GROUP_CONCAT(TourIRID ORDER BY TourIRID) FROM TourIR WHERE TourID = @p0", tour).ToString().Split(',').Select(long.Parse).ToArray();

            frmTourIR f = new frmTourIR { IRType = 39 };
            Assert.Contains("Record Saved Successfully", string.Join("/", StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<Button>(f, "btnSearch").PerformClick();
                DataGridView lines = Find<DataGridView>(f, "dgvTourDetails");
                foreach (long id in ids)
                {
                    BillsScreenTests.DoubleClickFound(f, "gcID", id, "gcTourName");
                    // The line is taken up only while the first issue is open; the second is then
                    // opened over it.
                    if (id == ids[0])
                        Call(f, "dgvTourDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcItemNM"].Index, 0));
                }
                TourLine(f, chain, "2");
                Find<Button>(f, "btnSave").PerformClick();
            })));
            f.Close();
            // The issue opened last keeps its ring line of 3 and gains the added chain line of 2.
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT SUM(Gross) FROM TourIRDetails WHERE TourIRID = @p0 AND ItemID = @p1", ids[1], ring)));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT SUM(Gross) FROM TourIRDetails WHERE TourIRID = @p0 AND ItemID = @p1", ids[1], chain)));
        }
        [Fact] // The Ultimate company's Master menu offers the tour screen (the seed allows tours); a tour for the seed's
        // Sales Person is made on it; its stock summary, of a tour with no goods yet, says so.
        public void UltimateMenuMakesATourForTheSeedSalesPersonAndPrintsItsStock()
        {
            StartUiTests.LogIn("ultiowner");
            string tourName = Name();
            var main = new frmMainUltimate();
            List<string> shown = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The first visible tour screen, so ticks before it opens do nothing.
                frmTourMaster m = Application.OpenForms.OfType<frmTourMaster>().FirstOrDefault(f => f.Visible);
                if (m == null) return;
                // Stopped before the work, so that a later tick cannot start it a second time
                // while the handlers below run.
                timer.Stop();
                Find<Button>(m, "btnAddNew").PerformClick();
                ComboBox man = Find<ComboBox>(m, "cmbSalesMan");
                // The salesman is chosen by the text the list shows, not by id.
                man.SelectedIndex = man.FindStringExact("Demo Sales Person");
                Find<TextBox>(m, "txtTourName").Text = tourName;
                Find<Button>(m, "btnSave").PerformClick();
                // A report window is closed; a message is answered, and kept, by the menu's answering below.
                PrintedTables(() => { Call(m, "btnPrint_Click", m, EventArgs.Empty); return new List<string>(); });
                m.Close();
            };
            ToolStripItem tour = null;
            try
            {
                shown = StartUiTests.AnswerMessages(() =>
                {
                    main.Show();
                    // The menu item is reached by name through the main menu's Master drop-down.
                    tour = ((ToolStripMenuItem)Find<MenuStrip>(main, "mnuMainMenu").Items["mnuMaster"]).DropDownItems["tourToolStripMenuItem"];
                    timer.Start();
                    tour.PerformClick();
                });
                Assert.Contains("Record Saved Successfully", string.Join("/", shown));
            }
            finally { timer.Dispose(); main.Close(); }
            // Available is true, so the menu offers the tour item.
            Assert.True(tour.Available);
            Assert.Equal("Demo Sales Person", Scalar("SELECT c.CustName FROM Tour t JOIN Customer c ON c.CustID = t.CustID WHERE t.TourName = @p0", tourName));
            // The print added a message holding EnglishLabel._643.
            Assert.Contains(shown, p => p.Contains(EnglishLabel._643));
        }

        [Fact] // A tour whose save is refused (a name longer than a tour's name holds) shows the refusal and not "saved".
        public void TourRefusedBySaveIsNotReportedSaved()
        {
            StartUiTests.LogIn("ultiowner");
            long man = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 18, @p1)", Name(), GV.CompanyID);
            frmTourMaster m = new frmTourMaster();
            m.Show();
            Find<Button>(m, "btnAddNew").PerformClick();
            Find<TextBox>(m, "txtTourName").Text = new string('T', 201);
            Find<ComboBox>(m, "cmbSalesMan").SelectedValue = man;
            List<string> shown = Click(m, "btnSave");
            // Closing runs under the answering as well, and its messages are not checked.
            StartUiTests.AnswerMessages(() => m.Close());
            Assert.Contains(shown, p => p.Contains("Data too long"));
            Assert.DoesNotContain(shown, p => p.Contains("Record Saved Successfully"));
        }
            // frmWaxSetting as the Manufacturing menu opens it (ProcessTypeID set): an entry issuing one item to a karigar, saved.
        static void IssueOnProcess(int type, long karigar, long item, string gross, string pcs)
        {
            frmWaxSetting f = new frmWaxSetting { ProcessTypeID = type };
            Assert.Contains("Save Record Successfully", string.Join("/", StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = karigar;
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                // Called after choosing the item, as leaving the box would be.
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGrossI").Text = gross;
                Find<TextBox>(f, "txtPcI").Text = pcs;
                Find<Button>(f, "btnAddDetails").PerformClick();
                Find<Button>(f, "btnSave").PerformClick();
            })));
            f.Close();
        }

        // The entry found by its karigar in the screen's search grid, opened, Return ticked and the item returned as a
        // finished item (type 6) in pieces.
        static void ReturnOnProcess(int type, string karigar, long id, long item, string gross, string pcs)
        {
            frmWaxSetting f = new frmWaxSetting { ProcessTypeID = type };
            Assert.Contains("Save Record Successfully", string.Join("/", StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                // The search is by the karigar's name typed in its box.
                Find<ComboBox>(f, "cmbKarigarSearch").Text = karigar;
                Find<Button>(f, "btnSearch").PerformClick();
                DataGridView search = Find<DataGridView>(f, "grdSearch");
                // The search must list the entry exactly once.
                DataGridViewRow found = search.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcProcessID"].Value) == id);
                search.CurrentCell = found.Cells["gcProcessNo"];
                Call(f, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, found.Index));
                Find<CheckBox>(f, "chkReturn").Checked = true;
                // Return type index 6, the finished item; unit value 2, pieces.
                Find<ComboBox>(f, "cmbTypeR").SelectedIndex = 6;
                Find<ComboBox>(f, "cmbItemNameR").SelectedValue = item;
                Find<ComboBox>(f, "cmbUnitR").SelectedValue = 2;
                Find<TextBox>(f, "txtGrossR").Text = gross;
                Find<TextBox>(f, "txtPcR").Text = pcs;
                Find<Button>(f, "btnAddReturn").PerformClick();
                Find<Button>(f, "btnSave").PerformClick();
            })));
            f.Close();
        }

        [Fact] // Two items go to two karigars on two process screens (Die Cutting, Casting); the Ultimate dashboard's
        // grids and its two reports show each entry, item and karigar while out; both come back and leave the lists.
        public void TwoItemsOnTwoProcessesShowInTheDashboardWithTheirKarigarsAndComeBack()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            string name1 = Name(), name2 = Name();
            long k1 = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", name1, comp);
            long k2 = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", name2, comp);
            // Each karigar is mapped to the process of the screen he is chosen on.
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2), (@p1, 5)", k1, k2);
            long wax = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            foreach (long item in new[] { wax, ring })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, comp);
            frmMainUltimate main = new frmMainUltimate();
            Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));

            IssueOnProcess(2, k1, wax, "12.000", "3");
            IssueOnProcess(5, k2, ring, "8.000", "2");
            // Each karigar is new, so his highest ProcessID is the entry just saved.
            long p1 = Convert.ToInt64(Scalar("SELECT MAX(ProcessID) FROM ProcessNew WHERE AccountID = @p0", k1));
            long p2 = Convert.ToInt64(Scalar("SELECT MAX(ProcessID) FROM ProcessNew WHERE AccountID = @p0", k2));

            // The dashboard's search buttons fill its grids with no message.
            Assert.Empty(Press(main, "btnAddSearchKarigarIssue"));
            DataRow[] issues = ((DataTable)Find<DataGridView>(main, "grdKarigarIssue").DataSource).Rows.Cast<DataRow>().ToArray();
            DataRow i1 = issues.Single(r => Convert.ToInt64(r["ProcessID"]) == p1), i2 = issues.Single(r => Convert.ToInt64(r["ProcessID"]) == p2);
            // The issue grid names the process, the karigar and the weight issued.
            Assert.Equal(new object[] { "Die Cutting", name1, 12m }, new[] { i1["Process"], i1["Karigar"], i1["Weight"] });
            Assert.Equal(new object[] { "Casting", name2, 8m }, new[] { i2["Process"], i2["Karigar"], i2["Weight"] });
            // The number is P02 followed by six digits, and only this entry holds it.
            Assert.Matches("^P02[0-9]{6}$", i1["ProcessNo"].ToString()); // numbered after the other Die Cutting entries
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM ProcessNew WHERE ProcessNo = @p0", i1["ProcessNo"])));
            Assert.Empty(Press(main, "btnAddSearchMetalInProcess"));
            DataRow[] metal = ((DataTable)Find<DataGridView>(main, "grdMetalInProcess").DataSource).Rows.Cast<DataRow>().ToArray();
            // The metal grid gives the item (ISID), the karigar's name and the net weight out.
            Assert.Equal(new object[] { wax, name1, 12m }, metal.Where(r => Convert.ToInt64(r["ProcessID"]) == p1).Select(r => new[] { r["ISID"], r["KarigarName"], r["NetWeight"] }).Single());
            Assert.Equal(new object[] { ring, name2, 8m }, metal.Where(r => Convert.ToInt64(r["ProcessID"]) == p2).Select(r => new[] { r["ISID"], r["KarigarName"], r["NetWeight"] }).Single());
            // Its print buttons: karigar issue in process (who holds each entry) and metal in process (which item is out where).
            DataTable rep = PrintedTables(() => Press(main, "btnIssuePrint"))["Table1"];
            Assert.Equal(new[] { name1, name2 }, new[] { p1, p2 }.Select(p => rep.Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["ProcessID"]) == p)["Karigar"]));
            rep = PrintedTables(() => Press(main, "btnMetalInProcessPrint"))["Table1"];
            // The metal in process print's Table1 gives each entry's item.
            Assert.Equal(new object[] { wax, ring }, new[] { p1, p2 }.Select(p => rep.Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["ProcessID"]) == p)["ISID"]));

            // Each entry is returned in full: 12 gross and 3 pieces, then 8 and 2.
            ReturnOnProcess(2, name1, p1, wax, "12.000", "3");
            ReturnOnProcess(5, name2, p2, ring, "8.000", "2");
            Assert.Empty(Press(main, "btnAddSearchKarigarIssue"));
            Assert.DoesNotContain(((DataTable)Find<DataGridView>(main, "grdKarigarIssue").DataSource).Rows.Cast<DataRow>(), r => new[] { p1, p2 }.Contains(Convert.ToInt64(r["ProcessID"])));
            Assert.Empty(Press(main, "btnAddSearchMetalInProcess"));
            Assert.DoesNotContain(((DataTable)Find<DataGridView>(main, "grdMetalInProcess").DataSource).Rows.Cast<DataRow>(), r => new[] { p1, p2 }.Contains(Convert.ToInt64(r["ProcessID"])));
            // Both items are back at their opening 50.
            Assert.Equal(new[] { 50m, 50m }, new[] { wax, ring }.Select(i => Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", i))));
            main.Close();
        }

        [Fact] // A casting process entry opens from the register (frmRegister) and a master piece entry from the karigar's
        // account (frmAccountKarigar) as those screens open them, whole (a return's labour per named) and without a message, and each
        // prints its slip; a return added on the casting process with its Add button is saved with the entry.
        public void CastingProcessAndMasterPieceOpenFromTheirOpenersAndPrint()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            long metal = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            GM.RefreshInitialTable(true, true, true, true, true, false); // as the program does after the item screen saves
            long id = new CastingProcess { ProcessNo = "C1", ProcessDate = DateTime.Today, ProcessTypeID = 16, AccountID = k, Status = 2, Remarks = "",
                RefType = 38, CompID = comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "", RejectionPc = 2m, GaynanoRate = 7m }
                .SaveProcess(new List<CastingProcessDetails> { new CastingProcessDetails { IRTypeID = 0, IRDate = DateTime.Today, ISID = metal,
                    ItemID = metal, Gross = 25m, MinRate = 3m, RefType = 99, CompID = comp, AccID = k, ProcessNo = "C1", ProcessTypeID = 16 },
                  new CastingProcessDetails { IRTypeID = 1, IRDate = DateTime.Today, ItemID = metal, Gross = 5m, LabourPerID = 24, RefType = 99, CompID = comp,
                    AccID = k, ProcessNo = "C1", ProcessTypeID = 16 } });
            // OntheFly with ID opens that entry directly; ProcessTypeID is 0, as its openers pass
            // it.
            var casting = new frmCastingProcess { ID = id, ProcessTypeID = 0, OntheFly = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => casting.Show()));
            Assert.Equal(25m, Convert.ToDecimal(Find<DataGridView>(casting, "grdIssue").Rows.Cast<DataGridViewRow>().Single().Cells["gcGrossI"].Value));
            Assert.Equal("Per Pc", Find<DataGridView>(casting, "grdReturn").Rows.Cast<DataGridViewRow>().Single().Cells["gcLabourPerR"].Value); // MU 24
            // Some table of the print has an ItemID column and holds rows.
            Assert.NotEmpty(PrintedTables(() => Press(casting, "btnPrint")).Values.Where(t => t.Columns.Contains("ItemID") && t.Rows.Count > 0));
            // A second return added with the screen's Add and saved: the entry holds both returns as it reopens them.
            Find<CheckBox>(casting, "chkReturn").Checked = true;
            Find<ComboBox>(casting, "cmbTypeR").SelectedIndex = 0;
            Find<ComboBox>(casting, "cmbItemNameR").SelectedValue = metal;
            Call(casting, "cmbItemNameR_Leave", casting, EventArgs.Empty);
            Find<TextBox>(casting, "txtGrossR").Text = "4";
            Click(casting, "btnAddReturn");
            Click(casting, "btnSave");
            // Table 2 of the entry holds both returns, 5 and 4.
            Assert.Equal(2, new CastingProcess().GetCastingProcessNewByID(id, false).Tables[2].Rows.Count);
            // Add New (its handler; the opened entry keeps the button off) numbers the next casting order, after the company's
            // highest CO1 number, and the new entry issued from stock saves under it.
            string next = "CO1" + (Convert.ToInt32(Scalar("SELECT IFNULL(MAX(CAST(SUBSTRING(ProcessNo, 4) AS UNSIGNED)), 0) FROM ProcessNew " +
                "WHERE CompID = @p0 AND ProcessNo LIKE 'CO1%'", comp)) + 1).ToString("000000");
            // 50 of the metal in stock for the new issue of 3.
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, 50, 50, @p2)", metal, DateTime.Today, comp);
            // Add New is called by name because the opened entry keeps the button off.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(casting, "btnAddNew_Click", casting, EventArgs.Empty)));
            Assert.Equal(next, Find<TextBox>(casting, "txtProcessNo").Text);
            Find<ComboBox>(casting, "cmbKarigar").SelectedValue = k;
            Find<ComboBox>(casting, "cmbItemNameI").SelectedValue = metal;
            Call(casting, "cmbItemNameI_Leave", casting, EventArgs.Empty);
            Find<TextBox>(casting, "txtGrossI").Text = "3";
            Call(casting, "btnAddDetails_Click", casting, EventArgs.Empty);
            Click(casting, "btnSave");
            // The entry saved under the new number belongs to the chosen karigar.
            Assert.Equal(k, Convert.ToInt64(Scalar("SELECT AccountID FROM ProcessNew WHERE CompID = @p0 AND ProcessNo = @p1", comp, next)));
            casting.Close();

            // A master piece with an issue line only, so the return grid below is empty.
            long mid = new MasterPiece { ProcessNo = "M1", ProcessDate = DateTime.Today, ProcessTypeID = 24, AccountID = k, Remarks = "", TotalAmount = 40m,
                IssRubberWt = 5m, CompID = comp, IsActive = true, RefType = 41, ItemID = metal, LogNote = "", UserFullName = "t" }
                .SaveMasterPiece(new List<FentaNia.BOProperties.MasterPieceDetails> {
                    new FentaNia.BOProperties.MasterPieceDetails { IRTypeID = 0, IRDate = DateTime.Today, ItemID = metal, Pcs = 3, CompID = comp, Note = "" } });
            var piece = new frmMasterPiece { ProcessTypeID = 41, OntheFly = true, ID = mid };
            Assert.Empty(StartUiTests.AnswerMessages(() => piece.Show()));
            // The issue grid shows the 3 pieces saved.
            Assert.Equal(3L, Convert.ToInt64(Find<DataGridView>(piece, "grdIssueDetails").Rows.Cast<DataGridViewRow>().Single().Cells["gcDieQtyI"].Value));
            Assert.Empty(Find<DataGridView>(piece, "grdReturnDetails").Rows);
            Assert.NotEmpty(PrintedTables(() => Press(piece, "btnPrint")).Values.Where(t => t.Rows.Count > 0));
            piece.Close();
        }

        [Fact] // The process cost frmCastingProcess saves counts each row once, however often its totals are counted again:
        // two returns of 10 fixed labour added to an entry make 20.
        public void CastingProcessCostCountsEachRowOnce()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            long metal = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            long id = new CastingProcess { ProcessNo = "C1", ProcessDate = DateTime.Today, ProcessTypeID = 16, AccountID = k, Status = 2, Remarks = "",
                RefType = 38, CompID = comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "" }
                .SaveProcess(new List<CastingProcessDetails> { new CastingProcessDetails { IRTypeID = 0, IRDate = DateTime.Today, ISID = metal,
                    ItemID = metal, Gross = 5m, RefType = 99, CompID = comp, AccID = k, ProcessNo = "C1", ProcessTypeID = 16 } });
            var casting = new frmCastingProcess { ID = id, ProcessTypeID = 0, OntheFly = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => casting.Show()));
            Find<CheckBox>(casting, "chkReturn").Checked = true;
            foreach (string gross in new[] { "2", "1" })
            {
                Find<ComboBox>(casting, "cmbTypeR").SelectedIndex = 0;
                Find<ComboBox>(casting, "cmbItemNameR").SelectedValue = metal;
                Call(casting, "cmbItemNameR_Leave", casting, EventArgs.Empty);
                Find<TextBox>(casting, "txtGrossR").Text = gross;
                Find<TextBox>(casting, "txtLaborR").Text = "10";
                Find<ComboBox>(casting, "cmbLaborPerR").SelectedIndex = 2;
                // Each return is added without a message.
                Assert.Empty(Click(casting, "btnAddReturn"));
            }
            Assert.Contains(Click(casting, "btnSave"), m => m.Contains("Save Record Successfully"));
            casting.Close();
            // The cost is read from the saved entry itself, 20 for the two rows.
            Assert.Equal(20m, Convert.ToDecimal(Scalar("SELECT ProcessCostAmount FROM ProcessNew WHERE ProcessID = @p0", id)));
        }

        [Fact] // On frmCastingProcess (opened as the register opens it), a delete cell clicked without delete rights leaves the save
        // on the entry being edited: two entries of a karigar as the screen saves them (type 0, RefType 42).
        public void CastingProcessDeleteWithoutRightsLeavesTheEditedEntry()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, comp);
            long metal = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            // The RefType the screen saves with, taken from GV.TranType.
            int refType = (int)GV.TranType.STlacturnCOST;
            long[] ids = new[] { "entry 0", "entry 1" }.Select(remarks => new CastingProcess { ProcessNo = Name(), ProcessDate = DateTime.Today,
                ProcessTypeID = 0, AccountID = k, Status = 2, Remarks = remarks, RefType = refType, CompID = comp, Narration = "", UserFullName = "t",
                LogNote = "", LotNo = "" }.SaveProcess(new List<CastingProcessDetails> { new CastingProcessDetails { IRTypeID = 0, IRDate = DateTime.Today,
                    ISID = metal, ItemID = metal, Gross = 5m, RefType = refType, CompID = comp, AccID = k, ProcessTypeID = 0 } })).ToArray();
            var casting = new frmCastingProcess { ID = ids[0], ProcessTypeID = 0, OntheFly = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => casting.Show()));
            // The screen is closed even when the shared check fails.
            try { ManufacturingScreenTests.DeleteCellWithoutRightsLeavesTheEditedEntry(casting, karigar); }
            finally { casting.Close(); }
        }

        // A casting process entry as frmCastingProcess saves it (RefType 42, GV.TranType.STlacturnCOST): 25 issued, 5 returned.
        static (string no, string itemName) SaveCastingOrder()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            string itemName = Name(), no = "CO1" + Name();
            long metal = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", itemName, comp);
            int refType = (int)GV.TranType.STlacturnCOST;
            new CastingProcess { ProcessNo = no, ProcessDate = DateTime.Today, ProcessTypeID = 16, AccountID = k, Status = 2, Remarks = "",
                RefType = refType, CompID = comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "" }
                .SaveProcess(new List<CastingProcessDetails> { new CastingProcessDetails { IRTypeID = 0, IRDate = DateTime.Today, ISID = metal,
                    ItemID = metal, Gross = 25m, RefType = refType, CompID = comp, AccID = k, ProcessNo = no, ProcessTypeID = 16 },
                  new CastingProcessDetails { IRTypeID = 1, IRDate = DateTime.Today, ItemID = metal, Gross = 5m, RefType = refType, CompID = comp,
                    AccID = k, ProcessNo = no, ProcessTypeID = 16 } });
            return (no, itemName);
        }

        [Fact] // Reports > Register > Item Register lists a casting process entry's lines (it listed bill lines only), and a line's
        // double-click opens the entry (frmCastingProcess, whose only way in this is) with its number.
        public void ItemRegisterListsACastingProcessAndOpensIt()
        {
            // The entry's number identifies its lines in the register grid.
            string no = SaveCastingOrder().no;
            var main = new frmMainUltimate();
            Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));
            Assert.Empty(FromMenu(main, "itemRegisterToolStripMenuItem_Click", f =>
            {
                DataGridView g = Find<DataGridView>(f, "grdRegister");
                DataGridViewRow[] lines = g.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["gcBillNo"].Value) == no).ToArray();
                // Sorted, so the order the grid lists the lines in doesn't matter.
                Assert.Equal(new[] { 5m, 25m }, lines.Select(r => Convert.ToDecimal(r.Cells["RWeight"].Value)).OrderBy(x => x));
                g.CurrentCell = lines[0].Cells["gcDate"];
                // The casting screen opens from inside the register's own loop, and its use checks
                // that it shows the entry's number.
                Assert.Empty(Opened(() => Call(f, "grdRegister_CellDoubleClick", g, new DataGridViewCellEventArgs(0, lines[0].Index)),
                    c => Assert.Equal(no, Find<TextBox>(c, "txtProcessNo").Text)));
            }));
            main.Close();
        }

        [Fact] // The item register's Type narrows to what goes out (Issue 5) or comes back (Receipt 6) by a document other than a bill,
        // Purchase (21) to purchase bills; its print (frmRptRegister) passes the chosen item by name (ItemID 0) and gets that item only.
        public void ItemRegisterTypeAndThePrintsItemNameNarrowTheLines()
        {
            var (no, itemName) = SaveCastingOrder();
            // Gives the gross of the entry's lines for a type and an item name, sorted ascending;
            // ItemID is passed as 0, so only the name narrows the items.
            Func<int, string, decimal[]> lines = (type, name) => new Bill().GetRegisterForReport(0, 0, name, 0, 0, DateTime.Today, DateTime.Today,
                GV.CompanyID, 0, type, GV.UserID, 0, 0, 0).Rows.Cast<DataRow>().Where(r => Convert.ToString(r["BillNo"]) == no)
                .Select(r => Convert.ToDecimal(r["Gross"])).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { 25m }, lines(5, ""));
            Assert.Equal(new[] { 5m }, lines(6, ""));
            Assert.Empty(lines(21, ""));
            Assert.Equal(new[] { 5m, 25m }, lines(0, itemName));
            Assert.Empty(lines(0, "X" + itemName));
        }

        [Fact] // Reports > Lot Status Report (frmRptMfgLotWise): the print of a search's lots is headed with that search's dates, though
        // a date was changed after it.
        public void LotStatusPrintIsHeadedWithTheDatesOfItsSearch()
        {
            StartUiTests.LogIn("ultiowner");
            // A lot dated today, so the search has a lot to list.
            NewRow("INSERT INTO LotSeries (LotNo, LotDate, CompanyID) VALUES (@p0, @p1, @p2)", Name(), DateTime.Today, GV.CompanyID);
            var main = new frmMainUltimate();
            Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));
            DataTable formulas = null;
            Assert.Empty(FromMenu(main, "lotStatusReportToolStripMenuItem_Click", f =>
            {
                Find<Button>(f, "btnSearch").PerformClick();
                Find<DateTimePicker>(f, "dtpFromDate").Value = DateTime.Today.AddYears(-1);
                Find<Button>(f, "btnPrint").PerformClick();
                // The report's formulas table gives each formula's name and text.
                formulas = ReportTables(f)["rptMfgLotWise"];
            }));
            main.Close();
            // The expected text is a month before today in dd/MM/yyyy and in quotes: the default
            // from date the search ran with, not the year-back date set after it.
            Assert.Equal("'" + DateTime.Today.AddMonths(-1).ToString("dd/MM/yyyy") + "'", formulas.Select("Formula = 'FromDate'").Single()["Text"]);
        }

        [Fact] // On the Diamond Fitting screen (Manufacturing menu) two items are issued to a karigar (choosing one fills its
        // stock), each with its stones from the stones pop-up; the entry shows in process with him, opens from the process page's
        // Can Receipt, and comes back through the same entry found in the search grid with its stones; both prints show them.
        public void DiamondFittingScreenIssuesTheItemAndTakesItBack()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 13)", k);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long pendant = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            var size = new DiamMaster { Name = Name(), DiaWt = 0.1m, CompID = comp, IsActive = true };
            // The stone is the item the diamond saved, so its stock, size and prints use that
            // ItemID.
            long stone = Convert.ToInt64(new DiamMaster().GetDiamondByID(size.SaveDiam(size)).Rows[0]["ItemID"]);
            foreach (long item in new[] { ring, pendant, stone })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, @p2, @p3)",
                    item, DateTime.Today, item == stone ? 1000 : 10, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            // The messages expected in order: two print questions, then the saved message.
            string[] answers = { "Are You Want To Print This ?||", "Are You Want To Print This ?||", "Record Saved Successfully||" };

            var f = new frmDiamondFitting { ProcessTypeID = (int)Enumerations.ProcessType.DiamondFitting };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Equal(answers, StartUiTests.AnswerMessages(() =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                foreach (var (item, gross, pcs, stones) in new[] { (ring, "4", "2", "20"), (pendant, "6", "3", "10") })
                {
                    Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                    Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                    // Leaving the item box shows its stock of 10 pieces.
                    Assert.Equal("10", Find<TextBox>(f, "txtPcs").Text);
                    // The stones pop-up opened first (it leaves the item box, where the last Add put the focus, which fills the
                    // stock again), then the gross and pieces, the size (leaving it fills its weight), its stones, Add, Done; Add.
                    Find<Button>(f, "btnpopupDiaWt").PerformClick();
                    Find<TextBox>(f, "txtGross").Text = gross;
                    Call(f, "txtGross_Leave", Find<TextBox>(f, "txtGross"), EventArgs.Empty);
                    Find<TextBox>(f, "txtPcs").Text = pcs;
                    Find<ComboBox>(f, "cmbDiaSize").SelectedValue = stone;
                    // Leaving the size fills the stone weight.
                    Call(f, "cmbDiaWt_Leave", f, EventArgs.Empty);
                    Find<TextBox>(f, "txtDiaPiece").Text = stones;
                    Call(f, "txtDiaPiece_Leave", Find<TextBox>(f, "txtDiaPiece"), EventArgs.Empty);
                    Find<Button>(f, "btnAddDetail").PerformClick();
                    Find<Button>(f, "btnDiaWtSave").PerformClick();
                    Call(f, "btnAdd_Click", f, EventArgs.Empty);
                }
                Find<Button>(f, "btnSave").PerformClick();
            }));
            f.Close();
            // 50 less the 4 issued.
            Assert.Equal(46m, Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", ring)));
            long fit = Convert.ToInt64(Scalar("SELECT MAX(DiaFittingID) FROM DiaFitting WHERE PartyID = @p0", k));
            // In process with him: the items (4 + 6) and their stones (2 x 20 and 3 x 10 of 0.1: 4 + 3).
            Assert.Equal(17m, Convert.ToDecimal(new ProcessNew().GetIssueMetalByProcessID(0, k, comp, 1, "").Rows.Cast<DataRow>().Single()["Weight"]));

            // The process page's Can Receipt row of the entry, double-clicked, opens the entry.
            var main = new frmMainUltimate();
            Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));
            DataGridView receipt = Find<DataGridView>(main, "grdProcessReturn");
            // The karigar is new, so the receipt page holds one row for him.
            DataGridViewRow process = receipt.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcRKarigarID"].Value) == k);
            receipt.CurrentCell = process.Cells["gcRProcessNo"];
            Assert.Empty(Opened(() => Call(main, "grdProcessReturn_CellDoubleClick", receipt,
                new DataGridViewCellEventArgs(receipt.CurrentCell.ColumnIndex, process.Index)), d =>
            {
                Assert.Equal(process.Cells["gcRProcessNo"].Value.ToString(), Find<TextBox>(d, "txtProcessNo").Text);
                Assert.Equal(2, Find<DataGridView>(d, "grdIssue").Rows.Count);
            }));
            main.Close();

            f = new frmDiamondFitting { ProcessTypeID = (int)Enumerations.ProcessType.DiamondFitting };
            // Reopening and saving shows one print question and the saved message.
            Assert.Equal(answers.Skip(1), StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<ComboBox>(f, "cmbPartySearch").SelectedValue = k;
                Find<Button>(f, "btnSearch").PerformClick();
                DataGridView search = Find<DataGridView>(f, "grdSearch");
                DataGridViewRow found = search.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcDiaFittingID"].Value) == fit);
                // A plain visible cell, not the print or delete column, so the double-click opens
                // the entry.
                search.CurrentCell = found.Cells.Cast<DataGridViewCell>().First(c => c.Visible && c.OwningColumn.Name != "gcPrintSearch" && c.OwningColumn.Name != "gcDel");
                Call(f, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, found.Index));
                Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
                DataGridViewRow stones = Find<DataGridView>(f, "grdDiaIR").Rows.Cast<DataGridViewRow>().Single();
                // One stone row: the diamond's name and 30 pieces, the lines' 20 + 10.
                Assert.Equal((size.Name, 30L), (stones.Cells["gcSize"].Value.ToString(), Convert.ToInt64(stones.Cells["gcIssuePcs"].Value)));
                // The first line taken back to the entry boxes and added again: the summary is worked out again from the lines' stones.
                DataGridView issue = Find<DataGridView>(f, "grdIssue");
                issue.CurrentCell = issue.Rows[0].Cells["gcItem"];
                Call(f, "grdDetail_CellDoubleClick", issue, new DataGridViewCellEventArgs(issue.CurrentCell.ColumnIndex, 0));
                // The line taken up is added back, and the summary must come out as it was.
                Call(f, "btnAdd_Click", f, EventArgs.Empty);
                Find<CheckBox>(f, "chkReturn").Checked = true;
                Find<ComboBox>(f, "cmbItemNameR").SelectedValue = ring;
                Find<TextBox>(f, "txtJamaWt").Text = "17"; // the items back with their stones set
                Call(f, "txtJamaWt_Leave", Find<TextBox>(f, "txtJamaWt"), EventArgs.Empty);
                Find<TextBox>(f, "txtReturnPcs").Text = "5";
                Find<Button>(f, "btnSave").PerformClick();
            }));
            // Both prints of the entry (Print > With Summary / With Diamond Summary): its lines with their stones, and the stones by size.
            DataTable lines = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(f, "withSummaryToolStripMenuItem_Click", f, EventArgs.Empty)))["tblDiaFittingReport"];
            // The print has one line per item, with its gross and stones: (4, 20) and (6, 10).
            Assert.Equal(new[] { (4m, 20L), (6m, 10L) }, lines.Rows.Cast<DataRow>().Select(r => (Convert.ToDecimal(r["GrossWt"]), Convert.ToInt64(r["DiamPc"]))));
            DataRow bySize = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(f, "withDiamondSummaryToolStripMenuItem_Click", f, EventArgs.Empty)))
                ["tblDiaFittingReportDetailSummary"].Rows.Cast<DataRow>().Single();
            Assert.Equal((size.Name, 30L), (bySize["Size"].ToString(), Convert.ToInt64(bySize["IssuePcs"])));
            f.Close();
            Assert.Equal(970m, Convert.ToDecimal(Scalar("SELECT SUM(Qty) FROM ItemStock WHERE ItemID = @p0", stone))); // the 30 stones set stay out
            // After the return, nothing of the karigar is left in process.
            Assert.Empty(new ProcessNew().GetIssueMetalByProcessID(0, k, comp, 1, "").Rows);
        }
        [Fact] // Manufacturing > Wax Piece opens the wax piece screen, laid out: an entry of two items issued to a karigar is named and
        // numbered as that process, saved, and found again in the screen's search grid with its two lines.
        public void WaxPieceMenuSavesAnEntryOfTwoItemsAndFindsItAgain()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 3)", k);
            long[] dies = { NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 11, @p1)", Name(), comp),
                NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 11, @p1)", Name(), comp) };
            // The item the screen takes as the wax item.
            GV.WaxItemID = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp); // Company Setting's wax item
            GM.RefreshInitialTable(true, true, true, true, true, false);
            var main = new frmMainUltimate();
            string no = null;
            Assert.Equal(new[] { "Save Record Successfully||" }, FromMenu(main, "waxPiecesToolStripMenuItem_Click", f =>
            {
                Assert.Equal("Wax Piece", Find<Label>(f, "lblFormCaption").Text);
                // Laid out: every button captioned, no control shown but the title strip's pictures left at the top left corner.
                Assert.Empty(f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Select(x => x.GetValue(f))
                    .OfType<Control>().Where(c => c is Button && c.Text == "" || c.Visible && c.Location.IsEmpty && !(c is PictureBox)).Select(c => c.Name));
                Find<Button>(f, "btnAddNew").PerformClick();
                // Add New fills the number; it is read here and checked after the save.
                no = Find<TextBox>(f, "txtProcessNo").Text;
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                // The issue wax amount (weight x rate / 1000) is worked out on leaving the wax rate box and the wax weight box.
                foreach (var (box, text, amount) in new[] { ("txtIssWaxRate", "40", "0"), ("txtIssWaxWt", "250", "10") })
                {
                    Find<TextBox>(f, box).Text = text;
                    Raise(Find<TextBox>(f, box), "OnLeave");
                    // At rate 40 with no weight yet the amount is 0; 250 × 40 / 1000 gives 10 once
                    // the weight is entered.
                    Assert.Equal(amount, Find<TextBox>(f, "txtIssWaxAmt").Text);
                }
                foreach (var (die, pcs) in new[] { (dies[0], "3"), (dies[1], "2") })
                {
                    Find<ComboBox>(f, "cmbItemNameI").SelectedValue = die;
                    Find<TextBox>(f, "txtDieI").Text = pcs;
                    Find<Button>(f, "btnAddI").PerformClick();
                }
                Find<Button>(f, "btnSave").PerformClick();
            }));
            // WP1 followed by six digits.
            Assert.Matches("^WP1[0-9]{6}$", no);
            // The entry is saved under process type 3.
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT ProcessTypeID FROM MasterPiece WHERE ProcessNo = @p0 AND AccountID = @p1", no, k)));

            Assert.Empty(FromMenu(main, "waxPiecesToolStripMenuItem_Click", f =>
            {
                Find<ComboBox>(f, "cmbKarigarSearch").Text = karigar;
                Find<Button>(f, "btnSearch").PerformClick();
                DataGridView search = Find<DataGridView>(f, "grdSearch");
                // The karigar is new, so the search lists only this entry besides the grid's new
                // row.
                DataGridViewRow row = search.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
                search.CurrentCell = row.Cells["gcProcessNo"];
                Call(f, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, row.Index));
                Assert.Equal(no, Find<TextBox>(f, "txtProcessNo").Text);
                Assert.Equal(k, Convert.ToInt64(Find<ComboBox>(f, "cmbKarigar").SelectedValue));
                // Both lines come back in order, as item id and pieces: dies[0] with 3, dies[1]
                // with 2.
                Assert.Equal(new object[] { dies[0], 3L, dies[1], 2L }, Find<DataGridView>(f, "grdIssueDetails").Rows.Cast<DataGridViewRow>()
                    .SelectMany(r => new[] { r.Cells["gcItemIdI"].Value, r.Cells["gcDieQtyI"].Value }).Select(v => (object)Convert.ToInt64(v)));
            }));
            main.Close();
        }
        [Fact] // With weights in milligrams, an issue line of a master piece entry opened for editing and added again keeps its 3 pieces.
        public void MasterPieceIssueLineEditedWithMilligramsKeepsItsPieces()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            long die = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 11, @p1)", Name(), comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            long mid = new MasterPiece { ProcessNo = "M2", ProcessDate = DateTime.Today, ProcessTypeID = 24, AccountID = k, Remarks = "", TotalAmount = 0m,
                IssRubberWt = 5m, CompID = comp, IsActive = true, RefType = 41, ItemID = die, LogNote = "", UserFullName = "t" }
                .SaveMasterPiece(new List<FentaNia.BOProperties.MasterPieceDetails> {
                    new FentaNia.BOProperties.MasterPieceDetails { IRTypeID = 0, IRDate = DateTime.Today, ItemID = die, Pcs = 3, CompID = comp, Note = "" } });
            // GV is shared by every test, so the finally below turns the flag off again.
            GV.IsMg = true;
            try
            {
                var piece = new frmMasterPiece { ProcessTypeID = 41, OntheFly = true, ID = mid };
                Assert.Empty(StartUiTests.AnswerMessages(() => piece.Show()));
                DataGridView issue = Find<DataGridView>(piece, "grdIssueDetails");
                issue.CurrentCell = issue.Rows[0].Cells["gcItemNameI"];
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    Call(piece, "grdIssueDetails_CellDoubleClick", issue, new DataGridViewCellEventArgs(issue.CurrentCell.ColumnIndex, 0));
                    // Adding back the line taken up replaces it rather than adding a second one,
                    // so Single holds.
                    Call(piece, "btnAddI_Click", piece, EventArgs.Empty);
                }));
                Assert.Equal(3L, Convert.ToInt64(issue.Rows.Cast<DataGridViewRow>().Single().Cells["gcDieQtyI"].Value));
                piece.Close();
            }
            finally { GV.IsMg = false; }
        }
        [Fact] // Master Piece Stock (Master menu): a rubber issue to a karigar saved on the screen, found in its search grid
        // and opened again with its karigar and weights.
        public void MasterPieceStockScreenSavesTheRubberIssueAndOpensItAgain()
        {
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            var f = new frmMasterPieceStock();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                // Process type index 0, checked again after the reopen.
                Find<ComboBox>(f, "cmbProcessType").SelectedIndex = 0;
                Find<TextBox>(f, "txtIssRubberWt").Text = "250";
                Find<TextBox>(f, "txtIssRubberRate").Text = "40";
                // The rate's Leave handler works out the amount before the save.
                Call(f, "txtIssRubberRate_Leave", Find<TextBox>(f, "txtIssRubberRate"), EventArgs.Empty);
                Find<Button>(f, "btnSave").PerformClick();
            });
            f.Close();
            Assert.Equal(new[] { "Record saved successfully||" }, shown);
            // The karigar is new, so his highest ID is this issue.
            long id = Convert.ToInt64(Scalar("SELECT MAX(ID) FROM MasterPieceStock WHERE AccountID = @p0", k));
            Assert.Equal(-250m, Convert.ToDecimal(Scalar("SELECT IssWt FROM MasterPieceStock WHERE ID = @p0", id))); // sent as an issue (negated)

            f = new frmMasterPieceStock();
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<Button>(f, "btnSearch").PerformClick();
                DataGridView search = Find<DataGridView>(f, "grdSearch");
                DataGridViewRow row = search.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcID"].Value) == id);
                search.CurrentCell = row.Cells["gcKarigarName"];
                Call(f, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, row.Index));
            }));
            Assert.Equal(k, Convert.ToInt64(Find<ComboBox>(f, "cmbKarigar").SelectedValue));
            Assert.Equal(0, Find<ComboBox>(f, "cmbProcessType").SelectedIndex);
            Assert.Equal(250m, Convert.ToDecimal(Find<TextBox>(f, "txtIssRubberWt").Text)); // shown as entered, so saved again as it was
            // Saving the reopened entry shows the same message and keeps −250 rather than turning
            // it positive.
            Assert.Equal(new[] { "Record saved successfully||" }, StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()));
            Assert.Equal(-250m, Convert.ToDecimal(Scalar("SELECT IssWt FROM MasterPieceStock WHERE ID = @p0", id)));
            // Deactivated from the search grid's status column, the question answered Yes.
            StartUiTests.AnswerMessages(() =>
            {
                Find<Button>(f, "btnSearch").PerformClick();
                DataGridView search = Find<DataGridView>(f, "grdSearch");
                DataGridViewRow row = search.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcID"].Value) == id);
                // The double-click on the status cell asks a question, answered Yes, that
                // deactivates the row.
                search.CurrentCell = row.Cells["gcIsActive"];
                Call(f, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, row.Index));
            }, DialogResult.Yes);
            // The row is kept but no longer active.
            Assert.False(Convert.ToBoolean(Scalar("SELECT IsActive FROM MasterPieceStock WHERE ID = @p0", id)));
            f.Close();
        }
}
}
