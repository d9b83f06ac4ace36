using System.Data;
using FentaNia.DAL;
using Xunit;

namespace FentaNia.Tests
{
    public class DatabaseTests
    {
        // Program.Main's first call: the version row comes from MariaDB through GenericDAL and USP_GetLatestVersion.
        [Fact]
        public void LatestVersionRowComesFromDatabase()
        {
            DataTable dt = new dsStart().GetLatestVersion();
            Assert.Equal("0.0.0.0", dt.Rows[0]["VersionNo"].ToString());
        }
    }
}
