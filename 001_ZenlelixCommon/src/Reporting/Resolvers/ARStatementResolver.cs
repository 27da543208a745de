/*
 * Picks the report definition and display name for the statement report. Both definition names
 * pass through unchanged. Only the friendly name varies: it gains a " Preview" suffix when the
 * Preview parameter is true.
 */
using System.Linq;
using static Zenlelix.Common.Enumerations;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class ARStatementResolver: IReportResolver
    {
        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(
            string baseReportName,
            IDictionary<string, string> parameterValues,
            RenderType renderType)
        {
            return baseReportName;
        }

        public string GetFriendlyName(
            string friendlyName,
            IDictionary<string,string> parameterValues)
        {
            // The key match ignores case. First throws if Preview is missing, and bool.Parse
            // throws unless the value is "True" or "False" in any letter case.
            bool preview = parameterValues
                .Where(pv => pv.Key.Equals("Preview", System.StringComparison.InvariantCultureIgnoreCase))
                .Select(pv => bool.Parse(pv.Value)).First();

            if(preview)
            {
                return friendlyName + " Preview";
            }

            return friendlyName;
        }
    }
}
