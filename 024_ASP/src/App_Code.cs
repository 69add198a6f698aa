/*
 * Defines an empty class with only a do-nothing public constructor.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class App_Code
{
	public App_Code()
	{
	}
}
