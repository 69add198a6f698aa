namespace ZalnoRel
{
    /// <summary>
    /// A day of an SLA schedule, stored as SLA_BusinessDays.dayInWeek. The due-date walk compares
    /// it by number with DayOfWeek, so the numbers are DayOfWeek's (Sunday 0 to Saturday 6); the
    /// pages name the days in either spelling.
    /// </summary>
    public enum WeekDay
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        SUNDAY = Sunday,
        MONDAY = Monday,
        TUESDAY = Tuesday,
        WEDNESDAY = Wednesday,
        THURSDAY = Thursday,
        FRIDAY = Friday,
        SATURDAY = Saturday
    }
}
