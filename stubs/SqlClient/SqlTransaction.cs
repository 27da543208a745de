// Stand-in for System.Data.SqlClient's SqlTransaction: a PostgreSQL transaction through Npgsql.
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlTransaction
    {
        internal readonly NpgsqlTransaction Transaction;

        internal SqlTransaction(NpgsqlTransaction transaction)
        {
            Transaction = transaction;
        }

        public void Commit()
        {
            Transaction.Commit();
        }
    }
}
