/*
 * Resolver for the time clock report: a true PrintSalespersonDetail parameter switches to the
 * detail definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class TimeClockResolver : IReportResolver
    {
        #region Methods

        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues, RenderType renderType)
        {
            // bool.Parse accepts only true or false, in any case, so another value throws
            // FormatException, and a missing key makes First throw InvalidOperationException.
            if (parameterValues.Where(pv => pv.Key.Equals("PrintSalespersonDetail", StringComparison.InvariantCultureIgnoreCase))
                               .Select(pv => bool.Parse(pv.Value))
                               .First())
                return "TimeClock_Details";
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }

        #endregion
    }
}
