// Stand-in for System.Data.SqlClient's SqlConnection: a PostgreSQL connection through Npgsql.
using System;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Connection;

        /// <summary>
        /// Takes an Npgsql connection string (e.g. Host=...;Username=...;Password=...;Database=...).
        /// </summary>
        public SqlConnection(string connectionString)
        {
            Connection = new NpgsqlConnection(connectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public SqlTransaction BeginTransaction()
        {
            return new SqlTransaction(Connection.BeginTransaction());
        }

        /// <summary>
        /// Closes the connection; a transaction not committed by then is rolled back.
        /// </summary>
        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
