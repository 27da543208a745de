/*
 * Resolver for the variance report. A VarianceReportType of Store Count Sheet swaps in both a
 * dedicated definition and a matching friendly name; every other type keeps the names it was
 * given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class VarianceResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // The key is matched ignoring case but the value is compared exactly; without the key,
            // First throws InvalidOperationException.
            string reportType = parameterValues.Where(pv => pv.Key.Equals("VarianceReportType", StringComparison.InvariantCultureIgnoreCase))
                                               .Select(pv => pv.Value)
                                               .First();
            if (reportType == "Store Count Sheet")
            {
                // Store count sheet uses a special .rdl file
                return "Variance_StoreCountSheet";
            }
            else
            {
                return baseReportName;
            }
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            // Repeats the same lookup, so both methods agree on which report type applies.
            string reportType = parameterValues.Where(pv => pv.Key.Equals("VarianceReportType", StringComparison.InvariantCultureIgnoreCase))
                                               .Select(pv => pv.Value)
                                               .First();
            // Use Store Count Sheet as file name
            if (reportType == "Store Count Sheet")
            {
                return "Store Count Sheet";
            }
            else
            {
                return friendlyName;
            }
        }

        #endregion
    }
}
