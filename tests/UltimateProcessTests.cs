using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // Jobs J28-J30 (issue 15) against MariaDB through the first commit's BLL classes as the Ultimate screens call them:
    // process entries of types 2-30 (frmWaxSetting), the process dashboard (frmRptKarigarIssueInProcess,
    // frmRptMetalInProcess) and goods on tour (frmTourMaster, frmTourIR). Stock is read from ItemStock, balances from AccountTrans.
    public class UltimateProcessTests
    {
        const int Comp = 1;
        static readonly DateTime Day = new DateTime(2024, 6, 1);

        static string Name() => "U" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static long NewAccount(int type) => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), type, Comp);
        static long NewItem(decimal stock)
        {
            long id = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), Comp);
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, @p2, @p2, @p3)", id, Day, stock, Comp);
            return id;
        }
        static decimal Sum(string col, string table, string where, long id) =>
            Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(" + col + "), 0) FROM " + table + " WHERE " + where + " = @p0", id));
        static DataRow[] Rows(DataTable t, string col, long id) => t.Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r[col]) == id).ToArray();

        // frmWaxSetting.SaveData: ProcessNew.SaveProcess with the issue lines (IRTypeID 0) and, once back, the return lines (1).
        static long SaveProcess(long id, int type, long karigar, int status, long item, decimal issued, decimal returned)
        {
            var p = new ProcessNew { ProcessID = id, ProcessNo = "W" + type, ProcessDate = Day, ProcessTypeID = type, AccountID = karigar,
                Status = status, Remarks = "", RefType = 38, CompID = Comp, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "",
                NewCustomer = "", LotNo = "" };
            var lines = new List<ProcessDetailNew> { new ProcessDetailNew { IRTypeID = 0, IRDate = Day, ISID = item, ItemID = item, Gross = issued,
                RefType = 38, CompID = Comp, AccID = karigar, ProcessNo = p.ProcessNo, ProcessTypeID = type } };
            if (returned > 0)
                lines.Add(new ProcessDetailNew { IRTypeID = 1, IRDate = Day, ItemID = item, Gross = returned, RefType = 38, CompID = Comp,
                    AccID = karigar, ProcessNo = p.ProcessNo, ProcessTypeID = type });
            return p.SaveProcess(lines, "", "", "");
        }

        [Fact]
        public void TwoItemsGoThroughTwoProcessTypesShowInTheDashboardAndComeBack()
        {
            long k1 = NewAccount(3), k2 = NewAccount(3), wax = NewItem(40m), ring = NewItem(30m);
            long a = SaveProcess(0, 2, k1, 2, wax, 10m, 0m), b = SaveProcess(0, 3, k2, 2, ring, 6m, 0m);
            Assert.Equal(30m, Sum("Net", "ItemStock", "ItemID", wax));

            DataTable issue = new ProcessNew().GetIssueMetalByProcessID(0, 0, Comp, 1, "2,3");
            Assert.Equal(k1, Convert.ToInt64(Rows(issue, "ProcessID", a).Single()["KarigarID"]));
            Assert.Equal(10m, Convert.ToDecimal(Rows(issue, "ProcessID", a)[0]["Weight"]));
            Assert.Equal(6m, Convert.ToDecimal(Rows(issue, "ProcessID", b).Single()["Gross"]));
            Assert.Empty(Rows(new ProcessNew().GetIssueMetalByProcessID(0, 0, Comp, 1, "3"), "ProcessID", a));
            DataTable metal = new ProcessNew().GetRecieptMetalByProcessID(0, ring, Comp, 1, "");
            Assert.Equal(k2, Convert.ToInt64(Rows(metal, "ProcessID", b).Single()["KarigarID"]));
            Assert.Empty(Rows(metal, "ProcessID", a));

            SaveProcess(a, 2, k1, 3, wax, 10m, 10m);
            SaveProcess(b, 3, k2, 2, ring, 6m, 6m);
            issue = new ProcessNew().GetIssueMetalByProcessID(0, 0, Comp, 1, "");
            Assert.Empty(Rows(issue, "ProcessID", a));
            Assert.Empty(Rows(issue, "ProcessID", b));
            Assert.Equal(40m, Sum("Net", "ItemStock", "ItemID", wax));
            Assert.Equal(0m, Sum("Gross", "AccountTrans", "AccID", k2));
        }

        static long SaveTourIR(long tour, int irType, long id, params (long item, decimal gross)[] lines)
        {
            var t = new TourIRDetails();
            var h = new FentaNia.BOProperties.TourIR { TourID = tour, TourIRID = id, TourIRNo = "T1", IRType = irType, RefTypeRec = 40, RefTypePay = 39,
                Date = Day, CompID = Comp, Remarks = "", IsActive = true, CustID = Convert.ToInt64(new TourDetails().GetTourByID(tour, 1).Rows[0]["CustID"]) };
            var list = lines.Select(l => new TourIRDetails { ISID = l.item, ItemID = l.item, Gross = l.gross, Net = l.gross, Touch = 50m,
                Fine = l.gross / 2, TIRType = irType, TIRDate = Day, TourID = tour, CompID = Comp, CustID = h.CustID, TourNo = "T1" }).ToList();
            return t.SaveRecord(h, list, 1m);
        }

        static long NewTour(long salesman) =>
            new TourDetails { TourName = Name(), CustID = salesman, StartDate = Day, CompID = Comp, Narration = "", IsActive = true }.SaveTour(1m);

        // frmTourIR issue (39) and receipt (40): the goods leave stock for the tour and come back; the tour stock follows.
        [Fact]
        public void TourIssueAndReturnMoveTheTourStock()
        {
            long man = NewAccount(18), chain = NewItem(50m), ring = NewItem(20m);
            long tour = NewTour(man);
            Assert.Contains(new TourDetails().GetTourList(Comp, 1, 0, 1).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["TourID"]) == tour);
            long iss = SaveTourIR(tour, 39, 0, (chain, 12m), (ring, 5m));
            Assert.Equal(38m, Sum("Net", "ItemStock", "ItemID", chain));
            Assert.Equal(-17m, Sum("Gross", "AccountTrans", "AccID", man));
            Assert.Equal(2, new TourIRDetails().GetTourByTourIRID(iss, Comp, 1m).Tables[1].Rows.Count);
            Assert.Contains(new ItemMaster().GetItemListForTour(Comp, true, true).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["ISID"]) == chain);

            SaveTourIR(tour, 40, 0, (chain, 7m));
            DataSet ds = new TourDetails().GetTourDetailsByIDForEditTour(tour, Comp, 1, 1m, 0, 0, 0, null, null);
            Assert.Equal(5m, Convert.ToDecimal(Rows(ds.Tables[1], "ItemID", chain).Single()["Net"]));
            Assert.Equal(10m, ds.Tables[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Net"])));
            Assert.Equal(45m, Sum("Net", "ItemStock", "ItemID", chain));
            Assert.Single(new TourIRDetails().GetTourIRDetailForSearch("", "", null, null, Comp, 40, 1).Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt64(r["TourID"]) == tour));
        }

        [Fact]
        public void TourReturnAboveTheIssueIsRefusedAndAnEndedTourTakesNoVoucher()
        {
            long man = NewAccount(18), chain = NewItem(50m);
            long tour = NewTour(man);
            SaveTourIR(tour, 39, 0, (chain, 12m));
            Assert.ThrowsAny<Exception>(() => SaveTourIR(tour, 40, 0, (chain, 13m)));
            Assert.Equal(38m, Sum("Net", "ItemStock", "ItemID", chain));
            Assert.Empty(new TourIRDetails().GetTourIRDetailForSearch("", "", null, null, Comp, 40, 1).Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt64(r["TourID"]) == tour));
            long back = SaveTourIR(tour, 40, 0, (chain, 12m));
            Assert.ThrowsAny<Exception>(() => SaveTourIR(tour, 40, 0, (chain, 1m)));
            Assert.Equal(50m, Sum("Net", "ItemStock", "ItemID", chain));

            Assert.False(new TourIRDetails().GetEndTourStatusByTourID(tour, "Tour", Comp));
            new TourDetails { TourID = tour, TourName = Name(), CustID = man, StartDate = Day, EndDate = Day, IsEndDate = true, CompID = Comp,
                Narration = "", IsActive = true }.SaveTour(1m);
            Assert.True(new TourIRDetails().GetEndTourStatusByTourID(tour, "Tour", Comp));
            Assert.ThrowsAny<Exception>(() => SaveTourIR(tour, 39, 0, (chain, 1m)));
            Assert.True(back > 0);
        }
            // frmCastingProcess: a casting entry is a process entry with its casting values; it shows in the dashboard while out and
        // its slip gives the karigar's balance before and after it.
        [Fact]
        public void CastingProcessIsAProcessEntryWithItsCastingValues()
        {
            long k = NewAccount(3), metal = NewItem(100m);
            var c = new CastingProcess { ProcessNo = "C1", ProcessDate = Day, ProcessTypeID = 16, AccountID = k, Status = 2, Remarks = "",
                RefType = 38, CompID = Comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "", RejectionPc = 2m, GaynanoRate = 7m };
            long id = c.SaveProcess(new List<CastingProcessDetails> { new CastingProcessDetails { IRTypeID = 0, IRDate = Day, ISID = metal,
                ItemID = metal, Gross = 25m, MinRate = 3m, RefType = 99, CompID = Comp, AccID = k, ProcessNo = "C1", ProcessTypeID = 16 } });
            DataSet ds = new CastingProcess().GetCastingProcessNewByID(id, false);
            Assert.Equal(7m, Convert.ToDecimal(ds.Tables[0].Rows[0]["GalanaRate"]));
            Assert.Equal(3m, Convert.ToDecimal(ds.Tables[1].Rows[0]["MinRate"]));
            Assert.Equal(75m, Sum("Net", "ItemStock", "ItemID", metal));
            Assert.Single(Rows(new ProcessNew().GetIssueMetalByProcessID(16, k, Comp, 1, ""), "ProcessID", id));
            DataSet slip = new CastingProcess().GetCastingOrderForReport(id);
            Assert.Equal(0m, Convert.ToDecimal(slip.Tables[2].Rows[0]["Gross"]));
            Assert.Equal(-25m, Convert.ToDecimal(slip.Tables[3].Rows[0]["Gross"]));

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
            DataSet ds = new MasterPiece().GetMasterPieceByID(id, false);
            Assert.Equal(5m, Convert.ToDecimal(ds.Tables[0].Rows[0]["IssRubberWt"]));
            Assert.Equal(3L, Convert.ToInt64(ds.Tables[1].Rows[0]["Pcs"]));
            Assert.Equal(30m, Convert.ToDecimal(ds.Tables[2].Rows[0]["Amount"]));
            Assert.Equal(40m, Sum("Cash", "AccountTrans", "AccID", k));
            Assert.Equal(2, new MasterPiece().GetMasterPieceForReport(0, k, Comp, id).Tables[1].Rows.Count);
            new MasterPiece().DeleteMasterPiece(id, die, "M1", Day, "", "", 0m, "t", Comp, 41);
            Assert.Equal(0m, Sum("Cash", "AccountTrans", "AccID", k));
            Assert.Empty(Rows(new MasterPiece().GetMasterPieceForSearch("", "", 24, null, null, 1, Comp, 1), "ProcessID", id));

            long sid = new MasterPieceStock().SaveMasterPieceStock(new MasterPieceStock { AccountID = k, ProcessTypeID = 24, IssWt = 2m,
                IssRate = 50m, IssAmount = 100m, CompID = Comp });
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
            Assert.Equal(name, Scalar("SELECT ItemName FROM ItemMaster WHERE ItemID = @p0", d["ItemID"]));
            Assert.Contains(new DiamMaster().GetDiamList(Comp, 1).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["DiamID"]) == id);
            var again = new DiamMaster { Name = name, CompID = Comp, IsActive = true };
            Assert.ThrowsAny<Exception>(() => again.SaveDiam(again));
        }
            // frmDiamondFitting: the entry, its process entry (moving the stock), its lines with their diamonds and the diamond summary
        // in one save; read back as the screen reads it, and deleted with its postings.
        [Fact]
        public void DiamondFittingSavesWithItsProcessEntryAndComesBackWhole()
        {
            long k = NewAccount(3), ring = NewItem(20m), stone = NewItem(0m);
            var dia = new DiamMaster { Name = Name(), DiaWt = 0.01m, CompID = Comp, IsActive = true };
            dia.SaveDiam(dia);
            var process = new ProcessNew { ProcessNo = "D1", ProcessDate = Day, ProcessTypeID = 5, AccountID = k, Status = 2, Remarks = "",
                RefType = 42, CompID = Comp, Narration = "", UserFullName = "t", LogNote = "", LotNo = "" };
            var line = new DiaFittingDetails { SrNo = 1, ItemID = ring, GrossWt = 4m, NetWt = 4m, Qty = 2, DiamPc = 10, DiamWt = 0.1m, Remarks = "" };
            line.diaItems = new List<FentaNia.BOProperties.DiaFittingStringDetails> {
                new FentaNia.BOProperties.DiaFittingStringDetails { DiaSizeID = (int)stone, Piece = 10, Weight = 0.1m } };
            var fit = new DiaFitting { LotNo = "D1", PartyID = k, Date = Day, Mark = "M", Cast = "C", TotalItemWt = 4m, CompID = Comp, IsActive = true,
                Note = "" };
            long id = fit.SaveRecord(fit, new List<DiaFittingDetails> { line },
                new List<DiamTotalSummary> { new DiamTotalSummary { DiamID = dia.DiamID, Piece = 10, DiamWt = 0.1m } }, process,
                new List<ProcessDetailNew> { new ProcessDetailNew { IRTypeID = 0, IRDate = Day, ISID = ring, ItemID = ring, Gross = 4m, Pcs = 2,
                    RefType = 42, CompID = Comp, AccID = k, ProcessNo = "D1", ProcessTypeID = 5 } });
            DataSet ds = new DiaFitting().GetDiaFittingByID(id);
            Assert.Equal(process.ProcessID, Convert.ToInt64(ds.Tables[0].Rows[0]["RefProcessID"]));
            Assert.StartsWith(stone + ",", ds.Tables[1].Rows[0]["DiaWtString"].ToString());
            Assert.Equal(10, Convert.ToInt32(ds.Tables[2].Rows[0]["IssuePcs"]));
            Assert.Equal(16m, Sum("Net", "ItemStock", "ItemID", ring));
            Assert.Contains(new DiaFitting().GetDistinctListForCast(Comp).Tables[0].Rows.Cast<DataRow>(), r => (string)r["Cast"] == "C");

            new DiaFitting().DeleteDiaFittingByID(id, "D1", Day, "", "t", Comp);
            Assert.Equal(20m, Sum("Net", "ItemStock", "ItemID", ring));
        }
    }
}
