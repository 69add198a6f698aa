using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// A self-service portal (PORTAL): its name, the directory groups allowed in (PORTAL_ADGROUPS), its
/// options (PORTAL_OPTIONS: one row a setting and value), its colours (PORTAL_CSS), its own wording
/// (PORTAL_CUSTOMTEXT) and the checklists it offers (PORTAL_CHECKLISTS).
/// Partial: the checklists (004_ASP) and other parts add the members they call in files of their own.
/// </summary>
public partial class Portal
{
    public int id { get; set; }
    public string name { get; set; }
    public List<string> lstADGroupAccess { get; set; }
    public List<TicketSettings.Option> OPTIONS { get; set; }
    public List<TicketSettings.CustomCSS> CSS { get; set; }
    public List<SelfServiceCustomText> CUSTOMTEXT { get; set; }
    public List<Checklist> CHECKLISTS { get; set; }

    public Portal()
    {
        // Every list starts empty, so Save and the pages can iterate them before anything is
        // loaded.
        lstADGroupAccess = new List<string>();
        OPTIONS = new List<TicketSettings.Option>();
        CSS = new List<TicketSettings.CustomCSS>();
        CUSTOMTEXT = new List<SelfServiceCustomText>();
        CHECKLISTS = new List<Checklist>();
    }

    /// <summary>The portal's settings: its options and its colour rules.</summary>
    public class TicketSettings
    {
        public class Option
        {
            public enum Setting
            {
                AllowAttachments = 1,
                DefaultAssetFilter = 2,
                ShowRetiredAssets = 3,
                DisplayEventList = 4,
                ShowAdditionalCustomerControls = 5,
                DefaultSite = 6,
                SearchActiveDirectory = 7,
                AllowSomeoneElse = 8,
                DisplayDescription = 9,
                DisplayOffice = 10,
                ForceProtectionPlan = 11,
                AssetFilterDisplayFormat = 12,
                Event = 13,
                Location = 14,
                Logo = 15,
                HeaderText = 16,
                Policy = 17,
                /// <summary>
                /// An alias is the same value as its target, so the two compare equal and are
                /// stored as the same number. Enum.ToString on such a value may return either name.
                /// </summary>
                ATTACHMENTS = AllowAttachments,
                // the names the self-service pages (016_ASP) read the same settings by
                STAB = HeaderText, CustomerName = HeaderText, LOGO = Logo, CustomerLogo = Logo,
                SitePreference = DefaultSite, LocationPreference = Location, EventPreference = Event,
                AssetFilterInactive = ShowRetiredAssets, EnableADSearch = SearchActiveDirectory, AllowOtherUserInfo = AllowSomeoneElse,
                ShowADDescription = DisplayDescription, ShowADOffice = DisplayOffice, ForceCPP = ForceProtectionPlan,
                ProtectionPlanPreference = Policy, PortalCPPTemplate = Policy, ExpandEvent = DisplayEventList,
                TicketCustomerLocationConfig = ShowAdditionalCustomerControls,
                /// <summary>
                /// EventAssetSearchPast is a setting of its own, numbered 18, not an alias.
                /// </summary>
                EventAssetSearchPast = 18,
                // the names the portal preview (018_ASP) reads the header title and logo by
                paneltitle = HeaderText, panellogo = Logo,
                // the name the portal list (022_ASP) reads the logo by
                LOGOIMAGE = Logo
            }

            public Setting setting { get; set; }
            public string val { get; set; }
        }

        /// <summary>One colour rule: the option it comes from, the class it styles, the property and its value.</summary>
        public class CustomCSS
        {
            public string optionName { get; set; }
            public string className { get; set; }
            public string prop { get; set; }
            public string val { get; set; }
        }
    }

    /// <summary>One text of the portal's pages, by its setting id.</summary>
    public class SelfServiceCustomText
    {
        public enum SettingID
        {
            /// <summary>
            /// Values are positional. IntroText is 1 and each name after it takes the next number,
            /// so CPP_FORM_CUSTOM_TEXT is 85, CPP_FORM_CONFIRMATION_MESSAGE 86 and
            /// customTextDeleteConfirm 87. These numbers are the customTextID stored in
            /// PORTAL_CUSTOMTEXT and PORTAL_CUSTOMTEXT_DEFAULTS. A name inserted or removed
            /// anywhere before the end shifts every later text onto another stored row.
            /// </summary>
            IntroText = 1, IntroText2, CreateTicketHeading, Location, Customer, ProblemDescription, Notification, Attachments,
            EventType, EventArea, EventDefinition, SelectAsset, FilterLocation, FilterRoomNumber, FilterOwner, Owner, StartPage,
            LocationHeading, LocationIntro, CustomerHeading, ADDescription, ADOffice, ProblemDescriptionHeading, ProblemType,
            ChooseAsset, AdditionalProblemDescription, NotificationHeading, AttachmentsHeading, AddAttachment, YourTicketsHeading,
            TicketDetailsHeading, Overview, TicketID, DateCreated, Status, Priority, ECD, EstimatedCompletionDate, CloseDate,
            CustomerInformation, CustomerInformationHeading, Name, CustomerName, Email, CustomerEmail, WindowsLogin,
            CustomerWindowsLogin, PhoneNumber, CustomerPhoneNumber, SiteName, CustomerSiteName, CustomerTab, LocationDetail,
            RoomNumber, RoomNumberDetail, ProblemSummary, EventDetail, AffectedAssetDetail, ProblemDescriptionDetail,
            AttachmentsDetail, CommentsDetail, SettingsHeading, Settings_ShowClosedTickets, GeneralSettings, Who, NameSetting,
            SiteNameSetting, EmailSetting, PhoneSetting, ChooseSite, LocationSetting, RoomNumberSetting, NotifyMe, NotifyUsers,
            NotifyOtherUsers, CloseTicketHeading, CloseTicketConfirm, CloseTicketWarning, CloseTicketAddComment,
            CommentsHeading, TicketCreated, Save, Save_Comments, SubmitTicket, CPP_FORM_CUSTOM_TEXT, CPP_FORM_CONFIRMATION_MESSAGE,
            // the names the self-service pages (016_ASP) read the same texts by
            customTextDeleteConfirm,
            /// <summary>
            /// Each alias equals its target's number, so either name reads and writes the same
            /// stored text.
            /// </summary>
            customTextIntroductionText = IntroText, customTextCreateTicketHeading = CreateTicketHeading, customTextAttachments = Attachments,
            customTextLocationHeading = LocationHeading, customTextProblemType = ProblemType, customTextChooseAsset = ChooseAsset,
            customTextAdditionalProblemDescription = AdditionalProblemDescription, customTextEventTypeLabel = EventType,
            customTextEventAreaLabel = EventArea, customTextEventDefinitionLabel = EventDefinition, customTextSelectAsset = SelectAsset,
            customTextAssetFilterLocation = FilterLocation, customTextAssetFilterRoomNumber = FilterRoomNumber,
            customTextAssetFilterOwner = FilterOwner, customTextStartPage = StartPage, customTextCustomerHeading = CustomerHeading,
            customTextADDescription = ADDescription, customTextADOffice = ADOffice, customTextNotificationHeading = NotificationHeading,
            customTextYourTicketsHeading = YourTicketsHeading, customTextYourTicketsHeadingLink = TicketDetailsHeading,
            customTextOverview = Overview, customTextTicketID = TicketID, customTextDateCreated = DateCreated, customTextStatus = Status,
            customTextPriority = Priority, customTextECD = ECD, customTextCloseDate = CloseDate,
            customTextCustomerInformation = CustomerInformation, customTextName = Name, customTextEmail = Email,
            customTextWindowsLogin = WindowsLogin, customTextPhoneNumber = PhoneNumber, customTextSite = SiteName,
            customTextLocation = LocationDetail, customTextRoomNumber = RoomNumberDetail, customTextProblemSummary = ProblemSummary,
            customTextEventDetail = EventDetail, customTextAffectedAssetDetail = AffectedAssetDetail,
            customTextProblemDescriptionDetail = ProblemDescriptionDetail, customTextAttachmentDetail = AttachmentsDetail,
            customTextCommentDetail = CommentsDetail, customTextSettingsHeading = SettingsHeading,
            customTextSettings_ShowClosedTickets = Settings_ShowClosedTickets, customTextGeneralSettings = GeneralSettings,
            customTextWho = Who, customTextNameLabel = NameSetting, customTextSiteNameLabel = SiteNameSetting,
            customTextEmailLabel = EmailSetting, customTextPhoneLabel = PhoneSetting, customTextSiteHeading = ChooseSite,
            customTextLocationLabel = LocationSetting, customTextRoomNumberHeading = RoomNumberSetting,
            customTextNotificationNotifyMe = NotifyMe, customTextNotificationNotifyUsers = NotifyUsers,
            customTextCloseTicketHeading = CloseTicketHeading, customTextCloseTicketConfirm = CloseTicketConfirm,
            customTextCloseTicketWarning = CloseTicketWarning, customTextCloseTicketAddComment = CloseTicketAddComment,
            customTextCommentsHeading = CommentsHeading, customTextTicketCreated = TicketCreated, customTextSave = Save,
            customTextCPPConfirmation = CPP_FORM_CONFIRMATION_MESSAGE, ProtectionPlanIntro = CPP_FORM_CUSTOM_TEXT,
            // the back links of the portal's pages; the names the portal preview (018_ASP) reads the texts by
            Back = 88,
            selfservice_back = Back, selfservice_save = Save, selfservice_introtext = IntroText,
            selfservice_createticketheading = CreateTicketHeading, selfservice_attachments = Attachments,
            selfservice_set1_locationHeading = LocationHeading, selfservice_problemtype = ProblemType,
            selfservice_set1_fillinadditionaldetails = ChooseAsset, selfservice_set1_additionalproblemdescription = AdditionalProblemDescription,
            selfservice_set2_problemdescription = ProblemDescription, selfservice_eventarea = EventArea,
            selfservice_eventdefinition = EventDefinition, selfservice_set3_selectAsset = SelectAsset,
            selfservice_filterlocation = FilterLocation, selfservice_filterroomnumber = FilterRoomNumber,
            selfservice_filterowner = FilterOwner, selfservice_startpage = StartPage, selfservice_AD_Description = ADDescription,
            selfservice_AD_Office = ADOffice, selfservice_notificationheading = NotificationHeading,
            selfservice_yourtickets = YourTicketsHeading, selfservice_ticketdetailsheading = TicketDetailsHeading,
            selfservice_overview = Overview, selfservice_ticketid = TicketID, selfservice_datecreated = DateCreated,
            selfservice_status = Status, selfservice_priority = Priority, selfservice_ecd = ECD, selfservice_closedate = CloseDate,
            selfservice_customerinformation = CustomerInformation, selfservice_name = Name, selfservice_email = Email,
            selfservice_windowslogin = WindowsLogin, selfservice_phonenumber = PhoneNumber, selfservice_site = SiteName,
            selfservice_locationdetail = LocationDetail, selfservice_roomNumber = RoomNumberDetail,
            selfservice_problemsummary = ProblemSummary, selfservice_gridheader_eventdetail = EventDetail,
            selfservice_gridheader_affectedassetdetail = AffectedAssetDetail, selfservice_gridheader_problemdescription = ProblemDescriptionDetail,
            selfservice_gridheader_attachmentsdetail = AttachmentsDetail, selfservice_gridheader_commentsdetail = CommentsDetail,
            selfservice_settingsheading = SettingsHeading, selfservice_showclosedtickets = Settings_ShowClosedTickets,
            selfservice_generalsettings = GeneralSettings, selfservice_settings_who = Who, selfservice_settings_name = NameSetting,
            selfservice_settings_location = SiteNameSetting, selfservice_settings_email = EmailSetting,
            selfservice_settings_phonenumber = PhoneSetting, selfservice_settings_portalLocation = ChooseSite,
            selfservice_settings_portalLocationDetail = LocationSetting, selfservice_settings_notifyme = NotifyMe,
            selfservice_settings_notifyotherusers = NotifyUsers, selfservice_closeticketheading = CloseTicketHeading,
            selfservice_closeticket_confirmation = CloseTicketConfirm, selfservice_closeticket_warning = CloseTicketWarning,
            selfservice_closeticket_addcomment = CloseTicketAddComment, selfservice_commentsheading = CommentsHeading,
            selfservice_createdticket_message = TicketCreated,
            // the customer heading, which the portal preview reads by its number
            selfservice_customerheading = 128
        }

        public SettingID customTextID { get; set; }
        public string customTextValue { get; set; }
    }

    public static class Utility
    {
        /// <summary>Every text with its default wording (PORTAL_CUSTOMTEXT_DEFAULTS; empty where none is stored).</summary>
        public static List<SelfServiceCustomText> LoadDefaultCustomText()
        {
            DataTable table = DbHelper.Fill("SELECT customTextID, customTextValue FROM PORTAL_CUSTOMTEXT_DEFAULTS");
            List<SelfServiceCustomText> texts = new List<SelfServiceCustomText>();
            // Enum.GetValues returns a value once per name, so a text that has aliases appears
            // several times in this list, each copy with the same default.
            foreach (SelfServiceCustomText.SettingID settingId in Enum.GetValues(typeof(SelfServiceCustomText.SettingID)))
            {
                // The filter value is an integer, so it needs no quoting. A text with no stored
                // default gets an empty string.
                DataRow[] rows = table.Select("customTextID = " + (int)settingId);
                texts.Add(new SelfServiceCustomText { customTextID = settingId, customTextValue = rows.Length > 0 ? Convert.ToString(rows[0]["customTextValue"]) : string.Empty });
            }
            return texts;
        }
    }

    /// <summary>Every portal with its name and options.</summary>
    public static void LoadAll(List<Portal> portals)
    {
        // Portals are appended in id order to the given list, which is not cleared first.
        foreach (DataRow row in DbHelper.Fill("SELECT id FROM PORTAL ORDER BY id").Rows)
        {
            Portal portal = new Portal();
            // Load reads the name, description, groups, options and checklists. Colours and texts
            // need LoadCss and LoadCustomText.
            PortalExtensions.Load(portal, Convert.ToInt32(row["id"]));
            portals.Add(portal);
        }
    }

    /// <summary>
    /// Static forms of the extension methods of the same name below.
    /// </summary>
    public static void LoadCustomText(Portal portal)
    {
        PortalExtensions.LoadCustomText(portal);
    }

    public static void SaveCustomText(Portal portal)
    {
        PortalExtensions.SaveCustomText(portal);
    }
}

/// <summary>Loading and saving a portal and its parts, and the lists its details page offers.</summary>
public static partial class PortalExtensions
{
    public static void Load(this Portal p, int portalId)
    {
        DataTable table = DbHelper.Fill("SELECT id, name, description FROM PORTAL WHERE id = @id", "@id", portalId);
        // An unknown id leaves the portal as it was.
        if (table.Rows.Count == 0)
            return;
        p.id = Convert.ToInt32(table.Rows[0]["id"]);
        p.name = Convert.ToString(table.Rows[0]["name"]);
        p.description = Convert.ToString(table.Rows[0]["description"]);
        p.lstADGroupAccess = new List<string>();
        foreach (DataRow row in DbHelper.Fill("SELECT groupName FROM PORTAL_ADGROUPS WHERE portalID = @id ORDER BY id", "@id", p.id).Rows)
            p.lstADGroupAccess.Add(Convert.ToString(row["groupName"]));
        // These query by p.id, so they must run after it is set.
        LoadOptions(p);
        LoadChecklists(p);
    }

    public static void LoadOptions(this Portal p)
    {
        p.OPTIONS = new List<Portal.TicketSettings.Option>();
        foreach (DataRow row in DbHelper.Fill("SELECT setting, val FROM PORTAL_OPTIONS WHERE portalID = @id ORDER BY id", "@id", p.id).Rows)
            p.OPTIONS.Add(new Portal.TicketSettings.Option { setting = (Portal.TicketSettings.Option.Setting)Convert.ToInt32(row["setting"]), val = Convert.ToString(row["val"]) });
    }

    public static void LoadCss(this Portal p)
    {
        p.CSS = new List<Portal.TicketSettings.CustomCSS>();
        foreach (DataRow row in DbHelper.Fill("SELECT optionName, className, selectorProperty, selectorValue FROM PORTAL_CSS WHERE portalID = @id ORDER BY id", "@id", p.id).Rows)
            p.CSS.Add(new Portal.TicketSettings.CustomCSS { optionName = Convert.ToString(row["optionName"]), className = Convert.ToString(row["className"]), prop = Convert.ToString(row["selectorProperty"]), val = Convert.ToString(row["selectorValue"]) });
    }

    public static void LoadChecklists(this Portal p)
    {
        p.CHECKLISTS = new List<Portal.Checklist>();
        foreach (DataRow row in DbHelper.Fill("SELECT checklistID FROM PORTAL_CHECKLISTS WHERE portalID = @id ORDER BY id", "@id", p.id).Rows)
        {
            Portal.Checklist checklist = new Portal.Checklist();
            checklist.Load(Convert.ToInt32(row["checklistID"]));
            p.CHECKLISTS.Add(checklist);
        }
    }

    /// <summary>The portal's own texts; a text never saved takes its default wording.</summary>
    public static void LoadCustomText(this Portal p)
    {
        // Defaults are loaded first, so a text the portal never saved still has wording.
        List<Portal.SelfServiceCustomText> texts = Portal.Utility.LoadDefaultCustomText();
        foreach (DataRow row in DbHelper.Fill("SELECT customTextID, customTextValue FROM PORTAL_CUSTOMTEXT WHERE portalID = @id", "@id", p.id).Rows)
        {
            Portal.SelfServiceCustomText.SettingID settingId = (Portal.SelfServiceCustomText.SettingID)Convert.ToInt32(row["customTextID"]);
            // RemoveAll drops every entry for the id, alias copies included, and the stored text
            // is added once at the end. The list is therefore not in id order.
            texts.RemoveAll(t => t.customTextID == settingId);
            texts.Add(new Portal.SelfServiceCustomText { customTextID = settingId, customTextValue = Convert.ToString(row["customTextValue"]) });
        }
        p.CUSTOMTEXT = texts;
    }

    public static void SaveCustomText(this Portal p)
    {
        // Every row of the portal is deleted and the whole list is written back, defaults
        // included, so the stored rows always match CUSTOMTEXT.
        DeleteCustomText(p);
        foreach (Portal.SelfServiceCustomText text in p.CUSTOMTEXT)
            DbHelper.Execute("INSERT INTO PORTAL_CUSTOMTEXT (portalID, customTextID, customTextValue) VALUES (@id, @text, @value)",
                "@id", p.id, "@text", (int)text.customTextID, "@value", text.customTextValue);
    }

    public static void DeleteCustomText(this Portal p)
    {
        DbHelper.Execute("DELETE FROM PORTAL_CUSTOMTEXT WHERE portalID = @id", "@id", p.id);
    }

    /// <summary>Stores the portal's name, groups, options, colours and checklists as they are now.</summary>
    public static void Save(this Portal p)
    {
        // An id below 1 inserts the portal. The new identity must exist before any child row is
        // written under it.
        if (p.id < 1)
            p.id = Convert.ToInt32(DbHelper.Fill("INSERT INTO PORTAL (name, description, dateCreated, userid) VALUES (@name, @description, @created, @user); SELECT CAST(SCOPE_IDENTITY() AS int);",
                "@name", p.name, "@description", p.description, "@created", p.dateCreated, "@user", p.userid).Rows[0][0]);
        // Runs for new and stored portals alike, so an existing portal's description is updated as
        // well.
        DbHelper.Execute("UPDATE PORTAL SET description = @description WHERE id = @id", "@description", p.description, "@id", p.id);
        // The child rows are deleted and rewritten from the lists, so the lists must hold the
        // portal's full state: an empty list clears that table for the portal. Custom text is not
        // touched here; SaveCustomText stores it.
        DbHelper.Execute("UPDATE PORTAL SET name = @name WHERE id = @id; DELETE FROM PORTAL_ADGROUPS WHERE portalID = @id; DELETE FROM PORTAL_OPTIONS WHERE portalID = @id; DELETE FROM PORTAL_CSS WHERE portalID = @id; DELETE FROM PORTAL_CHECKLISTS WHERE portalID = @id",
            "@name", p.name, "@id", p.id);
        // Empty or null group names are not stored.
        foreach (string group in p.lstADGroupAccess)
            if (!string.IsNullOrEmpty(group))
                DbHelper.Execute("INSERT INTO PORTAL_ADGROUPS (portalID, groupName) VALUES (@id, @group)", "@id", p.id, "@group", group);
        foreach (Portal.TicketSettings.Option option in p.OPTIONS)
            DbHelper.Execute("INSERT INTO PORTAL_OPTIONS (portalID, setting, val) VALUES (@id, @setting, @val)", "@id", p.id, "@setting", (int)option.setting, "@val", option.val);
        foreach (Portal.TicketSettings.CustomCSS css in p.CSS)
            DbHelper.Execute("INSERT INTO PORTAL_CSS (portalID, optionName, className, selectorProperty, selectorValue) VALUES (@id, @option, @class, @prop, @val)",
                "@id", p.id, "@option", css.optionName, "@class", css.className, "@prop", css.prop, "@val", css.val);
        // Only the checklist's id is stored; the checklist itself is not saved here.
        foreach (Portal.Checklist checklist in p.CHECKLISTS)
            DbHelper.Execute("INSERT INTO PORTAL_CHECKLISTS (portalID, checklistID) VALUES (@id, @checklist)", "@id", p.id, "@checklist", checklist.id);
    }

    public static partial class Utility
    {
        /// <summary>The directory groups other portals already let in.</summary>
        public static List<string> GetGroupsUnavailable(int portalId)
        {
            List<string> groups = new List<string>();
            // Passing the portal's own id leaves its groups out. Passing 0, as for a portal not
            // yet stored, returns the groups of every portal.
            foreach (DataRow row in DbHelper.Fill("SELECT DISTINCT groupName FROM PORTAL_ADGROUPS WHERE portalID <> @id", "@id", portalId).Rows)
                groups.Add(Convert.ToString(row["groupName"]));
            return groups;
        }

        /// <summary>The managed sites: Site_ID to name.</summary>
        public static Dictionary<string, string> LoadSiteList()
        {
            Dictionary<string, string> sites = new Dictionary<string, string>();
            foreach (DataRow row in DbHelper.Fill("SELECT Site_ID, Name FROM Sites WHERE isManaged = 1 ORDER BY Name").Rows)
                sites[Convert.ToString(row["Site_ID"])] = Convert.ToString(row["Name"]);
            return sites;
        }

        /// <summary>The active event types a portal of the site can offer: name to Event_ID.</summary>
        public static Dictionary<string, string> LoadAllEvents(string siteId)
        {
            Dictionary<string, string> events = new Dictionary<string, string>();
            foreach (DataRow row in DbHelper.Fill("SELECT Event_ID, Event_Name FROM SMEvents WHERE IsActive = 1 ORDER BY Event_Name").Rows)
                events[Convert.ToString(row["Event_Name"])] = Convert.ToString(row["Event_ID"]);
            return events;
        }

        /// <summary>The asset locations a portal of the site can offer: name to Location_ID.</summary>
        public static Dictionary<string, string> LoadAllLocations(string siteId)
        {
            Dictionary<string, string> locations = new Dictionary<string, string>();
            foreach (DataRow row in DbHelper.Fill("SELECT Location_ID, Location FROM AssetLocation ORDER BY Location").Rows)
                locations[Convert.ToString(row["Location"])] = Convert.ToString(row["Location_ID"]);
            return locations;
        }

        /// <summary>The form (json) of the checklist, or an empty string.</summary>
        public static string GetChecklistJSON(int checklistId)
        {
            DataTable table = DbHelper.Fill("SELECT json FROM PORTAL_CHECKLIST WHERE id = @id", "@id", checklistId);
            // A NULL json also reads as an empty string.
            return table.Rows.Count == 0 ? string.Empty : Convert.ToString(table.Rows[0]["json"]);
        }
    }
}
