/*
 * Resolver for the SKU file report. The expanded definition is chosen when a CustomEntryIdCol1
 * parameter is present, whatever its value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class SkuFileResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // The key match is exact and case-sensitive, unlike the other resolvers' lookups, and
            // a missing key falls back to the base name.
            if (parameterValues.Select(pv => pv.Key).Contains("CustomEntryIdCol1"))
                return "SkuFile_Expanded";
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }

        #endregion
    }
}
