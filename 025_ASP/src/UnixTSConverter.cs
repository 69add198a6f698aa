using System;

// Event times are stored as milliseconds since 1 January 1970 (the event log's EventTS, as
// eventlogdisplay's filter computes them from local time); this turns one back into a date.
public static class UnixTSConverter
{
    public static DateTime getDtFromInt(long milliseconds)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0).AddMilliseconds(milliseconds);
    }
}
