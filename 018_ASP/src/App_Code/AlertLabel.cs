using System;
using System.Web;

/// <summary>The alert user control (~/AlertLabel.ascx): shows a message as a success or error alert.</summary>
public partial class AlertLabel : System.Web.UI.UserControl
{
    public enum AlertType { Success, Error }

    protected global::System.Web.UI.WebControls.Literal litAlert;

    public void ShowAlert(String message, AlertType type)
    {
        litAlert.Text = "<div class='alert alert-" + (type == AlertType.Success ? "success" : "danger") + "'>" + HttpUtility.HtmlEncode(message) + "</div>";
    }
}
