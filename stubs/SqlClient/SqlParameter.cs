// Stand-in for System.Data.SqlClient's SqlParameter: a name, a value and a size.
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

        /// <summary>
        /// Above 0, a longer string value is cut to this many characters when the command runs.
        /// </summary>
        public int Size { get; set; }
    }
}
