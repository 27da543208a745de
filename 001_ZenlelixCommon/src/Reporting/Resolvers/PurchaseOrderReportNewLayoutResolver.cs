/*
 * Routes CSV rendering of the purchase order report to a separate data report definition. Every
 * other render type, and the base and friendly names, keep the names passed in.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class PurchaseOrderReportNewLayoutResolver : IReportResolver
    {
        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }
        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues,
            Enumerations.RenderType renderType)
        {
            // This is an exact enum match, so every other render type renders baseReportName.
            if (renderType == Enumerations.RenderType.Csv)
            {
                return "PurchaseOrderReport_Data";
            }
            return baseReportName;
        }
        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
