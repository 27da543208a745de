using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    /// <summary>
    /// Chooses report definition names from the parameters given.
    /// </summary>
    public interface IReportResolver
    {
        string GetBaseRDLName(string baseReportName,
            IDictionary<string, string> parameterValues);

        /// <summary>
        /// Name of the definition for a given output format.
        /// </summary>
        string GetRenderedRDLName(string baseReportName,
            IDictionary<string, string> parameterValues,
            Enumerations.RenderType renderType);

        /// <summary>
        /// Can be used for things converting templates to friendly version like PO template
        /// </summary>
        /// <param name="friendlyName"></param>
        /// <param name="parameterValues"></param>
        /// <returns></returns>
        string GetFriendlyName(string friendlyName,
            IDictionary<string, string> parameterValues);
    }
}
