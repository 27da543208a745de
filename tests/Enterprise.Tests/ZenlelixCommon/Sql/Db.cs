using Npgsql;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    /// <summary>
    /// Plain SQL for the tests: rows that no procedure writes, and reads of rows that no procedure returns.
    /// Values go as $1, $2, ...
    /// </summary>
    internal static class Db
    {
        public static void Execute(string sql, params object[] values)
        {
            using (var command = Command(sql, values))
            using (command.Connection)
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first row's values, or null when there is none.
        /// </summary>
        public static object[] Row(string sql, params object[] values)
        {
            using (var command = Command(sql, values))
            using (command.Connection)
            using (var reader = command.ExecuteReader())
            {
                if (!reader.Read())
                {
                    return null;
                }
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                return row;
            }
        }

        private static NpgsqlCommand Command(string sql, object[] values)
        {
            var connection = new NpgsqlConnection(StandIns.ConnectionString);
            connection.Open();
            var command = new NpgsqlCommand(sql, connection);
            foreach (var value in values)
            {
                command.Parameters.Add(new NpgsqlParameter { Value = value });
            }
            return command;
        }
    }
}
