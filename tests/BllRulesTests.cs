using System.Configuration;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using MySqlConnector;
using Xunit;

namespace FentaNia.Tests
{
    [Collection("UI")] // ItemSaleRateRoundsToTheSettingsStep sets GV's round-off settings, which the screens' tests read
    public class BllRulesTests
    {
        // Weights show three decimals when the company weighs in mg, else whole units.
        [Fact]
        public void WeightIsFormattedByUnit()
        {
            Assert.Equal("1234.568", CommonFunctions.FormatWt(1234.5678m, true));
            Assert.Equal("1235", CommonFunctions.FormatWt(1234.6m, false));
        }

        // Fine = weight x (touch + wastage) / 100, rounded; casting adds the ghat per Kg first.
        [Fact]
        public void FineComesFromTouchWastageAndGhat()
        {
            CommonFunctions cf = new CommonFunctions();
            Assert.Equal(920.000m, cf.CalculateFine(1000m, 0.5m, 91.5m, 0.001m, true));
            Assert.Equal(1130m, cf.CalculateFine(1234m, 0, 91.55m, 0.001m, false));
            Assert.Equal(2008.000m, cf.CalculateFine(2500m, 4m, 80m, 0.001m, 1, true));
        }

        // Labour and bill amounts follow the unit the rate is quoted per.
        [Fact]
        public void AmountFollowsTheRateUnit()
        {
            CommonFunctions cf = new CommonFunctions();
            Assert.Equal(750m, cf.CalculateAmount(10, 300m, 0.001m, 2500m, 3));
            Assert.Equal(180m, cf.CalculateAmount(12, 15m, 0.001m, 2500m, 2));
            Assert.Equal(300m, cf.CalculateAmountNew(3, 40, 100m, 2500m, 0.001m, 0));
            Assert.Equal(4000m, cf.CalculateAmountNew(3, 40, 100m, 2500m, 0.001m, 1));
            Assert.Equal(250m, cf.CalculateAmountNew(3, 40, 100m, 2500m, 0.001m, 3));
        }

        // The item screen's sale rate rounds to the company setting's step (1 = 0.10 ... 4 = 1.00, as the price list reads it).
        [Fact]
        public void ItemSaleRateRoundsToTheSettingsStep()
        {
            decimal per = GV.SaleRatePer;
            int method = GV.ItemRateRoundOffMethodID;
            try
            {
                GV.SaleRatePer = 0;
                GV.ItemRateRoundOffMethodID = 1;
                Assert.Equal(100.3m, GM.CalItemSaleRate(100.26m));
                GV.ItemRateRoundOffMethodID = 4;
                Assert.Equal(100m, GM.CalItemSaleRate(100.26m));
            }
            finally
            {
                GV.SaleRatePer = per;
                GV.ItemRateRoundOffMethodID = method;
            }
        }

        [Fact]
        public void AmountIsWrittenInWords()
        {
            CommonFunctions cf = new CommonFunctions();
            Assert.Equal("Rupees Twelve Lakh  Thirty Four Thousand  Five Hundred  Sixty Seven Only.", cf.Amt2Wrds(1234567m));
            Assert.Equal(" Five Hundred Rupees And  Five Paise Only.", cf.Amt2Wrds(500.05m));
            Assert.Equal("Zero Rupees And  Seventy Five Paise Only.", new EACommonFunctions().Amt2Wrds(0.75m));
        }

        // Codes are numbered from the highest of their series through USP_GetMaxCode and USP_SelectMaxCode, and a
        // name already used in the series is found by USP_CheckDuplicateValue.
        [Fact]
        public void CodesAreNumberedThroughTheirProcedures()
        {
            string conn = ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString;
            using (MySqlConnection c = new MySqlConnection(conn))
            {
                c.Open();
                new MySqlCommand("DELETE FROM tblMasterData WHERE CompID = 990;" +
                    "INSERT INTO tblMasterData (TypeID, FieldText, FieldCode, CompID) VALUES (1, 'Ring', 'LOT000007', 990), " +
                    "(1, 'Chain', 'LOT000012', 990), (2, 'Bead', '41', 990), (2, 'Bell', '9', 990)", c).ExecuteNonQuery();
                try
                {
                    CommonFunctions cf = new CommonFunctions();
                    Assert.Equal("LOT000013", cf.SetCodeForVoucherAndInvoice("LOT", 1, "tblMasterData", "FieldCode", "CompID=990AND Left(tblMasterData.FieldCode,3)='LOT'", 9));
                    Assert.Equal("INV0001", cf.SetCodeForVoucherAndInvoice("INV", 1, "tblMasterData", "FieldCode", "CompID=990 AND Left(FieldCode,3)='INV'", 7));
                    Assert.Equal("10", cf.SelectMaxCode("FieldID", "tblMasterData", "FieldCode", "CompID=990 AND TypeID=2"));
                    Assert.True(cf.CheckDuplicate("tblMasterData", "FieldText", "Ring", "FieldID", 0, "CompID", 990, "TypeID=1"));
                    Assert.False(cf.CheckDuplicate("tblMasterData", "FieldText", "Ring", "FieldID", 0, "CompID", 990, "TypeID=2"));
                }
                finally
                {
                    new MySqlCommand("DELETE FROM tblMasterData WHERE CompID = 990", c).ExecuteNonQuery();
                }
            }
        }
    }
}
