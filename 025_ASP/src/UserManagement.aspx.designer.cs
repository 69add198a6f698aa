public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Literal Literal1;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.HiddenField hdnDefaultTimeout;
    
    protected global::System.Web.UI.WebControls.Literal Literal2;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Button btnAddUser;
    
    protected global::AjaxControlToolkit.ModalPopupExtender btnAddUser_ModalPopupExtender;
    
    protected global::System.Web.UI.WebControls.ListBox listUsers;
    
    protected global::System.Web.UI.UpdatePanel userListUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Button btnEditUser;
    
    protected global::System.Web.UI.WebControls.Button btnRemoveUser;
    
    protected global::AjaxControlToolkit.ConfirmButtonExtender btnRemoveUser_ConfirmButtonExtender;
    
    protected global::System.Web.UI.UpdatePanel RemoveUserUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Panel Panel1;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label lblAddUserError;
    
    protected global::System.Web.UI.UpdatePanel addUserErrorUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Label Label1;
    
    protected global::System.Web.UI.WebControls.TextBox txtUName;
    
    protected global::System.Web.UI.UpdatePanel userNameUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Label Label2;
    
    protected global::System.Web.UI.WebControls.DropDownList groupDropDownList;
    
    protected global::System.Web.UI.UpdatePanel groupDDUpdatePanel;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlStartPage;
    
    protected global::System.Web.UI.UpdatePanel upStartPage;
    
    protected global::System.Web.UI.WebControls.Label Label9;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlUserTimeoutSelect;
    
    protected global::System.Web.UI.UpdatePanel UserTimeoutUpdatePanel;
    
    protected global::System.Web.UI.WebControls.TextBox txtUserEmail;
    
    protected global::System.Web.UI.UpdatePanel upUserEmail;
    
    protected global::System.Web.UI.WebControls.Label Label12;
    
    protected global::System.Web.UI.WebControls.CheckBox cbEmailTicketChanges;
    
    protected global::System.Web.UI.UpdatePanel upUserEmailConfig;
    
    protected global::System.Web.UI.WebControls.Button btnUAdd;
    
    protected global::System.Web.UI.UpdatePanel modalUserUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Button btnUCancel;
    
    protected global::System.Web.UI.WebControls.Panel UserPanel;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Button btnAddGroup;
    
    protected global::AjaxControlToolkit.ModalPopupExtender btnAddGroup_ModalPopupExtender;
    
    protected global::System.Web.UI.WebControls.ListBox listGroups;
    
    protected global::System.Web.UI.UpdatePanel groupListUpdatePanel;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SMUser_Types;
    
    protected global::System.Web.UI.WebControls.Button btnEditGroup;
    
    protected global::System.Web.UI.WebControls.Button btnRemoveGroup;
    
    protected global::AjaxControlToolkit.ConfirmButtonExtender btnRemoveGroup_ConfirmButtonExtender;
    
    protected global::System.Web.UI.UpdatePanel RemoveGroupUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Panel Panel2;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label lblAddGroupError;
    
    protected global::System.Web.UI.UpdatePanel addGroupErrorUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Label Label4;
    
    protected global::System.Web.UI.WebControls.TextBox txtGroupName;
    
    protected global::System.Web.UI.WebControls.Label Label5;
    
    protected global::System.Web.UI.WebControls.CheckBoxList featureList;
    
    protected global::System.Web.UI.UpdatePanel featuresUpdatePanel;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SMFeatures;
    
    protected global::System.Web.UI.WebControls.Label Label8;
    
    protected global::System.Web.UI.WebControls.CheckBoxList siteList;
    
    protected global::System.Web.UI.UpdatePanel siteUsageUpdatePanel;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SMSites;
    
    protected global::System.Web.UI.WebControls.Button btnGAdd;
    
    protected global::System.Web.UI.UpdatePanel modalGroupUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Button btnGCancel;
    
    protected global::System.Web.UI.WebControls.Panel groupPanel;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label lblErrorPopUp;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanelTemp;
    
    protected global::System.Web.UI.WebControls.Button btnNoSelectOk;
    
    protected global::System.Web.UI.WebControls.Panel ErrorPanel;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.LinkButton btnErrorDisp;
    
    protected global::AjaxControlToolkit.ModalPopupExtender errorModal;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.LinkButton btnEditUserDisp;
    
    protected global::AjaxControlToolkit.ModalPopupExtender editUserModal;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.LinkButton btnEditGroupDisp;
    
    protected global::AjaxControlToolkit.ModalPopupExtender editGroupModal;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label Label3;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected global::System.Web.UI.WebControls.Label Label6;
    
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    
    protected global::System.Web.UI.WebControls.Label Label7;
    
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    
    protected global::System.Web.UI.WebControls.Button Button1;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    
    protected global::System.Web.UI.WebControls.Button Button2;
    
    protected global::System.Web.UI.WebControls.Panel editGroupPanel;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label Label13;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlSiteSelect;
    
    protected global::System.Web.UI.UpdatePanel upSiteSelect;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlGroupSelect;
    
    protected global::System.Web.UI.UpdatePanel upGroupSelect;
    
    protected global::System.Web.UI.WebControls.Button btnSaveAssignment;
    
    protected global::System.Web.UI.WebControls.Button btnClearChanges;
    
    protected global::System.Web.UI.WebControls.Label lblConfirm;
    
    protected global::System.Web.UI.WebControls.Panel panelActions;
    
    protected global::System.Web.UI.UpdatePanel upActions;
    
    protected global::System.Web.UI.WebControls.Label lblUserAccess;

    protected global::System.Web.UI.WebControls.GridView grdAccessAssignment;

    protected global::System.Web.UI.WebControls.Label lblUserLocationAccess;

    protected global::System.Web.UI.WebControls.GridView grdAccessLocation;

    protected global::System.Web.UI.WebControls.Label lblAutoTicketingRules;

    protected global::System.Web.UI.WebControls.GridView grdAutoTicketing;

    protected global::System.Web.UI.WebControls.HiddenField hdnSaveConfirm;
    
    protected global::System.Web.UI.UpdatePanel upAccessAssignment;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label Label10;
    
    protected global::System.Web.UI.WebControls.ListBox lbBlockedADGroups;
    
    protected global::System.Web.UI.WebControls.Button btnAllowADGroup;
    
    protected global::System.Web.UI.WebControls.Label Label11;
    
    protected global::System.Web.UI.WebControls.ListBox lbAllowedADGroups;
    
    protected global::System.Web.UI.WebControls.Panel PanelSelfServiceUsers;
    
    protected global::System.Web.UI.WebControls.Button btnBlockADGroup;

    protected global::System.Web.UI.WebControls.HyperLink hlSelfService;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rblAllowAllOrFollowing;
}

public partial class UserManagement {
    
    protected global::System.Web.UI.WebControls.Label lblSelfServiceLocationExplanation;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlSiteList;
    
    protected global::System.Web.UI.WebControls.Label lblBlockedLocations;
    
    protected global::System.Web.UI.WebControls.ListBox lstBlocked;
    
    protected global::System.Web.UI.WebControls.Button btnAllowLocations;
    
    protected global::System.Web.UI.WebControls.Button btnBlockLocations;
    
    protected global::System.Web.UI.WebControls.Label lblAllowedLocations;
    
    protected global::System.Web.UI.WebControls.ListBox lstAllowed;
    
    protected global::System.Web.UI.WebControls.Panel PanelSelfServiceLocations;
    
    protected global::System.Web.UI.UpdatePanel updatePanelLocations;
    
    protected global::AjaxControlToolkit.TabContainer tabcontainerMain;
}
