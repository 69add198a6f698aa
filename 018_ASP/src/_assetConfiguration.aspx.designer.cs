// The controls of ~/Administration/_assetConfiguration.aspx that the code-behind names.

public partial class Administration_assetConfiguration
{
    protected global::AlertLabel AlertLabel1;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
    protected global::System.Web.UI.WebControls.GridView gdAssetsAssignedControls;
    protected global::System.Web.UI.WebControls.GridView grdCustomControls;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowSystemClientFunction;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowSystemClientLocation;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowiOSFunction;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowiOSLocation;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowChromeFunction;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowChromeLocation;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowSystemClientFunction;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowSystemClientLocation;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowiOSFunction;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowiOSLocation;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowChromeFunction;
    protected global::System.Web.UI.WebControls.CheckBox chkAllowChromeLocation;
}
