using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Configuration;
using Resources;
using System.Xml.Xsl;
using System.Web.UI.HtmlControls;

public partial class reportresults : System.Web.UI.Page
{
}
