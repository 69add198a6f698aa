namespace CustomText
{
    /// <summary>The texts of the self-service preview (Administration/_selfservicePreview.aspx) that the other pieces of SelfServiceCustomText lack.</summary>
    public static partial class SelfServiceCustomText
    {
        /// <summary>
        /// Each property reads and writes the text under a key string equal to its own name.
        /// Renaming a property does not rename its key; only changing the string does that.
        /// </summary>
        public static string AdditionalProblemDescription
        {
            get { return Get("AdditionalProblemDescription"); }
            set { Set("AdditionalProblemDescription", value); }
        }

        public static string AffectedAssetDetail
        {
            get { return Get("AffectedAssetDetail"); }
            set { Set("AffectedAssetDetail", value); }
        }

        public static string AssetWithProblem
        {
            get { return Get("AssetWithProblem"); }
            set { Set("AssetWithProblem", value); }
        }

        public static string AttachmentsDetail
        {
            get { return Get("AttachmentsDetail"); }
            set { Set("AttachmentsDetail", value); }
        }

        public static string Back
        {
            get { return Get("Back"); }
            set { Set("Back", value); }
        }

        public static string ChooseSite
        {
            get { return Get("ChooseSite"); }
            set { Set("ChooseSite", value); }
        }

        public static string CloseDate
        {
            get { return Get("CloseDate"); }
            set { Set("CloseDate", value); }
        }

        /// <summary>
        /// The four close-ticket texts (CloseTicket, CloseTicketAddComment, CloseTicketConfirm,
        /// CloseTicketWarning) are separate keys, so each must be set on its own.
        /// </summary>
        public static string CloseTicket
        {
            get { return Get("CloseTicket"); }
            set { Set("CloseTicket", value); }
        }

        public static string CloseTicketAddComment
        {
            get { return Get("CloseTicketAddComment"); }
            set { Set("CloseTicketAddComment", value); }
        }

        public static string CloseTicketConfirm
        {
            get { return Get("CloseTicketConfirm"); }
            set { Set("CloseTicketConfirm", value); }
        }

        public static string CloseTicketWarning
        {
            get { return Get("CloseTicketWarning"); }
            set { Set("CloseTicketWarning", value); }
        }

        public static string Comments
        {
            get { return Get("Comments"); }
            set { Set("Comments", value); }
        }

        public static string CommentsDetail
        {
            get { return Get("CommentsDetail"); }
            set { Set("CommentsDetail", value); }
        }

        public static string Customer
        {
            get { return Get("Customer"); }
            set { Set("Customer", value); }
        }

        public static string CustomerInformation
        {
            get { return Get("CustomerInformation"); }
            set { Set("CustomerInformation", value); }
        }

        public static string DateCreated
        {
            get { return Get("DateCreated"); }
            set { Set("DateCreated", value); }
        }

        public static string EmailSetting
        {
            get { return Get("EmailSetting"); }
            set { Set("EmailSetting", value); }
        }

        public static string EstimatedCompletionDate
        {
            get { return Get("EstimatedCompletionDate"); }
            set { Set("EstimatedCompletionDate", value); }
        }

        public static string EventDetail
        {
            get { return Get("EventDetail"); }
            set { Set("EventDetail", value); }
        }

        public static string EventType
        {
            get { return Get("EventType"); }
            set { Set("EventType", value); }
        }

        public static string FilterLocation
        {
            get { return Get("FilterLocation"); }
            set { Set("FilterLocation", value); }
        }

        public static string FilterOwner
        {
            get { return Get("FilterOwner"); }
            set { Set("FilterOwner", value); }
        }

        public static string FilterRoomNumber
        {
            get { return Get("FilterRoomNumber"); }
            set { Set("FilterRoomNumber", value); }
        }

        public static string GeneralSettings
        {
            get { return Get("GeneralSettings"); }
            set { Set("GeneralSettings", value); }
        }

        public static string LocationDetail
        {
            get { return Get("LocationDetail"); }
            set { Set("LocationDetail", value); }
        }

        public static string LocationSetting
        {
            get { return Get("LocationSetting"); }
            set { Set("LocationSetting", value); }
        }

        public static string NameSetting
        {
            get { return Get("NameSetting"); }
            set { Set("NameSetting", value); }
        }

        public static string Notification
        {
            get { return Get("Notification"); }
            set { Set("Notification", value); }
        }

        public static string NotifyMe
        {
            get { return Get("NotifyMe"); }
            set { Set("NotifyMe", value); }
        }

        public static string NotifyUsers
        {
            get { return Get("NotifyUsers"); }
            set { Set("NotifyUsers", value); }
        }

        public static string Overview
        {
            get { return Get("Overview"); }
            set { Set("Overview", value); }
        }

        public static string PhoneNumber
        {
            get { return Get("PhoneNumber"); }
            set { Set("PhoneNumber", value); }
        }

        public static string PhoneSetting
        {
            get { return Get("PhoneSetting"); }
            set { Set("PhoneSetting", value); }
        }

        public static string Priority
        {
            get { return Get("Priority"); }
            set { Set("Priority", value); }
        }

        public static string ProblemDescriptionDetail
        {
            get { return Get("ProblemDescriptionDetail"); }
            set { Set("ProblemDescriptionDetail", value); }
        }

        public static string ProblemSummary
        {
            get { return Get("ProblemSummary"); }
            set { Set("ProblemSummary", value); }
        }

        public static string RoomNumberDetail
        {
            get { return Get("RoomNumberDetail"); }
            set { Set("RoomNumberDetail", value); }
        }

        public static string RoomNumberSetting
        {
            get { return Get("RoomNumberSetting"); }
            set { Set("RoomNumberSetting", value); }
        }

        /// <summary>
        /// This key is "Save"; the property name itself has no other meaning here.
        /// </summary>
        public static string Save
        {
            get { return Get("Save"); }
            set { Set("Save", value); }
        }

        public static string SelectAsset
        {
            get { return Get("SelectAsset"); }
            set { Set("SelectAsset", value); }
        }

        public static string Settings
        {
            get { return Get("Settings"); }
            set { Set("Settings", value); }
        }

        public static string ShowClosedTickets
        {
            get { return Get("ShowClosedTickets"); }
            set { Set("ShowClosedTickets", value); }
        }

        public static string SiteNameSetting
        {
            get { return Get("SiteNameSetting"); }
            set { Set("SiteNameSetting", value); }
        }

        public static string StartPage
        {
            get { return Get("StartPage"); }
            set { Set("StartPage", value); }
        }

        public static string Status
        {
            get { return Get("Status"); }
            set { Set("Status", value); }
        }

        public static string TicketCreated
        {
            get { return Get("TicketCreated"); }
            set { Set("TicketCreated", value); }
        }

        public static string TicketDetails
        {
            get { return Get("TicketDetails"); }
            set { Set("TicketDetails", value); }
        }

        /// <summary>
        /// Like every property in this piece, TicketID's value depends only on what Get and Set do
        /// with this key.
        /// </summary>
        public static string TicketID
        {
            get { return Get("TicketID"); }
            set { Set("TicketID", value); }
        }

        public static string Who
        {
            get { return Get("Who"); }
            set { Set("Who", value); }
        }

        public static string WindowsLogin
        {
            get { return Get("WindowsLogin"); }
            set { Set("WindowsLogin", value); }
        }

        public static string YourTickets
        {
            get { return Get("YourTickets"); }
            set { Set("YourTickets", value); }
        }
    }
}
