/*
 * Contract for a parameter that updates a report's parameter dictionary under a given key and
 * supplies its own value.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.SmartParameter
{
    public interface ISmartParameter
    {
        void UpdateParameters(IDictionary<string, string> reportParameters,
                              string smartParameterKey);
        string GetSmartParameterValue();
    }
}
