using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Text;

using GarlaVoDirectory;

using Resources;

public partial class SelfService_portallist : System.Web.UI.Page
{
    public static List<int> lstPortals = new List<int>();

    /// <summary>
    /// Loads up the page
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        

        //Check if we are using a directory, if so then only display the portal(s) that the logged in user is assigned to, otherwise display all "active" portals.
        if (DirectoryServicesHelper.inDirectory())
        {
            
            //Get the groups that the user belongs to (and determine the directory type in use along the way)
            List<string> lstUsersGroups = new List<string>();
            
            // Any directory type other than Active Directory is read through the eDirectory
            // helper.
            if (DirectoryServicesHelper.GetDirectoryType() == DirectoryServicesHelper.DirectoryType.ActiveDirectory.ToString("D"))
            {
                lstUsersGroups = ActiveDirectoryHelper.GetGroupsForUser(UserDetails.GetCurrentUserName());
            }
            else
            {
                lstUsersGroups = EDirectoryHelper.GetGroupsForUser(UserDetails.GetCurrentUserName());
            }
            
            

            bool isUserAdmin = false;
            int tmpPortalID = -1;

            // The list is rebuilt on each load so that portal IDs from an earlier request are not
            // kept.
            List<int> lstPortals = new List<int>();


            //Loop through the list of groups to find ones that match the portals naming convention.
            foreach (string strGroup in lstUsersGroups)
            {

                // A result of -1 means the group does not follow the portal naming convention, so
                // that group is ignored.
                tmpPortalID = PortalExtensions.Utility.GetPortalID(strGroup);

                if (tmpPortalID != -1)
                {
                    // A user can be in several groups that map to the same portal. Without this
                    // check, the portal would be listed twice.
                    if (!lstPortals.Contains(tmpPortalID))
                        lstPortals.Add(tmpPortalID);
                }
            }


            if (lstPortals.Count == 0)
            {

                // Clearing the response first keeps any buffered output from going out with the
                // 403. Response.End stops the page at this point, so the list is never built.
                Response.Clear();
                Response.StatusCode = 403;
                Response.End();
            }
            else
            {
                //Now build up the URL so we can move to other pages straight away without making the user re-select a portal.

                string strMenuID = string.Empty;

                strMenuID = Request.QueryString["mn"];

                // A missing parameter (null) and an empty one are treated the same, and both
                // produce links with no menu part.
                if (strMenuID != null && strMenuID != string.Empty)
                {
                    // The menu value is URL-encoded so that characters such as & or = in it cannot
                    // add extra query parameters to each portal link. For example, "a&b" becomes
                    // "&mn=a%26b".
                    strMenuID = "&mn=" + HttpUtility.UrlEncode(strMenuID);
                }
                else
                {
                    strMenuID = "";
                }

                //Custom build the list of portals here, rather then attaching a databinder to the repeater.
                StringBuilder sb = new StringBuilder();

                foreach (int intID in lstPortals)
                {

                    int id = intID;


                    //Load portal settings for given id
                    Portal p = new Portal();
                    // Each portal is loaded again by its ID to get its OPTIONS. The ID alone gives
                    // no title or logo.
                    p.Load(id);



                    //Get the title of the portal (if none, assume default title)
                    String title = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.STAB) == null ? SMResources.SelfServiceText : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.STAB).val;

                    //Get the image (if none, assume default image)
                    String portalimage = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.LOGO) == null ? string.Empty : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.LOGO).val;

                    //If the text is empty then we should use the default
                    if (title == string.Empty)
                        title = SMResources.SelfServiceText;

                    

                    if (portalimage != string.Empty)
                    {
                        portalimage = @"..\customerimages\" + portalimage;
                    }
                    else
                    {
                        portalimage = @"..\images\garlavo.png";
                    }

                    //build list-group entry                    
                    sb.Append("<li class='list-group-item'>");
                    // The query string is assembled first and then attribute-encoded as a whole,
                    // so the already URL-encoded menu value stays intact and the ampersand becomes
                    // an entity inside the single-quoted href.
                    sb.Append("<a href='" + HttpUtility.HtmlAttributeEncode("index.aspx?portalid=" + p.id + strMenuID) + "'>");

                    // The image path is attribute-encoded because it contains a stored logo value
                    // and sits inside a single-quoted attribute.
                    sb.Append("<img style='max-width:320px;' class='img-responsive thumbnail' src='" + HttpUtility.HtmlAttributeEncode(portalimage) + "' >");

                    // Portal titles come from stored settings, so they are HTML-encoded before
                    // they are written into markup.
                    sb.Append("<h3 class='media-heading'>" + HttpUtility.HtmlEncode(title) + "</h3>");

                    sb.Append("</a>");

                    sb.Append("</li>");

                }


                // The markup goes into a Literal inside the page's ul, so every entry has to be a
                // complete li element.
                litPortals.Text = sb.ToString();
            }

        }
        else
        {

            int tmpPortalID = -1;

            List<int> lstPortals = new List<int>();


            //We are not using directory so only display portals that are active.
            List<Portal> lstAllPortals = new List<Portal>();
            // All portals returned here are listed, with no group filtering.
            PortalExtensions.LoadAll(lstAllPortals);

            foreach (Portal p in lstAllPortals)
            {

                lstPortals.Add(p.id);
            }

            // With no portals, the request gets the same 403 response as a directory user who has
            // no matching groups.
            if (lstPortals.Count == 0)
            {

                Response.Clear();
                Response.StatusCode = 403;
                Response.End();
            }
            else
            {
                //Now build up the URL so we can move to other pages straight away without making the user re-select a portal.

                string strMenuID = string.Empty;

                strMenuID = Request.QueryString["mn"];

                // A missing or empty menu parameter produces links with no menu part.
                if (strMenuID != null && strMenuID != string.Empty)
                {
                    strMenuID = "&mn=" + HttpUtility.UrlEncode(strMenuID);
                }
                else
                {
                    strMenuID = "";
                }

                //Custom build the list of portals here, rather then attaching a databinder to the repeater.
                StringBuilder sb = new StringBuilder();

                foreach (int intID in lstPortals)
                {

                    int id = intID;


                    //Load portal settings for given id
                    Portal p = new Portal();
                    p.Load(id);



                    //Get the title of the portal (if none, assume default title)
                    String title = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.STAB) == null ? SMResources.SelfServiceText : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.STAB).val;

                    //Get the image (if none, assume default image)
                    String portalimage = p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.LOGO) == null ? string.Empty : p.OPTIONS.Find(o => o.setting == Portal.TicketSettings.Option.Setting.LOGO).val;

                    //If the text is empty then we should use the default
                    if (title == string.Empty)
                        title = SMResources.SelfServiceText;

                    if (portalimage != string.Empty)
                    {
                        portalimage = @"..\customerimages\" + portalimage;
                    }
                    else
                    {
                        portalimage = @"..\images\garlavo.png";
                    }

                    //build list-group entry                    
                    sb.Append("<li class='list-group-item'>");
                    // The whole href is attribute-encoded after the menu value has been
                    // URL-encoded, so both layers are kept.
                    sb.Append("<a href='" + HttpUtility.HtmlAttributeEncode("index.aspx?portalid=" + p.id + strMenuID) + "'>");

                    sb.Append("<img style='max-width:320px;' class='img-responsive thumbnail' src='" + HttpUtility.HtmlAttributeEncode(portalimage) + "' >");

                    // Stored titles are HTML-encoded before they are written into the heading.
                    sb.Append("<h3 class='media-heading'>" + HttpUtility.HtmlEncode(title) + "</h3>");

                    sb.Append("</a>");

                    sb.Append("</li>");

                }


                litPortals.Text = sb.ToString();
            }

        }
    }
}
