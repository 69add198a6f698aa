/*
 * Builds the control tree for an asset details view and a right-aligned strip of remote-control
 * links under it. An outer tab container holds three top-level tabs. Two of those tabs hold an
 * inner tab container, and each inner panel wraps one fixed-size div that has no children here.
 * Each builder creates a control, applies the page skin, sets properties and, when the control has
 * an ID, stores it in a field of the class. Header and label texts come from the SMResources
 * global resource set in the current culture. Tab content is deferred: each panel gets a template
 * builder naming a method that later adds whitespace literals and the child control to the
 * container it is given.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Globalization;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Resources;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.Mail;
using System.Web.UI.DataVisualization.Charting;
using System.Web.Configuration;
using System.DirectoryServices;
using System.Web.Security.AntiXss;

namespace ASP;

public partial class assetmgmt_aspx : global::AssetMgmt
{
	#region Web Form Designer generated code
	/// <summary>
	/// Builds the first tab of the outer AssetTotalInfoContainer, headed by the
	/// ReportTypeAssetDetailsLabel resource, and stores it in TabPanel4. Its body is produced by
	/// __BuildControl__control239 when the panel instantiates its content template.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControlTabPanel4() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		this.TabPanel4 = @__ctrl;
		// The skin is applied before ID and HeaderText are assigned, so the values set below win
		// over any skin value for the same properties.
		@__ctrl.ApplyStyleSheetSkin(this);
		// CompiledTemplateBuilder only wraps the delegate. The named method does not run here; it
		// runs when the panel instantiates ContentTemplate into its own container.
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control239));
		@__ctrl.ID = "TabPanel4";
		// Convert.ToString turns a null resource result into an empty string, so a missing key
		// gives a blank tab header rather than an exception.
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ReportTypeAssetDetailsLabel"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the device-information div and stores it in deviceDetails_DeviceInformation, so other
	/// members of the class can reach it once the template has run. No child controls are added
	/// here.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_DeviceInformation() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.deviceDetails_DeviceInformation = @__ctrl;
		// Setting TemplateControl ties the div to this page, although the div is created inside a
		// template method.
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "deviceDetails_DeviceInformation";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		// The class and inline style were written as raw HTML attributes through
		// IAttributeAccessor, so they render exactly as given: PopInnerDiv with a fixed 780 by 420
		// pixel box.
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for TabPanel1. It appends a whitespace literal, the device-information div,
	/// then a closing whitespace literal to whatever container the template is instantiated into.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control339(System.Web.UI.Control __ctrl) {
		// AddParsedSubObject appends children in call order, so the order of the three calls below
		// is the order in which they render.
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		// The literal reproduces the markup's line break and indentation in the HTML output and
		// has no effect on layout beyond whitespace.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldeviceDetails_DeviceInformation();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the first panel of DeviceDetailsTabContainer, headed by DeviceInformationText, and
	/// stores it in TabPanel1. Its content is the device-information div from
	/// __BuildControl__control339.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControlTabPanel1() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		this.TabPanel1 = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control339));
		@__ctrl.ID = "TabPanel1";
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeviceInformationText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the cellular-information div with the same PopInnerDiv class and 780 by 420 pixel
	/// style, and stores it in deviceDetails_CellularInformation.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_CellularInformation() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.deviceDetails_CellularInformation = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "deviceDetails_CellularInformation";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for TabPanel3. It adds the cellular-information div between two whitespace
	/// literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control340(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldeviceDetails_CellularInformation();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the panel headed by CellularInformationText and stores it in TabPanel3. Although the
	/// field is numbered 3, DeviceDetailsTabContainer adds it second.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		this.TabPanel3 = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control340));
		@__ctrl.ID = "TabPanel3";
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CellularInformationText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the installed-applications div, styled like the other content divs, and stores it in
	/// deviceDetails_InstalledApplications.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_InstalledApplications() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.deviceDetails_InstalledApplications = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "deviceDetails_InstalledApplications";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for TabPanel2. It adds the installed-applications div between two whitespace
	/// literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control341(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldeviceDetails_InstalledApplications();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the panel headed by InstalledApplicationsText and stores it in TabPanel2.
	/// DeviceDetailsTabContainer adds it third, after TabPanel3.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		this.TabPanel2 = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control341));
		@__ctrl.ID = "TabPanel2";
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "InstalledApplicationsText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the recent-users div and stores it in deviceDetails_RecentUsers. It has the same
	/// class and fixed size as its siblings.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_RecentUsers() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.deviceDetails_RecentUsers = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "deviceDetails_RecentUsers";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for the activity panel. It adds the recent-users div between two whitespace
	/// literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control343(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldeviceDetails_RecentUsers();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the activity tab, headed by ActivityText. Unlike the other panels of this container,
	/// it gets no ID and is stored in no field, so it can be reached only through its parent's
	/// Controls collection.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControl__control342() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control343));
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ActivityText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the inner container of the device-details tab and stores it in
	/// DeviceDetailsTabContainer. Its panels are added in the order TabPanel1, TabPanel3,
	/// TabPanel2, then the unnamed activity panel, so tab positions 0 to 3 follow that sequence and
	/// not the field numbers. For example, position 1 is the cellular tab held in TabPanel3.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabContainer __BuildControlDeviceDetailsTabContainer() {
		AjaxControlToolkit.TabContainer @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabContainer();
		this.DeviceDetailsTabContainer = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ID = "DeviceDetailsTabContainer";
		// The container's children are added through its parser accessor in the same way as
		// markup-declared tabs, with whitespace literals between the panels.
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl1 = this.__BuildControlTabPanel1();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl2 = this.__BuildControlTabPanel3();
		
		__parser.AddParsedSubObject(@__ctrl2);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl3 = this.__BuildControlTabPanel2();
		
		__parser.AddParsedSubObject(@__ctrl3);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl4 = this.__BuildControl__control342();
		
		__parser.AddParsedSubObject(@__ctrl4);
		
		// The final literal carries the indentation before the container's closing tag.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body of TabPanelRootDeviceDetails. It builds the entire DeviceDetailsTabContainer,
	/// so the fields for that container, its named panels and their divs are assigned when this
	/// template runs, not when the outer panel is created.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control338(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
		
		AjaxControlToolkit.TabContainer @__ctrl1 = this.__BuildControlDeviceDetailsTabContainer();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
	}
	
	/// <summary>
	/// Builds the second top-level tab, headed by DeviceDetailsText, and stores it in
	/// TabPanelRootDeviceDetails. Its deferred content is the nested device-details container.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControlTabPanelRootDeviceDetails() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		this.TabPanelRootDeviceDetails = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control338));
		@__ctrl.ID = "TabPanelRootDeviceDetails";
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeviceDetailsText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the detailed-system-information div and stores it in
	/// detailPopupInnerDiv_SystemDetails. It uses the same PopInnerDiv class and 780 by 420 pixel
	/// size as every content div in this tree.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_SystemDetails() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.detailPopupInnerDiv_SystemDetails = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "detailPopupInnerDiv_SystemDetails";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for the system-information panel. It adds the system-details div between two
	/// whitespace literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control346(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldetailPopupInnerDiv_SystemDetails();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the first panel of SystemDetailsTabContainer, headed by
	/// DashboardPopupTitleDetailedSystemInfo. The panel itself has no ID or field; only its div is
	/// stored.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControl__control345() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control346));
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleDetailedSystemInfo"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the hardware div and stores it in detailPopupInnerDiv_Hardware.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Hardware() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.detailPopupInnerDiv_Hardware = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "detailPopupInnerDiv_Hardware";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for the hardware panel. It adds the hardware div between two whitespace
	/// literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control348(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Hardware();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the hardware panel, headed by HardwareText. It has no ID or field and is added second
	/// in SystemDetailsTabContainer.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControl__control347() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control348));
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HardwareText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the network div and stores it in detailPopupInnerDiv_Network.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Network() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.detailPopupInnerDiv_Network = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "detailPopupInnerDiv_Network";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for the network panel. It adds the network div between two whitespace
	/// literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control350(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Network();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the network panel, headed by DashboardPopupTitleNetworkInfo. It has no ID or field
	/// and is added third.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControl__control349() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control350));
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleNetworkInfo"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the storage div and stores it in detailPopupInnerDiv_Storage.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Storage() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.detailPopupInnerDiv_Storage = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "detailPopupInnerDiv_Storage";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for the storage panel. It adds the storage div between two whitespace
	/// literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control352(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Storage();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the storage panel, headed by DashboardPopupTitleStorageInfo. It has no ID or field
	/// and is added fourth.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControl__control351() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control352));
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleStorageInfo"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the applications div and stores it in detailPopupInnerDiv_Apps.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Apps() {
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
		@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		this.detailPopupInnerDiv_Apps = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ID = "detailPopupInnerDiv_Apps";
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "PopInnerDiv");
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 780px; height: 420px;");
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body for the applications panel. It adds the applications div between two
	/// whitespace literals.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control354(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
		
		System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Apps();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
	}
	
	/// <summary>
	/// Builds the applications panel, headed by DashboardPopupTitleAppInfo. It has no ID or field
	/// and is added fifth and last.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControl__control353() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control354));
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleAppInfo"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the inner container of the system-details tab and stores it in
	/// SystemDetailsTabContainer. It holds five panels, in the order detailed system information,
	/// hardware, network, storage and applications, at positions 0 to 4. None of these panels is
	/// kept in a field, so code that needs one must use the container's tab collection or the
	/// stored div inside it.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabContainer __BuildControlSystemDetailsTabContainer() {
		AjaxControlToolkit.TabContainer @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabContainer();
		this.SystemDetailsTabContainer = @__ctrl;
		@__ctrl.TemplateControl = this;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ID = "SystemDetailsTabContainer";
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl1 = this.__BuildControl__control345();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl2 = this.__BuildControl__control347();
		
		__parser.AddParsedSubObject(@__ctrl2);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl3 = this.__BuildControl__control349();
		
		__parser.AddParsedSubObject(@__ctrl3);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl4 = this.__BuildControl__control351();
		
		__parser.AddParsedSubObject(@__ctrl4);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		
		AjaxControlToolkit.TabPanel @__ctrl5 = this.__BuildControl__control353();
		
		__parser.AddParsedSubObject(@__ctrl5);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Template body of TabPanelRootSystemDetails. It builds the whole SystemDetailsTabContainer,
	/// so that container and its five content-div fields are assigned only when this template is
	/// instantiated.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control344(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
		
		AjaxControlToolkit.TabContainer @__ctrl1 = this.__BuildControlSystemDetailsTabContainer();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
	}
	
	/// <summary>
	/// Builds the third top-level tab, headed by SystemDetailsText, and stores it in
	/// TabPanelRootSystemDetails. Its deferred content is the nested system-details container.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabPanel __BuildControlTabPanelRootSystemDetails() {
		AjaxControlToolkit.TabPanel @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabPanel();
		this.TabPanelRootSystemDetails = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control344));
		@__ctrl.ID = "TabPanelRootSystemDetails";
		@__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SystemDetailsText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the outermost tab container and stores it in AssetTotalInfoContainer. Its tabs are
	/// added in the order asset details (TabPanel4), device details, then system details, at
	/// positions 0, 1 and 2. The nested containers exist only inside the second and third tabs'
	/// templates.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private AjaxControlToolkit.TabContainer __BuildControlAssetTotalInfoContainer() {
		AjaxControlToolkit.TabContainer @__ctrl;
		@__ctrl = new AjaxControlToolkit.TabContainer();
		this.AssetTotalInfoContainer = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ID = "AssetTotalInfoContainer";
		((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(780, System.Web.UI.WebControls.UnitType.Pixel);
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
		
		AjaxControlToolkit.TabPanel @__ctrl1 = this.__BuildControlTabPanel4();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
		
		AjaxControlToolkit.TabPanel @__ctrl2 = this.__BuildControlTabPanelRootDeviceDetails();
		
		__parser.AddParsedSubObject(@__ctrl2);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
		
		AjaxControlToolkit.TabPanel @__ctrl3 = this.__BuildControlTabPanelRootSystemDetails();
		
		__parser.AddParsedSubObject(@__ctrl3);
		
		// The closing literal holds a blank line and indentation from the markup before the
		// container's end tag.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the bold caption that starts the remote-control strip, with text from
	/// Features_RemoteConsole_Text. It has no ID and is stored in no field.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.WebControls.Label __BuildControl__control355() {
		System.Web.UI.WebControls.Label @__ctrl;
		@__ctrl = new System.Web.UI.WebControls.Label();
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.Font.Bold = true;
		@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Features_RemoteConsole_Text"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the remote-desktop link and stores it in RemoteDesktopIcon. It shows as the 16 by 16
	/// image given by ImageUrl, with the DashboardRemoteDesktopTooltip resource as its tooltip.
	/// This builder sets no NavigateUrl.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.WebControls.HyperLink __BuildControlRemoteDesktopIcon() {
		System.Web.UI.WebControls.HyperLink @__ctrl;
		@__ctrl = new System.Web.UI.WebControls.HyperLink();
		this.RemoteDesktopIcon = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		// The leading tilde makes the image path relative to the application root, so it resolves
		// the same wherever the page sits.
		@__ctrl.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
		@__ctrl.ID = "RemoteDesktopIcon";
		// Target _blank makes the browser open the link in a new window or tab instead of
		// replacing this page.
		@__ctrl.Target = "_blank";
		@__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteDesktopTooltip"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the remote-console link and stores it in RemoteConsoleIcon. It mirrors the desktop
	/// link, with its own image and the DashboardRemoteConsoleTooltip resource. As with the desktop
	/// link, no NavigateUrl is set here.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.WebControls.HyperLink __BuildControlRemoteConsoleIcon() {
		System.Web.UI.WebControls.HyperLink @__ctrl;
		@__ctrl = new System.Web.UI.WebControls.HyperLink();
		this.RemoteConsoleIcon = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
		@__ctrl.ID = "RemoteConsoleIcon";
		@__ctrl.Target = "_blank";
		@__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteConsoleTooltip"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds a label with the DisabledText resource and stores it in lblRemoteIconsDisabled.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.WebControls.Label __BuildControllblRemoteIconsDisabled() {
		System.Web.UI.WebControls.Label @__ctrl;
		@__ctrl = new System.Web.UI.WebControls.Label();
		this.lblRemoteIconsDisabled = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.ID = "lblRemoteIconsDisabled";
		// Visible false means the label renders no markup at all until some code sets Visible to
		// true.
		@__ctrl.Visible = false;
		@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DisabledText"), System.Globalization.CultureInfo.CurrentCulture);
		return @__ctrl;
	}
	
	/// <summary>
	/// Builds the strip of remote-control items and stores it in PanelRemoteControlIcons. It is
	/// right-aligned, 800 pixels wide and padded by 2 pixels. Its children are added in the order
	/// caption, remote-desktop link, remote-console link, then the hidden disabled label.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.WebControls.Panel __BuildControlPanelRemoteControlIcons() {
		System.Web.UI.WebControls.Panel @__ctrl;
		@__ctrl = new System.Web.UI.WebControls.Panel();
		this.PanelRemoteControlIcons = @__ctrl;
		@__ctrl.ApplyStyleSheetSkin(this);
		@__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
		@__ctrl.Width = new System.Web.UI.WebControls.Unit(800, System.Web.UI.WebControls.UnitType.Pixel);
		((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 2px;");
		@__ctrl.ID = "PanelRemoteControlIcons";
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		
		System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control355();
		
		__parser.AddParsedSubObject(@__ctrl1);
		
		// The non-breaking-space literal keeps a visible gap between the caption and the first
		// icon, so the two never sit flush even on one line.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));
		
		System.Web.UI.WebControls.HyperLink @__ctrl2 = this.__BuildControlRemoteDesktopIcon();
		
		__parser.AddParsedSubObject(@__ctrl2);
		
		// The same non-breaking-space spacing separates the two icon links.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));
		
		System.Web.UI.WebControls.HyperLink @__ctrl3 = this.__BuildControlRemoteConsoleIcon();
		
		__parser.AddParsedSubObject(@__ctrl3);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		
		System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblRemoteIconsDisabled();
		
		__parser.AddParsedSubObject(@__ctrl4);
		
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
		return @__ctrl;
	}
	#endregion
}
