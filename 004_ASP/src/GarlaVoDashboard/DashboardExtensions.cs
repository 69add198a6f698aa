using System;

namespace GarlaVoDashboard
{
    /// <summary>The day bounds the dashboards' date ranges are made of.</summary>
    public static partial class DashboardExtensions
    {
        public static DateTime StartOfDay(this DateTime date)
        {
            return date.Date;
        }

        public static DateTime EndOfDay(this DateTime date)
        {
            return date.Date.AddDays(1).AddTicks(-1);
        }
    }
}
