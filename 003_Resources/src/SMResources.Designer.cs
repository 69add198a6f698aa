namespace Resources {
    
    
    public partial class SMResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string AdminPage_Email_Password {
            get {
                return ResourceManager.GetString("AdminPage_Email_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number.
        /// </summary>
        public static string AdminPage_Email_PortNumber {
            get {
                return ResourceManager.GetString("AdminPage_Email_PortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Address.
        /// </summary>
        public static string AdminPage_Email_SenderEmail {
            get {
                return ResourceManager.GetString("AdminPage_Email_SenderEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        public static string AdminPage_Email_Server {
            get {
                return ResourceManager.GetString("AdminPage_Email_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string AdminPage_Email_Username {
            get {
                return ResourceManager.GetString("AdminPage_Email_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SSL.
        /// </summary>
        public static string AdminPage_Email_UseSSL {
            get {
                return ResourceManager.GetString("AdminPage_Email_UseSSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Information.
        /// </summary>
        public static string AdminPage_Settings_AssetInformation {
            get {
                return ResourceManager.GetString("AdminPage_Settings_AssetInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically Populate Children with Parent Information.
        /// </summary>
        public static string AdminPage_Settings_AutomaticallyPopulateChildren {
            get {
                return ResourceManager.GetString("AdminPage_Settings_AutomaticallyPopulateChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically Reactivate Children on Parent Reapen.
        /// </summary>
        public static string AdminPage_Settings_AutomaticallyReactivateChildren {
            get {
                return ResourceManager.GetString("AdminPage_Settings_AutomaticallyReactivateChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically Reassign Child Tickets.
        /// </summary>
        public static string AdminPage_Settings_AutomaticallyReassignChildren {
            get {
                return ResourceManager.GetString("AdminPage_Settings_AutomaticallyReassignChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically Resolve Children on Parent Resolution.
        /// </summary>
        public static string AdminPage_Settings_AutomaticallyResolveChildren {
            get {
                return ResourceManager.GetString("AdminPage_Settings_AutomaticallyResolveChildren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cascade.
        /// </summary>
        public static string AdminPage_Settings_Cascade {
            get {
                return ResourceManager.GetString("AdminPage_Settings_Cascade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No additional cascading of resolutions will occur on children of children..
        /// </summary>
        public static string AdminPage_Settings_CascadeNone {
            get {
                return ResourceManager.GetString("AdminPage_Settings_CascadeNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Ticket Rule.
        /// </summary>
        public static string AdminPage_Settings_CreateTicketRule {
            get {
                return ResourceManager.GetString("AdminPage_Settings_CreateTicketRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Ticket Template.
        /// </summary>
        public static string AdminPage_Settings_CreateTicketTemplate {
            get {
                return ResourceManager.GetString("AdminPage_Settings_CreateTicketTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Information.
        /// </summary>
        public static string AdminPage_Settings_CustomerInformation {
            get {
                return ResourceManager.GetString("AdminPage_Settings_CustomerInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized description of the parent child options.
        /// </summary>
        public static string AdminPage_Settings_ParentChildDescription {
            get {
                return ResourceManager.GetString("AdminPage_Settings_ParentChildDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent Child Options.
        /// </summary>
        public static string AdminPage_Settings_ParentChildOptions {
            get {
                return ResourceManager.GetString("AdminPage_Settings_ParentChildOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Ticket Fields to Populate.
        /// </summary>
        public static string AdminPage_Settings_SelectFieldsToPopulate {
            get {
                return ResourceManager.GetString("AdminPage_Settings_SelectFieldsToPopulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket Automation.
        /// </summary>
        public static string AdminPage_Settings_TicketAutomation {
            get {
                return ResourceManager.GetString("AdminPage_Settings_TicketAutomation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket automation running every (x) minutes. Tickets must be created by email.
        /// </summary>
        public static string AdminPage_Settings_TicketAutomationDescription {
            get {
                return ResourceManager.GetString("AdminPage_Settings_TicketAutomationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliance Templates.
        /// </summary>
        public static string AdminPageTab_ComplianceTemplates {
            get {
                return ResourceManager.GetString("AdminPageTab_ComplianceTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CompliReport.
        /// </summary>
        public static string AdminPageTab_CompliReport {
            get {
                return ResourceManager.GetString("AdminPageTab_CompliReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Domains.
        /// </summary>
        public static string AdminPageTab_Domains {
            get {
                return ResourceManager.GetString("AdminPageTab_Domains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Settings.
        /// </summary>
        public static string AdminPageTab_EmailSettings {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Templates.
        /// </summary>
        public static string AdminPageTab_EmailTemplates {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Default.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_CloseDefault {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_CloseDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Delete {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Name.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_FieldName {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_FieldName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Value.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_FieldValue {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_FieldValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include Ticket Link.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_IncludeTicketLink {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_IncludeTicketLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a template name and select an auto-update option if needed. Then, enter the email from and subject line as well as any additional email addresses to send the email to when this template is used (separate multiple email addresses with commas). Insert any fixed details that you would like to include and use the tags below to populate the fields. Finally, click save to create the template..
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Intro {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Intro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legend.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Addl Emails.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AddlEmails {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AddlEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Description.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetDesc {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset IP.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetIp {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Location.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetLoc {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetLoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Name.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetName {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Number.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetNum {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Owner.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetOwner {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Serial.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_AssetSerial {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_AssetSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Black Warning.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_BlackWarning {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_BlackWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blue Warning.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_BlueWarning {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_BlueWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checklist.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_Checklist {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_Checklist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliance Date.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_CompDate {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_CompDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Email.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_CustEmail {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_CustEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Login.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_CustLogin {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_CustLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Name.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_CustName {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_CustName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Phone.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_CustPhone {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_CustPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Submitted.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_Date {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Area.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_EventArea {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_EventArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Definition.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_EventDef {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_EventDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Type.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_EventType {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_EventType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_Location {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_Priority {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_Priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Red Warning.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_RedWarning {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_RedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reporter Email.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_ReporterEmail {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_ReporterEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reporter Name.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_ReporterName {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_ReporterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reporter Phone.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_ReporterPhone {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_ReporterPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Room Number.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_RoomNumber {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_RoomNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site Name.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_SiteName {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_SiteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_Summary {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technicians.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_Techs {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_Techs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket Changes.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_TicketChanges {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_TicketChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ticket Number.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_TicketNum {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_TicketNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TelreVio Account.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_User {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SS Comment.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Legend_UserComment {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Legend_UserComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Body.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Message {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Name {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Template.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_NewTemplate {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_NewTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Default.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_OpenDefault {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_OpenDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Save {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag All.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_TagAll {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_TagAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag Body.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_TagBody {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_TagBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag Create.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_TagCreate {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_TagCreate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag Update.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_TagUpdate {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_TagUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This template name already exists!.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_TemplateExists {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_TemplateExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Templates.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_Title {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Default.
        /// </summary>
        public static string AdminPageTab_EmailTemplates_UpdateDefault {
            get {
                return ResourceManager.GetString("AdminPageTab_EmailTemplates_UpdateDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Branding.
        /// </summary>
        public static string AdminPageTab_ReportBranding {
            get {
                return ResourceManager.GetString("AdminPageTab_ReportBranding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tickets &amp; Events.
        /// </summary>
        public static string AdminPageTab_TixAndEvents {
            get {
                return ResourceManager.GetString("AdminPageTab_TixAndEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valued Add-ons.
        /// </summary>
        public static string AdminPageTab_ValuedApps {
            get {
                return ResourceManager.GetString("AdminPageTab_ValuedApps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name for your new connection (if needed). Click browse to browse for previously created connections on this server. Then, select the database server you would like to connect to. After selecting the server, you will be prompted to enter valid login credentials. After authenticating, choose a database.  Once this database connection has been setup, you will need to select it from the list of available connections and enter valid report credentials so that TelreVio can run your reports..
        /// </summary>
        public static string AdminParameters_RequiredField {
            get {
                return ResourceManager.GetString("AdminParameters_RequiredField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Admin.
        /// </summary>
        public static string AdminText {
            get {
                return ResourceManager.GetString("AdminText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That account has already logged in but the admin has not yet verified them.
        /// </summary>
        public static string AgreedToTermsText {
            get {
                return ResourceManager.GetString("AgreedToTermsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aliases.
        /// </summary>
        public static string AliasesText {
            get {
                return ResourceManager.GetString("AliasesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Events.
        /// </summary>
        public static string AllEventsText {
            get {
                return ResourceManager.GetString("AllEventsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Users to Upload Attachments ?.
        /// </summary>
        public static string AllowSSUsersAttachmentsText {
            get {
                return ResourceManager.GetString("AllowSSUsersAttachmentsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Sites.
        /// </summary>
        public static string AllSitesText {
            get {
                return ResourceManager.GetString("AllSitesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string AllText {
            get {
                return ResourceManager.GetString("AllText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount Due.
        /// </summary>
        public static string AmountDueText {
            get {
                return ResourceManager.GetString("AmountDueText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount Paid.
        /// </summary>
        public static string AmountPaidText {
            get {
                return ResourceManager.GetString("AmountPaidText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string AmountText {
            get {
                return ResourceManager.GetString("AmountText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to and.
        /// </summary>
        public static string AndText {
            get {
                return ResourceManager.GetString("AndText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annotation Tag Name.
        /// </summary>
        public static string AnnotatedAssetIDText {
            get {
                return ResourceManager.GetString("AnnotatedAssetIDText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annotated Location.
        /// </summary>
        public static string AnnotatedLocationText {
            get {
                return ResourceManager.GetString("AnnotatedLocationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annotated User.
        /// </summary>
        public static string AnnotatedUserText {
            get {
                return ResourceManager.GetString("AnnotatedUserText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive.
        /// </summary>
        public static string AssetAuditor_ArchiveText {
            get {
                return ResourceManager.GetString("AssetAuditor_ArchiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit Date.
        /// </summary>
        public static string AssetAuditor_AuditDateText {
            get {
                return ResourceManager.GetString("AssetAuditor_AuditDateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit Name.
        /// </summary>
        public static string AssetAuditor_AuditNameText {
            get {
                return ResourceManager.GetString("AssetAuditor_AuditNameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auditor.
        /// </summary>
        public static string AssetAuditor_AuditorText {
            get {
                return ResourceManager.GetString("AssetAuditor_AuditorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string AssetAuditor_DeleteText {
            get {
                return ResourceManager.GetString("AssetAuditor_DeleteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string AssetAuditor_LocationText {
            get {
                return ResourceManager.GetString("AssetAuditor_LocationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconcile.
        /// </summary>
        public static string AssetAuditor_ReconcileText {
            get {
                return ResourceManager.GetString("AssetAuditor_ReconcileText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string AssetAuditor_StatusText {
            get {
                return ResourceManager.GetString("AssetAuditor_StatusText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assets Uploaded.
        /// </summary>
        public static string AssetAuditorAssetsUploaded {
            get {
                return ResourceManager.GetString("AssetAuditorAssetsUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please upload an audit file for this archive to view the assets within each audit..
        /// </summary>
        public static string AssetAuditorAuditDetails_EmptyText {
            get {
                return ResourceManager.GetString("AssetAuditorAuditDetails_EmptyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently, there are no audits archived..
        /// </summary>
        public static string AssetAuditorAudits_EmptyText {
            get {
                return ResourceManager.GetString("AssetAuditorAudits_EmptyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPS.
        /// </summary>
        public static string AssetAuditorGPSText {
            get {
                return ResourceManager.GetString("AssetAuditorGPSText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string AssetAuditorImageText {
            get {
                return ResourceManager.GetString("AssetAuditorImageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string AssetAuditorViewText {
            get {
                return ResourceManager.GetString("AssetAuditorViewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Installed.
        /// </summary>
        public static string AssetDateInstalledText {
            get {
                return ResourceManager.GetString("AssetDateInstalledText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Import Results.
        /// </summary>
        public static string AssetImport_AssetImportResults {
            get {
                return ResourceManager.GetString("AssetImport_AssetImportResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while TelreVio imports the assets from the file you selected. When importing is complete, the results will appear below..
        /// </summary>
        public static string AssetImport_PleaseWait {
            get {
                return ResourceManager.GetString("AssetImport_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Information.
        /// </summary>
        public static string AssetInformationText {
            get {
                return ResourceManager.GetString("AssetInformationText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to asset information.
        /// </summary>
        public static string AssetInfoText {
            get {
                return ResourceManager.GetString("AssetInfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Name Contains.
        /// </summary>
        public static string AssetManagement_AssetNameContains {
            get {
                return ResourceManager.GetString("AssetManagement_AssetNameContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to remove the selected assets?.
        /// </summary>
        public static string AssetManagement_ConfirmDeleteAssets {
            get {
                return ResourceManager.GetString("AssetManagement_ConfirmDeleteAssets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Results.
        /// </summary>
        public static string AssetManagement_ExportResults {
            get {
                return ResourceManager.GetString("AssetManagement_ExportResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by Asset Name.
        /// </summary>
        public static string AssetManagement_FilterbyAssetName {
            get {
                return ResourceManager.GetString("AssetManagement_FilterbyAssetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Filters.
        /// </summary>
        public static string AssetManagement_ResetFilters {
            get {
                return ResourceManager.GetString("AssetManagement_ResetFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Filters.
        /// </summary>
        public static string AssetManagement_SaveFilters {
            get {
                return ResourceManager.GetString("AssetManagement_SaveFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools &amp; Utilities.
        /// </summary>
        public static string AssetManagement_ToolsAndUtilitiesText {
            get {
                return ResourceManager.GetString("AssetManagement_ToolsAndUtilitiesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Directory Users.
        /// </summary>
        public static string AssetManagementActiveDirectoryUsersText {
            get {
                return ResourceManager.GetString("AssetManagementActiveDirectoryUsersText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Data Entry.
        /// </summary>
        public static string AssetManagementAddDataEntry {
            get {
                return ResourceManager.GetString("AssetManagementAddDataEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add / Edit Assets.
        /// </summary>
        public static string AssetManagementAddEditAsset {
            get {
                return ResourceManager.GetString("AssetManagementAddEditAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annual Depreciation.
        /// </summary>
        public static string AssetManagementAnnualDepreciationLbl {
            get {
                return ResourceManager.GetString("AssetManagementAnnualDepreciationLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Removed.
        /// </summary>
        public static string AssetManagementAssetDateRemovedText {
            get {
                return ResourceManager.GetString("AssetManagementAssetDateRemovedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Name.
        /// </summary>
        public static string AssetManagementAssetName {
            get {
                return ResourceManager.GetString("AssetManagementAssetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Name is required, please change and try again..
        /// </summary>
        public static string AssetManagementAssetNameMsg {
            get {
                return ResourceManager.GetString("AssetManagementAssetNameMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Notes.
        /// </summary>
        public static string AssetManagementAssetNotesLbl {
            get {
                return ResourceManager.GetString("AssetManagementAssetNotesLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Number.
        /// </summary>
        public static string AssetManagementAssetNumber {
            get {
                return ResourceManager.GetString("AssetManagementAssetNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset Validation Error, please correct and try again..
        /// </summary>
        public static string AssetManagementAssetValidationError {
            get {
                return ResourceManager.GetString("AssetManagementAssetValidationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bar Code.
        /// </summary>
        public static string AssetManagementBarCodeLbl {
            get {
                return ResourceManager.GetString("AssetManagementBarCodeLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop.
        /// </summary>
        public static string AssetManagementClassificationComputerDesktopText {
            get {
                return ResourceManager.GetString("AssetManagementClassificationComputerDesktopText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notebook.
        /// </summary>
        public static string AssetManagementClassificationComputerNotebookText {
            get {
                return ResourceManager.GetString("AssetManagementClassificationComputerNotebookText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        public static string AssetManagementClassificationComputerServerText {
            get {
                return ResourceManager.GetString("AssetManagementClassificationComputerServerText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Classification.
        /// </summary>
        public static string AssetManagementClassificationLbl {
            get {
                return ResourceManager.GetString("AssetManagementClassificationLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Remove Asset.
        /// </summary>
        public static string AssetManagementConfirmRemoveAsset {
            get {
                return ResourceManager.GetString("AssetManagementConfirmRemoveAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Asset.
        /// </summary>
        public static string AssetManagementCreateAsset {
            get {
                return ResourceManager.GetString("AssetManagementCreateAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Field Value.
        /// </summary>
        public static string AssetManagementCreateFieldValue {
            get {
                return ResourceManager.GetString("AssetManagementCreateFieldValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Removed can only be used with Date Fields, please correct and try again..
        /// </summary>
        public static string AssetManagementDateFieldOnlyRemoved {
            get {
                return ResourceManager.GetString("AssetManagementDateFieldOnlyRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Installed.
        /// </summary>
        public static string AssetManagementDateInstalledLbl {
            get {
                return ResourceManager.GetString("AssetManagementDateInstalledLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Removed.
        /// </summary>
        public static string AssetManagementDateRemoved {
            get {
                return ResourceManager.GetString("AssetManagementDateRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none selected.
        /// </summary>
        public static string AssetManagementDDLItemNone {
            get {
                return ResourceManager.GetString("AssetManagementDDLItemNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Asset.
        /// </summary>
        public static string AssetManagementDeleteAsset {
            get {
                return ResourceManager.GetString("AssetManagementDeleteAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance.
        /// </summary>
        public static string AssetManagementDepartmentFinanceText {
            get {
                return ResourceManager.GetString("AssetManagementDepartmentFinanceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing.
        /// </summary>
        public static string AssetManagementDepartmentMarketingText {
            get {
                return ResourceManager.GetString("AssetManagementDepartmentMarketingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales.
        /// </summary>
        public static string AssetManagementDepartmentSalesText {
            get {
                return ResourceManager.GetString("AssetManagementDepartmentSalesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support.
        /// </summary>
        public static string AssetManagementDepartmentSupportText {
            get {
                return ResourceManager.GetString("AssetManagementDepartmentSupportText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string AssetManagementDepartmentText {
            get {
                return ResourceManager.GetString("AssetManagementDepartmentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decline Balance.
        /// </summary>
        public static string AssetManagementDepreciationMethodDecliningBalanceText {
            get {
                return ResourceManager.GetString("AssetManagementDepreciationMethodDecliningBalanceText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depreciation Method.
        /// </summary>
        public static string AssetManagementDepreciationMethodLbl {
            get {
                return ResourceManager.GetString("AssetManagementDepreciationMethodLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Straight Line.
        /// </summary>
        public static string AssetManagementDepreciationMethodStraightLineText {
            get {
                return ResourceManager.GetString("AssetManagementDepreciationMethodStraightLineText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string AssetManagementDescription {
            get {
                return ResourceManager.GetString("AssetManagementDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device URL.
        /// </summary>
        public static string AssetManagementDeviceURL {
            get {
                return ResourceManager.GetString("AssetManagementDeviceURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Asset.
        /// </summary>
        public static string AssetManagementEditAsset {
            get {
                return ResourceManager.GetString("AssetManagementEditAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name..
        /// </summary>
        public static string AssetManagementEnterANameText {
            get {
                return ResourceManager.GetString("AssetManagementEnterANameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That entry cannot be removed as it is being used, please remove usage and try again..
        /// </summary>
        public static string AssetManagementErrorEntryBeingUsed {
            get {
                return ResourceManager.GetString("AssetManagementErrorEntryBeingUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The field {0} is required to be a Valid Number.  Please change and try again..
        /// </summary>
        public static string AssetManagementErrorInvalidNumber {
            get {
                return ResourceManager.GetString("AssetManagementErrorInvalidNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value for {0} appears invalid when used in combination with the field name.  Please change and try again..
        /// </summary>
        public static string AssetManagementErrorInvalidValue {
            get {
                return ResourceManager.GetString("AssetManagementErrorInvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Name cannot be blank, please change and try again..
        /// </summary>
        public static string AssetManagementErrorNameCantBeBlank {
            get {
                return ResourceManager.GetString("AssetManagementErrorNameCantBeBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial Grant.
        /// </summary>
        public static string AssetManagementFinancialGrantLbl {
            get {
                return ResourceManager.GetString("AssetManagementFinancialGrantLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial Notes.
        /// </summary>
        public static string AssetManagementFinancialNotesLbl {
            get {
                return ResourceManager.GetString("AssetManagementFinancialNotesLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial.
        /// </summary>
        public static string AssetManagementFinancialTabHeading {
            get {
                return ResourceManager.GetString("AssetManagementFinancialTabHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string AssetManagementGeneralTabHeading {
            get {
                return ResourceManager.GetString("AssetManagementGeneralTabHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory#.
        /// </summary>
        public static string AssetManagementInventoryNumberLbl {
            get {
                return ResourceManager.GetString("AssetManagementInventoryNumberLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Inventoried Date.
        /// </summary>
        public static string AssetManagementLastInventoriedDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementLastInventoriedDateLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lease Cost.
        /// </summary>
        public static string AssetManagementLeaseCostLbl {
            get {
                return ResourceManager.GetString("AssetManagementLeaseCostLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lease End Date.
        /// </summary>
        public static string AssetManagementLeaseEndDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementLeaseEndDateLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lease Start Date.
        /// </summary>
        public static string AssetManagementLeaseStartDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementLeaseStartDateLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lease Term.
        /// </summary>
        public static string AssetManagementLeaseTermLbl {
            get {
                return ResourceManager.GetString("AssetManagementLeaseTermLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Life Cycle.
        /// </summary>
        public static string AssetManagementLifeCycleLbl {
            get {
                return ResourceManager.GetString("AssetManagementLifeCycleLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine Model.
        /// </summary>
        public static string AssetManagementMachineModelLbl {
            get {
                return ResourceManager.GetString("AssetManagementMachineModelLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer.
        /// </summary>
        public static string AssetManagementManufacturerLbl {
            get {
                return ResourceManager.GetString("AssetManagementManufacturerLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monetary.
        /// </summary>
        public static string AssetManagementMonetaryField {
            get {
                return ResourceManager.GetString("AssetManagementMonetaryField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly Depreciation.
        /// </summary>
        public static string AssetManagementMonthlyDepreciationLbl {
            get {
                return ResourceManager.GetString("AssetManagementMonthlyDepreciationLbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That value already exists for that parent and field combination, please change and try again..
        /// </summary>
        public static string AssetManagementNewDataEntryAlreadyExists {
            get {
                return ResourceManager.GetString("AssetManagementNewDataEntryAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to remove that entry?.
        /// </summary>
        public static string AssetManagementNewDataEntryConfirmRemove {
            get {
                return ResourceManager.GetString("AssetManagementNewDataEntryConfirmRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a value..
        /// </summary>
        public static string AssetManagementNewDataEntryEnterValue {
            get {
                return ResourceManager.GetString("AssetManagementNewDataEntryEnterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That value is invalid or already exists for the current parent combination, please change and try again..
        /// </summary>
        public static string AssetManagementNewDataInvalidOrAlreadyExists {
            get {
                return ResourceManager.GetString("AssetManagementNewDataInvalidOrAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numeric.
        /// </summary>
        public static string AssetManagementNumericField {
            get {
                return ResourceManager.GetString("AssetManagementNumericField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Machines to Display.
        /// </summary>
        public static string AssetManagementNumMachinestoDisp {
            get {
                return ResourceManager.GetString("AssetManagementNumMachinestoDisp", resourceCulture);
            }
        }
    }
}
