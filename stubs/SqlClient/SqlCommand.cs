// Stand-in for System.Data.SqlClient's SqlCommand: a stored-procedure call runs the PostgreSQL function of the same name.
using System;
using System.Linq;
using System.Threading.Tasks;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlCommand : IDisposable
    {
        private readonly string commandText;
        private readonly SqlConnection connection;
        private NpgsqlCommand command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        /// <summary>
        /// 001 runs stored procedures only, so every command is run as one.
        /// </summary>
        public CommandType CommandType { get; set; }

        public SqlTransaction Transaction { get; set; }

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public int ExecuteNonQuery()
        {
            return Build().ExecuteNonQuery();
        }

        public Task<int> ExecuteNonQueryAsync()
        {
            return Build().ExecuteNonQueryAsync();
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(Build().ExecuteReader());
        }

        public async Task<SqlDataReader> ExecuteReaderAsync()
        {
            return new SqlDataReader(await Build().ExecuteReaderAsync());
        }

        public void Dispose()
        {
            command?.Dispose();
        }

        /// <summary>
        /// A stored procedure becomes <c>select * from "name"("p1" => $1, ...)</c>. Names are lower-cased
        /// and quoted, matching the schema's unquoted (so folded) names whatever case the caller uses.
        /// A parameter whose value is C# null is left out, so the function's default applies.
        /// DateTimes go as PostgreSQL timestamp (no time zone), as SQL Server's datetime keeps them.
        /// A string longer than its parameter's Size (when above 0) is cut to it, as SqlClient does.
        /// </summary>
        private NpgsqlCommand Build()
        {
            command?.Dispose();
            var arguments = Parameters.List.Where(p => p.Value != null).ToList();
            var text = $"select * from \"{commandText.ToLowerInvariant()}\"("
                + string.Join(", ", arguments.Select((p, i) => $"\"{p.ParameterName.ToLowerInvariant()}\" => ${i + 1}")) + ")";
            command = new NpgsqlCommand(text, connection.Connection, Transaction?.Transaction);
            foreach (var argument in arguments)
            {
                var value = argument.Value is DateTime time ? DateTime.SpecifyKind(time, DateTimeKind.Unspecified)
                    : argument.Value is string s && argument.Size > 0 && s.Length > argument.Size ? s.Substring(0, argument.Size) : argument.Value;
                command.Parameters.Add(new NpgsqlParameter { Value = value });
            }
            return command;
        }
    }
}
