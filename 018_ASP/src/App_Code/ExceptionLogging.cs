using System;
using System.Web;

/// <summary>Writes an exception the pages caught to table ExceptionLogging, with the page's URL.</summary>
public static class ExceptionLogging
{
    public static void SendExcepToDB(Exception exdb)
    {
        HttpContext context = HttpContext.Current;
        DbHelper.Execute("INSERT INTO ExceptionLogging (ExceptionMsg, ExceptionType, ExceptionSource, ExceptionURL, Logdate) VALUES (@msg, @type, @source, @url, GETDATE())",
            "@msg", exdb.Message, "@type", exdb.GetType().FullName, "@source", exdb.StackTrace,
            "@url", context == null ? null : context.Request.Url.ToString());
    }
}
