/*
 * Chooses the rendered layout for the express best-sellers report from its BSExpressGroupBy
 * parameter. SKU groupings switch to the SKU layout and every other grouping keeps the base name;
 * the base and friendly names are returned as given.
 */
using System.Linq;
using static Zenlelix.Common.Enumerations;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class BestSellersExpressResolver : IReportResolver
    {
        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues,
            RenderType renderType)
        {
            string bsExpGroupBy = parameterValues
                .Where(pv => pv.Key.Equals("BSExpressGroupBy", System.StringComparison.InvariantCultureIgnoreCase))
                .Select(pv => pv.Value).First();
            
            // The prefix test is case-sensitive, so "SKUs by Class" selects BestSellersExpress_SKU
            // while "Sku" or "Stores" keep the base report. First above throws if the parameter is
            // absent.
            if(bsExpGroupBy.StartsWith("SKU"))
            {
                return "BestSellersExpress_SKU";
            }
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
