/*
 * Holds a reporting date range whose start and end may each be null.
 */
using System;

namespace Zenlelix.Common.Reporting
{
    public class Period
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
