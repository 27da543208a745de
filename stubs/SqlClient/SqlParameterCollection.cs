// Stand-in for System.Data.SqlClient's SqlParameterCollection: the parameters of a command, in order.
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    public class SqlParameterCollection
    {
        internal readonly List<SqlParameter> List = new List<SqlParameter>();

        public SqlParameter this[string parameterName] => List.Find(p => p.ParameterName == parameterName);

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlParameter { ParameterName = parameterName, Value = value };
            List.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The type is not kept: PostgreSQL takes each argument's type from the function. The size, where given, is kept.
        /// </summary>
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return AddWithValue(parameterName, null);
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
        {
            var parameter = AddWithValue(parameterName, null);
            parameter.Size = size;
            return parameter;
        }
    }
}
