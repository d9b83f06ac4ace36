using System.Data;
using FentaNia.BLL;
using Xunit;

namespace FentaNia.Tests
{
    public class DatabaseTests
    {
        // Program.Main's first call: the version row comes from MariaDB through the BLL, the DAL, GenericDAL and USP_GetLatestVersion.
        [Fact]
        public void LatestVersionRowComesFromDatabase()
        {
            DataTable dt = Start.IsLatestVersion();
            Assert.Equal("0.0.0.0", dt.Rows[0]["VersionNo"].ToString());
        }
    }
}
