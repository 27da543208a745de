// Stand-in for System.Data.SqlClient's SqlDataReader: reads the rows of an Npgsql reader.
using System;
using System.Threading.Tasks;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlDataReader : IDataReader
    {
        private readonly NpgsqlDataReader reader;

        internal SqlDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read() => reader.Read();

        public Task<bool> ReadAsync() => reader.ReadAsync();

        /// <summary>
        /// Npgsql matches the exact name first, then falls back to a case-insensitive match, so
        /// "OrganizationId" finds PostgreSQL's lower-case "organizationid".
        /// </summary>
        public int GetOrdinal(string name) => reader.GetOrdinal(name);

        public Guid GetGuid(int i) => reader.GetGuid(i);

        public string GetString(int i) => reader.GetString(i);

        public int GetInt32(int i) => reader.GetInt32(i);

        public byte GetByte(int i) => reader.GetByte(i);

        public decimal GetDecimal(int i) => reader.GetDecimal(i);

        public bool GetBoolean(int i) => reader.GetBoolean(i);

        public DateTime GetDateTime(int i) => reader.GetDateTime(i);

        /// <summary>
        /// The schema's smallint stands for SQL Server's tinyint (read by GetByte), so its values come
        /// back as byte, as SqlClient gives tinyint.
        /// </summary>
        public object GetValue(int i) => reader.GetValue(i) is short value ? (byte)value : reader.GetValue(i);

        public bool IsDBNull(int i) => reader.IsDBNull(i);

        public void Dispose() => reader.Dispose();

        // The rest of IDataReader, which 001 reaches only through the interface if at all.
        private IDataReader Inner => reader;
        int IDataRecord.FieldCount => Inner.FieldCount;
        object IDataRecord.this[int i] => Inner[i];
        object IDataRecord.this[string name] => Inner[name];
        long IDataRecord.GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => Inner.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        char IDataRecord.GetChar(int i) => Inner.GetChar(i);
        long IDataRecord.GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) => Inner.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        IDataReader IDataRecord.GetData(int i) => Inner.GetData(i);
        string IDataRecord.GetDataTypeName(int i) => Inner.GetDataTypeName(i);
        double IDataRecord.GetDouble(int i) => Inner.GetDouble(i);
        Type IDataRecord.GetFieldType(int i) => Inner.GetFieldType(i);
        float IDataRecord.GetFloat(int i) => Inner.GetFloat(i);
        short IDataRecord.GetInt16(int i) => Inner.GetInt16(i);
        long IDataRecord.GetInt64(int i) => Inner.GetInt64(i);
        string IDataRecord.GetName(int i) => Inner.GetName(i);
        int IDataRecord.GetValues(object[] values) => Inner.GetValues(values);
        int IDataReader.Depth => Inner.Depth;
        bool IDataReader.IsClosed => Inner.IsClosed;
        int IDataReader.RecordsAffected => Inner.RecordsAffected;
        void IDataReader.Close() => Inner.Close();
        DataTable IDataReader.GetSchemaTable() => Inner.GetSchemaTable();
        bool IDataReader.NextResult() => Inner.NextResult();
    }
}
