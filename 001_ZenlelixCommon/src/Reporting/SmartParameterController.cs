/*
 * Finds smart parameters in a report's parameter dictionary by the shape of their keys and runs
 * each one to rewrite the date parameters it references. It also substitutes parameter values into
 * the CriteriaText template. GetSmartParameterKeyValue produces the key and JSON value to store.
 * UpdateReportParameters later parses such keys, builds a matching ISmartParameter carrying this
 * controller's time and season settings, and applies the parameters without a dependency first.
 * UpdateCriteriaText uses whatever values the dictionary holds when it is called.
 */
using Zenlelix.Common.Reporting.SmartParameter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Zenlelix.Common.Reporting
{
    public class SmartParameterController
    {
        #region Public Fields

        public const int VERSION = 1;

        /// <summary>
        /// This is the token form used in criteria text: GetCriteriaTextKey("FromDate") gives
        /// "[**FromDate**]".
        /// </summary>
        private const string CriteriaTextKeyFormat = "[**{0}**]";
        private const string SMART_KEY_FORMAT = "{0}_{1}_{2}";

        #endregion Public Fields

        #region Public Methods

        public SmartParameterController(IDictionary<string, string> reportParameters)
        {
            ReportParameters = reportParameters;
        }

        public static string GetCriteriaTextKey(string key)
        {
            return string.Format(CriteriaTextKeyFormat, key);
        }

        public void UpdateCriteriaText()
        {
            if (!ReportParameters.ContainsKey("CriteriaText"))
            {
                return;
            }

            string criteria = ReportParameters["CriteriaText"];
            if (string.IsNullOrWhiteSpace(criteria))
            {
                return;
            }

            // Each parameter replaces its own token with its value. A null value removes the
            // token, because string.Replace treats a null replacement as empty.
            foreach (string key in ReportParameters.Keys)
            {
                if (key == null)
                {
                    continue;
                }

                string searchKey = GetCriteriaTextKey(key);
                // This is a cheap prefilter on the bare key name: any criteria text that holds the
                // token also contains the key, so no replacement is lost.
                if (!criteria.Contains(key))
                {
                    continue;
                }

                string replacementValue = ReportParameters[key];
                criteria = criteria.Replace(searchKey, replacementValue);
            }

            ReportParameters["CriteriaText"] = criteria;
        }

        #endregion Public Methods

        #region Properties

        public IDictionary<string, string> ReportParameters { get; private set; }

        public DateTime OrgTimeNow { get; set; }

        public DateTime? CurrentSeasonStartDate { get; set; }

        public DateTime? PreviousSeasonStartDate { get; set; }

        public int LastDayOfTheWeek { get; set; }

        #endregion Properties

        #region Methods

        public void UpdateReportParameters()
        {
            // Keys that do not match the smart key shape, or that name an unknown type, yield null
            // details and are dropped. OrderBy puts false before true and keeps key order within
            // each group. It also reads every key before the first update runs.
            IEnumerable<SmartParameterDetails> smartParameterDetails = ReportParameters.Keys
                .Where(key => !string.IsNullOrWhiteSpace(key))
                .Select(key => new
                {
                    key,
                    smartParameterDetails = GetSmartParameterDetails(key)
                })
                .Where(b => b.smartParameterDetails != null)
                .OrderBy(b => b.smartParameterDetails.HasDependency)
                .Select(b => b.smartParameterDetails);

            // Each failure is collected so that the remaining smart parameters still run. Updates
            // already made stay in the dictionary when the AggregateException is thrown.
            List<Exception> exceptions = new List<Exception>();
            foreach (SmartParameterDetails details in smartParameterDetails)
            {
                try
                {
                    details.SmartParameter.UpdateParameters(ReportParameters, details.Key);
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }
            }

            if (exceptions.Count > 0)
            {
                throw new AggregateException("Exceptions occurred while parsing smart parameters", exceptions);
            }
        }

        private static string GetSmartParamKey(string key, bool hasDependency)
        {
            string dependencyKey = hasDependency ? "1" : "0";
            // A fresh GUID per call keeps keys unique, so several smart parameters of the same
            // type can coexist, for example SmartParameterDelta_1_ followed by a new GUID.
            return string.Format(SMART_KEY_FORMAT, key, dependencyKey, Guid.NewGuid());
        }

        private ISmartParameter GetSmartParameter(string smartKey)
        {
            // Matches the type name captured from the key. The new instance copies this
            // controller's time and season settings, so set those before calling
            // UpdateReportParameters.
            if (smartKey == nameof(SmartParameterPeriod))
            {
                return new SmartParameterPeriod {
                    OrgTimeNow = OrgTimeNow,
                    CurrentSeasonStartDate = CurrentSeasonStartDate,
                    PreviousSeasonStartDate = PreviousSeasonStartDate,
                    LastDayOfTheWeek = LastDayOfTheWeek,
                };
            }
            else if (smartKey == nameof(SmartParameterDelta))
            {
                return new SmartParameterDelta {
                    OrgTimeNow = this.OrgTimeNow,
                };
            }
            return null;
        }

        private SmartParameterDetails GetSmartParameterDetails(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }

            string hasDependencyPattern = "(?<has_dependency>[0-1])";
            string smartKeyPattern = "(?<smart_key>.*)";
            string guidPattern = "([A-Fa-f0-9]{8}(?:-[A-Fa-f0-9]{4}){3}-[A-Fa-f0-9]{12})";
            // The built pattern is the type name, an underscore, a 0 or 1 flag, an underscore and
            // a GUID. Because the greedy .* backtracks, the type name may itself contain
            // underscores and the last flag-and-GUID suffix is still found.
            string pattern = string.Format(SMART_KEY_FORMAT, smartKeyPattern, hasDependencyPattern, guidPattern);

            Match match = Regex.Match(key, pattern);

            if (!match.Success)
            {
                return null;
            }

            Group smartKeyGroup = match.Groups["smart_key"];
            if (!smartKeyGroup.Success)
            {
                return null;
            }

            ISmartParameter smartParam = GetSmartParameter(smartKeyGroup.Value);

            if (smartParam == null)
            {
                return null;
            }

            Group hasDependencyGroup = match.Groups["has_dependency"];
            bool hasDependency = hasDependencyGroup.Success && hasDependencyGroup.Value == "1";

            return new SmartParameterDetails {
                SmartParameter = smartParam,
                Key = key,
                HasDependency = hasDependency,
            };
        }

        public static KeyValuePair<string, string> GetSmartParameterKeyValue(ISmartParameter smartParam,
            bool hasDependency = false)
        {
            // Uses the runtime type name, which GetSmartParameter maps back to a type.
            // PrepareSmartParameter must have been called first, or GetSmartParameterValue throws.
            // Pass hasDependency for a parameter that reads values another smart parameter writes,
            // such as a period whose previous-date keys a delta fills, so that it runs afterwards.
            string paramKey = GetSmartParamKey(smartParam.GetType().Name, hasDependency);
            string paramValue = smartParam.GetSmartParameterValue();
            return new KeyValuePair<string, string>(paramKey, paramValue);
        }
        #endregion Methods

        /// <summary>
        /// This is the parsed form of one smart key: the instance to run, the full dictionary key
        /// holding its JSON, and whether it belongs to the later-running group.
        /// </summary>
        private class SmartParameterDetails
        {
            #region Properties

            public ISmartParameter SmartParameter { get; set; }
            public string Key { get; set; }
            public bool HasDependency { get; set; }

            #endregion Properties
        }
    }
}
