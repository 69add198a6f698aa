/*
 * Defines an application exception that always carries a fixed friendly message from the
 * SMResources resources, plus an optional actual error message, user name and page name. The
 * properties expose these values for display and logging. Message and FullLogMessage both choose
 * their output by whether an actual message was supplied. FullLogMessage builds a single
 * timestamped line meant for a log.
 */
using System;
using System.Text;
using System.Web;

public class SiteManagerException : ApplicationException
{
    private string _userName;
    private string _pageName;
    private string _errorMessage;
    private string _friendlyMessage;

    public SiteManagerException()
    {
        // The fields are set to empty rather than left null, so Message and FullLogMessage take
        // their fallback branches for an instance built this way.
        _friendlyMessage = Resources.SMResources.SMExceptionUnhandled;
        _pageName = string.Empty;
        _userName = string.Empty;
        _errorMessage = string.Empty;
    }

    /// <summary>
    /// Constructor to pass parameters explicitly
    /// </summary>
    /// <param name="actualMsg">The actual message/source of error</param>
    /// <param name="uName">The username when the error occured</param>
    /// <param name="pageName">the PageName</param>
    public SiteManagerException(string actualMsg, string uName, string pageName)
    {
        _friendlyMessage = Resources.SMResources.SMExceptionUnhandled;
        _errorMessage = actualMsg;
        _userName = uName;
        _pageName = pageName;
    }

    public string DisplayMessage
    {
        get { return _friendlyMessage; }
    }

    public override string Message
    {
        get 
        {
            // Null or empty actualMsg falls back to base.Message, because no message is passed to
            // the base constructor.
            if (string.IsNullOrEmpty(_errorMessage))
                return base.Message;
            else
                return _errorMessage;

        }
    }

    public string PageName
    {
        get { return _pageName;}
    }

    public string UserName
    {
        get { return _userName; }
    }

    public string FullLogMessage
    {
        get 
        {
            // The timestamp is local time, year-month-day and 24-hour clock, taken each time the
            // property is read rather than when the exception was created.
            StringBuilder logMessage = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            logMessage.Append(" -----> ");
            // With no actual message only the friendly text follows the arrow; with actualMsg
            // "Timeout", page "Home" and user "u1" the result is "<time> -----> Timeout --- at
            // page 'Home' for user 'u1' ----- <friendly text>".
            if (string.IsNullOrEmpty(_errorMessage))
                logMessage.Append(_friendlyMessage);
            else
            {
                logMessage.Append(_errorMessage);
                logMessage.Append(" --- at page '");
                logMessage.Append(_pageName);
                logMessage.Append("' for user '");
                logMessage.Append(_userName);
                logMessage.Append("'");
                logMessage.Append(" ----- ");
                logMessage.Append(_friendlyMessage);
            }
            return logMessage.ToString();
        }
    }
}
