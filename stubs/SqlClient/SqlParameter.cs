// Stand-in for System.Data.SqlClient's SqlParameter: a name and a value.
namespace System.Data.SqlClient
{
    public class SqlParameter
    {
        public string ParameterName { get; set; }

        /// <summary>
        /// A C# null leaves the argument out of the call, so the function's default applies;
        /// DBNull.Value passes NULL.
        /// </summary>
        public object Value { get; set; }
    }
}
