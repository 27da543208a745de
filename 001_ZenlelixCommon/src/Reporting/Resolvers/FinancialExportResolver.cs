/*
 * Switches the financial export to its 77 layout only when Use77Headings is present and parses as
 * true. Every other case, including a missing, blank or malformed value, keeps the base report
 * name.
 */
using static Zenlelix.Common.Enumerations;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class FinancialExportResolver : IReportResolver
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
            // This is an exact-key lookup through the dictionary's own comparer, unlike the
            // case-insensitive scans used by the other resolvers.
            if (!parameterValues.ContainsKey("Use77Headings"))
            {
                return baseReportName;
            }

            string value = parameterValues["Use77Headings"];

            if (string.IsNullOrWhiteSpace(value))
            {
                return baseReportName;
            }

            // TryParse accepts "true" or "false" in any letter case, so "yes" or "1" fall back to
            // the base report rather than throwing.
            if (!bool.TryParse(value, out bool use77))
            {
                return baseReportName;
            }

            if (!use77)
            {
                return baseReportName;
            }

            return "FinancialExport_77";
        }

        public string GetFriendlyName(
            string friendlyName,
            IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
