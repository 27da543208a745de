/*
 * Chooses between the column and grid packing slip layouts from the PrintAsColumns parameter, so
 * GetRenderedRDLName never returns the base report name. The base and friendly names pass through
 * unchanged.
 */
using System.Linq;
using static Zenlelix.Common.Enumerations;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class NonSellablePackingSlipResolver : IReportResolver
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
            // A missing PrintAsColumns key makes First throw and a non-boolean value makes
            // bool.Parse throw, so callers must always supply it.
            bool columns = parameterValues
            .Where(pv => pv.Key.Equals("PrintAsColumns", System.StringComparison.InvariantCultureIgnoreCase))
            .Select(pv => bool.Parse(pv.Value)).First();

            if (columns)
            {
                return "NonSellablePackingSlip_Column";
            }

            return "NonSellablePackingSlip_Grid";
        }

        public string GetFriendlyName(
            string friendlyName,
            IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
