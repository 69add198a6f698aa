/*
 * Holds the user management page's working data: a UserManagementData result, two DataTables and a
 * DataSet. These fields live only as long as one page instance, so each request starts without
 * them.
 */
#region Using directives

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.DirectoryServices;

using System.DirectoryServices.AccountManagement;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using Utilities;

#endregion

partial class UserManagement : System.Web.UI.Page
{
    #region Variables

    UserManagementData userManagementResult;
    private DataTable dtGroupsPermission;
    private DataTable dtTables;
    private DataSet dsUserManagement;
    #endregion
}
