/*
 * Calls the login stored procedures through the DAL data sets with the seeded users and checks the
 * tables and values the login depends on. Encrypt gives the password in the form the login sends
 * it. Login builds the UserLogin parameters. The tests first ask
 * GetCompanyYearListByUserNameAndPassword with CompID 0 for the company key, then log in with that
 * key.
 */
using System;
using static System.Convert;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using Xunit;

namespace FentaNia.Tests
{
    // The login's database side, called as User.UserLogin and CompanyYear.GetCompanyYearListByUserNameAndPassword
    // call it: the password as UserMgmt.EncryptPassword sends it (base64 of its ASCII bytes).
    public class StartTests
    {
        static string Encrypt(string password) { return ToBase64String(System.Text.Encoding.ASCII.GetBytes(password)); }

        static DataSet Login(string user, string password, int compID)
        {
            GenericDAL dal = new GenericDAL();
            // The parameter names and order match the ones User.UserLogin sends.
            DbParameter[] param = {
                dal.PrepareParameter("Username", DbType.String, user),
                dal.PrepareParameter("UserPass", DbType.String, Encrypt(password)),
                dal.PrepareParameter("CompID", DbType.Int32, compID),
                dal.PrepareParameter("LogNote", DbType.String, "MAC Address:test"),
                dal.PrepareParameter("LanguageID", DbType.Int32, 1) };
            return new dsUser().UserLogin(param);
        }

        [Fact]
        public void SeedOwnerGetsCompanyYearAndTerms()
        {
            GenericDAL dal = new GenericDAL();
            // With CompID 0 the call returns the company years in table 0 and the companies in
            // table 1.
            DataSet lists = new dsCompanyYear().GetCompanyYearListByUserNameAndPassword(new[] {
                dal.PrepareParameter("UserName", DbType.String, "owner"),
                dal.PrepareParameter("Password", DbType.String, Encrypt("demo123")),
                dal.PrepareParameter("CompID", DbType.Int32, 0) });
            Assert.Equal(2, lists.Tables[0].Rows.Count); // 2024-2025 and the earlier year to change to
            int compID = ToInt32(lists.Tables[1].Rows[0]["CompID"]);

            DataSet ds = Login("owner", "demo123", compID);
            // Table 0 holds the user and company row, table 3 the terms and table 4 the SMS
            // entries.
            Assert.Equal(6, ds.Tables.Count);
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(compID, ToInt32(row["CompID"]));
            Assert.Equal(2, ToInt32(row["UserType"]));
            Assert.InRange(ToInt32(row["SubType"]), 1, 4);
            // Both TermID 1 and TermID 77 must appear exactly once.
            Assert.True(ds.Tables[3].Select("TermID = 1").Length == 1 && ds.Tables[3].Select("TermID = 77").Length == 1);
            Assert.Single(ds.Tables[4].Select("SmsID = 6"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            // A fixed company 1 with a wrong password gives an empty table 0, which is how a
            // refusal looks.
            DataSet ds = Login("owner", "wrong", 1);
            Assert.Equal(0, ds.Tables[0].Rows.Count);
        }

        // frmLogin refuses a company whose subscription has ended (days to SubEndDate + 1 <= 0).
        [Fact]
        public void SeedSubscriptionHasEnded()
        {
            foreach (string user in new[] { "owner", "ultiowner" })
            {
                DataSet lists = new dsCompanyYear().GetCompanyYearListByUserNameAndPassword(new[] {
                    new GenericDAL().PrepareParameter("UserName", DbType.String, user),
                    new GenericDAL().PrepareParameter("Password", DbType.String, Encrypt("demo123")),
                    new GenericDAL().PrepareParameter("CompID", DbType.Int32, 0) });
                DataRow row = Login(user, "demo123", ToInt32(lists.Tables[1].Rows[0]["CompID"])).Tables[0].Rows[0];
                // If SubEndDate was yesterday, −1 + 1 = 0 and the company is refused; if it is
                // today, the result is 1 and it is still allowed.
                Assert.True((ToDateTime(row["SubEndDate"]).Date - DateTime.Now.Date).TotalDays + 1 <= 0);
            }
        }
    }
}
