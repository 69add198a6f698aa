// The control of dashboardWidget.ascx that its code names.
public partial class Dashboard_customcontrol_dashboardWidget
{
    protected global::System.Web.UI.WebControls.PlaceHolder dashboardWidget;
}
