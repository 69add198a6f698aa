using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class SelfService : System.Web.UI.Page
{
}
