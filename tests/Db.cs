using System;
using System.Configuration;
using MySqlConnector;

namespace FentaNia.Tests
{
    // Test setup straight in the database the tests share: values are passed as @p0, @p1, ...
    static class Db
    {
        public static object Scalar(string sql, params object[] values)
        {
            using (var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString))
            {
                c.Open();
                var cmd = new MySqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        // Inserts a row and gives back its new id.
        public static long NewRow(string sql, params object[] values) => Convert.ToInt64(Scalar(sql + "; SELECT LAST_INSERT_ID();", values));
    }
}
