/*
 * Resolver for the sales-by-SKU report. A Grid format switches rendering to a grid-view
 * definition, and base and friendly names pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class SalesBySKUResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // The key is matched ignoring case, but the value "Grid" must match exactly; with no
            // Format key, First throws InvalidOperationException.
            if (parameterValues.Where(pv => pv.Key.Equals("Format", StringComparison.InvariantCultureIgnoreCase))
                               .Select(pv => pv.Value)
                               .First() == "Grid")
                return "SalesBySKU_GridView";
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }

        #endregion
    }
}
