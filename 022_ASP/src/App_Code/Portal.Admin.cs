using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The portal list of the administration pages (~/Administration/_portal.aspx): a portal's description, when
/// and by whom it was made (columns of PORTAL), its logo (the logo option's file under customerimages), and
/// removing a portal with everything stored for it.
/// </summary>
public partial class Portal
{
    public string description { get; set; }
    public DateTime dateCreated { get; set; }
    public int userid { get; set; }

    /// <summary>The address of the portal's logo image, or null while it has none.</summary>
    public string logo
    {
        get
        {
            TicketSettings.Option option = OPTIONS.FirstOrDefault(o => o.setting == TicketSettings.Option.Setting.Logo);
            return option == null || string.IsNullOrEmpty(option.val) ? null : "../customerimages/" + option.val;
        }
    }
}

public static partial class PortalExtensions
{
    /// <summary>Removes the portal with its groups, options, colours, texts, checklists and custom fields.</summary>
    public static void Delete(this Portal p)
    {
        DbHelper.Execute("DELETE FROM PORTAL_ADGROUPS WHERE portalID = @id; DELETE FROM PORTAL_OPTIONS WHERE portalID = @id; DELETE FROM PORTAL_CSS WHERE portalID = @id; "
            + "DELETE FROM PORTAL_CUSTOMTEXT WHERE portalID = @id; DELETE FROM PORTAL_CHECKLISTS WHERE portalID = @id; DELETE FROM CUSTOMCONTROL_PORTAL WHERE portalID = @id; "
            + "DELETE FROM PORTAL WHERE id = @id", "@id", p.id);
    }
}
