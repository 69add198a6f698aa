namespace ASP {
    
    // The members of ~/Administration/_userManagement.aspx's generated class that the other pieces call and no piece
    // holds under that name: the __BuildControl… names join the builders the layout pieces (usermanagement.aspx.layout*.cs)
    // hold under names of their own; the control fields are typed as those builders assign them; the class's static state.
    public partial class administration__usermanagement_aspx {
        
        /// <summary>
        /// Each field's type has to match what its builder assigns to it. Changing a field's type
        /// here without changing the builder breaks that assignment.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        protected global::System.Web.UI.WebControls.Literal literalPageSubTitle;
        
        protected global::System.Web.UI.WebControls.Label Label14;
        
        protected global::System.Web.UI.WebControls.Label Label16;
        
        protected global::System.Web.UI.WebControls.TextBox txtUserDisplayName;
        
        protected global::System.Web.UI.WebControls.Panel userPanel;
        
        protected global::System.Web.UI.WebControls.CustomValidator validateGroupName;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        
        protected global::System.Web.UI.WebControls.Button btnCancelGroup;
        
        protected global::System.Web.UI.WebControls.HiddenField hdnLoggedInUsers;
        
        protected global::System.Web.UI.UpdatePanel upLoggedInUsers;
        
        protected global::System.Web.UI.WebControls.Button hdnBtn5;
        
        protected global::System.Web.UI.WebControls.Button btnChangedSavedOK;
        
        protected global::System.Web.UI.WebControls.Panel PanelChangesSaved;
        
        protected global::System.Web.UI.WebControls.Button hdnBtnError;
        
        protected global::System.Web.UI.WebControls.Button btnErrorOK;
        
        protected global::System.Web.UI.WebControls.Panel panelErrorMessage;
        
        // FrameworkInitialize reads the class's static state by these names; the constructor (usermanagement.aspx.layout.cs) keeps it.
        private static object @__stringResource {
            get { return stringResource; }
        }
        
        private static object @__fileDependencies {
            get { return fileDependencies; }
        }
        
        // The page's string resource block (its long static markup, read by offset) was part of the compiled assembly,
        // not of the sources: this build has none, so the resource-based chunks render nothing (Mono's own
        // TemplateControl.ReadStringResource would throw "Unable to load the string resources").
        protected new object ReadStringResource() {
            // Being declared new, this hides ReadStringResource rather than overriding it. Only
            // calls made through this class's type get null; a call made through a TemplateControl
            // reference still reaches the base method.
            return null;
        }
        
        // head and form
        
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            // Each __BuildControl… member only forwards. The control it returns comes from the
            // named builder, so any change to what gets built belongs in that builder, not here.
            return this.BuildHead1();
        }
        
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            return this.BuildScriptManager1();
        }
        
        private global::System.Web.UI.WebControls.Literal @__BuildControlliteralPageSubTitle() {
            return this.BuildPageSubTitleLiteral();
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDefaultTimeout() {
            return this.BuildDefaultTimeoutField();
        }
        
        /// <summary>
        /// The numbered names are the ones the other pieces call. Renaming one breaks the call but
        /// not the builder behind it.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control7() {
            return this.BuildGroupsLiteral();
        }
        
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control8() {
            return this.BuildUsersLiteral();
        }
        
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control9() {
            return this.BuildUserAccessLiteral();
        }
        
        // groups grid (upGroups)
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAddGroup() {
            return this.BuildAddGroupButton();
        }
        
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control12() {
            return this.BuildGroupSelectColumn();
        }
        
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control18() {
            return this.BuildGroupNameColumn();
        }
        
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            return this.BuildGroupDescriptionColumn();
        }
        
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            return this.BuildGroupStatusColumn();
        }
        
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control36() {
            return this.BuildGroupLastModifiedColumn();
        }
        
        /// <summary>
        /// This column is a BoundField, unlike its neighbours. The forwarder's return type has to
        /// follow the builder's.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control41() {
            return this.BuildGroupRightsColumn();
        }
        
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control42() {
            return this.BuildAdministrationColumn();
        }
        
        // the asset management column (__BuildControl__control47)
        
        private void @__BuildControl__control48(global::System.Web.UI.Control @__ctrl) {
            this.BuildAssetManagementHeader(@__ctrl);
        }
        
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control51() {
            return this.BuildAssetManagementCheckBox();
        }
        
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControl__control52() {
            return this.BuildAssetDashboardButton();
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control53() {
            return this.BuildAssetDashboardField();
        }
        
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControl__control54() {
            return this.BuildAssetDeleteButton();
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control55() {
            return this.BuildAssetDeleteField();
        }
        
        // the add-user dialog (userPanel)
        
        private global::System.Web.UI.WebControls.TextBox BuildTxtUserName() {
            // In the add-user dialog the direction is reversed. The layout pieces call the
            // readable name, and the __BuildControl… member is held elsewhere. Renaming either
            // side breaks the other.
            return this.@__BuildControltxtUserName();
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator BuildUserNameRequiredValidator() {
            // Same reversal: the validator's builder lives under __control201, and this readable
            // name forwards to it.
            return this.@__BuildControl__control201();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControluserNameUpdatePanel() {
            return this.BuildUserNameUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            return this.BuildDisplayNameLabel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            return this.BuildDisplayNameUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControl__control206() {
            return this.BuildSelectGroupLabel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlgroupDDUpdatePanel() {
            return this.BuildGroupUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControl__control208() {
            return this.BuildDefaultHomepageLabel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupStartPage() {
            return this.BuildStartPageUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            return this.BuildSessionTimeoutLabel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlUserTimeoutUpdatePanel() {
            return this.BuildUserTimeoutUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControl__control232() {
            return this.BuildEmailLabel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupUserEmail() {
            return this.BuildUserEmailUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel16() {
            return this.BuildTicketNotificationsLabel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlupUserEmailConfig() {
            return this.BuildUserEmailConfigUpdatePanel();
        }
        
        private global::System.Web.UI.UpdatePanel @__BuildControlmodalUserUpdatePanel() {
            return this.BuildModalUserUpdatePanel();
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUCancel() {
            return this.BuildCancelButton();
        }
    }
}
