/*
 * Builds the Label controls for the email-template area of the administration page, with one
 * private builder method per label. Each builder creates a Label and stores it in the matching
 * page field where there is one. It then applies the page's stylesheet skin and sets ID, CSS
 * class, font flags and, for most labels, text fetched from the SMResources global resources for
 * the current culture. Most labels come in pairs: a plain one whose text comes from a Legend_
 * resource key, and an italic Tag partner that gets no text here. Every builder returns its
 * control without attaching it to a parent, and the only state the builders touch is the page
 * fields they assign.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Compilation;
    using System.Xml.XPath;
    using AjaxControlToolkit;
    
    
    public partial class administration_aspx : global::Administration, IHttpHandler {
        /// <summary>
        /// Produces the bold introduction label held in lblEmailTemplateIntro. It is styled with
        /// templateDescriptionLabel and worded by the Intro resource key. DebuggerNonUserCode marks
        /// the body as non-user code, so the debugger steps over it rather than into it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailTemplateIntro() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 961 "Administration.aspx"
            // The field is assigned before any property is set, so page code reaches this exact
            // instance through lblEmailTemplateIntro. Calling the builder a second time would
            // create another Label and repoint the field, leaving the first instance unreachable
            // through it.
            this.lblEmailTemplateIntro = @__ctrl;
            
            #line default
            #line hidden
            
            #line 961 "Administration.aspx"
            // The skin is applied before any explicit property, so the values set below win over
            // it. If this call came after them, matching skin properties would overwrite the
            // CssClass and font chosen here. No SkinID is set, so only the theme's default Label
            // skin, if the theme has one, is applied.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 961 "Administration.aspx"
            // The ID is the name FindControl matches and the base of the rendered client id. It
            // must stay unique among the controls of its naming container, so a duplicate ID
            // elsewhere on the page would clash with it.
            @__ctrl.ID = "lblEmailTemplateIntro";
            
            #line default
            #line hidden
            
            #line 961 "Administration.aspx"
            // templateDescriptionLabel is shared only by the intro, all-fields and body-field
            // labels. This sets those three apart from the per-field labels, which use
            // emailTemplateLabel.
            @__ctrl.CssClass = "templateDescriptionLabel";
            
#line default
#line hidden
            
            #line 961 "Administration.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
            #line 961 "Administration.aspx"
            // GetGlobalResourceObject reads the Intro key from SMResources for the current UI
            // culture and falls back to the neutral resources when that culture has no entry.
            // Convert.ToString then formats the object with CurrentCulture and yields an empty
            // string if the lookup returned null. A string entry comes back unchanged; only
            // non-string entries are affected by the culture, so a stored double 1.5 would read
            // "1,5" under de-DE.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Intro"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Nothing here adds the label to a Controls collection, so it stays off the page until
            // whoever called the builder attaches it.
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same recipe as the intro builder for lblEmailTemplateAllFields: skin, ID,
        /// templateDescriptionLabel class, bold font and text from the TagAll key. The two builders
        /// differ only in field, ID and resource key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailTemplateAllFields() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1029 "Administration.aspx"
            // Code that reads lblEmailTemplateAllFields before this builder runs will not find
            // this Label there. From this assignment on, the field points at the new instance.
            this.lblEmailTemplateAllFields = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1029 "Administration.aspx"
            // The skin comes first and the explicit class and font after it, so the explicit
            // values are the ones that remain on the control.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1029 "Administration.aspx"
            @__ctrl.ID = "lblEmailTemplateAllFields";
            
            #line default
            #line hidden
            
            #line 1029 "Administration.aspx"
            @__ctrl.CssClass = "templateDescriptionLabel";
            
#line default
#line hidden
            
            #line 1029 "Administration.aspx"
            // Bold is applied on top of whatever the templateDescriptionLabel class defines. Font
            // settings render as inline style, which normally takes precedence over the class
            // rules for the same property.
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
            #line 1029 "Administration.aspx"
            // If the TagAll lookup returns null, the label renders as an empty string instead of
            // throwing, so a missing resource entry shows up only as blank space on the page.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_TagAll"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an unnamed label that is bold and underlined, uses the emailTemplateLabel class
        /// and shows the FieldName resource text. It sets no ID and fills no page field, so the
        /// reference it returns is the only handle to it. The label cannot be looked up by a fixed
        /// ID; ASP.NET gives it an automatic one if an ID is needed at render.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1349() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1082 "Administration.aspx"
            // With no SkinID and no ID, the theme's default Label skin is still applied, and the
            // explicit class and font flags below still take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1082 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1082 "Administration.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
            #line 1082 "Administration.aspx"
            // Bold together with underline is used only by this label, __control1350 and Label66.
            // Every per-field Text label below sets neither flag, and every Tag label uses italic
            // instead.
            @__ctrl.Font.Underline = true;
            
#line default
#line hidden
            
            #line 1082 "Administration.aspx"
            // Label66 reads the same FieldName key, so the two labels show the same wording in
            // every culture and both change when that resource entry changes.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion of __control1349 that uses the FieldValue key instead of FieldName and is
        /// otherwise identical. Like its twin, it has no ID and no page field, so it can be reached
        /// only through the reference returned here.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1350() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1085 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1085 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1085 "Administration.aspx"
            // Bold and underline are set as two separate font flags. Dropping either one makes
            // this label look different from __control1349 while keeping the same class.
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
            #line 1085 "Administration.aspx"
            @__ctrl.Font.Underline = true;
            
#line default
#line hidden
            
            #line 1085 "Administration.aspx"
            // FieldValue is read by this builder alone. If the lookup resolves to null, this bold
            // underlined label renders empty while its FieldName neighbours still show text.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldValue"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text half of the ticket-number pair, lblTicketNumText. It uses the
        /// emailTemplateLabel class, changes no font flags and takes its text from the
        /// Legend_TicketNum key; the italic partner lblTicketNumTag is built separately.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketNumText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1095 "Administration.aspx"
            // Keeping the label in lblTicketNumText lets page code change its text or visibility
            // later without searching the control tree by ID.
            this.lblTicketNumText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1095 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1095 "Administration.aspx"
            // The Text and Tag IDs of a pair differ only by their suffix. Renaming one must keep
            // them distinct, or the two would collide in the same naming container.
            @__ctrl.ID = "lblTicketNumText";
            
            #line default
            #line hidden
            
            #line 1095 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1095 "Administration.aspx"
            // Apart from italics, this text is the only thing that separates this label from its
            // Tag partner, since both use emailTemplateLabel.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_TicketNum"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblTicketNumTag, the italic partner of lblTicketNumText. No Text is assigned, so
        /// the label starts as an empty string and shows nothing until its Text is set through this
        /// field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketNumTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1098 "Administration.aspx"
            // Because the builder leaves Text unset, this field is the only path by which content
            // can be put into the label.
            this.lblTicketNumTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1098 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1098 "Administration.aspx"
            @__ctrl.ID = "lblTicketNumTag";
            
            #line default
            #line hidden
            
            #line 1098 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1098 "Administration.aspx"
            // Italic is the single style difference between a Tag label and its Text partner.
            // Removing it would make the pair look the same apart from their contents.
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Text label for the current-user entry, stored in lblCurrentUserText. Its resource key is
        /// Legend_User, not a name that mirrors the field, so the entry must be found in
        /// SMResources by that key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCurrentUserText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1101 "Administration.aspx"
            this.lblCurrentUserText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1101 "Administration.aspx"
            // As in every builder here, the skin call comes before the class setting, so the
            // explicit emailTemplateLabel replaces any CssClass the skin provides.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1101 "Administration.aspx"
            @__ctrl.ID = "lblCurrentUserText";
            
            #line default
            #line hidden
            
            #line 1101 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1101 "Administration.aspx"
            // Each call reads Legend_User again, so a later call made under another UI culture
            // returns that culture's wording rather than a cached string.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_User"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Italic Tag partner for the current-user entry, lblCurrentUserTag, created with no text
        /// of its own.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCurrentUserTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1104 "Administration.aspx"
            // The field is assigned before styling, so lblCurrentUserTag already refers to this
            // instance while its properties are being set.
            this.lblCurrentUserTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1104 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1104 "Administration.aspx"
            @__ctrl.ID = "lblCurrentUserTag";
            
            #line default
            #line hidden
            
            #line 1104 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1104 "Administration.aspx"
            // Only italic is set; bold and underline keep their defaults unless the applied skin
            // changed them.
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCurrentDateText with text from the Legend_Date key. Apart from its ID, field
        /// and key, it matches the other Text builders.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCurrentDateText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1107 "Administration.aspx"
            // The label is created fresh on each call, so whatever date text other code places in
            // its partner has no effect on this instance.
            this.lblCurrentDateText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1107 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1107 "Administration.aspx"
            @__ctrl.ID = "lblCurrentDateText";
            
            #line default
            #line hidden
            
            #line 1107 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1107 "Administration.aspx"
            // For example, if the resources for the current culture lack Legend_Date, the neutral
            // SMResources value is used. Only if that lookup also yields null does
            // Convert.ToString leave the label empty.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_Date"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Italic Tag label lblCurrentDateTag, left without text like every other Tag label in this
        /// set.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCurrentDateTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1110 "Administration.aspx"
            this.lblCurrentDateTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1110 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1110 "Administration.aspx"
            // The ID lblCurrentDateTag is what FindControl must be given to locate this label when
            // the field is not used.
            @__ctrl.ID = "lblCurrentDateTag";
            
            #line default
            #line hidden
            
            #line 1110 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1110 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblSiteNameText with the emailTemplateLabel class and text from Legend_SiteName,
        /// with no font flags.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSiteNameText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1116 "Administration.aspx"
            // Set while the label is not yet tracking view state, values assigned in this builder
            // count as initial settings rather than changes, so they are not saved into view
            // state.
            this.lblSiteNameText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1116 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1116 "Administration.aspx"
            @__ctrl.ID = "lblSiteNameText";
            
            #line default
            #line hidden
            
            #line 1116 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1116 "Administration.aspx"
            // The key is looked up in the global SMResources set rather than in page-local
            // resources, so the same entry serves any page that reads it.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_SiteName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblSiteNameTag, the italic and initially empty partner of lblSiteNameText.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSiteNameTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1119 "Administration.aspx"
            this.lblSiteNameTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1119 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1119 "Administration.aspx"
            @__ctrl.ID = "lblSiteNameTag";
            
            #line default
            #line hidden
            
            #line 1119 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1119 "Administration.aspx"
            // Italic marks this as the Tag half of the site-name pair; its Text stays at the
            // default empty string.
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblSiteLocationText, whose key is Legend_Location. The key drops the Site part of
        /// the field name, which matters when searching SMResources.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSiteLocationText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1122 "Administration.aspx"
            // After this line lblSiteLocationText refers to the new Label even though it has not
            // yet been placed in any parent.
            this.lblSiteLocationText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1122 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1122 "Administration.aspx"
            @__ctrl.ID = "lblSiteLocationText";
            
            #line default
            #line hidden
            
            #line 1122 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1122 "Administration.aspx"
            // If Legend_Location is renamed in SMResources without changing this call, the lookup
            // can come back null and the label then renders blank.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_Location"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Italic Tag partner for the site-location pair, stored in lblSiteLocationTag, with no
        /// text assigned.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSiteLocationTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1125 "Administration.aspx"
            this.lblSiteLocationTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1125 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1125 "Administration.aspx"
            @__ctrl.ID = "lblSiteLocationTag";
            
            #line default
            #line hidden
            
            #line 1125 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1125 "Administration.aspx"
            // The italic flag is set through Font, which the Label renders as inline style
            // alongside the emailTemplateLabel class.
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblRoomNumText from the Legend_RoomNumber key, which spells out what the field
        /// name abbreviates.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRoomNumText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1128 "Administration.aspx"
            this.lblRoomNumText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1128 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1128 "Administration.aspx"
            @__ctrl.ID = "lblRoomNumText";
            
            #line default
            #line hidden
            
            #line 1128 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1128 "Administration.aspx"
            // Legend_RoomNumber is converted with CurrentCulture, which changes the output only if
            // the stored entry is not already a string.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_RoomNumber"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblRoomNumTag, the italic partner of the room-number pair, with no Text set.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRoomNumTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1131 "Administration.aspx"
            this.lblRoomNumTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1131 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1131 "Administration.aspx"
            // The ID matches the field name, so code can use either the field or
            // FindControl("lblRoomNumTag") to reach the same instance.
            @__ctrl.ID = "lblRoomNumTag";
            
            #line default
            #line hidden
            
            #line 1131 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1131 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustNameText with emailTemplateLabel styling and text from Legend_CustName.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustNameText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1137 "Administration.aspx"
            // A second call would point lblCustNameText at a new Label, and any text set on the
            // earlier instance through the field would no longer be visible through it.
            this.lblCustNameText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1137 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1137 "Administration.aspx"
            @__ctrl.ID = "lblCustNameText";
            
            #line default
            #line hidden
            
            #line 1137 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1137 "Administration.aspx"
            // Legend_CustName follows the same lookup path as every Legend_ key here: current UI
            // culture first, then the neutral resources, with a null result becoming an empty
            // string.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_CustName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustNameTag, the italic Tag half of the customer-name pair, with no text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustNameTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1140 "Administration.aspx"
            this.lblCustNameTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1140 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1140 "Administration.aspx"
            @__ctrl.ID = "lblCustNameTag";
            
            #line default
            #line hidden
            
            #line 1140 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1140 "Administration.aspx"
            // The only font change is italic, which matches every other Tag label so that all Tag
            // labels look alike.
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustEmailText from the Legend_CustEmail key, with no font flags.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustEmailText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1143 "Administration.aspx"
            this.lblCustEmailText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1143 "Administration.aspx"
            // Applying the skin before setting CssClass lets the class below win; reversing the
            // order could let the skin's class replace emailTemplateLabel.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1143 "Administration.aspx"
            @__ctrl.ID = "lblCustEmailText";
            
            #line default
            #line hidden
            
            #line 1143 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1143 "Administration.aspx"
            // The returned string is assigned as-is to Text. Label does not HTML-encode its Text,
            // so markup in the resource value would render as markup.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_CustEmail"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustEmailTag, the italic partner of lblCustEmailText, left without text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustEmailTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1146 "Administration.aspx"
            // This field is the only handle through which the empty Tag label can be given
            // content.
            this.lblCustEmailTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1146 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1146 "Administration.aspx"
            @__ctrl.ID = "lblCustEmailTag";
            
            #line default
            #line hidden
            
            #line 1146 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1146 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustPhoneText, with text from Legend_CustPhone and the shared
        /// emailTemplateLabel class.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustPhoneText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1149 "Administration.aspx"
            this.lblCustPhoneText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1149 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1149 "Administration.aspx"
            @__ctrl.ID = "lblCustPhoneText";
            
            #line default
            #line hidden
            
            #line 1149 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1149 "Administration.aspx"
            // A null lookup for Legend_CustPhone yields an empty label rather than an exception,
            // because of how Convert.ToString treats null.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_CustPhone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustPhoneTag, the italic and initially empty Tag label of the customer-phone
        /// pair.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustPhoneTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1152 "Administration.aspx"
            this.lblCustPhoneTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1152 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1152 "Administration.aspx"
            // Keeping the Tag suffix on the ID keeps it distinct from lblCustPhoneText within the
            // naming container.
            @__ctrl.ID = "lblCustPhoneTag";
            
            #line default
            #line hidden
            
            #line 1152 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1152 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustLoginText from the Legend_CustLogin key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustLoginText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1155 "Administration.aspx"
            // The assignment ties the page field to this instance. Any handler that later sets
            // lblCustLoginText.Text changes this same label.
            this.lblCustLoginText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1155 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1155 "Administration.aspx"
            @__ctrl.ID = "lblCustLoginText";
            
            #line default
            #line hidden
            
            #line 1155 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1155 "Administration.aspx"
            // The text comes only from Legend_CustLogin; no literal fallback exists in the code,
            // so a blank resource value leaves the label blank.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_CustLogin"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCustLoginTag, the italic partner with no text of its own.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCustLoginTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1158 "Administration.aspx"
            this.lblCustLoginTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1158 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1158 "Administration.aspx"
            @__ctrl.ID = "lblCustLoginTag";
            
            #line default
            #line hidden
            
            #line 1158 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1158 "Administration.aspx"
            // Italic is the one style applied beyond the class, as with every Tag builder.
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReportNameText, whose key is Legend_ReporterName. The key says Reporter where
        /// the field says Report, so a search by field name will not find the resource entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportNameText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1161 "Administration.aspx"
            this.lblReportNameText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1161 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1161 "Administration.aspx"
            @__ctrl.ID = "lblReportNameText";
            
            #line default
            #line hidden
            
            #line 1161 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1161 "Administration.aspx"
            // Legend_ReporterName is one of three Reporter keys; the email and phone labels follow
            // it with the same naming pattern.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_ReporterName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReportNameTag, the italic and empty partner of lblReportNameText.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportNameTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1164 "Administration.aspx"
            this.lblReportNameTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1164 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1164 "Administration.aspx"
            // This ID, like the field name, uses Report rather than Reporter, matching the Text
            // label of the same pair.
            @__ctrl.ID = "lblReportNameTag";
            
            #line default
            #line hidden
            
            #line 1164 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1164 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReportEmailText with text from the Legend_ReporterEmail key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportEmailText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1167 "Administration.aspx"
            this.lblReportEmailText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1167 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1167 "Administration.aspx"
            @__ctrl.ID = "lblReportEmailText";
            
            #line default
            #line hidden
            
            #line 1167 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1167 "Administration.aspx"
            // The culture passed to Convert.ToString is CurrentCulture, while the resource lookup
            // itself uses the UI culture. The two can differ, but for string entries only the
            // lookup culture matters.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_ReporterEmail"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReportEmailTag, the italic Tag label with no assigned text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportEmailTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1170 "Administration.aspx"
            // From here on lblReportEmailTag refers to this instance, which has no parent until it
            // is attached elsewhere.
            this.lblReportEmailTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1170 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1170 "Administration.aspx"
            @__ctrl.ID = "lblReportEmailTag";
            
            #line default
            #line hidden
            
            #line 1170 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1170 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReportPhoneText from Legend_ReporterPhone, following the same Report/Reporter
        /// naming split as the other two reporter labels.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportPhoneText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1173 "Administration.aspx"
            this.lblReportPhoneText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1173 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1173 "Administration.aspx"
            @__ctrl.ID = "lblReportPhoneText";
            
            #line default
            #line hidden
            
            #line 1173 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1173 "Administration.aspx"
            // If Legend_ReporterPhone resolves to null, Convert.ToString returns an empty string,
            // so the label renders with no visible text.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_ReporterPhone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblReportPhoneTag, the italic partner of lblReportPhoneText, with Text left at
        /// its default.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportPhoneTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1176 "Administration.aspx"
            this.lblReportPhoneTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1176 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1176 "Administration.aspx"
            @__ctrl.ID = "lblReportPhoneTag";
            
            #line default
            #line hidden
            
            #line 1176 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1176 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblPriorityText, styled with emailTemplateLabel and worded by Legend_Priority.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPriorityText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1179 "Administration.aspx"
            // Holding this label in lblPriorityText allows later code to adjust it directly
            // instead of locating it by ID.
            this.lblPriorityText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1179 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1179 "Administration.aspx"
            @__ctrl.ID = "lblPriorityText";
            
            #line default
            #line hidden
            
            #line 1179 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1179 "Administration.aspx"
            // The Priority key has no prefix such as Cust, Report or Asset, and its field name
            // matches the key suffix exactly.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_Priority"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblPriorityTag, the italic Tag label of the priority pair, created empty.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPriorityTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1182 "Administration.aspx"
            this.lblPriorityTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1182 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1182 "Administration.aspx"
            // The ID is assigned after the skin is applied. The skin lookup uses SkinID, not ID,
            // so this order does not change which skin applies.
            @__ctrl.ID = "lblPriorityTag";
            
            #line default
            #line hidden
            
            #line 1182 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1182 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEventTypeText from the Legend_EventType key, the first of three Event pairs.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEventTypeText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1185 "Administration.aspx"
            this.lblEventTypeText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1185 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1185 "Administration.aspx"
            @__ctrl.ID = "lblEventTypeText";
            
            #line default
            #line hidden
            
            #line 1185 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1185 "Administration.aspx"
            // Each Event key is read independently, so a missing EventType entry blanks only this
            // label and leaves EventArea and EventDef unaffected.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_EventType"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEventTypeTag, the italic and initially empty partner of lblEventTypeText.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEventTypeTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1188 "Administration.aspx"
            this.lblEventTypeTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1188 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1188 "Administration.aspx"
            @__ctrl.ID = "lblEventTypeTag";
            
            #line default
            #line hidden
            
            #line 1188 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1188 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEventAreaText with text from Legend_EventArea and the shared label class.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEventAreaText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1191 "Administration.aspx"
            this.lblEventAreaText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1191 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1191 "Administration.aspx"
            @__ctrl.ID = "lblEventAreaText";
            
            #line default
            #line hidden
            
            #line 1191 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1191 "Administration.aspx"
            // The text for Legend_EventArea is resolved when the builder runs, not when the page
            // renders, so a culture change made after this call does not reach this label.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_EventArea"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEventAreaTag, the italic Tag half of the event-area pair, with no text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEventAreaTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1194 "Administration.aspx"
            this.lblEventAreaTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1194 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1194 "Administration.aspx"
            @__ctrl.ID = "lblEventAreaTag";
            
            #line default
            #line hidden
            
            #line 1194 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1194 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEventDefText from the Legend_EventDef key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEventDefText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1197 "Administration.aspx"
            this.lblEventDefText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1197 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1197 "Administration.aspx"
            @__ctrl.ID = "lblEventDefText";
            
            #line default
            #line hidden
            
            #line 1197 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1197 "Administration.aspx"
            // Legend_EventDef keeps the abbreviation used in the field name, so the field and the
            // key can be matched directly.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_EventDef"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEventDefTag, the italic and empty Tag label of the event-definition pair.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEventDefTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1200 "Administration.aspx"
            this.lblEventDefTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1200 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1200 "Administration.aspx"
            @__ctrl.ID = "lblEventDefTag";
            
            #line default
            #line hidden
            
            #line 1200 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1200 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetNameText from Legend_AssetName, the first of seven Asset pairs built in
        /// sequence.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetNameText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1203 "Administration.aspx"
            this.lblAssetNameText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1203 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1203 "Administration.aspx"
            @__ctrl.ID = "lblAssetNameText";
            
            #line default
            #line hidden
            
            #line 1203 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1203 "Administration.aspx"
            // Each Asset key mirrors its field name, so lblAssetNameText maps to Legend_AssetName
            // without any renaming.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetNameTag, the italic partner left without text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetNameTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1206 "Administration.aspx"
            this.lblAssetNameTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1206 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1206 "Administration.aspx"
            @__ctrl.ID = "lblAssetNameTag";
            
            #line default
            #line hidden
            
            #line 1206 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1206 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetLocText from Legend_AssetLoc. Unlike the site-location pair, its key
        /// keeps the short Loc form.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetLocText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1209 "Administration.aspx"
            this.lblAssetLocText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1209 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1209 "Administration.aspx"
            @__ctrl.ID = "lblAssetLocText";
            
            #line default
            #line hidden
            
            #line 1209 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1209 "Administration.aspx"
            // The returned string replaces Text completely; anything the skin may have supplied
            // for Text is overwritten here.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetLoc"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetLocTag, the italic Tag label of the asset-location pair, with no text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetLocTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1212 "Administration.aspx"
            this.lblAssetLocTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1212 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1212 "Administration.aspx"
            @__ctrl.ID = "lblAssetLocTag";
            
            #line default
            #line hidden
            
            #line 1212 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1212 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetIpText from the Legend_AssetIp key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetIpText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1215 "Administration.aspx"
            this.lblAssetIpText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1215 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1215 "Administration.aspx"
            @__ctrl.ID = "lblAssetIpText";
            
            #line default
            #line hidden
            
            #line 1215 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1215 "Administration.aspx"
            // A null lookup for Legend_AssetIp leaves the label empty instead of failing the page
            // build.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetIp"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetIpTag, the italic and initially empty partner of lblAssetIpText.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetIpTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1218 "Administration.aspx"
            this.lblAssetIpTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1218 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1218 "Administration.aspx"
            @__ctrl.ID = "lblAssetIpTag";
            
            #line default
            #line hidden
            
            #line 1218 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1218 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetNumText from Legend_AssetNum.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetNumText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1221 "Administration.aspx"
            this.lblAssetNumText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1221 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1221 "Administration.aspx"
            @__ctrl.ID = "lblAssetNumText";
            
            #line default
            #line hidden
            
            #line 1221 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1221 "Administration.aspx"
            // The conversion uses CurrentCulture, which affects the result only for a non-string
            // resource; a stored string comes back unchanged.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetNum"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetNumTag, the italic Tag label of the asset-number pair, with no text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetNumTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1224 "Administration.aspx"
            this.lblAssetNumTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1224 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1224 "Administration.aspx"
            @__ctrl.ID = "lblAssetNumTag";
            
            #line default
            #line hidden
            
            #line 1224 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1224 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetDescText from Legend_AssetDesc with the emailTemplateLabel class.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetDescText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1227 "Administration.aspx"
            this.lblAssetDescText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1227 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1227 "Administration.aspx"
            @__ctrl.ID = "lblAssetDescText";
            
            #line default
            #line hidden
            
            #line 1227 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1227 "Administration.aspx"
            // Because the label is built outside any parent, this text is in place before the
            // label first renders, whenever it is attached.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetDesc"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetDescTag, the italic and empty partner of lblAssetDescText.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetDescTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1230 "Administration.aspx"
            this.lblAssetDescTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1230 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1230 "Administration.aspx"
            @__ctrl.ID = "lblAssetDescTag";
            
            #line default
            #line hidden
            
            #line 1230 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1230 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetOwnerText from the Legend_AssetOwner key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetOwnerText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1233 "Administration.aspx"
            this.lblAssetOwnerText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1233 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1233 "Administration.aspx"
            @__ctrl.ID = "lblAssetOwnerText";
            
            #line default
            #line hidden
            
            #line 1233 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1233 "Administration.aspx"
            // Legend_AssetOwner follows the same resolution as every other key here, so adding a
            // translation only requires a new entry in the culture's SMResources file.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetOwner"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetOwnerTag, the italic Tag label of the asset-owner pair, created empty.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetOwnerTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1236 "Administration.aspx"
            this.lblAssetOwnerTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1236 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1236 "Administration.aspx"
            @__ctrl.ID = "lblAssetOwnerTag";
            
            #line default
            #line hidden
            
            #line 1236 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1236 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetSerialText from Legend_AssetSerial, the last Text label of the field
        /// pairs.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetSerialText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1239 "Administration.aspx"
            this.lblAssetSerialText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1239 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1239 "Administration.aspx"
            @__ctrl.ID = "lblAssetSerialText";
            
            #line default
            #line hidden
            
            #line 1239 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1239 "Administration.aspx"
            // If this lookup yields null, the asset-serial label shows nothing while its italic
            // partner also stays empty, so the whole pair renders blank.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_Legend_AssetSerial"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAssetSerialTag, the final italic Tag label, with no text assigned.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetSerialTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1242 "Administration.aspx"
            // Like every Tag field here, lblAssetSerialTag is the only route for giving this label
            // content after it is built.
            this.lblAssetSerialTag = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1242 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1242 "Administration.aspx"
            @__ctrl.ID = "lblAssetSerialTag";
            
            #line default
            #line hidden
            
            #line 1242 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1242 "Administration.aspx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold body-field label, lblEmailTemplateBodyField, with the
        /// templateDescriptionLabel class and text from the TagBody key. It shares its style with
        /// the intro and all-fields labels rather than with the per-field pairs.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailTemplateBodyField() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1257 "Administration.aspx"
            this.lblEmailTemplateBodyField = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1257 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1257 "Administration.aspx"
            @__ctrl.ID = "lblEmailTemplateBodyField";
            
            #line default
            #line hidden
            
            #line 1257 "Administration.aspx"
            // templateDescriptionLabel plus bold is the combination this label shares with
            // lblEmailTemplateIntro and lblEmailTemplateAllFields, so the three render alike.
            @__ctrl.CssClass = "templateDescriptionLabel";
            
#line default
#line hidden
            
            #line 1257 "Administration.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
            #line 1257 "Administration.aspx"
            // TagBody is read the same way as TagAll. A null result gives an empty string, which
            // leaves the label present on the page but blank.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_TagBody"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label66: bold and underlined, with the emailTemplateLabel class and the FieldName
        /// resource text, the same style and key as __control1349. Unlike that builder, it assigns
        /// both an ID and a page field, so this copy can be reached by name.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel66() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1292 "Administration.aspx"
            // Storing the label in Label66 is what separates it from the unnamed FieldName label,
            // which has no field to reach it through.
            this.Label66 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1292 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1292 "Administration.aspx"
            @__ctrl.ID = "Label66";
            
            #line default
            #line hidden
            
            #line 1292 "Administration.aspx"
            @__ctrl.CssClass = "emailTemplateLabel";
            
#line default
#line hidden
            
            #line 1292 "Administration.aspx"
            // Bold and underline are set as two separate font flags, matching __control1349 and
            // __control1350 so that all three look alike.
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            
            #line 1292 "Administration.aspx"
            @__ctrl.Font.Underline = true;
            
#line default
#line hidden
            
            #line 1292 "Administration.aspx"
            // Shares the FieldName key with __control1349, so editing that resource entry changes
            // both labels at once.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_EmailTemplates_FieldName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The returned label has no parent, and the builder leaves placing it to its caller.
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
