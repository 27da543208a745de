/*
 * Checks SmartParameterController, which finds smart-parameter entries in a report's parameter
 * dictionary and rewrites the date parameters and the criteria text at run time. The helpers build
 * the entries: a period entry names the from and to keys and the period to work out, and a delta
 * entry stores two dates for one key. A broken entry does not stop the others; its error is thrown
 * only after they have run.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zenlelix.Common.Reporting;
using Zenlelix.Common.Reporting.SmartParameter;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class SmartParameterControllerTests
    {
        private static readonly DateTime Now = new DateTime(2024, 3, 13, 15, 30, 0);

        private static KeyValuePair<string, string> MonthToDate()
        {
            // The period entry holds no dates, only the keys to fill and the period to work out at
            // run time.
            var period = new SmartParameterPeriod();
            period.PrepareSmartParameter(new SmartPeriodCalculator
            {
                FromDateKey = "FromDate",
                ToDateKey = "ToDate",
                Calculator = new PeriodCalculator { Period = PeriodCalculator.MONTH_TO_DATE },
            });
            // Returns the key and the serialized value under which the entry is stored in the
            // parameters.
            return SmartParameterController.GetSmartParameterKeyValue(period);
        }

        private static KeyValuePair<string, string> ThreeDaysAhead(string key)
        {
            var delta = new SmartParameterDelta();
            // The two stored dates are three days apart, and the delta applies to the ToDate key.
            delta.PrepareSmartParameter(Now.AddDays(-30), Now.AddDays(-27), key);
            return SmartParameterController.GetSmartParameterKeyValue(delta, hasDependency: true);
        }

        [Fact]
        public void Fills_run_time_dates_into_the_parameters_and_the_criteria_text()
        {
            var period = MonthToDate();
            var parameters = new Dictionary<string, string>
            {
                { "FromDate", "1/1/2000" },
                { "ToDate", "1/1/2000" },
                { "CriteriaText", "From [**FromDate**] to [**ToDate**]" },
                { period.Key, period.Value },
            };
            // Fixing OrgTimeNow makes month to date run from the 1st to the 12th.
            var controller = new SmartParameterController(parameters) { OrgTimeNow = Now };

            // The criteria text is updated after the parameters, so each [**key**] takes the new
            // date.
            controller.UpdateReportParameters();
            controller.UpdateCriteriaText();

            var from = new DateTime(2024, 3, 1).ToShortDateString();
            var to = new DateTime(2024, 3, 12).ToShortDateString();
            Assert.Equal(from, parameters["FromDate"]);
            Assert.Equal(to, parameters["ToDate"]);
            Assert.Equal("From " + from + " to " + to, parameters["CriteriaText"]);
        }

        [Fact]
        public void A_delta_moves_its_date_by_the_stored_offset_after_the_period_has_run()
        {
            var period = MonthToDate();
            var delta = ThreeDaysAhead("ToDate");
            var parameters = new Dictionary<string, string>
            {
                { delta.Key, delta.Value },
                { period.Key, period.Value },
                { "FromDate", "" },
                { "ToDate", "" },
            };

            new SmartParameterController(parameters) { OrgTimeNow = Now }.UpdateReportParameters();

            Assert.Equal(new DateTime(2024, 3, 1).ToShortDateString(), parameters["FromDate"]);
            // ToDate ends three days after now, not on the month-to-date end.
            Assert.Equal(Now.AddDays(3).ToShortDateString(), parameters["ToDate"]);
        }

        [Fact]
        public void A_broken_smart_parameter_fails_after_the_others_have_run()
        {
            var period = MonthToDate();
            var parameters = new Dictionary<string, string>
            {
                { "SmartParameterDelta_0_" + Guid.NewGuid(), "not json" },
                { period.Key, period.Value },
                { "FromDate", "" },
            };

            // The failure is thrown as an AggregateException only after the other entries have
            // run, which is why FromDate is filled below.
            var error = Assert.Throws<AggregateException>(() => new SmartParameterController(parameters) { OrgTimeNow = Now }.UpdateReportParameters());

            Assert.Single(error.InnerExceptions);
            Assert.Equal(new DateTime(2024, 3, 1).ToShortDateString(), parameters["FromDate"]);
            // A period entry that was never prepared throws a plain Exception when asked for its
            // value.
            Assert.Throws<Exception>(() => new SmartParameterPeriod().GetSmartParameterValue());
        }
    }
}
