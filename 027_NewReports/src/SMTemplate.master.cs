using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Timers;
using System.Security.Cryptography;
using Telerik.Charting;

public partial class MasterPage : System.Web.UI.MasterPage
{
    
}
