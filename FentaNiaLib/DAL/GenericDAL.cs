/*
 * Runs stored procedures or text commands on MariaDB through MySqlConnector. Every Execute
 * overload ends in Execute, which opens a connection for the call or borrows the one behind a
 * transaction from BeginDBTransaction. For stored procedures, AddDefaultParameters then sends NULL
 * for any IN parameter the caller left out, using a per-procedure list of names cached in a static
 * dictionary. The transaction order is: call BeginDBTransaction, pass its result to each call,
 * then Commit or Rollback, which also closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace FentaNiaLib.DAL
{
    /// <summary>
    /// Data access of every DAL class: stored procedures on the MariaDB server named by App.config's FentaNiaConnectionString.
    /// </summary>
    public class GenericDAL
    {
        private static string ConnectionString
        {
            // Read on every access; if the named entry is absent from the configuration, the
            // indexer yields null and this line throws NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString; }
        }

        public DbParameter PrepareParameter(string name, DbType type, object value)
        {
            return PrepareParameter(name, type, ParameterDirection.Input, value);
        }

        public DbParameter PrepareParameter(string name, DbType type, ParameterDirection direction, object value)
        {
            MySqlParameter param = new MySqlParameter();
            param.ParameterName = name;
            param.DbType = type;
            param.Direction = direction;
            // A null value becomes DBNull.Value so the driver sends SQL NULL instead of leaving
            // the parameter unset.
            param.Value = value ?? DBNull.Value;
            return param;
        }

        public object GetParameterValue(DbParameter param, string name)
        {
            // The name argument is ignored. For an output parameter, Value is only filled once the
            // command has run.
            return param.Value;
        }

        public DbTransaction BeginDBTransaction()
        {
            // The connection stays open here on purpose; the returned GenericTransaction owns it
            // and disposes it on Commit, Rollback or Dispose.
            MySqlConnection conn = new MySqlConnection(ConnectionString);
            conn.Open();
            return new GenericTransaction(conn.BeginTransaction());
        }

        public DataTable ExecuteDataTable(string procName, bool isStoredProcedure)
        {
            return ExecuteDataTable(procName, isStoredProcedure, null, null);
        }

        public DataTable ExecuteDataTable(string procName, bool isStoredProcedure, DbParameter[] param)
        {
            return ExecuteDataTable(procName, isStoredProcedure, param, null);
        }

        public DataTable ExecuteDataTable(string procName, bool isStoredProcedure, DbParameter[] param, DbTransaction trans)
        {
            DataTable dt = new DataTable();
            // The delegate returns null because the rows are already collected in dt; Execute has
            // opened the connection before Fill runs.
            Execute(procName, isStoredProcedure, param, trans, delegate (MySqlCommand cmd)
            {
                new MySqlDataAdapter(cmd).Fill(dt);
                return null;
            });
            return dt;
        }

        public DataSet ExecuteDataSet(string procName, bool isStoredProcedure)
        {
            return ExecuteDataSet(procName, isStoredProcedure, null, null);
        }

        public DataSet ExecuteDataSet(string procName, bool isStoredProcedure, DbParameter[] param)
        {
            return ExecuteDataSet(procName, isStoredProcedure, param, null);
        }

        public DataSet ExecuteDataSet(string procName, bool isStoredProcedure, DbParameter[] param, DbTransaction trans)
        {
            DataSet ds = new DataSet();
            Execute(procName, isStoredProcedure, param, trans, delegate (MySqlCommand cmd)
            {
                new MySqlDataAdapter(cmd).Fill(ds);
                return null;
            });
            return ds;
        }

        public int ExecuteNonQuery(string procName, bool isStoredProcedure, DbParameter[] param)
        {
            return ExecuteNonQuery(procName, isStoredProcedure, param, null);
        }

        public int ExecuteNonQuery(string procName, bool isStoredProcedure, DbParameter[] param, DbTransaction trans)
        {
            // The cast is valid because the delegate returns the boxed int from
            // cmd.ExecuteNonQuery.
            return (int)Execute(procName, isStoredProcedure, param, trans, delegate (MySqlCommand cmd) { return cmd.ExecuteNonQuery(); });
        }

        public object ExecuteScalar(string procName, bool isStoredProcedure, DbParameter[] param)
        {
            return ExecuteScalar(procName, isStoredProcedure, param, null);
        }

        public object ExecuteScalar(string procName, bool isStoredProcedure, DbParameter[] param, DbTransaction trans)
        {
            return Execute(procName, isStoredProcedure, param, trans, delegate (MySqlCommand cmd) { return cmd.ExecuteScalar(); });
        }

        /// <summary>
        /// Runs the command on the transaction's connection, or on a connection of its own that is closed afterwards.
        /// A T-SQL-quoted name such as [USP_X] is the procedure USP_X.
        /// </summary>
        private object Execute(string procName, bool isStoredProcedure, DbParameter[] param, DbTransaction trans, Func<MySqlCommand, object> run)
        {
            // A transaction not created by BeginDBTransaction makes this cast throw
            // InvalidCastException.
            MySqlTransaction myTrans = trans == null ? null : ((GenericTransaction)trans).Inner;
            MySqlConnection conn = myTrans == null ? new MySqlConnection(ConnectionString) : myTrans.Connection;
            try
            {
                // Example: " [USP_X] " is trimmed to "USP_X", which is the name MariaDB knows.
                using (MySqlCommand cmd = new MySqlCommand(procName.Trim().TrimStart('[').TrimEnd(']'), conn, myTrans))
                {
                    cmd.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    if (param != null)
                    {
                        foreach (DbParameter p in param)
                        {
                            if (p != null)
                                cmd.Parameters.Add(p);
                        }
                    }
                    // A borrowed transaction connection is already open; only a fresh connection
                    // is opened here.
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    // This runs after Open because the parameter lookup queries the server on the
                    // same connection and transaction.
                    if (isStoredProcedure)
                        AddDefaultParameters(cmd);
                    return run(cmd);
                }
            }
            finally
            {
                // A borrowed connection stays open so later calls in the same transaction can use
                // it.
                if (myTrans == null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Shared by all instances and threads and guarded by lock. Keys are case-insensitive, so
        /// USP_X and usp_x share one entry.
        /// </summary>
        private static readonly Dictionary<string, List<string>> procParameters = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A T-SQL procedure's parameters had defaults, so callers leave some out (two overloads of one DAL method pass different
        /// sets to one procedure); MariaDB's have none: a parameter the caller leaves out is passed as NULL, the procedures' default.
        /// </summary>
        private static void AddDefaultParameters(MySqlCommand cmd)
        {
            List<string> names;
            lock (procParameters)
                procParameters.TryGetValue(cmd.CommandText, out names);
            // Two threads may both miss the cache and both query; the later write stores an equal
            // list, so the race is harmless.
            if (names == null)
            {
                names = new List<string>();
                // Returns the IN parameter names in declaration order. An unknown procedure gives
                // an empty list, which is cached too, so nothing is ever added for it.
                using (MySqlCommand query = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_MODE = 'IN' ORDER BY ORDINAL_POSITION", cmd.Connection, cmd.Transaction))
                {
                    query.Parameters.AddWithValue("@name", cmd.CommandText);
                    using (MySqlDataReader reader = query.ExecuteReader())
                        while (reader.Read())
                            names.Add(reader.GetString(0));
                }
                lock (procParameters)
                    procParameters[cmd.CommandText] = names;
            }
            foreach (string name in names)
            {
                // information_schema names carry no '@', but callers may pass names with or
                // without it, so both forms are checked. Example: the procedure has p_id and
                // p_name, and the caller passed @p_id; only p_name is added, as NULL.
                if (!cmd.Parameters.Contains(name) && !cmd.Parameters.Contains("@" + name))
                    cmd.Parameters.AddWithValue(name, DBNull.Value);
            }
        }

        /// <summary>
        /// The transaction BeginDBTransaction hands out: its connection closes when it is committed or rolled back.
        /// </summary>
        private class GenericTransaction : DbTransaction
        {
            internal readonly MySqlTransaction Inner;
            private readonly MySqlConnection conn;

            internal GenericTransaction(MySqlTransaction inner)
            {
                Inner = inner;
                // The connection is kept separately because it must still be disposed after Commit
                // or Rollback has finished with Inner.
                conn = inner.Connection;
            }

            public override IsolationLevel IsolationLevel
            {
                get { return Inner.IsolationLevel; }
            }

            protected override DbConnection DbConnection
            {
                get { return conn; }
            }

            public override void Commit()
            {
                // The finally block closes the connection even when Commit throws, so a failed
                // commit does not leave the connection open.
                try { Inner.Commit(); }
                finally { conn.Dispose(); }
            }

            public override void Rollback()
            {
                try { Inner.Rollback(); }
                finally { conn.Dispose(); }
            }

            protected override void Dispose(bool disposing)
            {
                // Covers the path where the caller neither commits nor rolls back: disposing still
                // closes the connection.
                if (disposing)
                    conn.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
