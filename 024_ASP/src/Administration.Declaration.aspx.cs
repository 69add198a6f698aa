using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Drawing.Imaging;

using Kent.Boogaart.KBCsv;


public partial class Administration : System.Web.UI.Page
{

}
