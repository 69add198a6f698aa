using System.Web;

namespace TallaVel
{
    /// <summary>Checks a page makes before it is built.</summary>
    public static class Guard
    {
        /// <summary>
        /// Sends the browser to the session-end page when the request has no signed-in session (the
        /// session start stores the user's pk under Globals.UserInfo.UserPk).
        /// </summary>
        public static void SessionActive()
        {
            HttpContext context = HttpContext.Current;
            if (context.Session == null || string.IsNullOrEmpty(context.Session[Globals.UserInfo.UserPk.ToString()] as string))
                context.Response.Redirect("~/SessionEnd.aspx?ps=4");
        }
    }
}
