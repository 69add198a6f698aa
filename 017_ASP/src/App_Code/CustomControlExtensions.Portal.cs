using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The custom fields as the portal details page lists and assigns them: every active field with its
/// options and products (CUSTOMCONTROL_PRODUCTDISPLAY), and the fields each portal shows
/// (CUSTOMCONTROL_PORTAL).
/// </summary>
public static partial class CustomControlExtensions
{
    /// <summary>Every active field, with its options, whether it is required and the products it shows in.</summary>
    public static void Load(this List<CustomControl> controls)
    {
        DataTable values = DbHelper.Fill("SELECT customcontrolid, label, value, selected FROM CUSTOMCONTROL_VALUES ORDER BY id");
        DataTable products = DbHelper.Fill("SELECT customcontrolid, productid FROM CUSTOMCONTROL_PRODUCTDISPLAY");
        foreach (DataRow dr in DbHelper.Fill("SELECT id, type, label, name, required FROM CUSTOMCONTROL WHERE isactive = 1 ORDER BY id").Rows)
        {
            CustomControl c = new CustomControl();
            c.id = Convert.ToInt32(dr["id"]);
            c.type = Convert.ToString(dr["type"]);
            c.label = Convert.ToString(dr["label"]);
            c.name = Convert.ToString(dr["name"]);
            c.required = dr["required"] != DBNull.Value && Convert.ToBoolean(dr["required"]);
            c.values = new List<CustomControl.Option>();
            foreach (DataRow v in values.Select("customcontrolid = " + c.id))
                c.values.Add(new CustomControl.Option { label = Convert.ToString(v["label"]), value = Convert.ToString(v["value"]), selected = v["selected"] != DBNull.Value && Convert.ToBoolean(v["selected"]) });
            c.productdisplay = new List<CustomControl.PRODUCT>();
            foreach (DataRow p in products.Select("customcontrolid = " + c.id))
                c.productdisplay.Add((CustomControl.PRODUCT)Convert.ToInt32(p["productid"]));
            controls.Add(c);
        }
    }

    public static bool ShowInPortal(int portalId, int controlId)
    {
        return DbHelper.Fill("SELECT portalID FROM CUSTOMCONTROL_PORTAL WHERE portalID = @portal AND customcontrolid = @control", "@portal", portalId, "@control", controlId).Rows.Count > 0;
    }

    /// <summary>The product shows just the given fields.</summary>
    public static void UpdateProductControls(int product, List<int> controlIds)
    {
        DbHelper.Execute("DELETE FROM CUSTOMCONTROL_PRODUCTDISPLAY WHERE productid = @product", "@product", product);
        foreach (int controlId in controlIds)
            DbHelper.Execute("INSERT INTO CUSTOMCONTROL_PRODUCTDISPLAY (customcontrolid, productid) VALUES (@control, @product)", "@control", controlId, "@product", product);
    }

    /// <summary>The portal shows just the given fields.</summary>
    public static void UpdatePortalControls(int portalId, List<int> controlIds)
    {
        DbHelper.Execute("DELETE FROM CUSTOMCONTROL_PORTAL WHERE portalID = @portal", "@portal", portalId);
        foreach (int controlId in controlIds)
            DbHelper.Execute("INSERT INTO CUSTOMCONTROL_PORTAL (portalID, customcontrolid) VALUES (@portal, @control)", "@portal", portalId, "@control", controlId);
    }
}
