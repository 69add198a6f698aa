/*
 * Admin page that lists, creates, renames and deletes portals. Page_Load sets a hidden flag when
 * the directory helper reports a directory. It then rebuilds the portal list as an HTML string in
 * a literal on every request, postbacks included. Each button handler reads text boxes or a
 * hidden-field ID, loads or builds a Portal, and saves or deletes it through PortalExtensions. It
 * then calls LoadPortals again, because the list built during Page_Load ran before the handler
 * changed the data.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Linq;
using System.IO;

public partial class Administration_portal : System.Web.UI.Page
{
    /// <summary>
    /// Refilled by every LoadPortals call and held only for the current request, since a new page
    /// instance handles each request.
    /// </summary>
    List<Portal> lstPortals { get; set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            // Stores the string "True"; when the helper returns false, the field keeps whatever
            // value the markup gives it.
            hdnInDirectory.Value = true.ToString();
        }
        LoadPortals();
    }
    protected void LoadPortals()
    {
        lstPortals = new List<Portal>();
        PortalExtensions.LoadAll(lstPortals);

        StringBuilder templatelist = new StringBuilder();
        templatelist.Append("<ul class='list-group'>");
        for (int i = 0; i < lstPortals.Count; i++)
        {
            templatelist.Append("<div class='list-group-item'>");
            templatelist.Append("<div class=''>");
            templatelist.Append("<div class='caption'>");
            templatelist.Append("<div class='col-lg-12 well well-add-card'>");
            // The name and description are HTML-encoded before insertion, and the id goes in as a
            // data attribute, the same one that the edit and delete buttons carry.
            templatelist.Append("<a data-portalid='" + lstPortals[i].id + "' href='#' class='btnEditPortalDescription'>" + HttpUtility.HtmlEncode(lstPortals[i].name) + "</a>");
            templatelist.Append("<span>" + HttpUtility.HtmlEncode(lstPortals[i].description) + "</span>");
            templatelist.Append("</div>");

            // The image tag is written only when a logo is set, and its source value is
            // attribute-encoded.
            if(lstPortals[i].logo != null)
                templatelist.Append("<img src='" + HttpUtility.HtmlAttributeEncode(lstPortals[i].logo.ToString()) + "' />");

            templatelist.Append("<div class='col-lg-12'>");
            foreach(string g in lstPortals[i].lstADGroupAccess){

            }

            templatelist.Append("</div>");

            templatelist.Append("<button type='button' data-portalid='" + lstPortals[i].id + "' class='btn-editportal btn btn-primary  btn-update btn-add-card'>Edit</button>");
            templatelist.Append("<button type='button'  data-portalid='" + lstPortals[i].id + "' class='btn-deleteportal btn btn-danger btn-update btn-add-card'>Delete</button>");
            templatelist.Append("</div>");
            templatelist.Append("</div>");
            templatelist.Append("</div>");
        }
        templatelist.Append("</ul>");
        litExistingPortalTemplates.Text = templatelist.ToString();
    }
    protected void btnSavePortal_Click(object sender, EventArgs e)
    {
        // Only the name, description, creation time and current user ID are set; the user ID comes
        // from a lookup by user name and is converted to int.
        Portal p = new Portal()
        {
            dateCreated = DateTime.Now,
            userid = Convert.ToInt32(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName())),
            name = txtPortalName.Text,
            description = txtPortalDescription.Text,
        };

        PortalExtensions.Save(p);
        LoadPortals();
    }
    protected void btnConfirmDeletePortal_Click(object sender, EventArgs e)
    {
        string id = hdnDeletePortalID.Value;
        int iID = -1;
        // TryParse sets iID to 0 on failure, so it is reset to -1; an empty or non-numeric hidden
        // value then skips the whole delete.
        if (!int.TryParse(id, out iID)) iID = -1;

        if (iID != -1)
        {
            Portal p = new Portal();
            PortalExtensions.Load(p, Convert.ToInt32(id));



            //check if customer image exists
            Portal.TicketSettings.Option interfaceDetails = p.OPTIONS.FirstOrDefault(o => o.setting == Portal.TicketSettings.Option.Setting.LOGOIMAGE);
             
            // A portal without a LOGOIMAGE option skips file removal; otherwise the file is looked
            // up under customerimages, one folder above the page, and is deleted only if it
            // exists.
            if(interfaceDetails != null)
            {
                //delete the file
                if (System.IO.File.Exists(HttpContext.Current.Server.MapPath("..\\customerimages\\" + interfaceDetails.val)))
                {
                    System.IO.File.Delete(HttpContext.Current.Server.MapPath("..\\customerimages\\" + interfaceDetails.val));
                }
            }

            PortalExtensions.Delete(p);
            LoadPortals();
        }
    }
    protected void btnSaveEditPortal_Click(object sender, EventArgs e)
    {
        string id = hdnEditPortalDescription.Value;

        int iID = -1;
        int.TryParse(id, out iID);

        Portal p = new Portal();
        // The loaded portal keeps its other fields, because only the name and description are
        // overwritten before the save.
        PortalExtensions.Load(p, Convert.ToInt32(iID));

        p.name = txtEditPortalName.Text;
        p.description = txtEditPortalDescription.Text;
        
        PortalExtensions.Save(p);
        LoadPortals();
    }
}
