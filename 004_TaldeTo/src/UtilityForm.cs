using System.Security;

namespace TaldeTo
{
    /// <summary>
    /// Builders of the form fields and XML elements that the requests serialize to.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// "name=value", always sent. The value is used as given (callers encode it).
        /// </summary>
        public static string required(string name, string value)
        {
            return name + "=" + (value ?? "");
        }

        /// <summary>
        /// "name=value", or "" when the value is empty.
        /// </summary>
        public static string optional(string name, string value)
        {
            return string.IsNullOrEmpty(value) ? "" : required(name, value);
        }

        /// <summary>
        /// "name=value", or "" when the value equals the default.
        /// </summary>
        public static string defaulted(string name, string value, string def)
        {
            return (value ?? "") == (def ?? "") ? "" : required(name, value);
        }

        /// <summary>
        /// Puts the separator before a field; a dropped (empty) field stays "".
        /// </summary>
        public static string and(string field)
        {
            return string.IsNullOrEmpty(field) ? "" : "&" + field;
        }

        /// <summary>
        /// The finished form: the fields joined by and, without a leading separator.
        /// </summary>
        public static string parameters(string fields)
        {
            return (fields ?? "").TrimStart('&');
        }

        /// <summary>
        /// "&lt;name&gt;value&lt;/name&gt;"; escape turns the value's XML special characters into
        /// entities, and is off when the value is itself XML.
        /// </summary>
        public static string xml(string name, string value, bool escape)
        {
            return "<" + name + ">" + (escape ? SecurityElement.Escape(value ?? "") : value ?? "") + "</" + name + ">";
        }

        /// <summary>
        /// The escaped element, or "" when the value is empty.
        /// </summary>
        public static string optionalxml(string name, string value)
        {
            return string.IsNullOrEmpty(value) ? "" : xml(name, value, true);
        }

        /// <summary>
        /// A yes/no flag as "Y" or "N" ("Y" for true, yes, y, 1), or "" when not given.
        /// </summary>
        public static string optionalyesno(string value)
        {
            switch ((value ?? "").Trim().ToUpperInvariant())
            {
                case "": return "";
                case "TRUE": case "YES": case "Y": case "1": return "Y";
                default: return "N";
            }
        }
    }
}
