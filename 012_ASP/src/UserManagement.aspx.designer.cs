/// <summary>
/// The controls of Administration/_userManagement.aspx that the page's code names and that the older
/// designer piece (025_ASP/src/UserManagement.aspx.designer.cs) doesn't declare: the groups and users grids,
/// their update panels, the new user's name, the new group's description, and the error and saved pop-ups.
/// </summary>
public partial class UserManagement
{
    protected global::System.Web.UI.WebControls.GridView grdGroups;

    protected global::System.Web.UI.WebControls.Button btnSaveGroups;

    protected global::System.Web.UI.WebControls.Button btnRemoveGroups;

    protected global::System.Web.UI.UpdatePanel upGroups;

    protected global::System.Web.UI.WebControls.GridView grdUsers;

    protected global::System.Web.UI.WebControls.Button btnSaveUsers;

    protected global::System.Web.UI.WebControls.Button btnRemoveUsers;

    protected global::System.Web.UI.UpdatePanel upUsers;

    protected global::System.Web.UI.WebControls.TextBox txtUserName;

    protected global::System.Web.UI.WebControls.TextBox txtGroupDescription;

    protected global::System.Web.UI.WebControls.Button btnAddNewGroup;

    protected global::System.Web.UI.WebControls.Label lblNoUsers;

    protected global::System.Web.UI.WebControls.Label lblErrorGroup;

    protected global::System.Web.UI.WebControls.Label lblErrorMessage;

    protected global::System.Web.UI.UpdatePanel upErrorMessage;

    protected global::AjaxControlToolkit.ModalPopupExtender mpeErrorMessage;

    protected global::AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
}
