/*
 * Resolver for the sales comparison report. The rendered definition is picked from the GroupBy
 * parameter and from whether stores are combined, giving six named variants. Any other grouping
 * gets the base name, and base and friendly names pass through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class SalesComparisonResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // A missing GroupBy key makes First throw InvalidOperationException.
            var groupBy = parameterValues.Where(pv => pv.Key.Equals("GroupBy", StringComparison.InvariantCultureIgnoreCase))
                                         .Select(pv => pv.Value)
                                         .First();
            var combineStores = false;
            // TryParse runs inside Select, so the call to First is what actually sets
            // combineStores. A missing key throws, and an unparseable value leaves it false.
            parameterValues.Where(pv => pv.Key.Equals("CombineStores", StringComparison.InvariantCultureIgnoreCase))
                           .Select(pv => bool.TryParse(pv.Value, out combineStores))
                           .First();
            switch (groupBy)
            {
                case "Stores":
                    if (combineStores)
                        return "SalesComparison_Store_Combine";
                    return "SalesComparison_Store";
                case "Suppliers":
                    // Example: GroupBy Suppliers with CombineStores "True" returns
                    // SalesComparison_Supplier_Combine, since TryParse ignores case.
                    return combineStores ? "SalesComparison_Supplier_Combine" : "SalesComparison_Supplier";
                case "Class":
                    return combineStores ? "SalesComparison_Class_Combine" : "SalesComparison_Class";
            }
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }

        #endregion
    }
}
