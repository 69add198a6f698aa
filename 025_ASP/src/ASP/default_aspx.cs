/*
 * Builds the dashboard's status rows, event-category rows, time filter and postback controls
 * declared in Dashboard_AllEvents.aspx, for a page class that extends _Default. Each builder
 * method creates one control, stores it in its page field when it has one, links it to this page
 * as its TemplateControl, and applies the theme skin where the method calls for it. It then sets
 * the values from the markup, such as ID, image path and localized text read from the SMResources
 * global resources. Rows come as triples: an icon, a heading literal and a count literal that
 * starts at "0". The time-filter label and drop-down are created only when UpdatePanel1
 * instantiates its content template, so those fields stay empty until then.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class default_aspx : global::_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the criticalHeadingCount literal, the first count literal on the page. It has no
        /// icon or heading builder of its own here, unlike the later rows. The control is stored in
        /// the page field before any property is set, so the field already points at it while it is
        /// being configured. DebuggerNonUserCode, placed on every builder in this class, lets a
        /// debugger using Just My Code step over these methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlcriticalHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.criticalHeadingCount = @__ctrl;
            // TemplateControl ties the control to this page, so anything the control resolves
            // against its owning template, such as relative URLs and the template source
            // directory, uses this page's location.
            @__ctrl.TemplateControl = this;
            
            #line 368 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "criticalHeadingCount";
            
            #line default
            #line hidden
            
            #line 368 "Dashboard_AllEvents.aspx"
            // The count starts as the string "0", and this is what renders unless page code
            // replaces Text before rendering. In its default mode a Literal writes Text without
            // HTML encoding, so whatever replaces it is emitted as markup.
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon for the normal-health row: images/normal.gif with alt text from the key
        /// DashboardNormalHealthHeading. Literal3 shows the same key as its heading, so the icon's
        /// alt text and the heading always read alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage3() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before ID, ImageUrl and AlternateText are assigned. Any
            // StyleSheetTheme skin therefore only supplies defaults, and the explicit values below
            // override it. Moving this call after the assignments would let the skin overwrite
            // them.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 372 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image3";
            
            #line default
            #line hidden
            
            #line 372 "Dashboard_AllEvents.aspx"
            // The path has no leading "~/" or "/", so when the image renders it resolves relative
            // to the directory of the TemplateControl set above. A page in the site root therefore
            // loads the file from the root's images folder.
            @__ctrl.ImageUrl = "images/normal.gif";
            
            #line default
            #line hidden
            
            #line 372 "Dashboard_AllEvents.aspx"
            // GetGlobalResourceObject looks the key up in the SMResources global resources for the
            // current UI culture. Convert.ToString with CurrentCulture turns the result into a
            // string and turns a null result into an empty string, which yields an empty alt
            // attribute.
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardNormalHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading text for the normal-health row, read from the same DashboardNormalHealthHeading
        /// key as Image3's alt text. Literals get no ApplyStyleSheetSkin call: their builders set
        /// only the TemplateControl link, an ID and the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 373 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal3";
            
            #line default
            #line hidden
            
            #line 373 "Dashboard_AllEvents.aspx"
            // The resource string is fixed here for this request. Changing the culture afterwards
            // does not update this Text unless code reassigns it.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardNormalHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the normal-health row, reachable through the normalHeadingCount field
        /// and the ID of the same name. Like every count literal in this class, it starts at "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlnormalHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.normalHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 374 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "normalHeadingCount";
            
            #line default
            #line hidden
            
            #line 374 "Dashboard_AllEvents.aspx"
            // The string "0" is only the starting display value; nothing here computes a count.
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the unreachable row. The image file is named unresponsive.gif while the
        /// resource key is DashboardUnreachableHealthHeading, so a search on one word will not find
        /// the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage1() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin first, explicit values after, for the same override order as the other icons.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 378 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image1";
            
            #line default
            #line hidden
            
            #line 378 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/unresponsive.gif";
            
            #line default
            #line hidden
            
            #line 378 "Dashboard_AllEvents.aspx"
            // Uses the same key as Literal4's text, so alt text and heading stay in step.
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardUnreachableHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the unreachable row. The literal field numbers do not follow row order (3,
        /// 4, 5, 6, 8, 10, and later 7, 11, 14, 9), so the resource key, not the field name,
        /// identifies the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 379 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal4";
            
            #line default
            #line hidden
            
            #line 379 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardUnreachableHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the unreachable row, starting at "0"; page code reaches it through the
        /// unreachableHeadingCount field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlunreachableHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.unreachableHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 380 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "unreachableHeadingCount";
            
            #line default
            #line hidden
            
            #line 380 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the shutdown row, images/shutdown.gif, alt text from
        /// DashboardShutdownHealthHeading, which is the same key as Literal5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage4() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 384 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image4";
            
            #line default
            #line hidden
            
            #line 384 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/shutdown.gif";
            
            #line default
            #line hidden
            
            #line 384 "Dashboard_AllEvents.aspx"
            // A missing resource value becomes an empty string here rather than null, because of
            // Convert.ToString.
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardShutdownHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the shutdown row, from DashboardShutdownHealthHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 385 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal5";
            
            #line default
            #line hidden
            
            #line 385 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardShutdownHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the shutdown row, starting at "0", exposed as shutdownHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlshutdownHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.shutdownHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 386 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "shutdownHeadingCount";
            
            #line default
            #line hidden
            
            #line 386 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the degraded row, images/degraded.gif, alt text from
        /// DashboardDegradedHealthHeading, shared with Literal6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage5() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 390 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image5";
            
            #line default
            #line hidden
            
            #line 390 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/degraded.gif";
            
            #line default
            #line hidden
            
            #line 390 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardDegradedHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the degraded row, from DashboardDegradedHealthHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 391 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal6";
            
            #line default
            #line hidden
            
            #line 391 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardDegradedHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the degraded row, starting at "0", exposed as degradedHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControldegradedHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.degradedHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 392 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "degradedHeadingCount";
            
            #line default
            #line hidden
            
            #line 392 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the unknown row, images/unknown.gif, alt text from
        /// DashboardUnknownHealthHeading, shared with Literal8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage6() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 396 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image6";
            
            #line default
            #line hidden
            
            #line 396 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/unknown.gif";
            
            #line default
            #line hidden
            
            #line 396 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardUnknownHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the unknown row, from DashboardUnknownHealthHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral8() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 397 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal8";
            
            #line default
            #line hidden
            
            #line 397 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardUnknownHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the unknown row. Both the field and the ID are spelled
        /// unknownnHeadingCount with a double n, so any lookup by ID or reference to the field must
        /// use that exact spelling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlunknownnHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.unknownnHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 398 "Dashboard_AllEvents.aspx"
            // FindControl with "unknownHeadingCount" (single n) would not match this ID.
            @__ctrl.ID = "unknownnHeadingCount";
            
            #line default
            #line hidden
            
            #line 398 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the stopped row, images/stopped.gif, alt text from
        /// DashboardStoppedHealthHeading, shared with Literal10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage7() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 402 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image7";
            
            #line default
            #line hidden
            
            #line 402 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/stopped.gif";
            
            #line default
            #line hidden
            
            #line 402 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardStoppedHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the stopped row, from DashboardStoppedHealthHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral10() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 403 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal10";
            
            #line default
            #line hidden
            
            #line 403 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardStoppedHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the stopped row, starting at "0", exposed as stoppedHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlstoppedHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.stoppedHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 404 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "stoppedHeadingCount";
            
            #line default
            #line hidden
            
            #line 404 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the suspended row. Unlike the other icons, it gets no ID and is stored in no
        /// page field, so page code can reach it only through its parent's Controls collection.
        /// ASP.NET gives it an automatic ID when one is needed for rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control18() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 408 "Dashboard_AllEvents.aspx"
            // Same relative-path rule as the other icons: it resolves against this page's
            // directory through TemplateControl.
            @__ctrl.ImageUrl = "images/suspended.gif";
            
            #line default
            #line hidden
            
            #line 408 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSuspendedHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the suspended row, from DashboardSuspendedHealthHeading. It also has no ID
        /// and no field, so its text is effectively fixed to the resource value set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control19() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            
            #line 409 "Dashboard_AllEvents.aspx"
            // The text is set at build time from the current culture; nothing else in this class
            // touches this literal.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSuspendedHealthHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the suspended row. Unlike the suspended icon and heading, it does get
        /// an ID and the suspendedHeadingCount field, so page code can update the number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlsuspendedHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.suspendedHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 410 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "suspendedHeadingCount";
            
            #line default
            #line hidden
            
            #line 410 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the time filter, from DashboardShowEventsInTimeLabel. It is built by the
        /// UpdatePanel1 template method, so the Literal12 field stays null until the panel
        /// instantiates that template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 427 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal12";
            
            #line default
            #line hidden
            
            #line 427 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardShowEventsInTimeLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First time-filter option: Value "0", text from EventTimeLast12Hrs. ListItem is not a
        /// Control, so it gets no TemplateControl, skin or ID, only Value and Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 430 "Dashboard_AllEvents.aspx"
            // The option values are strings "0" to "3" and match each item's position once
            // __control21 adds them in order. SelectedValue and SelectedIndex therefore agree; for
            // example, the 48-hour option has index 2 and value "2".
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            
            #line 430 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTimeLast12Hrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option: Value "1", text from EventTimeLast24Hrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 431 "Dashboard_AllEvents.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            
            #line 431 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTimeLast24Hrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third option: Value "2", text from EventTimeLast48Hrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 432 "Dashboard_AllEvents.aspx"
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            
            #line 432 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTimeLast48Hrs"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth and last option: Value "3", text from EventTimeLast7Days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 433 "Dashboard_AllEvents.aspx"
            @__ctrl.Value = "3";
            
            #line default
            #line hidden
            
            #line 433 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTimeLast7Days"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the drop-down's Items collection, which is passed in rather than returned, with
        /// the four options in order: 12 hours, 24 hours, 48 hours, 7 days. Add appends, so the
        /// call order fixes the displayed order and the index of each value. When no item is marked
        /// selected, a DropDownList shows its first item, so the initial filter is the 12-hour
        /// option with value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the time-filter drop-down and stores it in evTimeFilterDDL. It is only called
        /// from the UpdatePanel1 template method, so the field is set only when that template is
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlevTimeFilterDDL() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.evTimeFilterDDL = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin is applied before ID, AutoPostBack and the items, so those explicit settings
            // win over the skin.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 428 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "evTimeFilterDDL";
            
            #line default
            #line hidden
            
            #line 428 "Dashboard_AllEvents.aspx"
            // AutoPostBack makes the browser submit as soon as the selection changes. The list
            // sits inside UpdatePanel1, whose ChildrenAsTriggers defaults to true, so that submit
            // is an asynchronous postback that refreshes the panel.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            // The items are added each time the control is built, so the same four options exist
            // on every request for view state and the posted value to select among.
            this.__BuildControl__control21(@__ctrl.Items);
            
            #line 428 "Dashboard_AllEvents.aspx"
            // The handler evTimeFilterDDL_SelectedIndexChanged comes from the base class. It runs
            // during a postback only when the posted selection differs from the one saved in view
            // state, so reselecting the current option raises nothing.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.evTimeFilterDDL_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds UpdatePanel1's content inside the container the panel passes in: opening bold
        /// markup, the Literal12 label, closing markup, the drop-down, then trailing whitespace.
        /// AddParsedSubObject appends children in call order, which is also render order.
        /// Reordering these calls changes the layout and can leave "&lt;/b&gt;" ahead of the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control @__ctrl) {
            // IParserAccessor is how parsed child content is added to a control; the container
            // decides how to store each child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 426 "Dashboard_AllEvents.aspx"
            // LiteralControl carries raw markup and whitespace copied from the markup file; this
            // "<b>" pairs with the "</b>" added after the label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <b>"));
            
            #line default
            #line hidden
            // Creating the label here is what first assigns the Literal12 field.
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControlLiteral12();
            
            #line 426 "Dashboard_AllEvents.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 426 "Dashboard_AllEvents.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n                                            "));
            
            #line default
            #line hidden
            // Creating the drop-down here is what first assigns the evTimeFilterDDL field and
            // hooks up its handler.
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.__BuildControlevTimeFilterDDL();
            
            #line 426 "Dashboard_AllEvents.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 426 "Dashboard_AllEvents.aspx"
            // Trailing whitespace from the markup, kept so the rendered HTML matches the file's
            // layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and stores it in its field. The content controls are not built
        /// here: the panel calls the template when it creates its content, so the label and
        /// drop-down do not exist yet when this method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder wraps __BuildControl__control20 as an ITemplate; when the
            // panel instantiates the template, it calls that method with the panel's content
            // container.
            global::System.Web.UI.CompiledTemplateBuilder @__tmp = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control20);
            @__ctrl.ContentTemplate = @__tmp;
            
            #line 424 "Dashboard_AllEvents.aspx"
            // The panel renders a wrapper element whose id comes from this ID, and the
            // partial-postback script uses that id to replace the panel's content in the browser.
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the performance event category, images/performance.gif, alt text from
        /// DashboardPerformanceEventHeading, shared with Literal7. It starts the event-category
        /// triples that follow the time filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage8() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 448 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image8";
            
            #line default
            #line hidden
            
            #line 448 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/performance.gif";
            
            #line default
            #line hidden
            
            #line 448 "Dashboard_AllEvents.aspx"
            // Event-category keys end in EventHeading, while the health rows above use
            // HealthHeading.
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPerformanceEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the performance category, from DashboardPerformanceEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral7() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 449 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal7";
            
            #line default
            #line hidden
            
            #line 449 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPerformanceEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the performance category, starting at "0", exposed as
        /// performanceHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlperformanceHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.performanceHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 450 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "performanceHeadingCount";
            
            #line default
            #line hidden
            
            #line 450 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the hardware category, images/hardware.gif, alt text from
        /// DashboardHardwareEventHeading, shared with Literal11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage9() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 453 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image9";
            
            #line default
            #line hidden
            
            #line 453 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/hardware.gif";
            
            #line default
            #line hidden
            
            #line 453 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardHardwareEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the hardware category, from DashboardHardwareEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral11() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 454 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal11";
            
            #line default
            #line hidden
            
            #line 454 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardHardwareEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the hardware category, starting at "0", exposed as
        /// hardwareHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlhardwareHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.hardwareHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 455 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "hardwareHeadingCount";
            
            #line default
            #line hidden
            
            #line 455 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the network category, images/network.gif, alt text from
        /// DashboardNetworkEventHeading, shared with Literal14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage10() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 458 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image10";
            
            #line default
            #line hidden
            
            #line 458 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/network.gif";
            
            #line default
            #line hidden
            
            #line 458 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardNetworkEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the network category, from DashboardNetworkEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral14() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 459 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal14";
            
            #line default
            #line hidden
            
            #line 459 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardNetworkEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the network category, starting at "0", exposed as networkHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlnetworkHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.networkHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 460 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "networkHeadingCount";
            
            #line default
            #line hidden
            
            #line 460 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the storage category, images/storage.gif, alt text from
        /// DashboardStorageEventHeading, shared with Literal9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage11() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 463 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image11";
            
            #line default
            #line hidden
            
            #line 463 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/storage.gif";
            
            #line default
            #line hidden
            
            #line 463 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardStorageEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the storage category, from DashboardStorageEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral9() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 464 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal9";
            
            #line default
            #line hidden
            
            #line 464 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardStorageEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the storage category, starting at "0", exposed as storageHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlstorageHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.storageHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 465 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "storageHeadingCount";
            
            #line default
            #line hidden
            
            #line 465 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the asset category, images/asset.gif, alt text from DashboardAssetEventHeading,
        /// shared with Literal15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage12() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 468 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image12";
            
            #line default
            #line hidden
            
            #line 468 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/asset.gif";
            
            #line default
            #line hidden
            
            #line 468 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardAssetEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the asset category, from DashboardAssetEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral15() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 469 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal15";
            
            #line default
            #line hidden
            
            #line 469 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardAssetEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the asset category, starting at "0", exposed as assetHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlassetHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.assetHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 470 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "assetHeadingCount";
            
            #line default
            #line hidden
            
            #line 470 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the absent category, images/absent.gif, alt text from
        /// DashboardAbsentEventHeading, shared with Literal17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage13() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 473 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image13";
            
            #line default
            #line hidden
            
            #line 473 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/absent.gif";
            
            #line default
            #line hidden
            
            #line 473 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardAbsentEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the absent category, from DashboardAbsentEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral17() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal17 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 474 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal17";
            
            #line default
            #line hidden
            
            #line 474 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardAbsentEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the absent category, starting at "0", exposed as absentHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlabsentHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.absentHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 475 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "absentHeadingCount";
            
            #line default
            #line hidden
            
            #line 475 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the traps category, images/traps.gif, alt text from DashboardTrapsEventHeading,
        /// shared with Literal19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage14() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 478 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image14";
            
            #line default
            #line hidden
            
            #line 478 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/traps.gif";
            
            #line default
            #line hidden
            
            #line 478 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardTrapsEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the traps category, from DashboardTrapsEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral19() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 479 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal19";
            
            #line default
            #line hidden
            
            #line 479 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardTrapsEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the traps category, starting at "0", exposed as trapsHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControltrapsHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.trapsHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 480 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "trapsHeadingCount";
            
            #line default
            #line hidden
            
            #line 480 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the operator category, the last event row, images/operator.gif, alt text from
        /// DashboardOperatorEventHeading, shared with Literal21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage15() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 483 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Image15";
            
            #line default
            #line hidden
            
            #line 483 "Dashboard_AllEvents.aspx"
            @__ctrl.ImageUrl = "images/operator.gif";
            
            #line default
            #line hidden
            
            #line 483 "Dashboard_AllEvents.aspx"
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardOperatorEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the operator category, from DashboardOperatorEventHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral21() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal21 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 484 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "Literal21";
            
            #line default
            #line hidden
            
            #line 484 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardOperatorEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count literal for the operator category, starting at "0", exposed as
        /// operatorHeadingCount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControloperatorHeadingCount() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.operatorHeadingCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 485 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "operatorHeadingCount";
            
            #line default
            #line hidden
            
            #line 485 "Dashboard_AllEvents.aspx"
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Button carrying the CSS class "hide", wired to the base class's
        /// btnGenerateDashboard_OnClick. Because it is styled through a class rather than made
        /// invisible on the server, it is still rendered, so clicking it, whether by the browser or
        /// by script, submits the form and raises Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtnGenerateDashboard() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtnGenerateDashboard = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin first, so the CssClass and ID set below override any skin values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 1262 "Dashboard_AllEvents.aspx"
            // CssClass becomes the rendered class attribute; any hiding comes entirely from the
            // stylesheet rule for "hide".
            @__ctrl.CssClass = "hide";
            
            #line default
            #line hidden
            
            #line 1262 "Dashboard_AllEvents.aspx"
            @__ctrl.ID = "hdnBtnGenerateDashboard";
            
            #line default
            #line hidden
            
            #line 1262 "Dashboard_AllEvents.aspx"
            // Click is raised during postback event handling only when this button is the one that
            // submitted the form.
            @__ctrl.Click += new System.EventHandler(this.btnGenerateDashboard_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hdnCalStart HiddenField, with only an ID set, and stores it in its field. Its
        /// Value starts empty; whatever the browser holds in the rendered hidden input when the
        /// form is posted is loaded back into Value on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalStart() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalStart = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 1264 "Dashboard_AllEvents.aspx"
            // This ID is the key for FindControl and the basis of the rendered input's name and
            // id, so client code that fills the field depends on it.
            @__ctrl.ID = "hdnCalStart";
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
