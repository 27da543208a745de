/*
 * Selects the rendered layout for the catalog subscription express best-sellers detail report. SKU
 * groupings keep the base report, and every other BSExpressGroupBy value is redirected to a single
 * alternate detail layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class CatalogSubscriptionBestSellersExpress_SkuDetailResolver: IReportResolver
    {
        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, Enumerations.RenderType renderType)
        {
            string bsExpGroupBy = parameterValues
                .Where(pv => pv.Key.Equals("BSExpressGroupBy", System.StringComparison.InvariantCultureIgnoreCase))
                .Select(pv => pv.Value).First();

            // The prefix check on "SKUs" is case-sensitive, so "SKU" alone or "Sku" goes to the
            // other-detail layout. A missing parameter makes First throw.
            if(bsExpGroupBy.StartsWith("SKUs"))
            {
                return baseReportName;
            }
            else
            {
                return "CatalogSubscriptionBestSellersExpress_OtherDetail";
            }
         }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
