/*
 * Switches the inventory quantities export to its R77 layout when the Use77Headings parameter is
 * true, and otherwise keeps the base report name. The base and friendly names pass through
 * unchanged.
 */
using System.Linq;
using static Zenlelix.Common.Enumerations;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class ExportInventoryQuantitiesResolver : IReportResolver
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
            // This is a strict read: a missing key makes First throw, and a non-boolean value
            // makes bool.Parse throw. FinancialExportResolver reads the same parameter tolerantly
            // instead.
            bool use77 = parameterValues
            .Where(pv => pv.Key.Equals("Use77Headings", System.StringComparison.InvariantCultureIgnoreCase))
            .Select(pv => bool.Parse(pv.Value)).First();

            if (use77)
            {
                return "ExportInventoryQuantities_R77";
            }

            return baseReportName;
        }

        public string GetFriendlyName(
            string friendlyName,
            IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
