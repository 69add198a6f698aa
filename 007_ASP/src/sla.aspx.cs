using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Expressions;

using SystemDB;
using DDay.iCal;
using AdminMode_v2;

partial class Administration_sla : System.Web.UI.Page
{
}
