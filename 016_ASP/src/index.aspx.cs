/*
 * Serves the self-service ticket page. Page_Load works out which portal the signed-in user may
 * use, keeps it in the session through p, and brands the page from that portal's options, custom
 * text, CSS and custom controls. The static web methods are called from the page's script and
 * answer with JSON strings; those marked EnableSession read p.OPTIONS, so they depend on an
 * earlier page request having loaded a portal into the same session. Ticket details, comments,
 * closing and stored attachments first pass IsOwnTicket, while SaveTicket creates a ticket, any
 * template-driven related tickets, their attachments and custom field answers. Attachments travel
 * through a GUID-named folder under SelfServiceTemp that CreateTempDirectory makes and SaveTicket
 * copies from, and notices go out through SendTicketNotifications on a thread the request joins
 * before it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Text;
using GarlaVoDirectory;
using VelnoBex;
using System.IO;
using ZalnoRel;

[System.Web.Script.Services.ScriptService]
[System.Web.Services.WebService(Namespace = "http://tempuri.org/")]
[System.Web.Services.WebServiceBinding(ConformsTo = System.Web.Services.WsiProfiles.BasicProfile1_1)]
public partial class SelfService_index : System.Web.UI.Page
{
    //Initialize the portal: the user's own, kept in their session (the page methods read it with EnableSession)
    public static Portal p
    {
        // Creates an empty Portal under the session key on first read, so the getter never returns
        // null, though members of that Portal such as OPTIONS may still be unset. It reads
        // HttpContext.Current.Session, which exists only in page requests and in web methods
        // marked EnableSession; none of the plain [WebMethod]s in this class read p.
        get
        {
            if (HttpContext.Current.Session["SelfService_index.p"] == null)
                HttpContext.Current.Session["SelfService_index.p"] = new Portal();
            return (Portal)HttpContext.Current.Session["SelfService_index.p"];
        }
        // Replaces the whole session portal. InitializePortal uses this when the non-directory
        // path finds exactly one portal, while the other paths fill the existing object through
        // PortalExtensions.Load.
        set { HttpContext.Current.Session["SelfService_index.p"] = value; }
    }
    /// <summary>
    /// Portal ids the current user may choose from, rebuilt by InitializePortal on every page
    /// request. It is an instance field and is not kept in the session, so its count only means
    /// something after InitializePortal has run in the same request; Page_Load treats more than one
    /// entry as "ask the user which portal".
    /// </summary>
    public List<int> lstPortals = new List<int>();

    /// <summary>
    /// Custom Controls w/ associated style Css into Controls placeholder.
    /// </summary>
    public void LoadCustomFields()
    {
        // Clearing first means a repeated call on the same page replaces the custom controls
        // instead of adding a second copy.
        plCustomControls.Controls.Clear();
        // Looks the controls up by p.id, so this has to run after InitializePortal and the portal
        // choice in Page_Load have settled which portal the session holds.
        List<System.Web.UI.Control> customControls = CustomControlExtensions.LoadSelfServiceCustomControls(p.id);
        foreach (var i in customControls)
        {
            plCustomControls.Controls.Add(i);
        }
    }

    /// <summary>
    /// Order matters here: InitializePortal fills lstPortals and may load p or end the response
    /// with 403, the portal branch then loads a chosen portal or redirects, and only after that are
    /// the hidden fields and custom controls built from p. All of it runs on each request,
    /// postbacks included, because dynamically added controls are not kept between requests.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //initialize portal
        InitializePortal();

        //set generic portal info (branding, custom text, custom css)
        if (lstPortals.Count > 1)
        {
            // With more than one portal, the user's choice comes back as ?portalid=N;
            // Convert.ToInt32 throws on a non-numeric value. Loading fills the session portal in
            // place, so later EnableSession web methods see this portal.
            if (Request.QueryString["portalid"] != null)
            {
                // No LoadOptions call follows here, unlike the single-portal path in
                // InitializePortal; ConfigurePortal checks p.OPTIONS for null, and the event and
                // protection plan methods load options on demand.
                PortalExtensions.Load(p, Convert.ToInt32(Request.QueryString["portalid"]));
                ConfigurePortal();
            }
            else
            {
                // Without a choice the user is sent to the portal list, carrying the mn parameter
                // along: ?mn=5 yields "_portallist.aspx?mn=5", while a missing or empty mn yields
                // plain "_portallist.aspx".
                string addQueryString = string.Empty;
                addQueryString = Request.QueryString["mn"];
                if (addQueryString != null && addQueryString != string.Empty)
                {
                    addQueryString = "?mn=" + addQueryString;
                }
                else
                {
                    addQueryString = "";
                }
                // Response.Redirect with one argument ends the response, so nothing below runs on
                // this path.
                Response.Redirect("_portallist.aspx" + addQueryString);
            }
        }
        else
        {
            // Reached when InitializePortal found a single portal and already loaded it with its
            // options. The zero-portal case never gets here, because InitializePortal ends the
            // response first.
            ConfigurePortal();
        }

        // Hands the portal id to the page's script through a hidden field.
        hdnPortalID.Value = p.id.ToString();

        //FORM PARAMETERS
        //-----------------------------------------
        string ticketID = string.Empty;
        //Ticket ID, to allow deep linking directly to a ticket
        if (Request.QueryString["ticketid"] != null)
        {
            // A deep link such as ?ticketid=42 only pre-selects the ticket on the client. Access
            // is decided later, when the script calls the detail web methods, which return nothing
            // unless IsOwnTicket passes.
            ticketID = Request.QueryString["ticketid"].ToString();
            hdnTicketID.Value = ticketID;
        }

        LoadCustomFields();
    }

    #region WEB METHODS

    /// <summary>
    /// Lists the current user's tickets as JSON without using the session, passing the current user
    /// name for both user arguments of LoadAllTickets. showclose hides closed tickets only when it
    /// is exactly 0; null or any other number shows them.
    /// </summary>
    [WebMethod]
    public static string LoadTickets(int? showclose, int? sort)
    {
        // A missing sort falls back to ordering by ticket id. Any int the client sends is cast to
        // TicketSort as is, since a C# enum cast accepts values that have no named member.
        if (!sort.HasValue)
            sort = (int)VelnoBex.TicketSort.Ticket_ID;
        bool showClosed = true;
        if (showclose.HasValue && showclose == 0)
            showClosed = false;

        List<VelnoBex.Ticket> t = new List<VelnoBex.Ticket>();
        VelnoBex.TicketExtensions.LoadAllTickets(t, UserDetails.GetCurrentUserName(), UserDetails.GetCurrentUserName(), showClosed, (VelnoBex.TicketSort?)sort);

        return VelnoBex.TicketExtensions.ToJSON(t);
    }

    /// <summary>
    /// Returns "" rather than JSON when the ticket is not the user's, so the script has to read an
    /// empty reply as "no access". IsOwnTicket already loads the ticket once, and it is loaded
    /// again here for the reply.
    /// </summary>
    [WebMethod]
    public static string LoadTicketDetails(int ticketid)
    {
        if (!IsOwnTicket(ticketid))
            return string.Empty;

        VelnoBex.Ticket t = new VelnoBex.Ticket();
        VelnoBex.TicketExtensions.Load(t, ticketid);

        // Stored image names get a prefix so they resolve from this page: "pump.png" becomes
        // "../images/assets/pump.png". Null or empty names are left as they are.
        if (t.deviceImageURL != null && t.deviceImageURL != string.Empty)
            t.deviceImageURL = "../images/assets/" + t.deviceImageURL;

        return VelnoBex.TicketExtensions.ToJSON(t);
    }

    /// <summary>
    /// Same ownership gate as LoadTicketDetails: an empty string instead of JSON when the user may
    /// not see the ticket.
    /// </summary>
    [WebMethod]
    public static string LoadTicketComments(int ticketid)
    {
        if (!IsOwnTicket(ticketid))
            return string.Empty;

        List<VelnoBex.Comment> comments = new List<VelnoBex.Comment>();
        VelnoBex.TicketExtensions.LoadTicketComments(comments, ticketid);

        return VelnoBex.TicketExtensions.ToJSON(comments);
    }

    /// <summary>
    /// Does nothing for a ticket that is not the user's. Otherwise it stores the comment under the
    /// user's key when one is found, logs it in the ticket history and, if mail is configured,
    /// sends the notices before returning.
    /// </summary>
    [WebMethod]
    public static void AddComment(int ticketid, string comment)
    {
        if (!IsOwnTicket(ticketid))
            return;

        Nullable<int> userpk = null;

        // A user whose key lookup gives null or "" still comments, with null passed as the user
        // key; a non-numeric key makes Convert.ToInt32 throw. The lookup runs twice, once to test
        // and once to convert.
        if (!string.IsNullOrEmpty(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())))
        {
            userpk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        }

        VelnoBex.Utility.AddComment(ticketid, userpk, comment);
        // The history row is labelled with the comments resource text and carries the comment
        // trimmed of surrounding white space.
        Ticket.LogTicketHistory(ticketid, UserDetails.GetCurrentUserName(), DateTime.Now,
            Resources.SMResources.TicketingTab3Text_Comments, "", comment.Trim());

        // Both links share a base: the request's absolute URI cut just before its last
        // "selfservice", matched without regard to case. For a URI ending in
        // "/SelfService/index.aspx/AddComment" and ticket 12, everything before "SelfService" is
        // kept, giving ".../default2.aspx?Pk_Ticket=12" for technicians and
        // ".../SelfService/index.aspx?ticketid=12" for customers. A URI without "selfservice"
        // gives LastIndexOf -1, and Substring then throws.
        if (EmailServer.ServerConfigured)
        {
            string techLink = System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Substring(0, System.Web.HttpContext.Current.Request.Url.AbsoluteUri.ToLower().LastIndexOf("selfservice")) +
              "default2.aspx?Pk_Ticket=" + ticketid;
            string customerLink = System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Substring(0, System.Web.HttpContext.Current.Request.Url.AbsoluteUri.ToLower().LastIndexOf("selfservice")) +
               "SelfService/index.aspx?ticketid=" + ticketid;

            // The package carries everything the mail thread needs, because
            // ParameterizedThreadStart passes a single object and a thread started this way has no
            // HttpContext.Current, so the links and user name must be read here on the request
            // thread.
            Ticket.Package thePackage = new Ticket.Package();
            thePackage.ticketID = ticketid;
            thePackage.comment = comment;
            thePackage.techLink = techLink;
            thePackage.customerLink = customerLink;
            thePackage.user = UserDetails.GetCurrentUserName();

            //send the notifications on a separate thread and wait for it to finish
            System.Threading.Thread notificationThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(SendTicketNotifications));
            // Join blocks until every notice is sent, so the web method returns only after mail is
            // done; the separate thread does not make the reply any faster. IsBackground only
            // means the thread will not keep the process alive while it shuts down.
            notificationThread.IsBackground = true;
            notificationThread.Start(thePackage);
            notificationThread.Join();
        }
    }

    /// <summary>
    /// Closes one of the user's own tickets. The ticket is loaded first so that its status before
    /// closing is at hand for the history row. With PreventOrphans on, a ticket that still has a
    /// child in status "O" or "N" is left as it is, and the method returns without history or mail,
    /// so the caller gets no sign of it.
    /// </summary>
    [WebMethod]
    public static void CloseTicket(int ticketid)
    {
        if (!IsOwnTicket(ticketid))
            return;

        VelnoBex.Ticket t = new VelnoBex.Ticket();
        VelnoBex.TicketExtensions.Load(t, ticketid);

        if (TicketRelationships.TicketRelationships.PreventOrphans == true)
        {
            //Find out if this ticket has any active children            
            DataSet ds = Ticket.FetchChildTickets(ticketid);
            // Any single child row whose Status_ID is "O" or "N" blocks closing; for example
            // children in "C" and "O" keep the parent open. Children in other statuses, or an
            // empty first table, let the close go ahead.
            bool hasActiveChildren = false;

            if (ds.Tables[0].Rows.Count > 0)
            {
                //Go through Child Relationships
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["Status_ID"].ToString() == "O" || dr["Status_ID"].ToString() == "N")
                    {
                        hasActiveChildren = true;
                    }
                }

                if (hasActiveChildren)
                {
                    //leave the ticket open while it has active children
                    return;
                }
                else
                {
                    VelnoBex.Utility.CloseTicket(ticketid);
                }
            }
            else
            {
                VelnoBex.Utility.CloseTicket(ticketid);
            }
        }
        else
        {
            VelnoBex.Utility.CloseTicket(ticketid);
        }

        // t.status was read before the close, so the history row shows the old status changing to
        // the closed text.
        Ticket.LogTicketHistory(ticketid, UserDetails.GetCurrentUserName(), DateTime.Now,
            Resources.SMResources.StatusText, t.status, Resources.SMResources.ClosedText);

        // The package's comment is empty, so SendTicketNotifications picks its branch from the
        // status it reloads after the close; a status of "C" there sends the closed notice to
        // assignees and to the distribution list.
        if (EmailServer.ServerConfigured)
        {
            string techLink = System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Substring(0, System.Web.HttpContext.Current.Request.Url.AbsoluteUri.ToLower().LastIndexOf("selfservice")) +
               "default2.aspx?Pk_Ticket=" + ticketid;
            string customerLink = System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Substring(0, System.Web.HttpContext.Current.Request.Url.AbsoluteUri.ToLower().LastIndexOf("selfservice")) +
                 "SelfService/index.aspx?ticketid=" + ticketid;

            Ticket.Package thePackage = new Ticket.Package();
            thePackage.ticketID = ticketid;
            thePackage.comment = string.Empty;
            thePackage.techLink = techLink;
            thePackage.customerLink = customerLink;
            thePackage.user = UserDetails.GetCurrentUserName();

            //send the notifications on a separate thread and wait for it to finish
            System.Threading.Thread notificationThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(SendTicketNotifications));
            notificationThread.IsBackground = true;
            notificationThread.Start(thePackage);
            notificationThread.Join();
        }
    }

    /// <summary>
    /// Creates a ticket from the client's form and returns its id as text. The steps run in a fixed
    /// order: save the ticket, after which ticket.id names the stored ticket; log the open; store
    /// any checklist answer; create template-driven related tickets, which copy the upload folder;
    /// copy the uploads to the new ticket and then empty that folder; replace the custom field
    /// answers and log their changes; and finally send notices. Moving the parent's upload copy
    /// above the template block would leave the related tickets with no files.
    /// </summary>
    [WebMethod]
    public static string SaveTicket(VelnoBex.Ticket ticket, string tempdir, List<VelnoBex.Notification> lstNotification, int? checklistid, string response, Dictionary<string, string> customfields)
    {
        VelnoBex.TicketExtensions.Save(ticket, lstNotification, null);

        // The open entry uses the customer name as the acting user and the current time as text
        // for its new value.
        Ticket.LogTicketHistory(ticket.id, ticket.customerName, DateTime.Now,
            Resources.SMResources.TicketingOpenDateColumnHeading, "", DateTime.Now.ToString());

        // newTicket is the id every later step links to: the checklist answer, the relation field
        // of each related ticket and the links in the notice.
        int newTicket = Convert.ToInt32(ticket.id);

        // The stored answer keeps a copy of the checklist's json beside the client's response
        // text, tied to the new ticket.
        if (checklistid != null)
        {
            Portal.Checklist checklist = new Portal.Checklist();
            PortalExtensions.Load(checklist, checklistid.Value);
            Portal.ChecklistResponse cresponse = new Portal.ChecklistResponse();
            cresponse.json = checklist.json;
            cresponse.response = response;
            cresponse.ticketID = newTicket;
            PortalExtensions.Save(cresponse);
        }

        //auto fill in the blanks for new ticket
        if (Ticket.EventTemplateExists(Convert.ToInt32(ticket.eventType)))
        {
            // When the event type has a template, its rows are read in groups of four. Each row
            // sets one field (type, area, definition or summary) chosen by its setint number, and
            // the fourth row of each group creates a related ticket linked to newTicket. Eight
            // rows therefore make two related tickets, while six rows make one, and the last two
            // rows then have no effect.
            DataSet eventTemplateDS = Ticket.GetTicketTemplateDetails(Convert.ToInt32(ticket.eventType));
            int i = 0;
            // These values live outside the row loop, so a group that does not set a field reuses
            // the previous group's value. The cascade block below can also overwrite locationid,
            // the customer fields, roomNumber and autoAssign for every later group.
            Ticket.TicketPriority priority = Ticket.TicketPriority.Low;
            int ticketTemplate = 0;
            int eventArea = 0;
            int eventDefinition = 0;
            string summaryTemplate = string.Empty;

            Nullable<int> locationid = null;
            if (ticket.location != null)
                locationid = Convert.ToInt32(ticket.location);

            // Empty customer fields become null for AddNewTicket; roomNumber keeps its value,
            // since empty maps to empty.
            string customerName = ticket.customerName == string.Empty ? null : ticket.customerName;
            string customerEmail = ticket.customerEmail == string.Empty ? null : ticket.customerEmail;
            string customerPhone = ticket.customerPhone == string.Empty ? null : ticket.customerPhone;
            string customerWinLogin = ticket.customerWinLogin == string.Empty ? null : ticket.customerWinLogin;
            string roomNumber = ticket.roomNumber == string.Empty ? string.Empty : ticket.roomNumber;
            string eventDescription = string.Empty;

            //Grab possible AUTO POPULATE Techs
            StringBuilder autoAssign = new StringBuilder();
            // The auto-assignment rules are read once, before the row loop, and joined into one
            // comma list that every related ticket shares unless the cascade swaps it out.
            List<string> autoSiteRules = SMSite.GetAutoTicketingRules(SMSite.GetSiteID(ticket.siteName), locationid, ticketTemplate);
            foreach (string rule in autoSiteRules)
            {
                autoAssign.Append(rule);
                autoAssign.Append(",");
            }
            // Joins the rules with commas and drops the trailing one: rules "a" and "bb" give
            // "a,bb," and then "a,bb". With no rules the builder is empty and nothing is removed.
            if (autoAssign.Length > 1)
                autoAssign.Remove(autoAssign.Length - 1, 1);

            foreach (DataRow row in eventTemplateDS.Tables[0].Rows)
            {
                i++;
                // setint has to be numeric, and so does setstr for the three id fields, or
                // Convert.ToInt32 throws. A setint with no matching case only advances the
                // counter.
                Ticket.TicketTemplateFields step = (Ticket.TicketTemplateFields)Convert.ToInt32(row["setint"].ToString());
                string resultString = row["setstr"].ToString();

                switch (step)
                {
                    case Ticket.TicketTemplateFields.EventType:
                        ticketTemplate = Convert.ToInt32(resultString);
                        break;
                    case Ticket.TicketTemplateFields.EventArea:
                        eventArea = Convert.ToInt32(resultString);
                        break;
                    case Ticket.TicketTemplateFields.EventDefinition:
                        eventDefinition = Convert.ToInt32(resultString);
                        break;
                    case Ticket.TicketTemplateFields.Summary:
                        summaryTemplate = resultString;
                        break;
                    default:
                        break;
                }

                //General
                DateTime estimatedCompletionDate = DateTime.MinValue;
                // Priority and estimated completion come from the most specific level that is set.
                // With area 0 and definition 0 the event type decides; with an area but no
                // definition the area does; in every other case the definition does. For example
                // type 5, area 12 and definition 0 take the priority of area 12 under type 5 and
                // the completion date for category 12.
                if (i == 4)
                {
                    if (eventArea == 0 && eventDefinition == 0)
                    {
                        priority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventType(ticketTemplate.ToString()));
                        estimatedCompletionDate = SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(ticketTemplate));
                    }
                    else if (eventArea != 0 && eventDefinition == 0)
                    {
                        priority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventArea(eventArea.ToString(), ticketTemplate.ToString()));
                        estimatedCompletionDate = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(eventArea));
                    }
                    else
                    {
                        priority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventDefinition(eventDefinition.ToString(), eventArea.ToString(), ticketTemplate.ToString()));
                        estimatedCompletionDate = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(eventDefinition));
                    }

                    //General
                    Guid siteid = new Guid(ticket.siteName);
                    // The parent's asset values are the defaults for each related ticket. Just
                    // above, the site comes from new Guid(ticket.siteName), so siteName must hold
                    // a GUID string, or FormatException is thrown.
                    string assetNumber = ticket.assetNumber;
                    string serialNumber = ticket.assetSerialNumber;
                    string assetLocation = ticket.assetLocation;
                    string devicename = string.Empty;
                    string modelnumber = string.Empty;
                    string rulename = string.Empty;

                    // The device name is looked up only when the parent has an asset id;
                    // modelnumber and rulename stay empty on this path.
                    if (ticket.assetid != null)
                    {
                        devicename = SMAsset.GetAssetName((int)ticket.assetid);
                    }

                    //Cascade Logic te apply to Summary Templates
                    if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
                    {
                        // With Cascade and AutoPopulateChildren both on, each AutoPopulate flag
                        // decides whether the related ticket inherits the parent's value. A flag
                        // that is off swaps in the default site for unassigned tickets, a null
                        // location, or empty room, asset and customer values; AssignedTo and
                        // Priority work the other way round and take the parent's assignees and
                        // priority only when on. Customer fields cleared here become empty
                        // strings, not the nulls set earlier.
                        if (!TicketRelationships.TicketRelationships.AutoPopulateSite)
                        {
                            siteid = SMSite.GetDefaultSiteForUnassignedTickets();
                        }
                        if (!TicketRelationships.TicketRelationships.AutoPopulateLocation)
                        {
                            locationid = null;
                        }
                        if (TicketRelationships.TicketRelationships.AutoPopulateAssignedTo)
                        {
                            // Replaces the joined rule list with the parent's assignee text.
                            autoAssign = new StringBuilder(ticket.assignees);
                        }
                        if (!TicketRelationships.TicketRelationships.AutoPopulateRoomNumber)
                        {
                            roomNumber = string.Empty;
                        }
                        if (!TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
                        {
                            assetNumber = string.Empty;
                            serialNumber = string.Empty;
                            assetLocation = string.Empty;
                            devicename = string.Empty;
                            modelnumber = string.Empty;
                            rulename = string.Empty;
                        }
                        if (!TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo)
                        {
                            customerName = string.Empty;
                            customerEmail = string.Empty;
                            customerPhone = string.Empty;
                            customerWinLogin = string.Empty;
                        }
                        if (TicketRelationships.TicketRelationships.AutoPopulatePriority)
                        {
                            priority = (Ticket.TicketPriority)Convert.ToInt32(ticket.priority);
                        }
                    }

                    //Set event description value
                    eventDescription = SMEvent.GetEventNameForEventID(ticketTemplate) + " " + SMEvent.GetCategoryName(eventArea) + " " + SMEvent.GetCategoryName(eventDefinition);

                    // Just above, the event description is the three names joined by single spaces
                    // in type, area, definition order. AddNewTicket returns ticketPK, which
                    // GetTicketIDFromPKTicketID maps to the ticketID that the asset link,
                    // checklist, attachment folder and history below all use.
                    int ticketPK = Ticket.AddNewTicket(
                            Ticket.TicketGenerationType.SelfService, //Generation Type
                            siteid,
                            autoAssign.ToString(),
                            priority,
                            summaryTemplate,
                            devicename,
                            modelnumber,
                            ticketTemplate,
                            eventArea,
                            eventDefinition,
                            estimatedCompletionDate, //EstimatedCompletion
                            locationid,
                            customerName,
                            customerEmail,
                            customerPhone,
                            customerWinLogin,
                            null,
                            roomNumber,
                            newTicket, //RELATION TICKET,
                            eventDescription, //eventDescription
                            assetNumber,
                            serialNumber,
                            assetLocation,
                            rulename,
                            String.Empty,
                            ticket.reportedByName,
                            ticket.reportedByEmail,
                            ticket.reportedByPhone);

                    int ticketID = Convert.ToInt32(Ticket.GetTicketIDFromPKTicketID(ticketPK));

                    //CASCADE - AUTO POPULATE ASSETS
                    if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren && TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
                    {
                        // Only the parent's single asset is associated, and only under the cascade
                        // asset flag.
                        if (ticket.assetid != null)
                        {
                            List<int> assets = new List<int>();
                            assets.Add(Convert.ToInt32(ticket.assetid));
                            Ticket.AssociateAssets(ticketID, assets);
                        }
                    }

                    //CASCADE - Auto populate checklists
                    if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren && TicketRelationships.TicketRelationships.AutoPopulateChecklists)
                    {
                        // The related ticket gets its own copy of the parent's checklist answer,
                        // stored against its own id.
                        if (checklistid != null)
                        {
                            Portal.Checklist checklist = new Portal.Checklist();
                            PortalExtensions.Load(checklist, Convert.ToInt32(checklistid));
                            Portal.ChecklistResponse cresponse = new Portal.ChecklistResponse();
                            cresponse.json = checklist.json;
                            cresponse.response = response;
                            cresponse.ticketID = ticketID;
                            PortalExtensions.Save(cresponse);
                        }
                    }

                    if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren && TicketRelationships.TicketRelationships.AutoPopulateAttachments)
                    {
                        // Copies, rather than moves, the uploaded files into the related ticket's
                        // folder. This has to run before the parent's copy further down, which
                        // deletes the uploaded files afterwards.
                        if (tempdir != null)
                        {
                            // Create the folder to hold the attachments
                            if (!System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath(@"..\ticketAttachments\" + ticketID)))
                            {
                                // The folder is named by the ticket id and sits in
                                // ticketAttachments, one level above this page.
                                System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath(@"..\ticketAttachments\" + ticketID));
                            }

                            string movePath = System.Web.HttpContext.Current.Server.MapPath(@"..\ticketAttachments\" + ticketID);
                            // IsWithinTempFolder rejects a tempdir that resolves outside
                            // SelfServiceTemp, such as "..\x", and the copy is skipped in that
                            // case.
                            string resourcePath = System.Web.HttpContext.Current.Server.MapPath(".\\SelfServiceTemp\\" + tempdir);

                            //if the selfservicetemp folder exists in the web app
                            if (IsWithinTempFolder(resourcePath) && System.IO.Directory.Exists(resourcePath))
                            {
                                //add all the files from the selfservicetemp folder into it
                                string[] fileArray = Directory.GetFiles(resourcePath);

                                foreach (string file in fileArray)
                                {
                                    string fileName = file;

                                    // File.Copy without the overwrite flag throws if a file of
                                    // that name is already in the ticket's folder, which stops the
                                    // loop at that file.
                                    System.IO.File.Copy(resourcePath + "//" + System.IO.Path.GetFileName(fileName), movePath + "//" + System.IO.Path.GetFileName(fileName));

                                    //Add attachment to ticket
                                    using (SqlConnection con = new SqlConnection(Globals.ConnString))
                                    {
                                        // Without a column list, the two values fill the table's
                                        // columns in declared order (identity columns aside), so
                                        // the table has to keep that layout: ticket id, then file
                                        // name.
                                        SqlCommand cmd = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketID, @fileName)", con);
                                        cmd.Parameters.AddWithValue("@ticketID", ticketID);
                                        cmd.Parameters.AddWithValue("@fileName", Path.GetFileName(fileName));
                                        // The using block disposes the connection even if the
                                        // insert throws; the explicit Close is reached only on
                                        // success.
                                        con.Open();
                                        //Execute the command
                                        cmd.ExecuteNonQuery();
                                        //close the connection
                                        con.Close();
                                    }

                                    //create ticket history entry
                                    Ticket.LogTicketHistory(Convert.ToInt32(ticketID), ticket.customerName, DateTime.Now,
                                        "Attachments", "", Resources.SMResources.Ticketing_History_AddedAttachment.Replace("{0}", Path.GetFileName(fileName).Substring(37)));
                                }
                            }
                        }
                    }

                    // Each related ticket also gets an open entry, this one with the current user
                    // rather than the customer name.
                    Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                        Resources.SMResources.TicketingOpenDateColumnHeading, "", DateTime.Now.ToString());

                    // Resets the counter so that the next four rows build the next related ticket.
                    i = 0;
                }
            }
        }

        // The parent's copy runs last and then deletes the uploaded files, leaving the emptied
        // GUID folder in place; a null tempdir skips attachments altogether.
        if (tempdir != null)
        {
            // Create the folder to hold the attachments
            if (!System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath(@"..\ticketAttachments\" + ticket.id)))
            {
                System.IO.Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath(@"..\ticketAttachments\" + ticket.id));
            }

            string movePath = System.Web.HttpContext.Current.Server.MapPath(@"..\ticketAttachments\" + ticket.id);
            string resourcePath = System.Web.HttpContext.Current.Server.MapPath(".\\SelfServiceTemp\\" + tempdir);

            //if the selfservicetemp folder exists in the web app
            if (IsWithinTempFolder(resourcePath) && System.IO.Directory.Exists(resourcePath))
            {
                //add all the files from the selfservicetemp folder into it
                string[] fileArray = Directory.GetFiles(resourcePath);

                foreach (string file in fileArray)
                {
                    string fileName = file;

                    // Same copy, insert and history steps as for related tickets. The history text
                    // skips the first 37 characters of the file name, so each stored name must be
                    // at least that long or Substring throws.
                    System.IO.File.Copy(resourcePath + "//" + System.IO.Path.GetFileName(fileName), movePath + "//" + System.IO.Path.GetFileName(fileName));

                    //Add attachment to ticket
                    using (SqlConnection con = new SqlConnection(Globals.ConnString))
                    {
                        SqlCommand cmd = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketID, @fileName)", con);
                        cmd.Parameters.AddWithValue("@ticketID", ticket.id);
                        cmd.Parameters.AddWithValue("@fileName", Path.GetFileName(fileName));
                        con.Open();
                        //Execute the command
                        cmd.ExecuteNonQuery();
                        //close the connection
                        con.Close();
                    }

                    //create ticket history entry
                    Ticket.LogTicketHistory(Convert.ToInt32(ticket.id), ticket.customerName, DateTime.Now,
                        "Attachments", "", Resources.SMResources.Ticketing_History_AddedAttachment.Replace("{0}", Path.GetFileName(fileName).Substring(37)));
                }

                System.IO.DirectoryInfo dir = new DirectoryInfo(resourcePath);

                // Only files directly in the folder are deleted; the folder itself stays, and
                // subfolders were neither copied nor removed.
                foreach (FileInfo fi in dir.GetFiles())
                {
                    fi.Delete();
                }
            }
        }

        //auto-populate custom fields responses
        List<CustomControl.Response> currentResponses = new List<CustomControl.Response>();
        List<CustomControl.Response> customResponses = new List<CustomControl.Response>();
        CustomControlExtensions.Load(currentResponses, CustomControl.PRODUCT.TICKETS, ticket.id);
        customResponses = currentResponses;

        // Deleting the stored answers first makes the save below a full replacement rather than a
        // merge.
        CustomControlExtensions.Delete(customResponses, CustomControl.PRODUCT.TICKETS, ticket.id);
        customResponses.Clear();

        if (customfields != null)
        {
            foreach (KeyValuePair<string, string> pair in customfields)
            {
                CustomControl.Response c = new CustomControl.Response();
                // Field keys carry a "custom" prefix: "custom12" gives control id 12. Every
                // "custom" in the key is removed, and a key that is not numeric afterwards makes
                // Convert.ToInt32 throw.
                c.controlid = Convert.ToInt32(pair.Key.Replace("custom", ""));
                c.producttype = CustomControl.PRODUCT.TICKETS;
                c.productid = ticket.id;
                // Multi-value answers arrive comma-joined, and empty pieces are dropped: "a,,b"
                // stores "a" and "b", and "" stores no value, though the response object is still
                // saved.
                foreach (string res in pair.Value.Split(new char[] { ',' }))
                {
                    if (res != "")
                    {
                        c.responses.Add(res);
                    }
                }
                customResponses.Add(c);
            }
        }

        // With no custom fields sent, an empty list is saved.
        CustomControlExtensions.Save(customResponses);

        //add entries into change history for custom controls
        List<CustomControl> lControls = new List<CustomControl>();
        // Loads every custom control defined for tickets, so each control is compared even when no
        // answer was sent for it.
        CustomControlExtensions.Load(lControls, CustomControl.PRODUCT.TICKETS);

        foreach (CustomControl c in lControls)
        {
            // For each control, the answers in currentResponses and in customResponses are each
            // joined with commas, first within an answer and then across answers. A history row is
            // written only when the two strings differ: "a,b" against "a" is logged, while two
            // empty strings are not.
            var resultList = from cresponse in currentResponses
                             where cresponse.controlid == c.id
                             select new
                             {
                                 OldValue = string.Join(",", cresponse.responses.ToArray())
                             };

            List<string> currentValues = new List<string>();

            foreach (var result in resultList)
            {
                currentValues.Add(result.OldValue);
            }

            var newList = from cresponse in customResponses
                          where cresponse.controlid == c.id
                          select new
                          {
                              NewValue = string.Join(",", cresponse.responses.ToArray())
                          };

            List<string> newValues = new List<string>();

            foreach (var result in newList)
            {
                newValues.Add(result.NewValue);
            }

            string current = string.Join(",", currentValues.ToArray());
            string after = string.Join(",", newValues.ToArray());

            if (current != after)
            {
                Ticket.LogTicketHistory(ticket.id, UserDetails.GetCurrentUserName(), DateTime.Now,
                    c.label, current, after);
            }
        }

        //Send email notifications
        if (EmailServer.ServerConfigured)
        {
            // The notice covers the parent ticket only; the related tickets made above get none
            // here. The links follow the same base-URL rule as in AddComment, including the throw
            // when the URI has no "selfservice".
            string techLink = System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Substring(0, System.Web.HttpContext.Current.Request.Url.AbsoluteUri.ToLower().LastIndexOf("selfservice")) +
              "default2.aspx?Pk_Ticket=" + newTicket;
            string customerLink = System.Web.HttpContext.Current.Request.Url.AbsoluteUri.Substring(0, System.Web.HttpContext.Current.Request.Url.AbsoluteUri.ToLower().LastIndexOf("selfservice")) +
               "SelfService/index.aspx?ticketid=" + newTicket;

            Ticket.Package thePackage = new Ticket.Package();
            thePackage.ticketID = newTicket;
            thePackage.comment = string.Empty;
            thePackage.techLink = techLink;
            thePackage.customerLink = customerLink;
            thePackage.user = UserDetails.GetCurrentUserName();

            //send the notifications on a separate thread and wait for it to finish
            System.Threading.Thread notificationThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(SendTicketNotifications));
            notificationThread.IsBackground = true;
            notificationThread.Start(thePackage);
            notificationThread.Join();
        }

        // The reply is the parent ticket's id as text, e.g. "42".
        string sendValue = newTicket.ToString();


        return sendValue;
    }

    /// <summary>
    /// Returns sites as JSON, keyed by GUID text with the site name as value. A non-empty
    /// SitePreference option limits the list to that one site and has to hold a GUID string;
    /// otherwise every site id from SMSite is listed, with duplicates skipped.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string LoadSiteNames()
    {
        string customerSiteNames = string.Empty;

        //get "limit site" setting if there is one
        var option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.SitePreference);

        if (option != null && option.val != string.Empty)
        {
            Dictionary<string, string> siteIds = new Dictionary<string, string>();
            if (!siteIds.ContainsKey(option.val))
                siteIds.Add(option.val, SMSite.GetSiteName(new Guid(option.val)));

            customerSiteNames = VelnoBex.TicketExtensions.ToJSON(siteIds);
        }
        else
        {
            //otherwise, add all the sites in SiteManager's table to the list

            Dictionary<string, string> siteIds = new Dictionary<string, string>();
            List<Guid> sites = SMSite.GetSiteIDs();

            foreach (Guid id in sites)
            {
                if (!siteIds.ContainsKey(id.ToString()))
                    siteIds.Add(id.ToString(), SMSite.GetSiteName(id));
            }

            customerSiteNames = VelnoBex.TicketExtensions.ToJSON(siteIds);
        }

        return customerSiteNames;
    }

    [WebMethod(EnableSession = true)]
    public static string LoadLocationNames(string siteid)
    {
        // Returns "" when siteid is "-1". Otherwise the list comes from the portal's
        // LocationPreference options, one (location text, id text) pair per option with the name
        // first; a list of pairs rather than a dictionary keeps two locations with the same text.
        // Each option value must be numeric.
        string customerLocationNames = string.Empty;

        if (siteid != "-1")
        {
            var locationOptions = new List<Portal.TicketSettings.Option>();
            locationOptions = p.OPTIONS.FindAll(o => o.setting == Portal.TicketSettings.Option.Setting.LocationPreference);

            var returnDic = new List<KeyValuePair<string, string>>();

            foreach (Portal.TicketSettings.Option o in locationOptions)
            {
                returnDic.Add(new KeyValuePair<string, string>(Location.GetLocationTextFromID(Convert.ToInt32(o.val)).ToString(), o.val));
            }

            customerLocationNames = VelnoBex.TicketExtensions.ToJSON(returnDic);
        }
        else
            customerLocationNames = string.Empty;

        return customerLocationNames;
    }

    /// <summary>
    /// Returns the ExpandEvent option's raw value, or "" when the portal has none.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string LoadExpandEventSetting()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.ExpandEvent);

        if (option == null)
            return string.Empty;

        return option.val;
    }

    /// <summary>
    /// Keeps only events whose value equals, exactly and as a whole, the value of some
    /// EventPreference option. Options are loaded first when p.OPTIONS is null, since the Any call
    /// below needs a list.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string LoadEventTADs(string siteid)
    {
        Dictionary<string, string> events = new Dictionary<string, string>();
        Dictionary<string, string> enabledEvents = new Dictionary<string, string>();

        events = VelnoBex.Utility.LoadAllEvents(siteid);

        if (p.OPTIONS == null) PortalExtensions.LoadOptions(p);

        foreach (KeyValuePair<string, string> kvp in events)
        {
            if (p.OPTIONS.Any(o => o.val == kvp.Value && o.setting == Portal.TicketSettings.Option.Setting.EventPreference))
            {
                enabledEvents.Add(kvp.Key, kvp.Value);
            }
        }

        return VelnoBex.TicketExtensions.ToJSON(enabledEvents);
    }

    /// <summary>
    /// EventPreference values are comma lists read as "type,area,definition". A type is enabled
    /// when the first item of any such value equals its key; for example "5,12,30" enables type "5"
    /// here, area "12" in LoadEventAreas and definition "30" in LoadEventDefinitions.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string LoadEventTypes(string siteid)
    {
        List<KeyValuePair<string, string>> events = new List<KeyValuePair<string, string>>();
        List<KeyValuePair<string, string>> enabledTypes = new List<KeyValuePair<string, string>>();

        events = VelnoBex.Utility.LoadEventTypes(siteid);

        if (p.OPTIONS == null) PortalExtensions.LoadOptions(p);

        foreach (KeyValuePair<string, string> kvp in events)
        {
            if (p.OPTIONS.Any(o => o.val.Split(new char[] { ',' })[0] == kvp.Key && o.setting == Portal.TicketSettings.Option.Setting.EventPreference))
            {
                enabledTypes.Add(kvp);
            }
        }

        return VelnoBex.TicketExtensions.ToJSON(enabledTypes);
    }

    [WebMethod(EnableSession = true)]
    public static string LoadEventAreas(string siteid, int eventType)
    {
        List<KeyValuePair<string, string>> events = new List<KeyValuePair<string, string>>();
        List<KeyValuePair<string, string>> enabledTypes = new List<KeyValuePair<string, string>>();

        events = VelnoBex.Utility.LoadEventAreas(siteid, eventType.ToString());

        if (p.OPTIONS == null) PortalExtensions.LoadOptions(p);

        foreach (KeyValuePair<string, string> kvp in events)
        {
            List<string> results = new List<string>();
            // The option values are collected again for each area. Contains stops an area enabled
            // by several options, such as "5,12" and "5,12,30", from being listed twice, and a
            // value with a single item such as "5" enables no area.
            results = p.OPTIONS.Where(o => o.setting == Portal.TicketSettings.Option.Setting.EventPreference).Select(t => t.val).ToList<string>();

            foreach (string result in results)
            {
                string[] values = result.Split(new char[] { ',' });

                if (values.Length > 1 && values[1] == kvp.Key)
                {
                    if (!enabledTypes.Contains(kvp))
                        enabledTypes.Add(kvp);
                }
            }

        }

        return VelnoBex.TicketExtensions.ToJSON(enabledTypes);
    }

    [WebMethod(EnableSession = true)]
    public static string LoadEventDefinitions(string siteid, int eventArea)
    {
        List<KeyValuePair<string, string>> events = new List<KeyValuePair<string, string>>();
        List<KeyValuePair<string, string>> enabledTypes = new List<KeyValuePair<string, string>>();

        events = VelnoBex.Utility.LoadEventDefinitions(siteid, eventArea.ToString());

        if (p.OPTIONS == null) PortalExtensions.LoadOptions(p);

        foreach (KeyValuePair<string, string> kvp in events)
        {
            List<string> results = new List<string>();
            results = p.OPTIONS.Where(o => o.setting == Portal.TicketSettings.Option.Setting.EventPreference).Select(t => t.val).ToList<string>();

            foreach (string result in results)
            {
                string[] values = result.Split(new char[] { ',' });

                // Definitions need exactly three items: "5,12,30" enables definition "30", while
                // "5,12" and "5,12,30,1" enable none.
                if (values.Length == 3 && values[2] == kvp.Key)
                {
                    if (!enabledTypes.Contains(kvp))
                        enabledTypes.Add(kvp);
                }
            }
        }

        return VelnoBex.TicketExtensions.ToJSON(enabledTypes);
    }

    /// <summary>
    /// Finds the asset id by name, then returns that asset's raw record as JSON.
    /// </summary>
    [WebMethod]
    public static string LoadAsset(string assetname)
    {
        int assetid = SMAsset.GetAssetIDFromName(assetname);

        SiteManagerAssets.Asset.RawAsset a = SiteManagerAssets.Asset.GetAssetInfo(assetid);

        return VelnoBex.TicketExtensions.ToJSON(a);
    }

    /// <summary>
    /// Returns the plain name, not JSON.
    /// </summary>
    [WebMethod]
    public static string FetchAssetName(int assetid)
    {
        string assetname = SMAsset.GetAssetName(assetid);

        return assetname;
    }

    [WebMethod(EnableSession = true)]
    public static string LoadAssets(string siteid, int? locationid, string roomnumber, string owner, string assetfilter, int eventid)
    {
        // When siteid is null, a non-empty SitePreference option supplies it. Otherwise the loop
        // keeps overwriting siteid, so the last non-empty GUID in the site list wins: [A, empty,
        // B] gives B, and with no non-empty ids siteid stays null.
        if (siteid == null)
        {
            var option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.SitePreference);

            if (option != null && option.val != string.Empty)
            {
                siteid = option.val;
            }
            else
            {
                List<Guid> sites = SMSite.GetSiteIDs();

                foreach (Guid id in sites)
                {
                    if (id != Guid.Empty)
                        siteid = id.ToString();
                }
            }
        }

        bool showinactive = true;

        // AssetFilterInactive defaults to "1" (show inactive) when the option is missing; its
        // value is read as an int, 0 meaning false and any other number true. EventAssetSearchPast
        // defaults to 0 days, and a non-numeric value in either option makes Convert.ToInt32
        // throw.
        string showInactive = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.AssetFilterInactive) == null ? "1" : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.AssetFilterInactive).val;

        showinactive = Convert.ToBoolean(Convert.ToInt32(showInactive));

        int numberofdays = 0;

        string setnumberofdays = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.EventAssetSearchPast) == null ? "0" : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.EventAssetSearchPast).val;

        numberofdays = Convert.ToInt32(setnumberofdays);

        List<KeyValuePair<string, string>> results = VelnoBex.Utility.LoadAssets(siteid, locationid, roomnumber, assetfilter, eventid, owner,
            showinactive, numberofdays);

        string resultStr = VelnoBex.TicketExtensions.ToJSON(results);

        return resultStr;
    }

    /// <summary>
    /// Answers "False" when the option is missing and otherwise the option's number as text, e.g.
    /// "2", so the script receives either form.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string LoadDefaultAssetFilter()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.DefaultAssetFilter);

        if (option == null)
            return false.ToString();
        else
            return Convert.ToInt32(option.val).ToString();
    }

    /// <summary>
    /// Reloads the portal's checklists on every call and returns the first whose EventTypeID
    /// matches, serialized with JavaScriptSerializer; with no match it returns the JSON of an empty
    /// dictionary.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string LoadChecklists(int eventid)
    {
        Dictionary<string, string> checklists = new Dictionary<string, string>();

        PortalExtensions.LoadChecklists(p);
        Portal.Checklist checklist = p.CHECKLISTS.Find(c => c.EventTypeID == eventid);
        if (checklist != null)
        {
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return oSerializer.Serialize(checklist);
        }
        else
            return VelnoBex.TicketExtensions.ToJSON(checklists);
    }

    /// <summary>
    /// Reads a checklist by id without the session and serializes it the same way as
    /// LoadChecklists.
    /// </summary>
    [WebMethod]
    public static string LoadChecklist(int checklistid)
    {
        Dictionary<string, string> checklists = new Dictionary<string, string>();
        Portal.Checklist c = new Portal.Checklist();
        PortalExtensions.Load(c, checklistid);
        if (c != null)
        {
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return oSerializer.Serialize(c);
        }
        else
            return VelnoBex.TicketExtensions.ToJSON(checklists);
    }

    /// <summary>
    /// The same pattern holds for the flag getters below: a missing option gives "False", and
    /// otherwise the value is read as an int, 0 giving "False" and any other number "True"; a
    /// non-numeric value throws.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string ShowCustomerDisplay()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.TicketCustomerLocationConfig);
        if (option == null)
            return false.ToString();
        else
            return Convert.ToBoolean(Convert.ToInt32(option.val)).ToString();

    }

    [WebMethod(EnableSession = true)]
    public static string ShowActiveDirectoryOfficeField()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.ShowADOffice);

        if (option == null)
            return false.ToString();
        else
            return Convert.ToBoolean(Convert.ToInt32(option.val)).ToString();
    }

    [WebMethod(EnableSession = true)]
    public static string ShowActiveDirectoryDescriptionField()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.ShowADDescription);

        if (option == null)
            return false.ToString();
        else
            return Convert.ToBoolean(Convert.ToInt32(option.val)).ToString();
    }

    /// <summary>
    /// Outside a directory environment only the name is filled, from the current user name. Inside
    /// one, the directory lookup fills all six values by ref, and the user name is used only when
    /// the lookup gives no name.
    /// </summary>
    [WebMethod]
    public static string LoadCurrentUser()
    {
        string name = string.Empty;
        string email = string.Empty;
        string phone = string.Empty;
        string winlogin = string.Empty;
        string description = string.Empty;
        string office = string.Empty;

        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
            GarlaVoDirectory.ActiveDirectoryHelper.FindADUserInfo(ref name, ref email, ref phone, ref winlogin, ref description, ref office);

        if (name == string.Empty)
            name = UserDetails.GetCurrentUserName();

        VelnoBex.User u = new VelnoBex.User();
        u.Name = name;
        u.Email = email;
        u.Phone = phone;
        u.WinLogin = winlogin;
        u.Description = description;
        u.Office = office;

        return VelnoBex.TicketExtensions.ToJSON(u);
    }

    [WebMethod]
    public static string IsActiveDirectoryEnvironment()
    {
        bool isActiveDirectory = false;

        isActiveDirectory = GarlaVoDirectory.DirectoryServicesHelper.inDirectory();

        return isActiveDirectory.ToString();
    }

    [WebMethod(EnableSession = true)]
    public static string SearchActiveDirectory(string name, string adfield)
    {
        List<string[]> results = new List<string[]>();

        bool enabled = false;

        // A missing EnableADSearch option counts as enabled ("1") here.
        string settingEnabled = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.EnableADSearch) == null ? "1" : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.EnableADSearch).val;

        enabled = Convert.ToBoolean(Convert.ToInt32(settingEnabled));

        if (enabled)
        {
            // adfield "1" searches by name alone, "2" to "5" pass adfield on to the lookup, and
            // any other value, like a disabled search, returns the JSON of an empty list.
            switch (adfield)
            {
                case "1":
                    results = VelnoBex.Utility.FindActiveDirectoryInfo(name);
                    break;
                case "2":
                    results = VelnoBex.Utility.FindActiveDirectoryInfo(name, adfield);
                    break;
                case "3":
                    results = VelnoBex.Utility.FindActiveDirectoryInfo(name, adfield);
                    break;
                case "4":
                    results = VelnoBex.Utility.FindActiveDirectoryInfo(name, adfield);
                    break;
                case "5":
                    results = VelnoBex.Utility.FindActiveDirectoryInfo(name, adfield);
                    break;
            }
        }

        return VelnoBex.TicketExtensions.ToJSON(results);
    }

    [WebMethod(EnableSession = true)]
    public static string IsSearchActiveDirectoryEnabled()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.EnableADSearch);

        if (option == null)
            return false.ToString();
        else
            return Convert.ToBoolean(Convert.ToInt32(option.val)).ToString();
    }

    [WebMethod(EnableSession = true)]
    public static string IsAllowSomeoneElseEnabled()
    {
        Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
        option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.AllowOtherUserInfo);

        if (option == null)
            return false.ToString();
        else
            return Convert.ToBoolean(Convert.ToInt32(option.val)).ToString();
    }

    /// <summary>
    /// Makes a new GUID-named folder under SelfServiceTemp, beside this page, and returns the GUID
    /// that the script passes back as tempdir or tempDirectoryName to SaveTicket and the attachment
    /// methods. Failures are only written to the system log, so the GUID is returned even when no
    /// folder was made.
    /// </summary>
    [WebMethod]
    public static string CreateTempDirectory()
    {
        string guid = System.Guid.NewGuid().ToString();
        string serverPath = "SelfServiceTemp/" + guid;

        try
        {
            if (!Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("SelfServiceTemp")))
            {
                Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("SelfServiceTemp"));
            }

            Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath(serverPath));
        }
        catch(Exception e)
        {
            Globals.writeToSysLog(e.Message);
        }

        return guid;
    }
    
    [WebMethod]
    public static string LoadTempAttachments(string tempDirectoryName)
    {
        List<string> attachments = new List<string>();

        if (tempDirectoryName != null)
        {
            // Lists bare file names without paths. A null name, or one resolving outside
            // SelfServiceTemp, gives an empty list, while a name inside it whose folder does not
            // exist makes Directory.GetFiles throw.
            string loadPath = "SelfServiceTemp/" + tempDirectoryName.ToString() + "/";
            string localPath = System.Web.HttpContext.Current.Server.MapPath(loadPath);
            string[] filePaths = IsWithinTempFolder(localPath) ? Directory.GetFiles(localPath) : new string[0];

            foreach (string file in filePaths)
            {
                attachments.Add(Path.GetFileName(file));
            }
        }

        return VelnoBex.TicketExtensions.ToJSON(attachments);
    }

    [WebMethod]
    public static string LoadTicketAttachments(int ticketid)
    {
        if (!IsOwnTicket(ticketid))
            return string.Empty;

        List<VelnoBex.TicketAttachment> attachments = new List<VelnoBex.TicketAttachment>();

        // localpath is the disk folder read for the files and serverpath the relative URL prefix
        // for links to them; both point at the ticket-id folder that SaveTicket fills.
        string localpath = System.Web.HttpContext.Current.Server.MapPath(@"../ticketattachments/" + ticketid + "/");
        string serverpath = @"../ticketAttachments/" + ticketid + "/";

        VelnoBex.TicketExtensions.LoadTicketAttachments(attachments, ticketid, localpath, serverpath);

        return VelnoBex.TicketExtensions.ToJSON(attachments);
    }

    [WebMethod]
    public static void DeleteAttachment(string tempDirectoryName, string filename)
    {
        string serverPath = "SelfServiceTemp/" + tempDirectoryName.ToString() + "/";

        // filename is joined onto the temp folder before the check, so a name such as "..\..\x" is
        // refused just like a bad folder name. A missing file in an existing folder is not an
        // error for File.Delete.
        string localPath = System.Web.HttpContext.Current.Server.MapPath(serverPath + filename);

        if (!IsWithinTempFolder(localPath))
            return;

        System.IO.File.Delete(localPath);

    }

    /// <summary>True when the ticket is one of the signed-in user's own, as LoadTickets lists them (customer name or Windows login),
    /// or the user's e-mail is on its distribution list (the notices sent to that list link to this page).</summary>
    private static bool IsOwnTicket(int ticketid)
    {
        // Name comparisons ignore case, but the e-mail test uses List.Contains, which needs an
        // exact, case-sensitive match against an entry of the distribution list.
        VelnoBex.Ticket t = new VelnoBex.Ticket();
        VelnoBex.TicketExtensions.Load(t, ticketid);
        string user = UserDetails.GetCurrentUserName();

        return string.Equals(t.customerName, user, StringComparison.OrdinalIgnoreCase) || string.Equals(t.customerWinLogin, user, StringComparison.OrdinalIgnoreCase)
            || Ticket.GetDistributionListEmail(ticketid).Contains(UserDetails.GetEmail(user));
    }

    private static bool IsWithinTempFolder(string path)
    {
        // Both sides go through GetFullPath, so ".." segments are resolved before comparing, and
        // the base gets exactly one trailing separator so that a sibling such as
        // "SelfServiceTempOld" cannot pass as a prefix. The comparison ignores case.
        string baseDir = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("SelfServiceTemp")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(path);
        return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Returns 0 for a name resolving outside SelfServiceTemp or a folder that does not exist; only
    /// files directly in the folder are counted.
    /// </summary>
    [WebMethod]
    public static int GetTempAttachmentCount(string tempDirectoryName)
    {
        int count = 0;

        string localpath = System.Web.HttpContext.Current.Server.MapPath(@".\SelfServiceTemp\" + tempDirectoryName);

        if (IsWithinTempFolder(localpath) && System.IO.Directory.Exists(localpath))
        {
            string[] fileArray = Directory.GetFiles(localpath);
            count = fileArray.Length;
        }

        return count;
    }

    /// <summary>
    /// Answers "True" only when the site runs in a directory, ForceCPP is a non-zero number, the
    /// user's subscriber record has at least one asset and that record has no policies. When the
    /// lookup by directory login finds no customer (id below 1), one is created from the directory
    /// details, so this call can write data.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public static string ForceProtectionPlan()
    {
        CPP.Customer customer = new CPP.Customer();

        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
            option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.ForceCPP);
            if (option == null || Convert.ToBoolean(Convert.ToInt32(option.val)) == false)
            {
                return false.ToString();
            }
            else
            {
                string name = string.Empty;
                string email = string.Empty;
                string phone = string.Empty;
                string username = string.Empty;
                string company = string.Empty;
                string unused = string.Empty;

                GarlaVoDirectory.ActiveDirectoryHelper.FindADUserInfo(ref name, ref email, ref phone, ref username, ref company, ref unused);

                CPPExtensions.Load(customer, "subscriberid", username);

                if (customer.id < 1)
                {
                    customer.email = email;
                    customer.subscriberID = username;
                    customer.fullname = name;
                    customer.telephone = phone;
                    customer.isActive = true;
                    CPPExtensions.Save(customer);
                }

                List<CPP.Asset> assets = new List<CPP.Asset>();
                assets = CPPExtensions.GetSubscriberAssets(customer.fullname, customer.subscriberID);

                if (!(assets.Count > 0)) //doesn't have any assets
                {
                    return false.ToString();
                }
                else // has assets
                {
                    if (!(customer.policies.Count < 1))//has plans
                    {
                        return false.ToString();
                    }
                    else
                    {
                        return true.ToString(); //force monitoring
                    }
                }
            }
        }
        else
            return false.ToString();
    }

    [WebMethod(EnableSession = true)]
    public static string LoadProtectionPlanTemplates(string assetid)
    {
        if (p.OPTIONS == null) PortalExtensions.LoadOptions(p);

        List<CPP.PolicyTemplate> templates = new List<CPP.PolicyTemplate>();
        List<CPP.PolicyTemplate> enableTemplates = new List<CPP.PolicyTemplate>();

        CPPExtensions.Load(templates);

        foreach (CPP.PolicyTemplate t in templates)
        {
            // A template is offered when the first comma item of any ProtectionPlanPreference
            // option equals its id; option "7" or "7,x" enables template 7.
            if (p.OPTIONS.Any(o => o.val.Split(new char[] { ',' })[0] == t.id.ToString() && o.setting == Portal.TicketSettings.Option.Setting.ProtectionPlanPreference))
            {
                enableTemplates.Add(t);
            }
        }

        return VelnoBex.TicketExtensions.ToJSON(enableTemplates);
    }

    protected void PopulateCustomText()
    {
        PortalExtensions.LoadCustomText(p);

        // Each lookup expects the portal to have an entry for that text id; a missing one makes
        // Find return null, and reading customTextValue then throws. Several controls share one
        // text id, so one stored value can appear in several places.
        customBack_CustomerAttachments.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextDeleteConfirm).customTextValue;
        customBack_TicketDetails.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextDeleteConfirm).customTextValue;
        customSave.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSave).customTextValue;
        customSave2.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSave).customTextValue;
        customSave_Comments.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSave).customTextValue;
        // The intro text is HTML-decoded, so stored encoded markup renders as HTML in the label.
        customIntroText.Text = Server.HtmlDecode(p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextIntroductionText).customTextValue);
        customCreateTicketHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCreateTicketHeading).customTextValue;
        customAttachments.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAttachments).customTextValue;
        customLocationHeadingText.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextLocationHeading).customTextValue;
        customLocationHeadingTextCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextLocationHeading).customTextValue;
        // A stored "." yields no text, and any other value is wrapped in a paragraph with a bottom
        // margin. customStatus below follows the same "." rule without the wrapping.
        customProblemType.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextProblemType).customTextValue == "." ? string.Empty : "<p style='margin-bottom: 2em;'>" + p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextProblemType).customTextValue + "</p>";
        customChooseAsset.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextChooseAsset).customTextValue;
        customAdditionalProblemDescription.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAdditionalProblemDescription).customTextValue;
        customEventType.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventTypeLabel).customTextValue;
        hdncustomEventType.Value = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventTypeLabel).customTextValue;
        customEventArea.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventAreaLabel).customTextValue;
        hdncustomEventArea.Value = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventAreaLabel).customTextValue;
        customEventDefinition.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventDefinitionLabel).customTextValue;
        hdncustomEventDefinition.Value = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventDefinitionLabel).customTextValue;
        customSelectAsset.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSelectAsset).customTextValue;
        customFilterLocation.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAssetFilterLocation).customTextValue;
        customFilterRoomNumber.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAssetFilterRoomNumber).customTextValue;
        customFilterOwner.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAssetFilterOwner).customTextValue;
        customStartPage.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextStartPage).customTextValue;
        customCustomerHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCustomerHeading).customTextValue;
        customCustomerHeadingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCustomerHeading).customTextValue;
        customADDescription2.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextADDescription).customTextValue;
        customADOffice2.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextADOffice).customTextValue;
        customNotificationHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNotificationHeading).customTextValue;
        customNotificationHeadingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNotificationHeading).customTextValue;
        customAttachmentsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAttachments).customTextValue;
        customYourTicketsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextYourTicketsHeading).customTextValue;
        customTicketDetailsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextYourTicketsHeadingLink).customTextValue;
        customOverview.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextOverview).customTextValue;
        customTicketID.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextTicketID).customTextValue;
        customDateCreated.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextDateCreated).customTextValue;
        customStatus.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextStatus).customTextValue == "." ? string.Empty : p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextStatus).customTextValue;
        customPriority.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextPriority).customTextValue;
        customECD.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextECD).customTextValue;
        customCloseDate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCloseDate).customTextValue;
        customCustomerInformation.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCustomerInformation).customTextValue;
        customName.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextName).customTextValue;
        customEmail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEmail).customTextValue;
        customWindowsLogin.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextWindowsLogin).customTextValue;
        customPhoneNumber.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextPhoneNumber).customTextValue;
        customSiteName.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSite).customTextValue;
        customLocationDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextLocation).customTextValue;
        customRoomNumberDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextRoomNumber).customTextValue;
        customProblemSummary.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextProblemSummary).customTextValue;
        customEventDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEventDetail).customTextValue;
        customAffectedAssetDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAffectedAssetDetail).customTextValue;
        customProblemDescriptionDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextProblemDescriptionDetail).customTextValue;
        customAttachmentsDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextAttachmentDetail).customTextValue;
        customCommentsDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCommentDetail).customTextValue;
        customSettingsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSettingsHeading).customTextValue;
        customSettings_ShowClosedTickets.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSettings_ShowClosedTickets).customTextValue;
        customGeneralSettings.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextGeneralSettings).customTextValue;
        customCreateTicketHeadingLink.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCreateTicketHeading).customTextValue;
        customYourTicketsHeadingLink.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextYourTicketsHeading).customTextValue;
        customSettingsHeadingLink.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSettingsHeading).customTextValue;
        customWho.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextWho).customTextValue;
        customWhoCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextWho).customTextValue;
        customNameSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNameLabel).customTextValue;
        customNameSettingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNameLabel).customTextValue;
        customSiteNameSettingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSiteNameLabel).customTextValue;
        customSiteNameSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSiteNameLabel).customTextValue;
        customEmailSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEmailLabel).customTextValue;
        customEmailSettingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextEmailLabel).customTextValue;
        customPhoneSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextPhoneLabel).customTextValue;
        customPhoneSettingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextPhoneLabel).customTextValue;
        customADDescription.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextADDescription).customTextValue;
        customADOffice.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextADOffice).customTextValue;
        customChooseSite.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSiteHeading).customTextValue;
        customLocationSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextLocationLabel).customTextValue;
        customLocationSettingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextLocationLabel).customTextValue;
        customRoomNumberSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextRoomNumberHeading).customTextValue;
        customRoomNumberSettingCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextRoomNumberHeading).customTextValue;
        customNotifyMe.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNotificationNotifyMe).customTextValue;
        customNotifyMeCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNotificationNotifyMe).customTextValue;
        customNotifyUsersCreate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNotificationNotifyUsers).customTextValue;
        customNotifyUsers.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextNotificationNotifyUsers).customTextValue;
        customCloseTicketHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCloseTicketHeading).customTextValue;
        customCloseTicketConfirm.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCloseTicketConfirm).customTextValue;
        customCloseTicketWarning.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCloseTicketWarning).customTextValue;
        customCloseTicketAddComment.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCloseTicketAddComment).customTextValue;
        customCommentsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCommentsHeading).customTextValue;
        customTicketCreated.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextTicketCreated).customTextValue;
        customCPPConfirmation.Text = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextCPPConfirmation).customTextValue;
        hdncustomSelectAsset.Value = p.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.customTextSelectAsset).customTextValue;
    }

    protected void PopulateCustomCSS()
    {
        PortalExtensions.LoadCss(p);

        // Each entry becomes one style rule on the page header, which needs a head with
        // runat="server" for Page.Header to exist. Entries with an empty value are skipped.
        foreach (Portal.TicketSettings.CustomCSS c in p.CSS)
        {
            Style style = new Style();
            if (c.val != string.Empty)
            {
                // Values may come with or without '#': "ff8800" and "#ff8800" both become
                // "#ff8800". A value ColorTranslator.FromHtml cannot parse throws.
                Color color = System.Drawing.ColorTranslator.FromHtml("#" + c.val.Replace("#", ""));
                // Only background-color and color are mapped; an entry with any other property
                // still produces a rule, with an empty style.
                switch (c.prop)
                {
                    case "background-color":
                        style.BackColor = color;
                        break;
                    case "color":
                        style.ForeColor = color;
                        break;
                }

                // Class names containing "html" in any case are used as selectors as they stand,
                // e.g. "html body"; all others get a leading dot, so "header" becomes ".header".
                if(c.className.ToLower().Contains("html"))
                {
                    this.Page.Header.StyleSheet.CreateStyleRule(style, this, c.className);
                }
                else
                {
                    this.Page.Header.StyleSheet.CreateStyleRule(style, this, "." + c.className);
                }

                
            }
        }
    }

    protected void ValidateUser()
    {
        if (DirectoryServicesHelper.inDirectory())
        {
            List<string> groups = new List<string>();

            Dictionary<string, int> allowedGroups = new Dictionary<string, int>();

            // Groups and allowed groups come from the matching helper: the ActiveDirectory helper
            // when GetDirectoryType returns that enum's number as text, and the EDirectory helper
            // otherwise.
            if (DirectoryServicesHelper.GetDirectoryType() == ((int)GarlaVoDirectory.DirectoryTypes.ActiveDirectory).ToString())
            {
                groups = GarlaVoDirectory.ActiveDirectoryHelper.GetGroupsForUser(UserDetails.GetCurrentUserName());
                allowedGroups = GarlaVoDirectory.ActiveDirectoryHelper.GetAllowedSelfServiceADGroups();

            }
            else
            {
                groups = GarlaVoDirectory.EDirectoryHelper.GetGroupsForUser(UserDetails.GetCurrentUserName());
                allowedGroups = GarlaVoDirectory.EDirectoryHelper.GetAllowedSelfServiceEDGroups();
            }

            bool isAllowed = false;

            // An allowed list made up of the single key "-1" admits every user; otherwise a user
            // is admitted when any one of their groups is a key in the list.
            if (1 == allowedGroups.Count && allowedGroups.ContainsKey("-1"))
            {
                isAllowed = true;
            }
            else
            {
                foreach (KeyValuePair<string, int> kvp in allowedGroups)
                {
                    if (groups.Contains(kvp.Key))
                    {
                        isAllowed = true;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Decides which portals the user may use. In a directory, each of the user's groups maps to a
    /// portal id, -1 meaning none; without one, every portal is listed. No portals ends the request
    /// with 403, exactly one is loaded at once with its options and protection plan state, and
    /// several leave p untouched and only fill lstPortals for Page_Load.
    /// </summary>
    protected void InitializePortal()
    {
        if (DirectoryServicesHelper.inDirectory())
        {
            List<string> groups = new List<string>();

            if (DirectoryServicesHelper.GetDirectoryType() == ((int)GarlaVoDirectory.DirectoryTypes.ActiveDirectory).ToString())
            {
                groups = GarlaVoDirectory.ActiveDirectoryHelper.GetGroupsForUser(UserDetails.GetCurrentUserName());
            }
            else
            {
                groups = GarlaVoDirectory.EDirectoryHelper.GetGroupsForUser(UserDetails.GetCurrentUserName());
            }

            int pid = -1;
            lstPortals = new List<int>();
            foreach (string group in groups)
            {
                pid = PortalExtensions.Utility.GetPortalID(group);

                // Ids are not de-duplicated: two groups mapping to one portal give a count of 2,
                // which takes the several-portals path in Page_Load.
                if (pid != -1)
                    lstPortals.Add(pid);
            }


            if (lstPortals.Count == 0)
            {
                Response.Clear();
                Response.StatusCode = 403;
                // Response.End raises ThreadAbortException, so neither the rest of this method nor
                // the rest of Page_Load runs.
                Response.End();
            }
            else if (lstPortals.Count == 1)
            {
                PortalExtensions.Load(p, lstPortals[0]);
                PortalExtensions.LoadOptions(p);
                InitProtectionPlan();
            }
            else
            {
                //let the customer select a portal
            }
        }
        else
        {
            lstPortals = new List<int>();
            List<Portal> portals = new List<Portal>();

            PortalExtensions.LoadAll(portals);

            //check for accessible portal (should be at least one, portal 0)
            if (portals.Count == 0)
            {
                Response.Clear();
                Response.StatusCode = 403;
                Response.End();
            }
            else if (portals.Count == 1)
            {
                // The loaded portal object itself is stored in the session through the setter.
                p = portals[0];
                PortalExtensions.LoadOptions(p);
                InitProtectionPlan();
            }
            else
            {
                // With several portals nothing is loaded yet, and InitProtectionPlan is not called
                // on this path, so the protection plan hidden fields are not set here.
                for (int i = 0; i < portals.Count; i++)
                {
                    lstPortals.Add(portals[i].id);
                }
            }
        }
    }

    /// <summary>
    /// Brands the page from the session portal. p.OPTIONS can be null here when the portal came
    /// through ?portalid, so each option read is guarded.
    /// </summary>
    protected void ConfigurePortal()
    {
        startupimage.Href = VelnoBex.Branding.FetchCustomerStartUpIcon();

        //brand name displayed at top of webpage
        string fromUser = string.Empty;
        string fromDatabase = string.Empty;

        if (p.OPTIONS != null)
        {
            // A missing CustomerName option falls back to the resource text, and so does an option
            // with an empty value, checked below. The logo path is "..\customerimages\" plus the
            // CustomerLogo value, and with no such option the default logo is used.
            fromUser = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.CustomerName) == null ? Resources.SMResources.SelfServiceText : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.CustomerName).val;

            fromDatabase = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.CustomerLogo) == null ? string.Empty : "..\\customerimages\\" + p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.CustomerLogo).val;
        }

        string url = System.Web.HttpContext.Current.Request.RawUrl;

        if (fromUser != string.Empty)
            brandingCustomerName.Text = fromUser;
        else
            brandingCustomerName.Text = Resources.SMResources.SelfServiceText;

        if (fromDatabase != string.Empty)
        {
            System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();
            image.ID = "logo";
            // The logo URL is the lowercased raw URL with "/selfservice/index.aspx" replaced, so
            // the application prefix and any query string stay. A request whose path lacks that
            // exact text, such as one for the folder alone, leaves the URL unchanged.
            url = url.ToLower().Replace("/selfservice/index.aspx", fromDatabase);
            image.ImageUrl = url;
            placeholderLogo.Controls.Add(image);
        }
        else
        {
            System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();
            image.ID = "logo";
            url = url.ToLower().Replace("/selfservice/index.aspx", "/images/garlavo.png");
            image.ImageUrl = url;
            placeholderLogo.Controls.Add(image);
        }

        //custom text defined by Admin on the portal settings page
        PopulateCustomText();

        //custom css defined by Admin on the portal setting page
        PopulateCustomCSS();

        //don't allow attachments by default
        bool allowAttachments = false;

        if (p.OPTIONS != null)
        {
            // The hidden field ends up as either the option's number as text, e.g. "1", or "False"
            // when the option is missing or empty or options are not loaded, so the script has to
            // accept both forms.
            Portal.TicketSettings.Option attachmentsPlaceHolder = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.AllowAttachments);

            //if the attachment setting is in the database for this portal
            if (attachmentsPlaceHolder != null && attachmentsPlaceHolder.val != string.Empty)
            {
                hdnAllowAttachments.Value = Convert.ToInt32(attachmentsPlaceHolder.val).ToString();
            }
            else
            {
                hdnAllowAttachments.Value = allowAttachments.ToString();
            }
        }
        else
        {
            hdnAllowAttachments.Value = allowAttachments.ToString();
        }
    }

    //send ticket notifications, run on a separate thread
    public static void SendTicketNotifications(object obj)
    {
        // Runs on the notification thread and uses no HttpContext; the links and acting user
        // arrive in the package. The ticket is reloaded so that status, site and summary reflect
        // the caller's change.
        Ticket.Package thepackage = (Ticket.Package)obj;
        Ticket t = new Ticket();
        TicketExtensions.Load(t, thepackage.ticketID);
        string sitename = t.siteName;
        string locationname = string.Empty;

        if (t.location.HasValue)
            locationname = Location.GetLocationTextFromID(t.location.Value);

        string ticketTitle = t.summary;

        // EmailServer.ValidateEmail filters both lists, and the filtered assignees and dl are the
        // ones mailed.
        List<string> emails = Ticket.GetTechsAssignedEmail(thepackage.ticketID);
        List<string> assignees = new List<string>();
        List<string> distributionList = Ticket.GetDistributionListEmail(thepackage.ticketID);
        List<string> dl = new List<string>();

        string entry;
        foreach (string em in emails)
        {
            entry = em;
            if (EmailServer.ValidateEmail(entry))
            {
                assignees.Add(entry);
            }
        }
        foreach (string em in distributionList)
        {
            entry = em;
            if (EmailServer.ValidateEmail(entry))
            {
                dl.Add(entry);
            }
        }



        GarlaVoEmailTemplate.EmailTemplate template = new GarlaVoEmailTemplate.EmailTemplate();

        // The template follows the status: "O" takes the update template, "N" the open one and "C"
        // the close one, each falling back to the default of its kind when no template exists for
        // the event type, area and definition (id 0). Any other status leaves a blank template.
        switch (t.status.ToUpper())
        {
            case "O":
                GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)t.eventType, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.Update);
                if (template.id == 0)
                    template = GarlaVoEmailTemplate.EmailTemplateExtensions.UpdateDefault(new GarlaVoEmailTemplate.EmailTemplate());
                break;
            case "N":
                GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)t.eventType, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.Open);
                if (template.id == 0)
                    template = GarlaVoEmailTemplate.EmailTemplateExtensions.OpenDefault(new GarlaVoEmailTemplate.EmailTemplate());
                break;
            case "C":
                GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)t.eventType, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.Close);
                if (template.id == 0)
                    template = GarlaVoEmailTemplate.EmailTemplateExtensions.CloseDefault(new GarlaVoEmailTemplate.EmailTemplate());
                break;
        }

        // A closed ticket gets one closed notice and one history row per address, with the
        // technician link for assignees and the customer link for the distribution list.
        if (t.status.ToUpper() == "C")
        {
            foreach (string email in assignees)
            {
                string dest = email;
                EmailServer.SendTicketClosedNotice(dest, sitename, locationname, thepackage.ticketID, ticketTitle, thepackage.user, template.title, template.message, template.messageHTML, thepackage.comment, template.includeLink, thepackage.techLink);
                Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty,
                    Resources.SMResources.EmailSentText + " to " + dest);
            }
            foreach (string email in dl)
            {
                string dest = email;
                EmailServer.SendTicketClosedNotice(dest, sitename, locationname, thepackage.ticketID, ticketTitle, thepackage.user, template.title, template.message, template.messageHTML, thepackage.comment, template.includeLink, thepackage.customerLink);
                Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty,
                    Resources.SMResources.EmailSentText + " to " + dest);
            }
        }
        else if (thepackage.comment != string.Empty)
        {
            // A comment on a ticket that is not closed always uses the update template, whatever
            // the status picked above, and sends a receipt with the customer link to each address
            // in both lists.
            template = new GarlaVoEmailTemplate.EmailTemplate();

            GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)t.eventType, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.Update);
            if (template.id == 0)
                template = GarlaVoEmailTemplate.EmailTemplateExtensions.UpdateDefault(new GarlaVoEmailTemplate.EmailTemplate());

            foreach (string email in assignees)
            {
                string dest = email;
                EmailServer.SendTicketCommentReceipt(dest, sitename, locationname, thepackage.ticketID, ticketTitle, thepackage.comment, thepackage.user, template.title, template.message, template.messageHTML, template.includeLink, thepackage.customerLink);
                Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty, Resources.SMResources.EmailSentText + " to " + dest);
            }
            foreach (string email in dl)
            {
                string dest = email;
                EmailServer.SendTicketCommentReceipt(dest, sitename, locationname, thepackage.ticketID, ticketTitle, thepackage.comment, thepackage.user, template.title, template.message, template.messageHTML, template.includeLink, thepackage.customerLink);
                Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty, Resources.SMResources.EmailSentText + " to " + dest);
            }
        }
        else
        {
            // With no comment, "O" and "N" each send one message to the whole list, and any other
            // status sends nothing. "N" casts estimatedCompletionDate to DateTime, which throws
            // when the ticket has none.
            switch (t.status.ToUpper())
            {
                case "O":
                    EmailServer.SendTicketChangeNotification(thepackage.ticketID, assignees, thepackage.ticketChanges, thepackage.user, template.title, template.message, template.messageHTML, thepackage.comment, template.includeLink, thepackage.techLink);
                    if (emails.Count > 0)
                    {
                        Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty,
                            Resources.SMResources.EmailSentText + " to " + string.Join(", ", emails.ToArray()));
                    }
                    break;
                case "N":
                    EmailServer.SendSelfServiceTicketNotification(assignees, sitename, locationname, t.roomNumber, SMEvent.GetTranslatedTypeName((int)t.eventType), SMEvent.GetCategoryName(t.eventArea), SMEvent.GetCategoryName(t.eventDefinition), null, t.deviceName, null, t.summary, thepackage.user, (string)null, t.customerPhone, DateTime.Now, (DateTime)t.estimatedCompletionDate, t.id, template.title, template.message, template.messageHTML, thepackage.comment, template.includeLink, thepackage.techLink);
                    if (emails.Count > 0)
                    {
                        Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty,
                            Resources.SMResources.EmailSentText + " to " + string.Join(", ", emails.ToArray()));
                    }
                    break;
            }

            // The distribution list gets the same kinds of message as the assignees, but with the
            // customer link.
            switch (t.status.ToUpper())
            {
                case "O":
                    EmailServer.SendTicketChangeNotification(thepackage.ticketID, dl, thepackage.ticketChanges, thepackage.user, template.title, template.message, template.messageHTML, thepackage.comment, template.includeLink, thepackage.customerLink);
                    if (distributionList.Count > 0)
                        Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty,
                            Resources.SMResources.EmailSentText + " to " + string.Join(", ", distributionList.ToArray()));
                    break;
                case "N":
                    EmailServer.SendSelfServiceTicketNotification(dl, sitename, locationname, t.roomNumber, SMEvent.GetTranslatedTypeName((int)t.eventType), SMEvent.GetCategoryName(t.eventArea), SMEvent.GetCategoryName(t.eventDefinition), null, t.deviceName, null, t.summary, thepackage.user, (string)null, t.customerPhone, DateTime.Now, (DateTime)t.estimatedCompletionDate, t.id, template.title, template.message, template.messageHTML, thepackage.comment, template.includeLink, thepackage.customerLink);
                    if (distributionList.Count > 0)
                    {
                        Ticket.LogTicketHistory(thepackage.ticketID, t.reportedByName, DateTime.Now, Resources.SMResources.NotificationText, string.Empty,
                            Resources.SMResources.EmailSentText + " to " + string.Join(", ", distributionList.ToArray()));
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Sets the hidden fields the script reads for the protection plan prompt, by the same rule as
    /// ForceProtectionPlan. hdnSubscriberID is set only when ForceCPP is on, and outside a
    /// directory neither field is set here.
    /// </summary>
    public void InitProtectionPlan()
    {
        CPP.Customer customer = new CPP.Customer();

        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            Portal.TicketSettings.Option option = new Portal.TicketSettings.Option();
            option = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.ForceCPP);
            if (option == null || Convert.ToBoolean(Convert.ToInt32(option.val)) == false)
            {
                hdnForceProtectionPlan.Value = false.ToString();
            }
            else
            {
                string name = string.Empty;
                string email = string.Empty;
                string phone = string.Empty;
                string username = string.Empty;
                string company = string.Empty;
                string unused = string.Empty;

                GarlaVoDirectory.ActiveDirectoryHelper.FindADUserInfo(ref name, ref email, ref phone, ref username, ref company, ref unused);

                // When the directory gives no login, the current user name becomes the subscriber
                // id used for the lookup and for a newly created customer.
                if(username == null || username.Equals(string.Empty))
                    username = UserDetails.GetCurrentUserName();

                CPPExtensions.Load(customer, "subscriberid", username);


                if (customer.id < 1)
                {
                    customer.email = email;
                    customer.subscriberID = username;
                    customer.fullname = name;
                    customer.telephone = phone;
                    customer.isActive = true;
                    CPPExtensions.Save(customer);
                }

                List<CPP.Asset> assets = new List<CPP.Asset>();
                assets = CPPExtensions.GetSubscriberAssets(customer.fullname, customer.subscriberID);

                hdnSubscriberID.Value = customer.id.ToString();

                if (!(assets.Count > 0)) //doesn't have any assets
                {
                    hdnForceProtectionPlan.Value = false.ToString();
                }
                else // has assets
                {
                    if (!(customer.policies.Count < 1))//has plans
                    {
                        hdnForceProtectionPlan.Value = false.ToString();
                    }
                    else
                    {
                        hdnForceProtectionPlan.Value = true.ToString(); //force monitoring

                    }
                }
            }
        }
    }
    #endregion
}
