/*
 * Handles the add, edit and delete portal buttons: each handler fills a new Portal entity from
 * form controls, passes it to the matching PortalDA call, and writes an audit log entry only when
 * that call returns exactly "Success".
 */
using System;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DataAccessLayer;
using BusinessEntities;

public partial class Administration_portal : System.Web.UI.Page
{

    #region Portal Events

    protected void btnSavePortal_Click(object sender, EventArgs e)
    {
        PageBase objBase = new PageBase();
        LoginManager objlogin = new LoginManager();
        BusinessEntities.Portal objPortal = new BusinessEntities.Portal();
        PortalDA objDA = new PortalDA();
        string result = "";

        objPortal.Name = txtPortalName.Text;
        objPortal.Description = txtPortalDescription.Text;
        // The creator comes from PageBase's current user, whereas the edit and delete handlers use
        // loadCurrentUser.
        objPortal.CreatedBy = objBase.GetCurrentUser().user_name;
        result = objDA.addPortal(objPortal);
        // Any other result string skips the audit entry, and the handler shows nothing to the user
        // either way.
        if (result == "Success")
        {
            objlogin.AddAuditLog();
        }
    }

    protected void btnSaveEditPortal_Click(object sender, EventArgs e)
    {
        LoginManager objlogin = new LoginManager();
        BusinessEntities.Portal objPortal = new BusinessEntities.Portal();
        PortalDA objDA = new PortalDA();
        string result = "";
        objPortal.Name = txtEditPortalName.Text;
        objPortal.Description = txtEditPortalDescription.Text;
        // The edited portal's key comes from the name box's ToolTip, which must already hold it
        // when this postback arrives.
        objPortal.PortalPk = (txtEditPortalName.ToolTip.ToString());
        objPortal.EditedBy = (loadCurrentUser());
        result = objDA.editPortal(objPortal);
        if (result == "Success")
        {
            objlogin.AddAuditLog();
        }
    }

    protected void btnConfirmDeletePortal_Click(object sender, EventArgs e)
    {
        LoginManager objlogin = new LoginManager();
        BusinessEntities.Portal objPortal = new BusinessEntities.Portal();
        PortalDA objDA = new PortalDA();
        string result = "";
        // The portal to delete is identified only by this hidden field's value.
        objPortal.PortalPk = hdnDeletePortalID.Value;
        objPortal.DeletedBy = (loadCurrentUser());
        result = objDA.deletePortal(objPortal);
        if (result == "Success")
        {
            objlogin.AddAuditLog();
        }
    }

    #endregion




}
