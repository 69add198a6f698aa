/*
 * Builds part of the Ticketing page's control tree: a details popup with system and device tabs,
 * and a dialog for closing selected tickets with a comment. Each builder creates one control,
 * stores it in the page field of the same name, applies the stylesheet skin, sets ID, text and
 * style, and returns it. Container builders call child builders and interleave them with literal
 * markup through IParserAccessor.AddParsedSubObject, so call order is render order. Tab panels and
 * the update panel get their content from template methods that run only when the container
 * instantiates its template. Visible texts come from the SMResources global resources.
 */
namespace ASP
{
	using System;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Diagnostics;
	
	
	public partial class ticketing_aspx : Ticketing, global::System.Web.IHttpHandler {
		
		#line hidden
        
        /// <summary>
        /// Creates the Hardware tab of the system-details container, headed by the SMResources
        /// HardwareText string. Its body comes from __BuildControl__control264 through a
        /// CompiledTemplateBuilder, so the tab has no children until it instantiates that template.
        /// The TabPanel3 field is set before any property, so page code and this builder share one
        /// instance.
        /// </summary>
        [DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel3 = @__ctrl;
			// The skin is applied before ID and HeaderText are set, so these explicit values win
			// over matching skin values; moving this call below them would let the skin overwrite
			// them.
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control264));
			@__ctrl.ID = "TabPanel3";
			// Convert.ToString returns an empty string for a null object, so a missing resource
			// key gives a blank tab header instead of an exception; the lookup itself follows the
			// current UI culture.
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HardwareText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates an empty div for the Network tab and exposes it through the
		/// detailPopupInnerDiv_Network field. It is built with no children, so anything it shows
		/// must be added to it through that field after this runs.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Network() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 1756 "..\..\Ticketing.aspx"
			this.detailPopupInnerDiv_Network = @__ctrl;
			
			#line default
			#line hidden
			// TemplateControl points the div at this page, because it is created inside a tab's
			// template rather than directly under the page.
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "detailPopupInnerDiv_Network";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the Network tab: whitespace, the network div, then more whitespace. It
		/// runs each time TabPanel4 instantiates its content template, with the tab's content
		/// container passed in as __ctrl.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control265(global::System.Web.UI.Control __ctrl) {
			// The container is handled through IParserAccessor so children are appended exactly as
			// parsed markup would be, in the order of these calls.
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 1725 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 1726 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			// Building the div here also rebinds the detailPopupInnerDiv_Network field to this new
			// instance.
			@__ctrl1 = this.__BuildControldetailPopupInnerDiv_Network();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1757 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the Network tab, headed by the DashboardPopupTitleNetworkInfo resource, with
		/// __BuildControl__control265 as its content template. It becomes the third tab added to
		/// SystemDetailsTabContainer.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel4() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel4 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control265));
			@__ctrl.ID = "TabPanel4";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleNetworkInfo"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the empty Storage div and exposes it through detailPopupInnerDiv_Storage; like
		/// the Network div it has no children and only an ID, so its contents come from code that
		/// uses the field.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Storage() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 1777 "..\..\Ticketing.aspx"
			this.detailPopupInnerDiv_Storage = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "detailPopupInnerDiv_Storage";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the Storage tab; it wraps the storage div in whitespace literals and
		/// runs when TabPanel5 instantiates its content, rebinding the detailPopupInnerDiv_Storage
		/// field each time.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control266(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 1746 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 1747 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			@__ctrl1 = this.__BuildControldetailPopupInnerDiv_Storage();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1778 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the Storage tab, headed by the DashboardPopupTitleStorageInfo resource, with
		/// __BuildControl__control266 supplying its content. Changing the template method here
		/// changes which div the tab shows.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel5() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel5 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control266));
			@__ctrl.ID = "TabPanel5";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleStorageInfo"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the empty Apps div and exposes it through detailPopupInnerDiv_Apps; it carries
		/// no class or style, so any styling comes from the skin, the tab or page styles.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Apps() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 1825 "..\..\Ticketing.aspx"
			this.detailPopupInnerDiv_Apps = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "detailPopupInnerDiv_Apps";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the Apps tab: whitespace, the apps div, whitespace. It runs when
		/// TabPanel6 instantiates its content.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control267(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 1794 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 1795 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			@__ctrl1 = this.__BuildControldetailPopupInnerDiv_Apps();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1826 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the Apps tab, headed by the DashboardPopupTitleAppInfo resource, with
		/// __BuildControl__control267 supplying its content. It is the last tab added to
		/// SystemDetailsTabContainer.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel6() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel6 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control267));
			@__ctrl.ID = "TabPanel6";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleAppInfo"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the system-details tab container and adds five tabs in this order: TabPanel2,
		/// Hardware, Network, Storage, Apps. Tab order on screen and any index-based access to its
		/// Tabs collection follow these AddParsedSubObject calls, so moving one call reorders the
		/// tabs and shifts every later index by one.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabContainer __BuildControlSystemDetailsTabContainer() {
			global::AjaxControlToolkit.TabContainer @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabContainer();
			this.SystemDetailsTabContainer = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "SystemDetailsTabContainer";
			// The container itself is the parser target here, so each tab and whitespace literal
			// becomes a direct child of the TabContainer.
			global::System.Web.UI.IParserAccessor __parser = @__ctrl;
			
			#line 1713 "..\..\Ticketing.aspx"
			// Whitespace literals between the tabs only shape the HTML text; they render no
			// visible element.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1714 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl1;
			@__ctrl1 = this.__BuildControlTabPanel2();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1781 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1782 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl2;
			@__ctrl2 = this.__BuildControlTabPanel3();
			__parser.AddParsedSubObject(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 1760 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1761 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl3;
			@__ctrl3 = this.__BuildControlTabPanel4();
			__parser.AddParsedSubObject(@__ctrl3);
			
			#line default
			#line hidden
			
			#line 1781 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1782 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl4;
			@__ctrl4 = this.__BuildControlTabPanel5();
			__parser.AddParsedSubObject(@__ctrl4);
			
			#line default
			#line hidden
			
			#line 1829 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1830 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl5;
			@__ctrl5 = this.__BuildControlTabPanel6();
			__parser.AddParsedSubObject(@__ctrl5);
			
			#line default
			#line hidden
			
			#line 1833 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                    "));
			
			#line default
			#line hidden
			// The container is returned with its five tabs attached; detailPopupPanel adds it
			// ahead of the device-details container.
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the Device Information div with CSS class PopInnerDiv and exposes it through
		/// deviceDetails_DeviceInformation; it has no children here, so its content is filled
		/// through the field.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_DeviceInformation() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 1879 "..\..\Ticketing.aspx"
			this.deviceDetails_DeviceInformation = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "deviceDetails_DeviceInformation";
			// The class attribute is written as a raw HTML attribute, so it is rendered as given
			// and is not merged with any CssClass from a skin.
			@__ctrl.Attributes["class"] = "PopInnerDiv";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the Device Information tab: whitespace, the device information div,
		/// whitespace. It runs when TabPanel7 instantiates its content and rebinds the
		/// deviceDetails_DeviceInformation field to the new div.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control268(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 556 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 557 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			@__ctrl1 = this.__BuildControldeviceDetails_DeviceInformation();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1880 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the Device Information tab, headed by the DeviceInformationText resource, with
		/// __BuildControl__control268 supplying its content. It is the first tab added to
		/// DeviceDetailsTabContainer.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel7() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel7 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control268));
			@__ctrl.ID = "TabPanel7";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeviceInformationText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the Cellular Information div with class PopInnerDiv and exposes it through
		/// deviceDetails_CellularInformation; it starts empty.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_CellularInformation() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 2017 "..\..\Ticketing.aspx"
			this.deviceDetails_CellularInformation = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "deviceDetails_CellularInformation";
			@__ctrl.Attributes["class"] = "PopInnerDiv";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the Cellular Information tab, run when TabPanel8 instantiates its
		/// content; it places the cellular div between two whitespace literals.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control269(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 594 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 595 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			@__ctrl1 = this.__BuildControldeviceDetails_CellularInformation();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 2018 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the Cellular Information tab, headed by the CellularInformationText resource,
		/// with __BuildControl__control269 supplying its content.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel8() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel8 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control269));
			@__ctrl.ID = "TabPanel8";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CellularInformationText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the Installed Applications div with class PopInnerDiv and exposes it through
		/// deviceDetails_InstalledApplications; it starts empty.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_InstalledApplications() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 631 "..\..\Ticketing.aspx"
			this.deviceDetails_InstalledApplications = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "deviceDetails_InstalledApplications";
			@__ctrl.Attributes["class"] = "PopInnerDiv";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the Installed Applications tab, run when TabPanel9 instantiates its
		/// content; it places the installed-applications div between two whitespace literals.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control270(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 632 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 633 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			@__ctrl1 = this.__BuildControldeviceDetails_InstalledApplications();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 858 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the Installed Applications tab, headed by the InstalledApplicationsText
		/// resource, with __BuildControl__control270 supplying its content.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel9() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel9 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control270));
			@__ctrl.ID = "TabPanel9";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "InstalledApplicationsText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the Recent Users div with class PopInnerDiv and exposes it through
		/// deviceDetails_RecentUsers; it starts empty.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_RecentUsers() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			
			#line 900 "..\..\Ticketing.aspx"
			this.deviceDetails_RecentUsers = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "deviceDetails_RecentUsers";
			@__ctrl.Attributes["class"] = "PopInnerDiv";
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body for the tab built by __BuildControlTabPanel10; it places the recent-users
		/// div between two whitespace literals.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control271(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 901 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
			
			#line default
			#line hidden
			
			#line 902 "..\..\Ticketing.aspx"
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
			@__ctrl1 = this.__BuildControldeviceDetails_RecentUsers();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 2046 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Creates the tab whose content is the recent-users div; its header comes from the
		/// ActivityText resource, so the visible title does not follow the div's name.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel10() {
			global::AjaxControlToolkit.TabPanel @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabPanel();
			this.TabPanel10 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control271));
			@__ctrl.ID = "TabPanel10";
			@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ActivityText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Builds the device-details tab container with four tabs in this order: Device
		/// Information, Cellular Information, Installed Applications, then the Activity tab holding
		/// the recent-users div. As with the system container, the order of these calls sets tab
		/// order and tab indexes.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.TabContainer __BuildControlDeviceDetailsTabContainer() {
			global::AjaxControlToolkit.TabContainer @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.TabContainer();
			this.DeviceDetailsTabContainer = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "DeviceDetailsTabContainer";
			global::System.Web.UI.IParserAccessor __parser = @__ctrl;
			
			#line 552 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 553 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl1;
			@__ctrl1 = this.__BuildControlTabPanel7();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1884 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1885 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl2;
			@__ctrl2 = this.__BuildControlTabPanel8();
			__parser.AddParsedSubObject(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 595 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 596 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl3;
			@__ctrl3 = this.__BuildControlTabPanel9();
			__parser.AddParsedSubObject(@__ctrl3);
			
			#line default
			#line hidden
			
			#line 1884 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			
			#line default
			#line hidden
			
			#line 1885 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabPanel @__ctrl4;
			@__ctrl4 = this.__BuildControlTabPanel10();
			__parser.AddParsedSubObject(@__ctrl4);
			
			#line default
			#line hidden
			
			#line 2049 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
			
			#line default
			#line hidden
			// The finished container is returned to detailPopupPanel, which adds it after the
			// system-details container.
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the panel that holds both tab containers, system details first and device
		/// details second. Both are added unconditionally here, so which one the user sees is
		/// decided by code that changes their visibility or content later.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Panel __BuildControldetailPopupPanel() {
			global::System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Panel();
			
			#line 2051 "..\..\Ticketing.aspx"
			this.detailPopupPanel = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			// TemplateControl and skin are set before ID, matching the other builders, so the
			// explicit ID is not overridden.
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "detailPopupPanel";
			global::System.Web.UI.IParserAccessor __parser = @__ctrl;
			
			#line 1711 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    "));
			
			#line default
			#line hidden
			
			#line 1712 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabContainer @__ctrl1;
			@__ctrl1 = this.__BuildControlSystemDetailsTabContainer();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 2053 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
			
			#line default
			#line hidden
			
			#line 2054 "..\..\Ticketing.aspx"
			global::AjaxControlToolkit.TabContainer @__ctrl2;
			@__ctrl2 = this.__BuildControlDeviceDetailsTabContainer();
			__parser.AddParsedSubObject(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 2056 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body of detailPopupUpdatePanel, run when the update panel instantiates its
		/// content. It emits the popup header, a row of remote-control controls (Label16, the
		/// remote desktop and remote console links, and lblRemoteIconsDisabled), then the
		/// detailPopupPanel with both tab containers. Every child is rebuilt on each instantiation.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control262(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 1604 "..\..\Ticketing.aspx"
			// Raw HTML for a close button marked data-dismiss="modal", handled only on the client,
			// followed by an opening h4. The matching </h4> is in the next literal, so the title
			// control must stay between these two literals or the heading markup breaks.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                          \r\n                            <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\"><span aria-hidden=\"true\">&times;</span></button>\r\n                            <h4>"));
			
			#line default
			#line hidden
			
			#line 1605 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Literal @__ctrl1;
			@__ctrl1 = this.__BuildControldetailPopupTitleTd();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 1606 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h4>\r\n                        \r\n\r\n                            <!-- Remote Control -->\r\n                            <div class=\"col-sm-12\">\r\n                                "));
			
			#line default
			#line hidden
			
			#line 1609 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Label @__ctrl2;
			@__ctrl2 = this.__BuildControlLabel16();
			__parser.AddParsedSubObject(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 1609 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;\r\n                                "));
			
			#line default
			#line hidden
			
			#line 1611 "..\..\Ticketing.aspx"
			// Remote desktop and remote console links sit side by side, separated by non-breaking
			// spaces from the label and from each other.
			global::System.Web.UI.WebControls.HyperLink @__ctrl3;
			@__ctrl3 = this.__BuildControlRemoteDesktopIcon();
			__parser.AddParsedSubObject(@__ctrl3);
			
			#line default
			#line hidden
			
			#line 1611 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;\r\n                                "));
			
			#line default
			#line hidden
			
			#line 1613 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.HyperLink @__ctrl4;
			@__ctrl4 = this.__BuildControlRemoteConsoleIcon();
			__parser.AddParsedSubObject(@__ctrl4);
			
			#line default
			#line hidden
			
			#line 1613 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
			
			#line default
			#line hidden
			
			#line 1615 "..\..\Ticketing.aspx"
			// lblRemoteIconsDisabled follows the two links inside the same div, so it appears in
			// the same row as them.
			global::System.Web.UI.WebControls.Label @__ctrl5;
			@__ctrl5 = this.__BuildControllblRemoteIconsDisabled();
			__parser.AddParsedSubObject(@__ctrl5);
			
			#line default
			#line hidden
			
			#line 1617 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n\r\n                            <!-- System Details -->\r\n                            <div class=\"col-sm-12\">\r\n                                "));
			
			#line default
			#line hidden
			
			#line 1620 "..\..\Ticketing.aspx"
			// The details panel is placed inside an opened col-sm-12 div that the following
			// literal closes; both div literals must move together with it.
			global::System.Web.UI.WebControls.Panel @__ctrl6;
			@__ctrl6 = this.__BuildControldetailPopupPanel();
			__parser.AddParsedSubObject(@__ctrl6);
			
			#line default
			#line hidden
			
			#line 2059 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
			
			#line default
			#line hidden
		}
		
		/// <summary>
		/// Wraps the popup content in an UpdatePanel whose template is __BuildControl__control262.
		/// In Conditional mode it re-renders during a partial postback only when one of its
		/// triggers or child controls causes the postback or its Update method is called, so code
		/// that changes the popup's data must take one of these paths or the browser keeps the old
		/// content.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.UpdatePanel __BuildControldetailPopupUpdatePanel() {
			global::System.Web.UI.UpdatePanel @__ctrl;
			@__ctrl = new global::System.Web.UI.UpdatePanel();
			
			#line 2066 "..\..\Ticketing.aspx"
			this.detailPopupUpdatePanel = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control262));
			@__ctrl.ID = "detailPopupUpdatePanel";
			@__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the full-width container for the details popup and puts detailPopupUpdatePanel
		/// inside it between whitespace literals.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Panel __BuildControlpanelSystemDetails() {
			global::System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Panel();
			
			#line 2024 "..\..\Ticketing.aspx"
			this.panelSystemDetails = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			// Width is 100 percent of the parent; ScrollBars.Auto renders overflow:auto, so tall
			// tab content scrolls inside this panel instead of stretching the page.
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
			@__ctrl.ID = "panelSystemDetails";
			@__ctrl.CssClass = "systemDetails ";
			@__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
			// The inline padding rule is a raw style attribute, so it takes effect alongside the
			// systemDetails class regardless of what that class sets.
			@__ctrl.Attributes["style"] = "padding: 0px;";
			global::System.Web.UI.IParserAccessor __parser = @__ctrl;
			
			#line 2024 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                        "));
			
			#line default
			#line hidden
			
			#line 2067 "..\..\Ticketing.aspx"
			global::System.Web.UI.UpdatePanel @__ctrl1;
			@__ctrl1 = this.__BuildControldetailPopupUpdatePanel();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 2069 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates a server button hidden with display:none and no Click handler; it exists to be
		/// the TargetControlID of mpeCloseTickets. Since it cannot be seen, users do not open the
		/// close-tickets dialog by clicking it. Renaming its ID requires the same change in
		/// mpeCloseTickets.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Button __BuildControlhdnBtnCloseTickets() {
			global::System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Button();
			
			#line 2116 "..\..\Ticketing.aspx"
			this.hdnBtnCloseTickets = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "hdnBtnCloseTickets";
			@__ctrl.Attributes["style"] = "display:none";
			return @__ctrl;
		}
		
		/// <summary>
		/// Configures the modal dialog that shows panelCloseTickets over a modalPopupBackground
		/// overlay and repositions it when the window resizes. TargetControlID, CancelControlID and
		/// PopupControlID are plain ID strings resolved when the extender runs, so renaming
		/// hdnBtnCloseTickets, btnCancelConfirmCloseTickets or panelCloseTickets without updating
		/// these strings breaks the dialog.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::AjaxControlToolkit.ModalPopupExtender __BuildControlmpeCloseTickets() {
			global::AjaxControlToolkit.ModalPopupExtender @__ctrl;
			@__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
			
			#line 2125 "..\..\Ticketing.aspx"
			this.mpeCloseTickets = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "mpeCloseTickets";
			@__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
			@__ctrl.BackgroundCssClass = "modalPopupBackground";
			@__ctrl.TargetControlID = "hdnBtnCloseTickets";
			// The Cancel button doubles as the extender's cancel control, so clicking it closes
			// the dialog on the client; it also has its own server Click handler.
			@__ctrl.CancelControlID = "btnCancelConfirmCloseTickets";
			@__ctrl.PopupControlID = "panelCloseTickets";
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the bold, extra-small caption above the comment box, using the AddCommentText
		/// resource.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel21() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			
			#line 2150 "..\..\Ticketing.aspx"
			this.Label21 = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label21";
			@__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.FontSize.XSmall);
			@__ctrl.Font.Bold = true;
			@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AddCommentText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the multi-line comment box for closing tickets, sized at five rows by fifty
		/// columns with MaxLength set to 200. Its text reaches the server with the form when the
		/// dialog's OK button posts back.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.TextBox __BuildControltxtCloseComment() {
			global::System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TextBox();
			
			#line 2163 "..\..\Ticketing.aspx"
			this.txtCloseComment = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.Rows = 5;
			@__ctrl.Columns = 50;
			@__ctrl.MaxLength = 200;
			@__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
			@__ctrl.ID = "txtCloseComment";
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the caption for the public-comment checkbox from the MakeThisCommentPublicText
		/// resource; it is a separate Label, not the checkbox's own Text, so clicking it does not
		/// toggle the box.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControlLabel22() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			
			#line 2180 "..\..\Ticketing.aspx"
			this.Label22 = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "Label22";
			@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MakeThisCommentPublicText"), System.Globalization.CultureInfo.CurrentCulture);
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the checkbox that marks the close comment as public. It has no AutoPostBack or
		/// handler, so its state only reaches the server with the next postback, such as the OK
		/// button's.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.CheckBox __BuildControlcbPublicCloseComment() {
			global::System.Web.UI.WebControls.CheckBox @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.CheckBox();
			
			#line 2195 "..\..\Ticketing.aspx"
			this.cbPublicCloseComment = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "cbPublicCloseComment";
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the OK button of the close-tickets dialog, labelled from the OKText resource.
		/// Its click posts the form back and runs btnConfirmCloseTickets_Click, with the comment
		/// text and public flag submitted in the same request.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Button __BuildControlbtnConfirmCloseTickets() {
			global::System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Button();
			
			#line 2199 "..\..\Ticketing.aspx"
			this.btnConfirmCloseTickets = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "btnConfirmCloseTickets";
			@__ctrl.CssClass = "btn";
			@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "OKText"), System.Globalization.CultureInfo.CurrentCulture);
			
			#line 2199 "..\..\Ticketing.aspx"
			// The handler is attached while the control is built, before it joins the tree, so the
			// click event is wired before postback events are raised.
			@__ctrl.Click += new System.EventHandler(this.btnConfirmCloseTickets_Click);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the Cancel button, labelled from the CancelText resource and wired to
		/// btnCancelConfirmCloseTickets_Click; its ID must match the CancelControlID string in
		/// mpeCloseTickets.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Button __BuildControlbtnCancelConfirmCloseTickets() {
			global::System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Button();
			
			#line 2202 "..\..\Ticketing.aspx"
			this.btnCancelConfirmCloseTickets = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "btnCancelConfirmCloseTickets";
			@__ctrl.CssClass = "btn";
			@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CancelText"), System.Globalization.CultureInfo.CurrentCulture);
			
			#line 2202 "..\..\Ticketing.aspx"
			@__ctrl.Click += new System.EventHandler(this.btnCancelConfirmCloseTickets_Click);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Creates the close-tickets dialog body: a caption, the comment box, a caption and
		/// checkbox for making the comment public, then OK and Cancel, separated by line breaks. It
		/// is the PopupControlID of mpeCloseTickets.
		/// </summary>
		[DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Panel __BuildControlpanelCloseTickets() {
			global::System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Panel();
			
			#line 2139 "..\..\Ticketing.aspx"
			this.panelCloseTickets = @__ctrl;
			
			#line default
			#line hidden
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "panelCloseTickets";
			@__ctrl.CssClass = "modalPopup";
			// The panel starts with display:none so it stays hidden on page load until the modal
			// extender shows it.
			@__ctrl.Attributes["style"] = "display: none; padding:5px;";
			global::System.Web.UI.IParserAccessor __parser = @__ctrl;
			
			#line 2140 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n\r\n                "));
			
			#line default
			#line hidden
			
			#line 2142 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Label @__ctrl1;
			@__ctrl1 = this.__BuildControlLabel21();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 2142 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n\r\n                "));
			
			#line default
			#line hidden
			
			#line 2144 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.TextBox @__ctrl2;
			@__ctrl2 = this.__BuildControltxtCloseComment();
			__parser.AddParsedSubObject(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 2144 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n\r\n                "));
			
			#line default
			#line hidden
			
			#line 2146 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Label @__ctrl3;
			@__ctrl3 = this.__BuildControlLabel22();
			__parser.AddParsedSubObject(@__ctrl3);
			
			#line default
			#line hidden
			
			#line 2146 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
			
			#line default
			#line hidden
			
			#line 2148 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.CheckBox @__ctrl4;
			@__ctrl4 = this.__BuildControlcbPublicCloseComment();
			__parser.AddParsedSubObject(@__ctrl4);
			
			#line default
			#line hidden
			
			#line 2148 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n                <br />\r\n\r\n                "));
			
			#line default
			#line hidden
			
			#line 2151 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Button @__ctrl5;
			@__ctrl5 = this.__BuildControlbtnConfirmCloseTickets();
			__parser.AddParsedSubObject(@__ctrl5);
			
			#line default
			#line hidden
			
			#line 2151 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
			
			#line default
			#line hidden
			
			#line 2153 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Button @__ctrl6;
			@__ctrl6 = this.__BuildControlbtnCancelConfirmCloseTickets();
			__parser.AddParsedSubObject(@__ctrl6);
			
			#line default
			#line hidden
			
			#line 2153 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
			
			#line default
			#line hidden
			
			#line 2139 "..\..\Ticketing.aspx"
			// GroupingText makes the panel render its children inside a fieldset whose legend is
			// the CloseSelectedTicketsText resource; setting it after the children does not change
			// their order.
			@__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CloseSelectedTicketsText"), System.Globalization.CultureInfo.CurrentCulture);
			
			#line default
			#line hidden
			return @__ctrl;
		}
		
		/// <summary>
		/// Template body holding the close-tickets dialog: the hidden trigger button, then
		/// mpeCloseTickets, then panelCloseTickets, all under one parent. Keeping the extender and
		/// the controls it names in the same container keeps their ID strings resolvable.
		/// </summary>
		[DebuggerNonUserCode()]
		private void __BuildControl__control272(global::System.Web.UI.Control __ctrl) {
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			
			#line 2113 "..\..\Ticketing.aspx"
			// The wrapping div is zero by zero so the hidden button and the extender take no
			// layout space; the dialog panel inside it is placed by the extender when shown.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n        <div style=\"height:0px;width:0px;\">\r\n            "));
			
			#line default
			#line hidden
			
			#line 2115 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Button @__ctrl1;
			@__ctrl1 = this.__BuildControlhdnBtnCloseTickets();
			__parser.AddParsedSubObject(@__ctrl1);
			
			#line default
			#line hidden
			
			#line 2117 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
			
			#line default
			#line hidden
			
			#line 2123 "..\..\Ticketing.aspx"
			// The extender is added after its target button, so the control it names already
			// exists in the tree when it is built.
			global::AjaxControlToolkit.ModalPopupExtender @__ctrl2;
			@__ctrl2 = this.__BuildControlmpeCloseTickets();
			__parser.AddParsedSubObject(@__ctrl2);
			
			#line default
			#line hidden
			
			#line 2126 "..\..\Ticketing.aspx"
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n            "));
			
			#line default
			#line hidden
			
			#line 2137 "..\..\Ticketing.aspx"
			global::System.Web.UI.WebControls.Panel @__ctrl3;
			@__ctrl3 = this.__BuildControlpanelCloseTickets();
			__parser.AddParsedSubObject(@__ctrl3);
			
			#line default
			#line hidden
			
			#line 2155 "..\..\Ticketing.aspx"
			// This literal closes the zero-size div opened before the hidden button, so it must
			// stay after the dialog panel.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n    "));
			
			#line default
			#line hidden
		}
	}
}
