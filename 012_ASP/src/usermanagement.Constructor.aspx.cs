/*
 * Declares UserManagement, the System.Web.UI.Page subclass that the layout page class derives
 * from. Its constructor does nothing.
 */
#region Using Directives

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;



#endregion

public partial class UserManagement : System.Web.UI.Page
{
    public UserManagement()
    {
    }
}
