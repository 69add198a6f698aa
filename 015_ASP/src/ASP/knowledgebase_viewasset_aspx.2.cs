/*
 * Builds the control tree for an asset view page: an outer 780-pixel tab container, the nested tab
 * containers inside it, and a few standalone labels and icon links. Each builder creates one
 * control, stores it in the page field of the same name, applies the page's stylesheet skin, and
 * then sets its ID, text and attributes. Tab panels do not build their content right away. Each
 * one gets a CompiledTemplateBuilder that wraps a void __BuildControl__controlNN method, and that
 * method runs only when the panel instantiates its template. Because of this, the fields for the
 * inner divs and nested containers stay unassigned until then. All visible header, label and
 * tooltip text comes from the global "SMResources" resource set and is read under the current UI
 * culture.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class knowledgebase_viewasset_aspx : global::KnowledgeBase_viewAsset, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills TabPanel4's content template. It receives the template container and adds, in
        /// order: a whitespace literal, the TabContainer returned by __BuildControlTabContainer1,
        /// and another whitespace literal. It runs through the template delegate set up in
        /// __BuildControlTabPanel4, so the nested container is built only when that panel
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            // The container is cast to IParserAccessor so children are added the same way parsed
            // markup would add them. The receiving control's own AddParsedSubObject then decides
            // how each child is stored.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                        "));
            AjaxControlToolkit.TabContainer __ctrl1;
            // The nested container is built first and added between the two literals, so the
            // whitespace around it is kept in render order.
            __ctrl1 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
        }
        
        /// <summary>
        /// Creates the tab panel whose header comes from the "ReportTypeAssetDetailsLabel"
        /// resource. Its content is deferred to __BuildControl__control6 through a compiled
        /// template. The returned panel becomes the first tab of AssetTotalInfoContainer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel4() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 48 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // The page field points at this instance before anything else is set on it, so code
            // that reads TabPanel4 sees the same object the container receives. Calling the
            // builder again replaces the field with a new panel.
            this.TabPanel4 = __ctrl;
            
            #line default
            #line hidden
            // The stylesheet skin is applied before ID, template and header are set, so each
            // explicit assignment below overrides any matching skin value instead of being
            // overwritten by it.
            __ctrl.ApplyStyleSheetSkin(this);
            // Wrapping the method in a BuildTemplateMethod delegate builds nothing yet. The
            // delegate is invoked with a container each time the template is instantiated.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "TabPanel4";
            #line 46 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // The resource value is an object. Convert.ToString turns it into the header text
            // using the current culture, and a null lookup result becomes an empty string, not an
            // exception.
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "ReportTypeAssetDetailsLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds device information inside TabPanel6's template. It is a plain
        /// HtmlGenericControl rendered as a div element, so its content has to be added or written
        /// at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_DeviceInformation() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 60 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // This field stays null until TabPanel6 instantiates its template, because this
            // builder is reached only through __BuildControl__control96.
            this.deviceDetails_DeviceInformation = __ctrl;
            
            #line default
            #line hidden
            // Setting TemplateControl ties the div to this page, so anything that resolves paths
            // or resources through the div's template control uses this page.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "deviceDetails_DeviceInformation";
            #line 54 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 54 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            // The class "PopInnerDiv" and the fixed 780 by 420 pixel size are set above as raw
            // HTML attributes through IAttributeAccessor, so they are written to the tag as-is
            // rather than through a style object.
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for TabPanel6. It places the device-information div between two whitespace
        /// literals inside the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldeviceDetails_DeviceInformation();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the first tab of DeviceDetailsTabContainer, headed by the
        /// "DeviceInformationText" resource. The same order applies here: skin first, then
        /// template, ID and header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel6() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 68 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Assigned right after construction, so TabPanel6 refers to the panel that
            // DeviceDetailsTabContainer adds as its first tab.
            this.TabPanel6 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            // The content comes from __BuildControl__control96, which builds
            // deviceDetails_DeviceInformation only when this panel instantiates the template.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "TabPanel6";
            #line 66 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DeviceInformationText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for cellular information. It is styled exactly like the
        /// device-information div: class "PopInnerDiv" and 780 by 420 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_CellularInformation() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 78 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // This field is populated only once TabPanel7's template is instantiated through
            // __BuildControl__control97.
            this.deviceDetails_CellularInformation = __ctrl;
            
            #line default
            #line hidden
            // Binds the div to this page as its template control, the same as every other inner
            // div on the page.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "deviceDetails_CellularInformation";
            #line 74 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 74 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for TabPanel7. It wraps the cellular-information div in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldeviceDetails_CellularInformation();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the second tab of DeviceDetailsTabContainer, headed by
        /// "CellularInformationText", with deferred content from __BuildControl__control97.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel7() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 88 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.TabPanel7 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            // Holds only a delegate to __BuildControl__control97. Swapping this delegate changes
            // what the second device tab shows, without touching the panel itself.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "TabPanel7";
            #line 86 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "CellularInformationText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for installed applications. Its styling matches the other inner divs so
        /// every tab body has the same 780 by 420 pixel box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_InstalledApplications() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 96 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Stays unassigned until TabPanel10's template is instantiated through
            // __BuildControl__control98.
            this.deviceDetails_InstalledApplications = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "deviceDetails_InstalledApplications";
            #line 92 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 92 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for TabPanel10. It places the installed-applications div between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldeviceDetails_InstalledApplications();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the third tab of DeviceDetailsTabContainer, headed by
        /// "InstalledApplicationsText", with deferred content from __BuildControl__control98.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel10() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 106 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.TabPanel10 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control98));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "TabPanel10";
            #line 104 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Read under CurrentCulture like every other header here. A null resource value yields
            // an empty tab header.
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "InstalledApplicationsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for recent users. It is the content of the fourth device tab, which,
        /// unlike its siblings, has no ID and no page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_RecentUsers() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 114 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Filled in only when the fourth device tab instantiates its template through
            // __BuildControl__control100.
            this.deviceDetails_RecentUsers = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "deviceDetails_RecentUsers";
            #line 110 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 110 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the fourth device tab. It wraps deviceDetails_RecentUsers in
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldeviceDetails_RecentUsers();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the fourth device tab, headed by "ActivityText". No ID is set and no page field
        /// holds it, so its client ID is assigned automatically and page code can reach it only
        /// through the container's children, not by a fixed name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control99() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            __ctrl.ApplyStyleSheetSkin(this);
            // Its content is the recent-users div from __BuildControl__control100, built when this
            // panel instantiates its template.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control100));
            __ctrl.ContentTemplate = __template;
            #line 123 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "ActivityText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested tab container for device details. It adds four panels in this order:
        /// device information, cellular information, installed applications and activity. That call
        /// order is the order in which the tabs appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlDeviceDetailsTabContainer() {
            AjaxControlToolkit.TabContainer __ctrl;
            __ctrl = new AjaxControlToolkit.TabContainer();
            #line 50 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // The field is set before the child panels are built, so DeviceDetailsTabContainer
            // already refers to this instance while its tabs are being added.
            this.DeviceDetailsTabContainer = __ctrl;
            
            #line default
            #line hidden
            // Unlike the outermost container, this nested container gets TemplateControl set to
            // the page, the same as the inner divs.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "DeviceDetailsTabContainer";
            // Child panels go in through IParserAccessor, the path markup parsing uses. Each panel
            // is built by its own builder just before it is added.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl1;
            __ctrl1 = this.__BuildControlTabPanel6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControlTabPanel7();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl3;
            __ctrl3 = this.__BuildControlTabPanel10();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl4;
            // The fourth tab comes from __BuildControl__control99, so it carries no ID of its own,
            // unlike the three panels added before it.
            __ctrl4 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for TabPanelRootDeviceDetails. It builds the whole
        /// DeviceDetailsTabContainer, with all four of its tabs, only when that root panel
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            AjaxControlToolkit.TabContainer __ctrl1;
            __ctrl1 = this.__BuildControlDeviceDetailsTabContainer();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates the second tab of the outer container, headed by "DeviceDetailsText". Its
        /// content is the nested device-details tab container, supplied lazily by
        /// __BuildControl__control95.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanelRootDeviceDetails() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 48 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Assigned at construction, while DeviceDetailsTabContainer and the panels inside it
            // wait until this panel's template is instantiated.
            this.TabPanelRootDeviceDetails = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            // This delegate is the only link from the outer tab to the nested device container.
            // Until it runs, none of the device fields are set.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control95));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "TabPanelRootDeviceDetails";
            #line 133 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DeviceDetailsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for detailed system information, the body of the first system-details
        /// tab. It uses the shared "PopInnerDiv" class and the 780 by 420 pixel size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_SystemDetails() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 146 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Set only when the first system-details tab instantiates its template through
            // __BuildControl__control103.
            this.detailPopupInnerDiv_SystemDetails = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "detailPopupInnerDiv_SystemDetails";
            #line 142 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 142 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the first system-details tab. It wraps
        /// detailPopupInnerDiv_SystemDetails in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control103(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldetailPopupInnerDiv_SystemDetails();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the first system-details tab, headed by "DashboardPopupTitleDetailedSystemInfo".
        /// Like every tab in SystemDetailsTabContainer, it has no ID and no page field, so it can
        /// only be found through the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control102() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            __ctrl.ApplyStyleSheetSkin(this);
            // The content is built lazily by __BuildControl__control103.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control103));
            __ctrl.ContentTemplate = __template;
            #line 151 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardPopupTitleDetailedSystemInfo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for hardware information, styled like the other inner divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Hardware() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 164 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Populated only once the hardware tab instantiates its template through
            // __BuildControl__control105.
            this.detailPopupInnerDiv_Hardware = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "detailPopupInnerDiv_Hardware";
            #line 160 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 160 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the hardware tab. It places detailPopupInnerDiv_Hardware between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control105(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldetailPopupInnerDiv_Hardware();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the hardware tab, headed by "HardwareText", with an automatically assigned ID
        /// and lazy content from __BuildControl__control105.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control104() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control105));
            __ctrl.ContentTemplate = __template;
            #line 169 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "HardwareText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for network information, with the same class and fixed size as the other
        /// tab bodies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Network() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 182 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Assigned only when the network tab instantiates its template through
            // __BuildControl__control107.
            this.detailPopupInnerDiv_Network = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "detailPopupInnerDiv_Network";
            #line 178 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 178 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the network tab. It wraps detailPopupInnerDiv_Network in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldetailPopupInnerDiv_Network();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the network tab, headed by "DashboardPopupTitleNetworkInfo", with lazy content
        /// from __BuildControl__control107.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control106() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107));
            __ctrl.ContentTemplate = __template;
            #line 187 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardPopupTitleNetworkInfo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for storage information, styled like its sibling divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Storage() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 200 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Left unset until the storage tab instantiates its template through
            // __BuildControl__control109.
            this.detailPopupInnerDiv_Storage = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "detailPopupInnerDiv_Storage";
            #line 196 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 196 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the storage tab. It places detailPopupInnerDiv_Storage between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldetailPopupInnerDiv_Storage();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the storage tab, headed by "DashboardPopupTitleStorageInfo", with lazy content
        /// from __BuildControl__control109.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control108() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control109));
            __ctrl.ContentTemplate = __template;
            #line 205 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardPopupTitleStorageInfo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the div for application information, the body of the last system-details tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Apps() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 218 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Set only when the application tab instantiates its template through
            // __BuildControl__control111.
            this.detailPopupInnerDiv_Apps = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "detailPopupInnerDiv_Apps";
            #line 214 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PopInnerDiv");
            #line 214 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the application tab. It wraps detailPopupInnerDiv_Apps in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldetailPopupInnerDiv_Apps();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Creates the application tab, headed by "DashboardPopupTitleAppInfo", with lazy content
        /// from __BuildControl__control111.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control110() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111));
            __ctrl.ContentTemplate = __template;
            #line 223 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardPopupTitleAppInfo"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested tab container for system details. It adds five panels in this order:
        /// detailed system information, hardware, network, storage and applications. Reordering
        /// these calls reorders the tabs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlSystemDetailsTabContainer() {
            AjaxControlToolkit.TabContainer __ctrl;
            __ctrl = new AjaxControlToolkit.TabContainer();
            #line 137 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Assigned before the five panels are built, so the field refers to this instance
            // while the tabs are being added.
            this.SystemDetailsTabContainer = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "SystemDetailsTabContainer";
            // Each panel is built right before it is added, and each one only wraps a template, so
            // the five inner divs are not created here.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl1;
            __ctrl1 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl3;
            __ctrl3 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl4;
            __ctrl4 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TabPanel __ctrl5;
            __ctrl5 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for TabPanelRootSystemDetails. It builds the entire
        /// SystemDetailsTabContainer only when that root panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            AjaxControlToolkit.TabContainer __ctrl1;
            __ctrl1 = this.__BuildControlSystemDetailsTabContainer();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates the third tab of the outer container, headed by "SystemDetailsText". Its content
        /// is the nested system-details tab container, supplied lazily by
        /// __BuildControl__control101.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanelRootSystemDetails() {
            AjaxControlToolkit.TabPanel __ctrl;
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line 48 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.TabPanelRootSystemDetails = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            // Until this delegate runs, SystemDetailsTabContainer and its five inner divs remain
            // unset.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control101));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "TabPanelRootSystemDetails";
            #line 131 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SystemDetailsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the outermost tab container, which holds three top-level tabs: asset details,
        /// device details and system details. Only those three panels are created here. All the
        /// nested content waits for each panel's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlAssetTotalInfoContainer() {
            AjaxControlToolkit.TabContainer __ctrl;
            __ctrl = new AjaxControlToolkit.TabContainer();
            #line 43 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // The field is set before the width and child panels, so AssetTotalInfoContainer
            // refers to this instance throughout its setup.
            this.AssetTotalInfoContainer = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "AssetTotalInfoContainer";
            #line 43 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // A width of 780 pixels matches the fixed 780-pixel width given to every inner div, so
            // the tab bodies fill the outer container horizontally.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(780D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel __ctrl1;
            // The panel added first becomes the first tab. Here that is TabPanel4, followed by the
            // device-details and system-details root panels.
            __ctrl1 = this.__BuildControlTabPanel4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControlTabPanelRootDeviceDetails();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel __ctrl3;
            __ctrl3 = this.__BuildControlTabPanelRootSystemDetails();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a bold label whose text comes from the "Features_RemoteConsole_Text" resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 225 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.Label15 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label15";
            #line 229 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Bold is set after the skin has been applied, so it overrides any font weight the
            // skin sets for labels.
            __ctrl.Font.Bold = true;
            #line 227 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // A null resource value gives the label empty text.
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "Features_RemoteConsole_Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the remote-desktop link, which renders as an image inside an anchor and opens in
        /// a new browsing context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlRemoteDesktopIcon() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            #line 236 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.RemoteDesktopIcon = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            #line 234 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // The "~/" prefix is resolved against the application root when the link renders, so
            // the image path does not depend on where this page sits.
            __ctrl.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
            __ctrl.ID = "RemoteDesktopIcon";
            #line 237 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // "_blank" makes the browser open the link in a new window or tab.
            __ctrl.Target = "_blank";
            #line 235 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // The tooltip text comes from the "DashboardRemoteDesktopTooltip" resource under the
            // current culture.
            __ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardRemoteDesktopTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the remote-console link. It is set up like the remote-desktop link but uses its
        /// own icon and the "DashboardRemoteConsoleTooltip" tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlRemoteConsoleIcon() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            #line 243 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.RemoteConsoleIcon = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            #line 241 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            // Also resolved from the application root through the "~/" prefix.
            __ctrl.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
            __ctrl.ID = "RemoteConsoleIcon";
            #line 244 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.Target = "_blank";
            #line 242 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardRemoteConsoleTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a label whose text comes from the "DisabledText" resource. It starts out hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRemoteIconsDisabled() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 250 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            this.lblRemoteIconsDisabled = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblRemoteIconsDisabled";
            // A control with Visible set to false renders no markup, so this text appears only
            // after Visible is set to true at some later point in the request.
            __ctrl.Visible = false;
            #line 251 "neurons/App_Web_knowledgebase_viewasset.aspx.wqvltbgz.cs"
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DisabledText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
    }
}
