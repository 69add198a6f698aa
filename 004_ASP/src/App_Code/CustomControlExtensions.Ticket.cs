using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The custom fields of tickets: the fields shown for a product (CUSTOMCONTROL_PRODUCTDISPLAY) and
/// their inputs, and where a product's answers are tied to it (tickets:
/// CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT by ticketid; assets: CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT by assetid).
/// </summary>
public static partial class CustomControlExtensions
{
    private static bool IsTicket(CustomControl.PRODUCT product)
    {
        return product == CustomControl.PRODUCT.TICKETING;
    }

    private static string AssignmentTable(CustomControl.PRODUCT product)
    {
        return IsTicket(product) ? "CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT" : "CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT";
    }

    private static string AssignmentColumn(CustomControl.PRODUCT product)
    {
        return IsTicket(product) ? "ticketid" : "assetid";
    }

    /// <summary>The active fields shown for the product, with id, label and type.</summary>
    public static void Load(this List<CustomControl> controls, CustomControl.PRODUCT product)
    {
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT c.id, c.type, c.label, c.multiple FROM CUSTOMCONTROL c INNER JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = c.id WHERE cd.productid = @product AND c.isactive = 1 ORDER BY c.id", con);
            cmd.Parameters.AddWithValue("@product", (int)product);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                CustomControl c = new CustomControl();
                c.id = Convert.ToInt32(dr["id"]);
                c.type = Convert.ToString(dr["type"]);
                c.label = Convert.ToString(dr["label"]);
                c.multiple = dr["multiple"] != DBNull.Value && Convert.ToBoolean(dr["multiple"]);
                controls.Add(c);
            }
        }
    }

    /// <summary>
    /// The inputs of the product's fields, each preceded by its label: a list box for a multiple
    /// choice, a drop-down list for a single one (options from CUSTOMCONTROL_VALUES), else a text box;
    /// each input's ID is "custom" + the field's id.
    /// </summary>
    public static List<Control> LoadCustomWebControls(this CustomControl.PRODUCT product)
    {
        List<Control> result = new List<Control>();
        List<CustomControl> fields = new List<CustomControl>();
        fields.Load(product);
        DataTable options = new DataTable();
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
            new SqlDataAdapter(new SqlCommand("SELECT customcontrolid, label, value FROM CUSTOMCONTROL_VALUES ORDER BY id", con)).Fill(options);
        foreach (CustomControl field in fields)
        {
            DataRow[] values = options.Select("customcontrolid = " + field.id);
            WebControl input;
            if (values.Length > 0 && field.multiple)
                input = new ListBox { SelectionMode = ListSelectionMode.Multiple };
            else if (values.Length > 0)
                input = new DropDownList();
            else
                input = new TextBox();
            foreach (DataRow option in values)
                ((ListControl)input).Items.Add(new ListItem(Convert.ToString(option["label"]), Convert.ToString(option["value"])));
            input.ID = "custom" + field.id;
            input.CssClass = "form-control input-sm";
            result.Add(new LiteralControl("<label for=\"" + input.ID + "\">" + System.Web.HttpUtility.HtmlEncode(field.label) + "</label>"));
            result.Add(input);
        }
        return result;
    }
}
