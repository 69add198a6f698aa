/*
 * Runs the self-service ticketing web service that clients call from script. A client first calls
 * CreateTempDirectory and gets back a folder name. It then calls Upload once per file with that
 * name, and finally SaveTicket or AddComment, which copy the staged files into the ticket's
 * attachment folder, record them in SMTickets_Attachments and empty the staging folder. SaveTicket
 * can also spawn extra system tickets from an event template, four template rows per ticket.
 * SaveTicket and AddComment then hand a Ticket.Package to SendTicketNotifications, which picks an
 * email template and recipients from the ticket's status. GetADInfo and GetAttachmentSettings look
 * up the caller in Active Directory by email address.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Xml.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using VelnoBex;
using Resources;
using System.IO;
using System.DirectoryServices;

using System.Configuration;
using System.Web.Script.Services;

using System.Web.Script.Serialization;



/// <summary>
/// Self service ticketing and notification web service.
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public class SiteManagerEmailService : System.Web.Services.WebService
{


    public SiteManagerEmailService()
    {
    }



    /// <summary>
    /// Saves the submitted ticket with one Notification per entry in lst, each carrying that entry
    /// as its ccEmail. If the ticket's event type has a template, it creates further system tickets
    /// from it. It then moves any staged attachments onto the main ticket and sends notifications.
    /// The return value is the integer form of ticket.id as a string.
    /// </summary>
    [WebMethod]
	public string SaveTicket(VelnoBex.Ticket ticket, string tempdir, List<string> lst)
	{
		List<VelnoBex.Notification> lstNotifications = new List<VelnoBex.Notification>();
		foreach (string notification in lst)
		{
			lstNotifications.Add(new VelnoBex.Notification() { ccEmail = notification });
		}
		
		// Notifications must be built before Save because they are passed into it. The history
		// entry and everything below read ticket.id afterwards.
		ticket.Save(lstNotifications);

		// Log ticket history
		Ticket.LogTicketHistory(ticket.id, ticket.customerEmail, DateTime.Now, Resources.SMResources.TicketingOpenDateColumnHeading, "", DateTime.Now.ToString());

		// ====================================== Handle ticket templates ==================================================
		int ticketid = Convert.ToInt32(ticket.id);

		// Template rows are read only when the event type has a template. Otherwise the method
		// goes straight to attachments and email.
		if (Ticket.EventTemplateExists(Convert.ToInt32(ticket.eventType)))
		{
			DataSet dsTicketTemplateFields = Ticket.GetTicketTemplateDetails(Convert.ToInt32(ticket.eventType));
			int fieldCount = 0;
			Ticket.TicketPriority priority = Ticket.TicketPriority.Normal;
			int eventid = 0;
			int categoryid = 0;
			int catid = 0;
			string details = String.Empty;
			int? location = null;
			// An empty or null location leaves the template location null rather than calling
			// Convert.ToInt32 on an empty string.
			if (ticket.location != null && ticket.location != String.Empty)
				location = Convert.ToInt32(ticket.location);
			// Empty customer fields are turned into null for the generated ticket. The room number
			// instead stays an empty string.
			string templatecustname = ticket.customerName == String.Empty ? null : ticket.customerName;
			string templatecustemail = ticket.customerEmail == String.Empty ? null : ticket.customerEmail;
			string templatecustphone = ticket.customerPhone == String.Empty ? null : ticket.customerPhone;
			string templatecustids = ticket.customerWinLogin == String.Empty ? null : ticket.customerWinLogin;
			string roomnum = ticket.roomNumber == String.Empty ? String.Empty : ticket.roomNumber;
			string summary = string.Empty;

			// Rows are consumed in groups of four: fieldCount counts them, and every fourth row
			// creates one ticket from the values gathered so far. Row order therefore matters.
			// Eight rows give two tickets, and a trailing group of fewer than four rows creates
			// nothing.
			foreach (DataRow templateFields in dsTicketTemplateFields.Tables[0].Rows)
			{
				fieldCount += 1;

				// setint holds the field kind as an integer cast to TicketTemplateFields, and
				// setstr holds the value. A kind the switch does not name is counted toward the
				// four but otherwise ignored.
				Ticket.TicketTemplateFields fieldName = (Ticket.TicketTemplateFields)Convert.ToInt32(templateFields["setint"].ToString());
				string fieldValue = templateFields["setstr"].ToString();

				switch (fieldName)
				{
					case Ticket.TicketTemplateFields.EventId:
						eventid = Convert.ToInt32(fieldValue);
						break;
					case Ticket.TicketTemplateFields.CategoryId:
						categoryid = Convert.ToInt32(fieldValue);
						break;
					case Ticket.TicketTemplateFields.DefinitionId:
						catid = Convert.ToInt32(fieldValue);
						break;
					case Ticket.TicketTemplateFields.Details:
						details = fieldValue;
						break;
				}

				// Declared inside the loop, so it goes back to DateTime.MinValue on every row. It
				// is only given a real value in the fourth-row branch that uses it.
				DateTime estimatedCompletionDate = DateTime.MinValue;

				// if we have loaded all of the template fields, populate a ticket
				if (fieldCount == 4)
				{
					// The most specific id that is set decides priority and SLA date. Neither
					// category id set means event-level values. CategoryId alone means area-level
					// values. Any non-zero DefinitionId uses the definition path, even when
					// CategoryId is 0.
					if (categoryid == 0 && catid == 0)
					{
						priority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventType(eventid.ToString()));
						estimatedCompletionDate = ZalnoRel.SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(eventid));
					}
					else if (categoryid != 0 && catid == 0)
					{
						priority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventArea(categoryid.ToString(), eventid.ToString()));
						estimatedCompletionDate = ZalnoRel.SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(categoryid));
					}
					else
					{
						priority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventDefinition(catid.ToString(), categoryid.ToString(), eventid.ToString()));
						estimatedCompletionDate = ZalnoRel.SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(catid));
					}

					// ticket.siteName must hold a GUID string, otherwise the Guid constructor
					// throws a FormatException and the whole call fails after the main ticket is
					// already saved.
					Guid site = new Guid(ticket.siteName);
					string assetnum = ticket.assetNumber;
					string assetserial = ticket.assetSerialNumber;
					string assetlocat = ticket.assetLocation;
					string assetname = string.Empty;
					string assetdesc = string.Empty;
					string assetIP = string.Empty;
					
					if (ticket.assetid != null)
					{
						assetname = SMAsset.GetAssetName((int)ticket.assetid);
					}

					// The TicketRelationships flags matter only when both Cascade and
					// AutoPopulateChildren are on. Each AutoPopulate flag that is off blanks the
					// matching value copied from the parent. Customer fields are blanked to
					// string.Empty here, not null.
					if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
					{
						// Site handling for automatic site population
						if (!TicketRelationships.TicketRelationships.AutoPopulateSite)
						{
							site = SMSite.GetDefaultSiteForUnassignedTickets();
						}

						// Location handling for automatic location population
						if (!TicketRelationships.TicketRelationships.AutoPopulateLocation)
						{
							location = null;
						}

						// Room number handling for automatic room number population
						if (!TicketRelationships.TicketRelationships.AutoPopulateRoomNumber)
						{
							roomnum = string.Empty;
						}

						// Asset information handling for automatic population
						if (!TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
						{
							assetnum = string.Empty;
							assetserial = string.Empty;
							assetlocat = string.Empty;
							assetname = string.Empty;
							assetdesc = string.Empty;
							assetIP = string.Empty;
						}

						if (!TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo)
						{
							templatecustname = string.Empty;
							templatecustemail = string.Empty;
							templatecustphone = string.Empty;
							templatecustids = string.Empty;
						}

						// Unlike the other flags, this one copies a value in: the parent's
						// priority replaces the one derived from the template ids.
						if (TicketRelationships.TicketRelationships.AutoPopulatePriority)
						{
							priority = (Ticket.TicketPriority)Convert.ToInt32(ticket.priority);
						}
					}

					// The summary is the event name followed by both category names, joined by
					// single spaces. An id of 0 still goes to GetCategoryName.
					summary = SMEvent.GetEventNameForEventID(eventid) + " " + SMEvent.GetCategoryName(categoryid) + " " + SMEvent.GetCategoryName(catid);

                    // Auto-ticketing rules are looked up with the parent's own site and location,
                    // not with the site or location that the flags above may have replaced.
                    Guid siteGuid = new Guid(ticket.siteName);
                    
                    int? newLocation = 0;
                    if (!(ticket.location == String.Empty) && ticket.location != null)
                        newLocation = Convert.ToInt32(ticket.location);
                    else
                        newLocation = null;

                    List<string> lst_tt = SMSite.GetAutoTicketingRules(siteGuid, newLocation, eventid);

                    // Rule results are joined into a comma list, so ["3","7"] becomes "3,7".
                    // TrimEnd drops only the final comma.
                    string strtt = "";
                    for (int x = 0; x < lst_tt.Count; x++)
                    {
                        strtt += lst_tt[x] + ",";
                    }
                    strtt = strtt.TrimEnd(',');

                    // With no matching rules, the first default ticket user of the parent's site
                    // is assigned. Index 0 requires that list to be non-empty.
                    if (strtt == string.Empty)
                    {
                        strtt = SMSite.GetDefaultTicketUsers(new Guid(ticket.siteName))[0].ToString();
                    }

                    // Arguments are positional. ticketid, the parent's id, goes in among the
                    // customer and room values, and estimatedCompletionDate stays MinValue only if
                    // no branch above set it.
                    int newTicketID = Ticket.AddNewTicket(Ticket.TicketGenerationType.System, site, strtt, priority, details, assetname, assetdesc,
                        eventid, categoryid, catid, estimatedCompletionDate, location, templatecustname, templatecustemail,
                        templatecustphone, templatecustids, null, roomnum, ticketid, summary,
                        assetnum, assetserial, assetlocat, assetIP, "", ticket.reportedByName, ticket.reportedByEmail, ticket.reportedByPhone);

                    // AddNewTicket's return value is converted here. The converted id is used for
                    // asset links, the attachment folder and history.
                    int newTicketPkid = Ticket.GetTicketIDFromPKTicketID(newTicketID);

					// The asset is linked only when the parent named one and asset info is being
					// copied. The list form is what AssociateAssets takes.
					if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
					{
						if (TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
						{
							// Only add the asset to the ticket if there was one specified in the self service front end
							if (ticket.assetid != null)
							{
								List<int> assetlist = new List<int>();
								assetlist.Add(Convert.ToInt32(ticket.assetid));
								Ticket.AssociateAssets(newTicketPkid, assetlist);
							}
						}
					}

					// Handle attachments
					if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
					{
						if (TicketRelationships.TicketRelationships.AutoPopulateAttachments)
						{
							// Staged files are copied to each child ticket here but not deleted.
							// The parent's block after the loop deletes them, so it must keep
							// running after this loop.
							if (tempdir != null && tempdir != String.Empty)
							{
								if (!Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + newTicketPkid)))
								{
									Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + newTicketPkid));
								}

								string physicalpath = System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + newTicketPkid);
								// GetTempDirectoryPath returns null for a tempdir that resolves
								// outside the staging root. Directory.Exists(null) is false, so
								// such a request copies nothing.
								string tempfilelocation = GetTempDirectoryPath(tempdir);

								if (Directory.Exists(tempfilelocation))
								{
									string[] fileList = Directory.GetFiles(tempfilelocation);

									foreach (string fileName in fileList)
									{
										// File.Copy without overwrite throws if the name already
										// exists in the ticket folder. The GUID prefix added by
										// Upload keeps names distinct.
										File.Copy(tempfilelocation + "//" + Path.GetFileName(fileName), physicalpath + "//" + Path.GetFileName(fileName));

										using (SqlConnection conErrCount = new SqlConnection(Globals.ConnString))
										{
											SqlCommand command = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketid, @filename)", conErrCount);
											command.Parameters.AddWithValue("ticketid", newTicketPkid);
											command.Parameters.AddWithValue("filename", Path.GetFileName(fileName));

											conErrCount.Open();
											command.ExecuteNonQuery();
											conErrCount.Close();

										}
									}
								}
							}
						}
					}

					// The child's history is attributed to the current web user, while the
					// parent's opening entry uses the customer email.
					Ticket.LogTicketHistory(newTicketPkid, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.TicketingOpenDateColumnHeading, "", DateTime.Now.ToString());

					// Resetting the counter starts the next group of four rows.
					fieldCount = 0;
				}
			}
		}
		////==========================Handle Ticket Attachments======================================
		

		if (tempdir != null && tempdir != String.Empty)
		{
			// The parent's attachment folder is named after ticket.id and is created on first use.
			if (!Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + ticket.id)))
			{
				Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + ticket.id));
			}

			string physicalpath = System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + ticket.id);
			string tempfilelocation = GetTempDirectoryPath(tempdir);

			if (Directory.Exists(tempfilelocation))
			{
				string[] fileList = Directory.GetFiles(tempfilelocation);

				foreach (string fileName in fileList)
				{
					File.Copy(tempfilelocation + "//" + Path.GetFileName(fileName), physicalpath + "//" + Path.GetFileName(fileName));

					using (SqlConnection conErrCount = new SqlConnection(Globals.ConnString))
					{
						SqlCommand command = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketid, @filename)", conErrCount);
						command.Parameters.AddWithValue("ticketid", ticket.id);
						command.Parameters.AddWithValue("filename", Path.GetFileName(fileName));

						conErrCount.Open();
						command.ExecuteNonQuery();
						conErrCount.Close();

					}
				}

				// Deleting the staged files after copying empties the staging folder. A second
				// call with the same tempdir then finds no files. The folder itself is kept.
				DirectoryInfo dir = new DirectoryInfo(tempfilelocation);

				foreach (FileInfo file in dir.GetFiles())
				{
					file.Delete();
				}
			}
		}

	
		

		//============ EMAIL CONFIGURED ============
		if (EmailServer.ServerConfigured)
		{
            // EmailClient.Load supplies baseurl, which prefixes both links placed in the
            // notification.
            EmailClient email = new EmailClient();
            email.Load();

            // The tech link points at the parent ticket id. The customer link always goes to the
            // self-service index page.
            string techLink = email.baseurl + "default2.aspx?Pk_Ticket=" + ticketid;
			string customerLink = email.baseurl + "SelfService/index.aspx";

            Ticket.Package package = new Ticket.Package();
            package.ticketID = ticketid;
            package.comment = string.Empty;
            package.techLink = techLink;			
			package.customerLink = customerLink;
			package.user = UserDetails.GetCurrentUserName();

			// Notifications run on a separate background thread, but Join blocks until it
			// finishes. The web call therefore returns only after all mail is sent. The package
			// carries everything the thread needs, including the current user name read on the
			// request thread.
			System.Threading.Thread thread = new System.Threading.Thread(SendTicketNotifications);
			thread.IsBackground = true;
			thread.Start(package);
			thread.Join();
		}

        // Only the parent's id is returned, not the ids of any generated tickets.
        return ticketid.ToString();
    }

    /// <summary>
    /// Loads the checklist by id and returns it serialized to JSON with JavaScriptSerializer.
    /// </summary>
    [WebMethod]
	public string LoadChecklist(int checklistid)
	{
		Dictionary<string, string> retVal = new Dictionary<string, string>();

		Portal.Checklist routine = new Portal.Checklist();
		routine.Load(checklistid);

		if (routine != null)
		{
			JavaScriptSerializer serializer = new JavaScriptSerializer();
			return serializer.Serialize(routine);
		}
		
		return retVal.ToJSON();
	}

    /// <summary>
    /// Resolves a location's display text to its id and returns that id as a string.
    /// </summary>
    [WebMethod]
    public string GetLocationID(string location)
    {
        string retVal = Location.GetLocationIDFromText(location).ToString();
        
        JavaScriptSerializer serializer = new JavaScriptSerializer();
        return retVal;
    }

    /// <summary>
    /// Returns the response text for a numeric id. Any id that int.TryParse rejects yields an empty
    /// string, with no lookup.
    /// </summary>
    [WebMethod]
    public string LoadResponseText(string id)
    {
        string retVal = string.Empty;
        int intid;

        if (int.TryParse(id, out intid))
        {
            retVal = PublicFormExtensions.GetResponseText(Convert.ToInt32(intid));
        }

        return retVal;
    }

    /// <summary>
    /// Adds a comment from the given email address, then merges lstNotifications into the
    /// distribution list, attaches staged files and sends notifications. Nothing happens unless the
    /// sender is the ticket's customer, on its distribution list or assigned to it. The return
    /// value is always an empty string.
    /// </summary>
    [WebMethod]
    public string AddComment(int ticketid, string comment, string email, string tempdir, List<string> lstNotifications)
    {
        VelnoBex.Ticket ticket = new VelnoBex.Ticket();
        ticket.Load(ticketid);

        // A closed ticket, matched against the localized closed text, accepts no comments,
        // distribution changes or attachments.
        if (ticket.status == Resources.SMResources.ClosedText)
            return string.Empty;
        
        // The sender checks run from cheapest to most costly: the loaded customer email first,
        // then one query per distribution entry, then one per assignee. Later checks run only
        // while no match is found. All comparisons ignore case and surrounding spaces.
        bool addComment = false;
        if (ticket != null && ticket.customerEmail != null)
        {
            if (ticket.customerEmail.ToLower().Trim() == email.ToLower().Trim())
                addComment = true;
        }

        // Check to see if the commenter is on the ticket distribution list.
        if (!addComment)
        {
            // This query and the one below run against the database directly, not against the
            // ticket loaded above.
            addComment = IsSenderOnDistributionList(email, ticketid);
        }

        // Check to see if the commenter is assigned to the ticket.
        if (!addComment)
        {
            addComment = IsSenderAssignedToTicket(email, ticketid);
        }

        if (addComment)
        {
            // The user id is null when no SMUsers row has this email. The comment is then stored
            // without a user.
            int? userid = GetUserId(email.ToLower().Trim());
            VelnoBex.Utility.AddComment(ticketid, userid, comment);

            // History credits the customer by name when the sender is the customer, otherwise by
            // the normalized email.
            string commentBy = string.Empty;

            // Log comment to history
            if (ticket.customerEmail != null && ticket.customerEmail.ToLower().Trim() == email.ToLower().Trim())
            {
                commentBy = ticket.customerName;
            }
            else
            {
                commentBy = email.ToLower().Trim();
            }

            Ticket.LogTicketHistory(ticketid, commentBy, DateTime.Now, SMResources.TicketingTab3Text_Comments, "", comment.Trim());

            // Handle tracking added notifications
            List<string> currentDistro = Ticket.GetDistributionListEmail(ticket.id);
            // The old distribution list is joined before new entries are merged, so the history
            // entry records the list as it was.
            string from = string.Join(",", currentDistro.ToArray());
            string to = string.Empty;
            bool addedNotifications = false;

            // Only addresses not already present are added, but every submitted address, new or
            // not, is appended to to with a trailing ", ".
            foreach (string notification in lstNotifications)
            {
                if (!currentDistro.Contains(notification))
                {
                    currentDistro.Add(notification);
                    addedNotifications = true;
                }

                to += notification + ", ";
            }

            // The list is saved even when nothing was added, and a history entry is written only
            // when something was.
            Ticket.UpdateDistributionList(currentDistro, ticketid);

            if (addedNotifications)
                Ticket.LogTicketHistory(ticket.id, ticket.customerName, DateTime.Now, SMResources.DistributionText, from, to);
            

            // Starting from the ticket's existing attachment count, files are copied while the
            // count is below the limit plus one. With a limit of 5 and 3 existing, files are taken
            // while the count is 3, 4 and 5, so three more are added. Later files are skipped but
            // still deleted.
            int fileLimit = TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments;
            int attachmentCount = Ticket.GetAttachmentsForTicket(ticketid).Rows.Count;

            // Handle attachments
            if (tempdir != null && tempdir != String.Empty)
            {
                if (!Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + ticketid)))
                {
                    Directory.CreateDirectory(System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + ticketid));
                }

                string physicalpath = System.Web.HttpContext.Current.Server.MapPath("..\\ticketAttachments\\" + ticketid);
                string tempfilelocation = GetTempDirectoryPath(tempdir);

                // Upload file, if one has been specified
                if (Directory.Exists(tempfilelocation))
                {
                    string[] fileList = Directory.GetFiles(tempfilelocation);

                    foreach (string fileName in fileList)
                    {
                        if (attachmentCount < fileLimit + 1)
                        {
                            File.Copy(tempfilelocation + "//" + Path.GetFileName(fileName), physicalpath + "//" + Path.GetFileName(fileName));

                            using (SqlConnection conErrCount = new SqlConnection(Globals.ConnString))
                            {
                                SqlCommand command = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketid, @filename)", conErrCount);
                                command.Parameters.AddWithValue("ticketid", ticketid);
                                command.Parameters.AddWithValue("filename", Path.GetFileName(fileName));

                                conErrCount.Open();
                                command.ExecuteNonQuery();
                                conErrCount.Close();
                            }

                            // Update ticket history to add attachment
                            Ticket.LogTicketHistory(Convert.ToInt32(ticketid), ticket.customerName, DateTime.Now, "Attachments", "", SMResources.Ticketing_History_AddedAttachment.Replace("{0}", Path.GetFileName(fileName).Substring(37)));

                            // Updating the count per copied file keeps the limit check current
                            // within this batch.
                            attachmentCount++;
                        }
                    }

                    // All staged files are deleted, including any skipped by the limit.
                    DirectoryInfo dir = new DirectoryInfo(tempfilelocation);

                    foreach (FileInfo file in dir.GetFiles())
                    {
                        file.Delete();
                    }
                }
            }

            //============ EMAIL CONFIGURED ============
            if (EmailServer.ServerConfigured)
            {
                // AddComment repeats SaveTicket's notification setup, but the package carries the
                // comment. SendTicketNotifications then sends comment receipts rather than
                // new-ticket or change mail for tickets that are not closed.
                EmailClient emailClient = new EmailClient();
                emailClient.Load();

                string techLink = emailClient.baseurl + "default2.aspx?Pk_Ticket=" + ticketid;
                string customerLink = emailClient.baseurl + "SelfService/index.aspx";

                Ticket.Package package = new Ticket.Package();
                package.ticketID = ticketid;
                package.comment = comment;
                package.techLink = techLink;
                package.customerLink = customerLink;
                package.user = email.ToLower().Trim();

                // The sender's normalized email becomes package.user. SendTicketNotifications
                // leaves it out of recipients only on an exact, case-sensitive match.
                System.Threading.Thread thread = new System.Threading.Thread(SendTicketNotifications);
                thread.IsBackground = true;
                thread.Start(package);
                thread.Join();
            }
        }

        return string.Empty;
    }

	/// <summary>
	/// Loads the attachment restrictions based on the group memberships 
	/// for the email (or currently logged in user) specified.
	/// 
	/// The most permissive group membership setting wins.
	/// </summary>
    [Obsolete]
	[WebMethod]
	[ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
	public string GetAttachmentSettings (string email)
	{
		// Looks the email up in Active Directory as GetADInfo does, then loads the portal of each
		// of the user's groups. Attachments are allowed as soon as any portal's ATTACHMENTS option
		// is non-zero and are never switched back off. Size and count limits come from global
		// settings.
		Dictionary<string, int> adgroups = new Dictionary<string, int>();
		ADUser user = new ADUser();
		user.email = email;
		string displayName = string.Empty;
		string emails = email;
		string telephone = string.Empty;
		string winlogin = string.Empty;
		// check if site was specified in AD.
		string location = string.Empty;
		
		// Directory lookup happens only when inDirectory reports a directory and an email is
		// given. Otherwise user keeps just the raw email and empty group list.
		if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory() && email != null && email != string.Empty)
		{
			try
			{
				// Get allowed self service ad groups
				adgroups = GarlaVoDirectory.ActiveDirectoryHelper.GetAllowedSelfServiceADGroups();

				// The configured domain path is replaced whenever Globals.SelectedDomain is set.
				DirectoryEntry de = new DirectoryEntry("LDAP://" + GarlaVoDirectory.DirectoryServicesHelper.GetSetting(GarlaVoDirectory.DirectoryServicesHelper.Settings.DomainPath));
				if (Globals.SelectedDomain != null)
					de = new DirectoryEntry("LDAP://" + Globals.SelectedDomain);

				using (DirectorySearcher ds = new DirectorySearcher(de))
				{
					ds.SearchScope = SearchScope.Subtree;
					ds.ReferralChasing = ReferralChasingOption.All;

					// The address is escaped before it enters the filter string, so characters
					// such as * or parentheses match literally.
					ds.Filter = "mail=" +  EscapeLdapFilterValue(email);

					var result = ds.FindOne();

					if (result != null)
					{
						DirectoryEntry user1 = result.GetDirectoryEntry();

						if (user1.Properties.Contains("displayname") && user1.Properties["displayname"].Value != null)
						{
							displayName = user1.Properties["displayname"].Value.ToString();
						}
						if (user1.Properties.Contains("mail") && user1.Properties["mail"].Value != null)
						{
							emails = user1.Properties["mail"].Value.ToString();
						}
						if (user1.Properties.Contains("telephoneNumber") && user1.Properties["telephoneNumber"].Value != null)
						{
							telephone = user1.Properties["telephoneNumber"].Value.ToString();
						}
						if (user1.Properties.Contains("samaccountname") && user1.Properties["samaccountname"].Value != null)
						{
							winlogin = user1.Properties["samaccountname"].Value.ToString();
						}
						if (user1.Properties.Contains("physicalDeliveryOfficeName") && user1.Properties["physicalDeliveryOfficeName"].Value != null)
						{
							location = Location.GetLocationIDFromText(user1.Properties["physicalDeliveryOfficeName"].Value.ToString()).ToString();
						}

						// Load the groups the user is a member of.
						foreach (object group in user1.Properties["memberOf"])
						{
							// memberOf values are distinguished names. Only the text before the
							// first comma, the group's own CN part, is kept as the name.
							string value = group.ToString();
							if (value.Contains(","))
								value = value.Substring(0, group.ToString().IndexOf(","));

							// The full distinguished name is passed along so its DC parts can
							// supply the domain shown in brackets.
							string groupName = ConvertGroupPathAndNameIntoDisplayName(value, group.ToString());

							if (!user.groups.Contains(groupName))
								user.groups.Add(groupName);
						}
					}
				}
			}
			catch ( System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException)
			{
			}

			// These run even when the search found nothing or threw
			// ActiveDirectoryOperationException. The user then gets empty fields and the email as
			// given. Other exception types are not caught.
			user.displayname = displayName;
			user.email = emails;
			user.phone = telephone;
			user.winlogin = winlogin;
			user.location = location;			
		}

		if (user.winlogin == null || user.winlogin == string.Empty)
			Globals.writeToSysLog("user not found in active directory" + user.email);

		// Pull the user's groups now if we didn't already have them.
		if (user.winlogin != null && user.winlogin != string.Empty)
			user.groups = GarlaVoDirectory.ActiveDirectoryHelper.GetGroupsForUser(user.winlogin);

		// When a winlogin was found, the memberOf groups collected above have already been
		// replaced by GetGroupsForUser's list.
		if (user.groups.Count == 0)
			Globals.writeToSysLog("user " + user.email + " is not a member of any group.");

		// One Portal object is reused. Load and LoadOptions are called for every group before its
		// OPTIONS are read.
		Portal p = new Portal();
		AttachmentOption attachmentOption = new AttachmentOption();
		for (int i = 0; i < user.groups.Count; i++)
		{
			int portalid = PortalExtensions.Utility.GetPortalID(user.groups[i]);
			p.Load(portalid);
			p.LoadOptions();

			// We've got a portal. Time to load settings
			foreach (Portal.TicketSettings.Option setting in p.OPTIONS)
			{
				if (setting.setting == Portal.TicketSettings.Option.Setting.ATTACHMENTS)
				{
					// Once allowed is true the check skips further options, so the most permissive
					// group wins.
					if (!attachmentOption.allowed)
						attachmentOption.allowed = Convert.ToBoolean(Convert.ToInt32(setting.val));
				}
			}
		}

		// The configured size is multiplied by 1024, so a setting of 10 gives 10240.
		attachmentOption.maxsize = TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize * 1024;
		attachmentOption.maxfiles = TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments;
		// The allowed extensions are fixed here and do not depend on group or portal.
		attachmentOption.fileformats = new List<string>() { ".csv", ".png", ".jpg", ".jpeg", ".doc", ".docx", ".xls", ".xlsx", ".txt", ".zip", ".7z", ".ppt", ".pptx", ".dat",};
		
		JavaScriptSerializer serializer = new JavaScriptSerializer();

		return serializer.Serialize(attachmentOption);
	}

	/// <summary>
	/// Creates a GUID-named folder under ~/SelfServiceTemp, creating the root first if needed, and
	/// returns the GUID. Clients pass it back as tempdir.
	/// </summary>
	[WebMethod]
	[ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
	public string CreateTempDirectory()
	{
		string guid = Guid.NewGuid().ToString();

		string relativePath = string.Concat("~/SelfServiceTemp/", guid);

		try
		{
			if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/SelfServiceTemp")))
			{
				Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/SelfServiceTemp"));
			}

			// Failures are only logged, and the GUID is still returned. A later Upload to it then
			// fails when it writes the file.
			Directory.CreateDirectory(HttpContext.Current.Server.MapPath(relativePath));
		}
		catch (Exception ex)
		{
			Globals.writeToSysLog(ex.Message);
		}

		return guid;
	}

    /// <summary>
    /// Decodes base64 filecontents and writes the bytes into the staging folder named by tempdir.
    /// </summary>
    [WebMethod]
    public void Upload(string filecontents, string tempdir, string filename)
    {
        // The 36-character GUID plus underscore forms a 37-character prefix. AddComment later
        // strips it with Substring(37) when it records the original name in history.
        filename = Guid.NewGuid().ToString() + "_" + filename;
        byte[] image = Convert.FromBase64String(filecontents);
        // A tempdir that resolves outside the staging root is rejected before anything is written.
        string fullPath = GetTempDirectoryPath(tempdir);
        if (fullPath == null)
            throw new ArgumentException("Invalid temporary directory.", "tempdir");
        // Path.GetFileName drops any directory part of the supplied name, so the file lands
        // directly in the staging folder.
        string path = Path.Combine(fullPath, Path.GetFileName(filename));
        File.WriteAllBytes(path, image);
    }

    /// <summary>
    /// Resolves tempdir against the ~/SelfServiceTemp root and returns the absolute path. It
    /// returns null unless the result is the root itself or lies beneath it.
    /// </summary>
    private static string GetTempDirectoryPath(string tempdir)
    {
        // Both paths are normalized by GetFullPath and stripped of trailing separators so the
        // comparison is on equal terms.
        string baseDir = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/SelfServiceTemp")).TrimEnd(Path.DirectorySeparatorChar);
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, tempdir ?? string.Empty)).TrimEnd(Path.DirectorySeparatorChar);
        // The prefix test includes the separator, so a sibling such as SelfServiceTempX does not
        // count as inside. For example, "abc" resolves under the root and is returned, while
        // "..\\x" resolves beside it and returns null. Null or empty tempdir resolves to the root
        // itself.
        if (!string.Equals(fullPath, baseDir, StringComparison.OrdinalIgnoreCase) &&
            !fullPath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            return null;
        return fullPath;
    }


	/// <summary>
	/// Looks the email up in Active Directory and returns name, email, phone, login, location id
	/// and groups as JSON. The lookup steps match those in GetAttachmentSettings, so changes to one
	/// usually belong in both.
	/// </summary>
	[WebMethod]
	[ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
	public string GetADInfo(string email)
    {
		Dictionary<string, int> adgroups = new Dictionary<string, int>();
		ADUser user = new ADUser();
		user.email = email;
		string displayName = string.Empty;
		string emails = email;
		string telephone = string.Empty;
		string winlogin = string.Empty;
		// check if site was specified in AD.
		string location = string.Empty;

		if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory() && email != null && email != string.Empty)
		{
			try
			{
				// Get allowed self service ad groups
				adgroups = GarlaVoDirectory.ActiveDirectoryHelper.GetAllowedSelfServiceADGroups();

				// The search starts at the configured domain path unless Globals.SelectedDomain is
				// set. Subtree scope with referral chasing lets it follow into other partitions.
				DirectoryEntry de = new DirectoryEntry("LDAP://" + GarlaVoDirectory.DirectoryServicesHelper.GetSetting(GarlaVoDirectory.DirectoryServicesHelper.Settings.DomainPath));
				if (Globals.SelectedDomain != null)
					de = new DirectoryEntry("LDAP://" + Globals.SelectedDomain);

				using (DirectorySearcher ds = new DirectorySearcher(de))
				{
					ds.SearchScope = SearchScope.Subtree;
					ds.ReferralChasing = ReferralChasingOption.All;
					ds.Filter = "mail=" +  EscapeLdapFilterValue(email);

					var result = ds.FindOne();

					if (result != null)
					{
						DirectoryEntry user1 = result.GetDirectoryEntry();

						if (user1.Properties.Contains("displayname") && user1.Properties["displayname"].Value != null)
						{
							displayName = user1.Properties["displayname"].Value.ToString();
						}
						if (user1.Properties.Contains("mail") && user1.Properties["mail"].Value != null)
						{
							emails = user1.Properties["mail"].Value.ToString();
						}
						if (user1.Properties.Contains("telephoneNumber") && user1.Properties["telephoneNumber"].Value != null)
						{
							telephone = user1.Properties["telephoneNumber"].Value.ToString();
						}
						if (user1.Properties.Contains("samaccountname") && user1.Properties["samaccountname"].Value != null)
						{
							winlogin = user1.Properties["samaccountname"].Value.ToString();
						}
						if (user1.Properties.Contains("physicalDeliveryOfficeName") && user1.Properties["physicalDeliveryOfficeName"].Value != null)
						{
							location = Location.GetLocationIDFromText(user1.Properties["physicalDeliveryOfficeName"].Value.ToString()).ToString();
						}

						// Load the groups the user is a member of.

						foreach (object group in user1.Properties["memberOf"])
						{
							string value = group.ToString();
							if (value.Contains("," ))
								value = value.Substring(0, group.ToString().IndexOf(","));

							string groupName = ConvertGroupPathAndNameIntoDisplayName(value, group.ToString());
							
							if ( ! user.groups.Contains( groupName ) )
								user.groups.Add(groupName);
						}
					}
				}
			}
			catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException)
			{
			}

			// Directory values override the defaults only when the lookup succeeded. The email
			// stays as given when AD has no mail value.
			user.displayname = displayName;
			user.email = emails;
			user.phone = telephone;
			user.winlogin = winlogin;
			user.location = location;			
		}

		if (user.winlogin == null || user.winlogin == string.Empty)
			Globals.writeToSysLog("user not found in active directory" + user.email);

		// Pull the user's groups now if we didn't already have them.
		if (user.winlogin != null && user.winlogin != string.Empty)
			user.groups = GarlaVoDirectory.ActiveDirectoryHelper.GetGroupsForUser(user.winlogin);

		if (user.groups.Count == 0)
			Globals.writeToSysLog("user " + user.email + " is not a member of any group.");

		// The whole ADUser is serialized, including groups from either memberOf or
		// GetGroupsForUser.
		JavaScriptSerializer serializer = new JavaScriptSerializer();
		
		return serializer.Serialize(user);
    }

	/// <summary>
	/// Saves the submitted feedback object and returns an empty string.
	/// </summary>
	[WebMethod]
	[ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
	public string SendFeedback(EmailClient.Feedback fb)
	{
		fb.Save();
		
		return string.Empty;
    }

	/// <summary>
	/// Builds a group label as "name (domain)". For example, groupName "CN=Staff" with ldapPath
	/// "CN=Staff,OU=Groups,DC=example,DC=local" gives "Staff (example.local)".
	/// </summary>
	protected static string ConvertGroupPathAndNameIntoDisplayName(string groupName, string ldapPath)
	{
		string retVal = string.Empty;
		// Everything after the first "DC=" is kept, and each ",DC=" is turned into a dot to form
		// the domain.
		string domain = ldapPath.Substring(ldapPath.IndexOf("DC=") + 3);
		domain = domain.Replace(",DC=", ".");
		
		// The text after the last "CN=" is the group name. A name without "CN=" keeps its text
		// from index 2 on, since LastIndexOf returns -1.
		retVal = string.Format("{0} ({1})", groupName.Substring(groupName.LastIndexOf("CN=") + 3), domain);

		return retVal;
	}

	/// <summary>
	/// Escapes LDAP filter special characters as backslash plus hex code. The backslash is replaced
	/// first so the escapes added after it are not escaped again. For example, "a*b" becomes
	/// "a\\2ab".
	/// </summary>
	private static string EscapeLdapFilterValue(string value)
	{
		return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
	}

    /// <summary>
    /// Holds the attachment limits sent to the client. JavaScriptSerializer uses the property names
    /// allowed, maxsize, maxfiles and fileformats as the JSON keys.
    /// </summary>
    public class AttachmentOption
    {
        private bool allowedvar;
        private double maxsizevar;
        private int maxfilesvar;
        private List<string> fileformatsvar;

        public bool allowed
        {
            get { return allowedvar; }
            set { allowedvar = value; }
        }
        public double maxsize
        {
            get { return maxsizevar; }
            set { maxsizevar = value; }
        }
        public int maxfiles
        {
            get { return maxfilesvar; }
            set { maxfilesvar = value; }
        }
        public List<string> fileformats
        {
            get { return fileformatsvar; }
            set { fileformatsvar = value; }
        }
    }

	/// <summary>
	/// Reloads the ticket named in the package and emails assigned techs and distribution-list
	/// addresses. Both lists leave out package.user and any address EmailServer.ValidateEmail
	/// rejects. Closed tickets get closed notices, tickets with a comment get comment receipts, and
	/// otherwise status O sends change mail and N sends new-ticket mail. Each send is logged to
	/// history, per address or per list.
	/// </summary>
	public static void SendTicketNotifications(object obj)
	{
		Ticket.Package package = (Ticket.Package)obj;

		Ticket ticket = new Ticket();
		ticket.Load(package.ticketID);

		string site = ticket.siteName;
		string location = string.Empty;
		if (ticket.location != null)
		{
			location = Location.GetLocationTextFromID((int)ticket.location);
		}
		// roomnum holds the ticket summary, and that value is passed to the closed-notice and
		// comment-receipt sends.
		string roomnum = ticket.summary;
		List<string> techsAssignedEmails = Ticket.GetTechsAssignedEmail(package.ticketID);
		List<string> assignedUsersEmail = new List<string>();	// get email for sending
		List<string> alerts = Ticket.GetDistributionListEmail(package.ticketID);
		List<string> alertsEmail = new List<string>();

		// The actor is dropped by exact, case-sensitive comparison with package.user, so the same
		// address in other casing still receives mail.
		foreach (string user in techsAssignedEmails)
		{
			if (user != package.user)
			{
				if (EmailServer.ValidateEmail(user))
				{
					assignedUsersEmail.Add(user);
				}
			}
		}

		foreach (string user in alerts)
		{
			if (user != package.user)
			{
				if (EmailServer.ValidateEmail(user))
				{
					alertsEmail.Add(user);
				}
			}
		}

		GarlaVoEmailTemplate.EmailTemplate template = new GarlaVoEmailTemplate.EmailTemplate();
		// A template set for the event type, area and definition is tried first. An id of 0 means
		// none was found and the status default is used. A status other than O, N or C leaves the
		// empty template.
		switch (ticket.status.ToUpper())
		{
			case "O":
				// Load update ticket
				GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.DISTRIBUTION);
				// Load default update ticket
				if (template.id == 0)
					template = GarlaVoEmailTemplate.EmailTemplateExtensions.UpdateDefault(new GarlaVoEmailTemplate.EmailTemplate());
				break;
			case "N":
				// Load open ticket
				GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.OPEN);
				// Load default open ticket
				if (template.id == 0)
					template = GarlaVoEmailTemplate.EmailTemplateExtensions.OpenDefault(new GarlaVoEmailTemplate.EmailTemplate());
				break;
			case "C":
				// Load closed ticket
				GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.CLOSE);
				// Load default closed ticket
				if (template.id == 0)
					template = GarlaVoEmailTemplate.EmailTemplateExtensions.CloseDefault(new GarlaVoEmailTemplate.EmailTemplate());
				break;
		}

		// Ticket is closed. Notify agent that someone subscribed to the ticket that it has been closed.
		if (ticket.status.ToUpper() == "C")
		{
			// Closed notices give techs the tech link and distribution addresses the customer
			// link.
			foreach (string email in assignedUsersEmail)
			{
				EmailServer.SendTicketClosedNotice(email, site, location,  package.ticketID, roomnum, package.user, template.title, template.message, template.messageHTML, package.comment, template.includeLink, package.techLink);
				Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + email);		// LOG TO HISTORY
			}

			foreach (string email in alertsEmail)
			{
				EmailServer.SendTicketClosedNotice(email, site, location, package.ticketID, roomnum, package.user, template.title, template.message, template.messageHTML, package.comment, template.includeLink, package.customerLink);
				Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + email);		// LOG TO HISTORY
			}
		}
		// Ticket is NOT closed. Determine if the ticket has been updated.
		else
		{
			// Ticket has been updated. Notify parties that ticket has been updated.  
			if (package.comment != string.Empty)
			{
				// A comment always uses the distribution template, whatever the status picked
				// above.
				template = new GarlaVoEmailTemplate.EmailTemplate();
				GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(template, (int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.DISTRIBUTION);
				
				// Load Default Update Ticket
				if (template.id == 0)
					template = GarlaVoEmailTemplate.EmailTemplateExtensions.UpdateDefault(new GarlaVoEmailTemplate.EmailTemplate());

				foreach (string assignedUser in assignedUsersEmail)
				{
					EmailServer.SendTicketCommentReceipt(assignedUser, site, location, package.ticketID, roomnum, package.comment, package.user, template.title, template.message, template.messageHTML, template.includeLink, package.customerLink);
					Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + assignedUser);		// LOG TO HISTORY
				}

				foreach (string alert in alertsEmail)
				{
					EmailServer.SendTicketCommentReceipt(alert, site, location, package.ticketID, roomnum, package.comment, package.user, template.title, template.message, template.messageHTML, template.includeLink, package.customerLink);
					Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + alert);		// LOG TO HISTORY
				}
			}
			// Ticket has not been updated.
			else
			{
				// Without a comment, techs and distribution addresses are mailed in two separate
				// passes. In each, O sends a change notification and N sends the new-ticket
				// notification. N casts estimatedCompletionDate to DateTime, so that value must be
				// set.
				switch (ticket.status.ToUpper())
				{
					case "O":		// ticket updated by tech
						// History lists every assigned tech, including any filtered out as the
						// actor or as invalid.
						EmailServer.SendTicketChangeNotification(package.ticketID, assignedUsersEmail, package.ticketChanges, package.user, template.title, template.message, template.messageHTML, package.comment, template.includeLink, package.techLink);
						
						if (techsAssignedEmails.Count > 0)
						{
							Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", techsAssignedEmails.ToArray()));		// LOG TO HISTORY
						}
						break;
					case "N":
						EmailServer.SendSelfServiceTicketNotification(assignedUsersEmail, site, location, ticket.roomNumber, SMEvent.GetTranslatedTypeName((int)ticket.eventType), 
							SMEvent.GetCategoryName((int)ticket.eventArea), SMEvent.GetCategoryName((int)ticket.eventDefinition), null, ticket.deviceName, 
							null, ticket.summary, package.user, null, ticket.customerPhone, DateTime.Now, (DateTime)ticket.estimatedCompletionDate, ticket.id, template.title, template.message, template.messageHTML, package.comment, template.includeLink, package.techLink);

						if (techsAssignedEmails.Count > 0)
						{
							Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", techsAssignedEmails.ToArray()));		// LOG TO HISTORY
						}
						break;
				}

				// The second pass uses the customer link and logs the unfiltered distribution
				// list.
				switch (ticket.status.ToUpper())
				{	
					case "O":	// ticket updated by customer
						EmailServer.SendTicketChangeNotification(package.ticketID, alertsEmail, package.ticketChanges, package.user, template.title, template.message, template.messageHTML, package.comment, template.includeLink, package.customerLink);
						if (alerts.Count > 0)
							Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", alerts.ToArray()));		// LOG TO HISTORY
						
						break;
					case "N":       // ticket updated by customer						
						EmailServer.SendSelfServiceTicketNotification(alertsEmail, site, location, ticket.roomNumber, SMEvent.GetTranslatedTypeName((int)ticket.eventType),
							SMEvent.GetCategoryName((int)ticket.eventArea), SMEvent.GetCategoryName((int)ticket.eventDefinition), null, ticket.deviceName,
							null, ticket.summary, package.user, null, ticket.customerPhone, DateTime.Now, (DateTime)ticket.estimatedCompletionDate, ticket.id, template.title, template.message, template.messageHTML, package.comment, template.includeLink, package.customerLink);
						if (alerts.Count > 0)
						{
							Ticket.LogTicketHistory(package.ticketID, ticket.reportedByName, DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", alerts.ToArray()));		// LOG TO HISTORY
						}
						break;
				}
			}
		}
	}

	/// <summary>
	/// Determines whether the sender is assigned to the ticket.
	/// </summary>
	/// <param name="email">The email.</param>
	/// <param name="ticketid">The ticketid.</param>
	/// <returns></returns>
	private static bool IsSenderAssignedToTicket(string email, int ticketid)
	{
		// Reads the ticket's comma-separated Assignee ids and compares each user's email with the
		// sender, ignoring case and surrounding spaces. It returns true at the first match and
		// false when the ticket or the assignee value is missing.
		bool senderAssigned = false;

		using (var con = new SqlConnection(Globals.ConnString))
		{
			var cmd = new SqlCommand("SELECT Assignee FROM SMTickets WHERE pk_ticket = @ticketid", con);
			cmd.Parameters.AddWithValue("ticketid", ticketid);
			con.Open();
			var retVal = cmd.ExecuteScalar();
			con.Close();

			if (retVal != null)
			{
				// Each piece of the split is queried as given, so "4,7" runs two lookups, for "4"
				// and "7".
				List<string> users = retVal.ToString().Split(',').ToList<string>();

				foreach (string id in users)
				{
					// The same connection is reopened for each id and closed after each, since the
					// first query closed it.
					var cmd2 = new SqlCommand("SELECT email FROM SMUsers WHERE pk_user = @id", con);
					cmd2.Parameters.AddWithValue("id", id);
					con.Open();
					var retVal2 = cmd2.ExecuteScalar();
					if (retVal2 != null)
					{
						if (email.ToLower().Trim() == retVal2.ToString().ToLower().Trim())
						{
							senderAssigned = true;

						}
					}
					con.Close();

					// Stops querying at the first match.
					if (senderAssigned)
						break;
				}
			}
		}

		return senderAssigned;
	}

	/// <summary>
	/// Determines whether [is sender on distribution list] [the specified email].
	/// </summary>
	/// <param name="email">The email.</param>
	/// <param name="ticketid">The ticketid.</param>
	/// <returns>
	/// 	<c>true</c> if [is sender on distribution list] [the specified email]; otherwise, <c>false</c>.
	/// </returns>
	private static bool IsSenderOnDistributionList(string email, int ticketid)
	{
		// Works like IsSenderAssignedToTicket, but over addlemails ids looked up in
		// SMTICKET_DISTRIBUTION. It returns true at the first email matching the sender, ignoring
		// case and surrounding spaces.
		bool senderOnDistro = false;

		using (var con = new SqlConnection(Globals.ConnString))
		{
			var cmd = new SqlCommand("SELECT addlemails FROM SMTickets WHERE Pk_ticket = @ticketid", con);
			cmd.Parameters.AddWithValue("ticketid", ticketid);
			con.Open();
			var retVal = cmd.ExecuteScalar();
			con.Close();

			if (retVal != null)
			{
				// addlemails holds distribution entry ids, not addresses, so each id needs its own
				// query.
				List<string> emailIds = retVal.ToString().Split(',').ToList<string>();	//get alerts email

				foreach (string id in emailIds)
				{
					var cmd2 = new SqlCommand("SELECT email FROM SMTICKET_DISTRIBUTION WHERE emailid = @id", con);
					cmd2.Parameters.AddWithValue("id", id);
					con.Open();
					var retVal2 = cmd2.ExecuteScalar();
					if (retVal2 != null)
					{
						if (email.ToLower().Trim() == retVal2.ToString().ToLower().Trim())
							senderOnDistro = true;
					}
					con.Close();

					if (senderOnDistro)
						break;
				}
			}
		}

		return senderOnDistro;
	}

	/// <summary>
	/// Gets the user id.
	/// </summary>
	/// <param name="email">The email.</param>
	/// <returns></returns>
	private static int? GetUserId(string email)
	{
		// Returns the pk_user of the first row the query yields for this email, or null when there
		// is none. The caller passes the email already lowercased and trimmed, so the query finds
		// a row only when the stored value equals that string under the database's comparison
		// rules.
		int? userid = null;

		using (var con = new SqlConnection(Globals.ConnString))
		{
			var cmd = new SqlCommand("SELECT pk_user FROM SMUsers WHERE email = @email", con);
			cmd.Parameters.AddWithValue("email", email);
			con.Open();
			var retVal = cmd.ExecuteScalar();
			if (retVal != null)
			{
				userid = Convert.ToInt32(retVal);
			}
			con.Close();
		}

		return userid;
	}


	
}
