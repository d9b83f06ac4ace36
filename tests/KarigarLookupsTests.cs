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
    // What the karigar issue/receipt screen reads besides its own vouchers, through the BLL calls it makes:
    // the recipe of a lot's item in a process (its recipe popup) and an item's stock per unit (its stock popup).
    public class KarigarLookupsTests
    {
        const int Comp = 1;

        static long NewItem() => Convert.ToInt64(Scalar("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1); SELECT LAST_INSERT_ID();",
            "T" + Guid.NewGuid().ToString("N").Substring(0, 8), Comp));

        [Fact] // A recipe saved per piece (UnitID 1) gives the lot's 5 pieces 5 × the line's pieces and weight; receipt lines stay out.
        public void RecipeScalesToTheLot()
        {
            long lotItem = NewItem(), stone = NewItem(), wire = NewItem();
            var pr = new ProcessRecipe { ItemID = lotItem, ProcessID = 7, UnitID = 1, IsActive = true, CompID = Comp };
            pr.SaveRecord(new List<ProcessRecipeDetail> {
                new ProcessRecipeDetail { IRTypeID = 1, ItemID = stone, Pc = 2, Weight = 0.5m, Remark = "" },
                new ProcessRecipeDetail { IRTypeID = 0, ItemID = wire, Pc = 1, Weight = 1m, Remark = "" } });

            DataTable dt = new ProcessRecipe().GetProcessRecipeByProcessIDAndItemIDForKarigar(7, lotItem, 0, 12m, Comp, 5, 1).Tables[0];

            Assert.Single(dt.Rows);
            Assert.Equal(stone, Convert.ToInt64(dt.Rows[0]["ItemID"]));
            Assert.Equal(10L, Convert.ToInt64(dt.Rows[0]["UsedQty"]));
            Assert.Equal(2.5m, Convert.ToDecimal(dt.Rows[0]["UsedWeight"]));
        }

        [Fact] // Stock per unit: a short unit is marked R; the totals add the units.
        public void ItemStockPerUnit()
        {
            long item = NewItem();
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Qty, QtyUnitID, Net, CompID) VALUES (@p0, NOW(), 9, 10, 1, 4, @p1), (@p0, NOW(), 9, -3, 2, -1, @p1)", item, Comp);

            DataSet ds = new Bill().GetItemStockUnitWise(item, Comp);

            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Equal("G", ds.Tables[0].Rows[0]["StockColor"].ToString());
            Assert.Equal("R", ds.Tables[0].Rows[1]["StockColor"].ToString());
            Assert.Equal(7m, Convert.ToDecimal(ds.Tables[1].Rows[0]["Total"]));
            Assert.Equal(3m, Convert.ToDecimal(ds.Tables[1].Rows[0]["TotalNet"]));
        }
    }
}
