/*
 * Resolver for the sales analysis report. Only CSV rendering switches to a dedicated report
 * definition, and base and friendly names pass through unchanged; parameters are never read.
 */
using System.Collections.Generic;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class SalesAnalysisResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // Any other render type keeps the base report name.
            if (renderType == RenderType.Csv)
                return "SalesAnalysis_CSV";
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }

        #endregion
    }
}
