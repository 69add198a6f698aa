using System;
using System.Collections.Generic;
using System.Web.UI;

/// <summary>What the self-service portal pages (index.aspx, _portallist.aspx) load and save of a portal.</summary>
public static partial class PortalExtensions
{
    /// <summary>Every portal with its name and options.</summary>
    public static void LoadAll(List<Portal> portals)
    {
        Portal.LoadAll(portals);
    }

    public static void Save(this Portal.ChecklistResponse response)
    {
        response.Save();
    }
}

public static partial class CustomControlExtensions
{
    /// <summary>The ticket fields the portal shows (CUSTOMCONTROL_PORTAL), each input preceded by its label.</summary>
    public static List<Control> LoadSelfServiceCustomControls(int portalId)
    {
        List<Control> all = CustomControl.PRODUCT.TICKETING.LoadCustomWebControls();
        List<Control> shown = new List<Control>();
        for (int i = 0; i + 1 < all.Count; i += 2)
        {
            if (ShowInPortal(portalId, Convert.ToInt32(all[i + 1].ID.Replace("custom", ""))))
            {
                shown.Add(all[i]);
                shown.Add(all[i + 1]);
            }
        }
        return shown;
    }
}
