/*
 * Resolver for the stock status report. CSV rendering takes a dedicated definition; otherwise a
 * Compare store option selects the compare-stores definition, and anything else keeps the base
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class StockStatusResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // Read before the CSV check, so a missing StockStatusStoreOptions key throws even for
            // CSV output.
            var rdlSuggestion = parameterValues.Where(pv => pv.Key.Equals("StockStatusStoreOptions", StringComparison.InvariantCultureIgnoreCase))
                                               .Select(pv => pv.Value)
                                               .First();
            if (renderType == RenderType.Csv)
            {
                return "StockStatus_CSV";
            }

            // Matches "Compare" exactly, case included; a null option value throws
            // NullReferenceException.
            if (rdlSuggestion.Equals("Compare"))
            {
                return "StockStatus_CompareStores";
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
