/*
 * Stores a date parameter as a whole-day offset from OrgTimeNow so that the date can be recomputed
 * relative to a later OrgTimeNow. PrepareSmartParameter records the offset and the target key, and
 * GetSmartParameterValue serialises them to JSON for storage. UpdateParameters later reads that
 * JSON back from the parameter dictionary and writes the shifted date into the referenced
 * parameter.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.SmartParameter
{
    public class SmartParameterDelta: ISmartParameter
    {
        #region Properties

        public DateTime OrgTimeNow { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The indexer throws if smartParameterKey is absent. The referenced value is left
        /// untouched when its key is blank or missing; otherwise it becomes OrgTimeNow moved by
        /// the stored Delta.
        /// </summary>
        public void UpdateParameters(IDictionary<string, string> reportParameters, string smartParameterKey)
        {
            // Reads the JSON stored by GetSmartParameterValue rather than the SmartCalculator
            // property, so a freshly built instance can apply a saved parameter.
            SmartDeltaCalculator calculator = Newtonsoft.Json.JsonConvert.DeserializeObject<SmartDeltaCalculator>(reportParameters[smartParameterKey]);

            if (string.IsNullOrWhiteSpace(calculator.ReferencedKey))
            {
                return;
            }

            if (!reportParameters.ContainsKey(calculator.ReferencedKey))
            {
                return;
            }

            // ToShortDateString follows the current culture, so the written format depends on the
            // thread culture.
            reportParameters[calculator.ReferencedKey] = OrgTimeNow.AddDays(calculator.Delta).ToShortDateString();
        }

        public string GetSmartParameterValue()
        {
            if(!SmartCalculator.HasValue)
            {
                throw new Exception("PrepareSmartParameter for SmartParameterDelta needs to be called before generating the smart parameter value");
            }

            return Newtonsoft.Json.JsonConvert.SerializeObject(SmartCalculator.Value);
        }

        #endregion Methods

        #region Helpers

        private struct SmartDeltaCalculator
        {
            public string ReferencedKey { get; set; }
            public int Delta { get; set; }
        }

        private SmartDeltaCalculator? SmartCalculator { get; set; }

        #endregion Helpers

        public void PrepareSmartParameter(DateTime orgTimeNow, DateTime value, string key)
        {
            TimeSpan timeSpan = value - orgTimeNow;
            // The cast truncates toward zero: a gap of 2.9 days stores 2 and a gap of -1.5 days
            // stores -1, so the time of day can shift the result by one.
            int delta = (int)timeSpan.TotalDays;

            SmartCalculator = new SmartDeltaCalculator {
                ReferencedKey = key,
                Delta = delta
            };
        }
    }
}
