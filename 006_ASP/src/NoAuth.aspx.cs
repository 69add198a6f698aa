using System;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of NoAuth.aspx, the page the web start sends a user without access to. The generated
/// ASP.noauth_aspx builds the markup and assigns its controls to these fields. The page runs with a session
/// (the web start's Session_Start lets noauth.aspx through, and the master page reads the session).
/// </summary>
public partial class NoAuth : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Literal Literal1;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::System.Web.UI.WebControls.Button btnGoBack;
}
