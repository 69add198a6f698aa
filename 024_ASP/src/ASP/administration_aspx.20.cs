/*
 * Builds part of the administration page's control tree: a centered panel holding a styled Wizard,
 * a set of labels whose text comes from the SMResources global resources, and a long run of named
 * hidden fields. Each builder creates one control, sets its properties, stores it in the matching
 * page field when it has one, and returns it so the caller can insert it into a parent. The panel
 * builder calls the wizard builder, and the wizard builder passes its styles and step collection
 * on to further builders, so one call to the panel builder also fills Wizard1 and its steps. The
 * wizard's Next and Previous clicks go to the page's own handlers. Besides one explicit empty
 * value, the hidden-field builders only create and name their controls; no value is put in them
 * here.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the Wizard, assigns it to Wizard1, and sets its size, colors, button captions
        /// and navigation handlers. DebuggerNonUserCode makes the debugger step over this method.
        /// Every call makes a new Wizard and overwrites Wizard1, so it should run once per page
        /// build, through the panel builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Wizard __BuildControlWizard1() {
            System.Web.UI.WebControls.Wizard @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Wizard();
            // The field is set before any configuration, so code that reads Wizard1 during the
            // calls below already sees this instance.
            this.Wizard1 = @__ctrl;
            // The skin is applied first so the explicit assignments that follow take precedence
            // over any values the style sheet theme gives.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Wizard1";
            @__ctrl.ActiveStepIndex = 0;
            // FromArgb with three arguments gives a fully opaque color from red, green and blue
            // components, each from 0 to 255. The byte casts keep the constants in that range.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(199)))), ((int)(((byte)(222)))));
            // A 2-pixel border. Unit with UnitType.Pixel fixes the size in pixels, so it does not
            // scale with the font.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.StepStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.StepStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            // With the side bar hidden, users can move between steps only with the navigation
            // buttons, so Wizard1_NextButtonClick and Wizard1_PreviousButtonClick see every step
            // change a user makes.
            @__ctrl.DisplaySideBar = false;
            // The 650-pixel width matches the width of panelWizard, so the wizard fills its
            // centered panel exactly. Change both together or the centering shifts.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            // CellPadding puts 10 pixels between the wizard's table cells and their content,
            // inside the 350 by 650 pixel outer size.
            @__ctrl.CellPadding = 10;
            // These builders get the wizard's own StepStyle, WizardSteps, NavigationButtonStyle
            // and HeaderStyle objects to fill in place. Because they run after the alignment lines
            // above, anything they set on StepStyle overrides those alignments.
            this.__BuildControl__control1296(@__ctrl.StepStyle);
            this.__BuildControl__control1297(@__ctrl.WizardSteps);
            this.__BuildControl__control1337(@__ctrl.NavigationButtonStyle);
            this.__BuildControl__control1338(@__ctrl.HeaderStyle);
            // Convert.ToString with the current culture turns the resource object into a string.
            // If the key is not found the lookup gives null, and Convert.ToString turns null into
            // an empty string, so the button would show no caption instead of failing.
            @__ctrl.StepNextButtonText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnNextText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Previous on middle steps and Previous on the finish step both read
            // SelfService_btnBackText, so one resource edit changes both captions.
            @__ctrl.StepPreviousButtonText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnBackText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FinishPreviousButtonText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnBackText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The Next button on the start step reuses SelfService_btnNextText, the same key as
            // the middle steps, so moving forward shows the same caption on every step.
            @__ctrl.StartNextButtonText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnNextText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Only the finish step's complete button gets SelfService_btnSubmitText. That is the
            // one caption that differs from plain back and next navigation.
            @__ctrl.FinishCompleteButtonText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnSubmitText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // This method attaches only the Next and Previous events, and both receive
            // WizardNavigationEventArgs. The Finish and Cancel events get no handler here.
            @__ctrl.NextButtonClick += new System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_NextButtonClick);
            @__ctrl.PreviousButtonClick += new System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_PreviousButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates panelWizard and fills it with two line breaks, the Wizard and trailing white
        /// space, in that order. It is the only caller in this code of the wizard builder, so
        /// Wizard1 exists only after this method has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizard() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The panel is stored in its field before its children are built, so it can be found
            // even if a later step throws.
            this.panelWizard = @__ctrl;
            // As with the wizard, the skin is applied before the explicit settings so those
            // settings win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelWizard";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Centered alignment for the panel's content, plus the 650-pixel width, keeps the
            // 650-pixel wizard inside with no spare room.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            // The auto left and right margins center the fixed-width panel block in its container.
            // HorizontalAlign above affects only the content inside the panel, not the panel
            // itself.
            @__ctrl.Attributes.Add("style", "margin-left:auto; margin-right: auto;");
            // Children are added through IParserAccessor.AddParsedSubObject, in the same way
            // parsed markup is added. Their order here is the order in which they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal puts two br tags, with the markup's white space, above the wizard to
            // push it down the page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                            "));
            // Calling the wizard builder here sets Wizard1 and all of its sub-builders while the
            // panel is being built.
            System.Web.UI.WebControls.Wizard __ctrl1 = this.__BuildControlWizard1();
            // The wizard becomes the panel's second child, between the two literals, so it renders
            // after the line breaks.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a label with no ID and no page field. Code can reach it only through its
        /// parent's Controls collection. It has no CssClass, unlike most labels here, so it takes
        /// only skin and inherited styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1339() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Skin first, then the text, so the resource text is not replaced by the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Admin_SelfService_About is read once, when the control is built, in the current
            // culture. A change of culture later in the request does not update it.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_About"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1340() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "image";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_CustomText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text half of the CustomText pair. The class name is written literally into the class
        /// attribute, so it must match the style sheet exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1341() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "text";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_CustomText_Explanation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The image half of the Clear pair. Like every label here, it has no ID, so it has no
        /// stable client ID for script or tests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1342() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "image";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Clear"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text half of the Clear pair, reading Admin_SelfService_Clear_Explanation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1343() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "text";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Clear_Explanation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1344() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "image";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Save"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1345() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "text";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Save_Explanation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// A single text-class label with no image partner. It reads
        /// Admin_SelfService_ViewInstructions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1346() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "text";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_ViewInstructions"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The last label has no CssClass, like the first. It reads Admin_SelfService_Save_Confirm
        /// and is not kept in a field, so nothing in this code can change or hide it after it is
        /// built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1347() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Save_Confirm"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first hidden field, assigns it to its page field and gives it its ID. From
        /// here on, every builder follows the same create, assign and ID pattern, and none of them
        /// calls ApplyStyleSheetSkin, unlike the visible controls above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblSelfServiceHeaderText() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Storing the control in hdnlblSelfServiceHeaderText lets page code read and write its
            // Value directly, without FindControl.
            this.hdnlblSelfServiceHeaderText = @__ctrl;
            // The ID makes up the control's UniqueID, and that is the form key its value posts
            // back under. Renaming it would stop a value posted under the old name from loading
            // into this control.
            @__ctrl.ID = "hdnlblSelfServiceHeaderText";
            // This is the only hidden field in this code that gets an explicit Value. All the
            // others keep the HiddenField default.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like every hidden field after it, this one gets a field and an ID but no value, so it
        /// posts back whatever the rendered page holds for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblSelfServicePreviousTicketsHeading1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblSelfServicePreviousTicketsHeading1 = @__ctrl;
            @__ctrl.ID = "hdnlblSelfServicePreviousTicketsHeading1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblSelfServicePreviousTicketsHeading2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblSelfServicePreviousTicketsHeading2 = @__ctrl;
            @__ctrl.ID = "hdnlblSelfServicePreviousTicketsHeading2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of these builders creates a new control on every call and overwrites its field.
        /// Calling one twice leaves the field pointing at a control that was never added to the
        /// tree unless the caller adds it too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnbtnCreateNewTicket() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnbtnCreateNewTicket = @__ctrl;
            @__ctrl.ID = "hdnbtnCreateNewTicket";
            return @__ctrl;
        }
        
        /// <summary>
        /// None of these builders adds the control to a parent. The caller has to insert the
        /// returned control, or it never renders or receives posted data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblSelfServicePreviousTickets() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblSelfServicePreviousTickets = @__ctrl;
            @__ctrl.ID = "hdnlblSelfServicePreviousTickets";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardHeader() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardHeader = @__ctrl;
            @__ctrl.ID = "hdnlblWizardHeader";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIntro1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIntro1 = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIntro1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIntro2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIntro2 = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIntro2";
            return @__ctrl;
        }
        
        /// <summary>
        /// The builders from here on differ only in field and ID, and in each method the field name
        /// and the ID string are identical. Keeping the two the same when editing keeps lookup by
        /// field and lookup by ID in step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueType = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueType";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardProblemType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardProblemType = @__ctrl;
            @__ctrl.ID = "hdnlblWizardProblemType";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardProblemArea() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardProblemArea = @__ctrl;
            @__ctrl.ID = "hdnlblWizardProblemArea";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardProblemDefinition() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardProblemDefinition = @__ctrl;
            @__ctrl.ID = "hdnlblWizardProblemDefinition";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblRadioComputer() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblRadioComputer = @__ctrl;
            @__ctrl.ID = "hdnlblRadioComputer";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblRadioOther() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblRadioOther = @__ctrl;
            @__ctrl.ID = "hdnlblRadioOther";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblRadioHardware() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblRadioHardware = @__ctrl;
            @__ctrl.ID = "hdnlblRadioHardware";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblRadioSoftware() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblRadioSoftware = @__ctrl;
            @__ctrl.ID = "hdnlblRadioSoftware";
            return @__ctrl;
        }
        
        /// <summary>
        /// No event handler is attached, so a changed posted value raises no ValueChanged handling
        /// set up in this code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblListOfComputersInLocation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblListOfComputersInLocation = @__ctrl;
            @__ctrl.ID = "hdnlblListOfComputersInLocation";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblListOfSoftwareApps() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblListOfSoftwareApps = @__ctrl;
            @__ctrl.ID = "hdnlblListOfSoftwareApps";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblListOfAssetsOnlyInLocation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblListOfAssetsOnlyInLocation = @__ctrl;
            @__ctrl.ID = "hdnlblListOfAssetsOnlyInLocation";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueTitle() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueTitle = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueTitle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueDescription = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden fields render as hidden input elements, so their values travel to and from the
        /// browser in plain form on every postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardYourName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardYourName = @__ctrl;
            @__ctrl.ID = "hdnlblWizardYourName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardYourEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardYourEmail = @__ctrl;
            @__ctrl.ID = "hdnlblWizardYourEmail";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardProblemDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardProblemDescription = @__ctrl;
            @__ctrl.ID = "hdnlblWizardProblemDescription";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueSummary() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueSummary = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueSummary";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewDescription = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// As in the other hidden-field builders, nothing here checks or limits what is posted back
        /// into the Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardSaved() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardSaved = @__ctrl;
            @__ctrl.ID = "hdnlblWizardSaved";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardRoomNumber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardRoomNumber = @__ctrl;
            @__ctrl.ID = "hdnlblWizardRoomNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardSiteName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardSiteName = @__ctrl;
            @__ctrl.ID = "hdnlblWizardSiteName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardLocation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardLocation = @__ctrl;
            @__ctrl.ID = "hdnlblWizardLocation";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardAddAttachments() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardAddAttachments = @__ctrl;
            @__ctrl.ID = "hdnlblWizardAddAttachments";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewSummaryAttachments() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewSummaryAttachments = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewSummaryAttachments";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardChecklist() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardChecklist = @__ctrl;
            @__ctrl.ID = "hdnlblWizardChecklist";
            return @__ctrl;
        }
        
        /// <summary>
        /// The ID string is the only configuration in these methods. A typo there would change only
        /// the posted form key and the client ID, and the compiler would not notice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblShowMyAssets() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblShowMyAssets = @__ctrl;
            @__ctrl.ID = "hdnlblShowMyAssets";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardEnterAssetTag() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardEnterAssetTag = @__ctrl;
            @__ctrl.ID = "hdnlblWizardEnterAssetTag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardAssetChoice() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardAssetChoice = @__ctrl;
            @__ctrl.ID = "hdnlblWizardAssetChoice";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardFilterBy() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardFilterBy = @__ctrl;
            @__ctrl.ID = "hdnlblWizardFilterBy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblRDOMyAssets() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblRDOMyAssets = @__ctrl;
            @__ctrl.ID = "hdnlblRDOMyAssets";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueAssign() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueAssign = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueAssign";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueAssignSummary() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueAssignSummary = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueAssignSummary";
            return @__ctrl;
        }
        
        /// <summary>
        /// The next two builders each create their own separate control and field, and each keeps
        /// its own posted value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblrdMyself() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblrdMyself = @__ctrl;
            @__ctrl.ID = "hdnlblrdMyself";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblrdNotMyself() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblrdNotMyself = @__ctrl;
            @__ctrl.ID = "hdnlblrdNotMyself";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardIssueCustomerName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardIssueCustomerName = @__ctrl;
            @__ctrl.ID = "hdnlblWizardIssueCustomerName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblbtnFindAssignedPerson() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblbtnFindAssignedPerson = @__ctrl;
            @__ctrl.ID = "hdnlblbtnFindAssignedPerson";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Wizards prefix in this field and in the next one is part of both the field name and
        /// the ID. Code that looks them up must use that exact spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardsIssueCustomerEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardsIssueCustomerEmail = @__ctrl;
            @__ctrl.ID = "hdnlblWizardsIssueCustomerEmail";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardsIssueCustomerPhone() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardsIssueCustomerPhone = @__ctrl;
            @__ctrl.ID = "hdnlblWizardsIssueCustomerPhone";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardAddlEmails() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardAddlEmails = @__ctrl;
            @__ctrl.ID = "hdnlblWizardAddlEmails";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardAddlEmailsDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardAddlEmailsDescription = @__ctrl;
            @__ctrl.ID = "hdnlblWizardAddlEmailsDescription";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblbtnSearchForCustomer() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblbtnSearchForCustomer = @__ctrl;
            @__ctrl.ID = "hdnlblbtnSearchForCustomer";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblbtnAddEmailToList() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblbtnAddEmailToList = @__ctrl;
            @__ctrl.ID = "hdnlblbtnAddEmailToList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblbtnRemoveEmails() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblbtnRemoveEmails = @__ctrl;
            @__ctrl.ID = "hdnlblbtnRemoveEmails";
            return @__ctrl;
        }
        
        /// <summary>
        /// The review builders that follow have the same shape as the rest, each with its own field
        /// and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewSite() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewSite = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewSiteName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewSiteName = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewSiteName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewLocation() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewLocation = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewLocation";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewRoomNumber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewRoomNumber = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewRoomNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewCustomer() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewCustomer = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewCustomer";
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder and the two after it, the last in the class, end the run of review fields.
        /// Like the others, they return the control without a parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewSummaryIssueCust() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewSummaryIssueCust = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewSummaryIssueCust";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewSummaryIssueCustEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewSummaryIssueCustEmail = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewSummaryIssueCustEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// The final builder returns its control like the others. A new hidden field needs a new
        /// page field, a builder like this one, and a call that adds it to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWizardReviewSummaryIssueCustPhone() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnlblWizardReviewSummaryIssueCustPhone = @__ctrl;
            @__ctrl.ID = "hdnlblWizardReviewSummaryIssueCustPhone";
            return @__ctrl;
        }
    }
}
