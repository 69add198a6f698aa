public partial class SMEventLog
{
	protected global::System.Web.UI.WebControls.Literal Literal1;
	protected global::System.Web.UI.WebControls.Literal Literal2;
	protected global::System.Web.UI.WebControls.Button btnSiteSummary;
	protected global::System.Web.UI.WebControls.Literal Literal3;
	protected global::System.Web.UI.UpdatePanel siteUpdatePanel;
	protected global::System.Web.UI.WebControls.ListBox DDLSiteList;
	protected global::System.Web.UI.WebControls.TextBox sday;
	protected global::System.Web.UI.WebControls.TextBox smth;
	protected global::System.Web.UI.WebControls.TextBox syr;
	protected global::System.Web.UI.WebControls.Image fromDateImg;
	protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderFrom;
	protected global::System.Web.UI.WebControls.TextBox eday;
	protected global::System.Web.UI.WebControls.TextBox emth;
	protected global::System.Web.UI.WebControls.TextBox eyr;
	protected global::System.Web.UI.WebControls.Image toDateImg;
	protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderTo;
	protected global::System.Web.UI.WebControls.Button Button1;
	protected global::System.Web.UI.WebControls.HiddenField SubCMD;
	protected global::System.Web.UI.WebControls.HiddenField hdnContainsTranslation;
	protected global::System.Web.UI.WebControls.HiddenField hdnIsTranslation;
	protected global::System.Web.UI.WebControls.HiddenField hdnAndClockSpeedTranslation;
}
