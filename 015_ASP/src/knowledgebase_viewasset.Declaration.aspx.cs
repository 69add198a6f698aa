using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Data.SqlTypes;
using ASP;

public partial class KnowledgeBase_viewAsset : System.Web.UI.Page
{
}
