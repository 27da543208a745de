/*
 * Stores a reporting period as JSON that names the parameters it fills and carries a
 * PeriodCalculator, then later recomputes the dates against the current context.
 * PrepareSmartParameter holds the description for GetSmartParameterValue to serialise.
 * UpdateParameters deserialises it from the parameter dictionary and feeds the calculator two
 * things: optional previous dates taken from other parameters, and this instance's context
 * properties. It then writes the computed from and to dates back into the dictionary.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.SmartParameter
{
    /// <summary>
    /// This is the serialised form of a period parameter: four keys naming entries in the report
    /// parameter dictionary, and the calculator that produces the dates.
    /// </summary>
    public struct SmartPeriodCalculator
    {
        public string FromDateKey { get; set; }
        public string ToDateKey { get; set; }
        public string PreviousFromDateKey { get; set; }
        public string PreviousToDateKey { get; set; }

        public PeriodCalculator Calculator { get; set; }
    }

    public class SmartParameterPeriod : ISmartParameter
    {
        #region Properties

        public DateTime OrgTimeNow { get; set; }
        public DateTime? CurrentSeasonStartDate { get; set; }
        public DateTime? PreviousSeasonStartDate { get; set; }
        public int LastDayOfTheWeek { get; set; }

        #endregion Properties

        #region Methods

        public void UpdateParameters(IDictionary<string, string> reportParameters, string smartParameterKey)
        {
            SmartPeriodCalculator calculator = JsonConvert.DeserializeObject<SmartPeriodCalculator>(reportParameters[smartParameterKey]);

            // JSON with no Calculator leaves every parameter untouched.
            if(calculator.Calculator == null)
            {
                return;
            }

            // Each previous date is applied only when its key is set, exists in the dictionary and
            // parses as a date. Otherwise the calculator keeps whatever value came from the JSON.
            if (!string.IsNullOrWhiteSpace(calculator.PreviousFromDateKey)
                && reportParameters.ContainsKey(calculator.PreviousFromDateKey)
                && DateTime.TryParse(
                    reportParameters[calculator.PreviousFromDateKey],
                    out DateTime fromDate))
            {
                calculator.Calculator.PreviousFromDate = fromDate;
            }
            if (!string.IsNullOrWhiteSpace(calculator.PreviousToDateKey)
                && reportParameters.ContainsKey(calculator.PreviousToDateKey)
                && DateTime.TryParse(
                    reportParameters[calculator.PreviousToDateKey],
                    out DateTime toDate))
            {
                calculator.Calculator.PreviousToDate = toDate;
            }
            // The context properties overwrite any values deserialised with the calculator, so the
            // results follow the context at update time rather than when the parameter was saved.
            calculator.Calculator.CurrentSeasonStartDate = CurrentSeasonStartDate;
            calculator.Calculator.PreviousSeasonStartDate = PreviousSeasonStartDate;
            calculator.Calculator.OrgTimeNow = OrgTimeNow;
            calculator.Calculator.LastDayOfTheWeek = LastDayOfTheWeek;

            Period period = calculator.Calculator.CalculateDates();

            // Only keys already in the dictionary are written. A null FromDate stores null, and
            // dates use the culture-dependent short format.
            if (calculator.FromDateKey != null && reportParameters.ContainsKey(calculator.FromDateKey))
            {
                reportParameters[calculator.FromDateKey] = period.FromDate?.ToShortDateString();
            }

            if (calculator.ToDateKey != null && reportParameters.ContainsKey(calculator.ToDateKey))
            {
                reportParameters[calculator.ToDateKey] = period.ToDate?.ToShortDateString();
            }
        }

        public string GetSmartParameterValue()
        {
            if(!SmartCalculator.HasValue)
            {
                throw new Exception("PrepareSmartParameter for SmartParameterPeriod needs to be called before generating the smart parameter value");
            }

            return JsonConvert.SerializeObject(SmartCalculator.Value);
        }

        #endregion Methods

        #region Helpers

        private SmartPeriodCalculator? SmartCalculator { get; set; }

        #endregion Helpers

        public void PrepareSmartParameter(SmartPeriodCalculator calculator)
        {
            SmartCalculator = calculator;
        }
    }
}
