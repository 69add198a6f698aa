using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The custom fields an administrator defines (CUSTOMCONTROL, options in CUSTOMCONTROL_VALUES) and
/// the answers stored for an asset or a ticket (CUSTOMCONTROL_RESPONSE with its values in
/// CUSTOMCONTROL_RESPONSE_VALUES, tied to the asset by CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT and to
/// the ticket by CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT).
/// Each field is shown as div.form-group &gt; div &gt; its input, whose ID is "custom" + the field's id.
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class CustomControlExtensions
{
    /// <summary>The active asset fields of one tab, as controls to place on the asset form.</summary>
    public static List<Control> LoadCustomAssetControls(CustomControl.TAB tab)
    {
        List<Control> controls = new List<Control>();
        DataTable fields = new DataTable();
        DataTable options = new DataTable();
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            // Only active fields assigned to assets on this tab. A field must have one row in
            // CUSTOMCONTROL_ASSET_ASSIGNMENT, because a second row repeats the field and its input
            // ID.
            SqlCommand cmd = new SqlCommand("SELECT c.id, c.type, c.label, c.multiple FROM CUSTOMCONTROL c INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd ON cd.customcontrolid = c.id WHERE c.isactive = 1 AND c.tab = @tab ORDER BY c.id", con);
            cmd.Parameters.AddWithValue("@tab", (int)tab);
            new SqlDataAdapter(cmd).Fill(fields);
            // The options of every field come in one query and are split per field in memory
            // below, instead of one query per field.
            new SqlDataAdapter(new SqlCommand("SELECT customcontrolid, label, value FROM CUSTOMCONTROL_VALUES ORDER BY id", con)).Fill(options);
        }

        foreach (DataRow field in fields.Rows)
        {
            int id = Convert.ToInt32(field["id"]);
            // Lowercased so the type names below match whatever their case in the table.
            string type = Convert.ToString(field["type"]).ToLower();
            WebControl input;
            if (type == "select" || type == "checkbox-group" || type == "radio-group")
            {
                // The group types become lists, not checkboxes or radio buttons: a multi-select
                // ListBox when multiple is set, otherwise a DropDownList. A NULL multiple counts
                // as false.
                ListControl list = field["multiple"] != DBNull.Value && Convert.ToBoolean(field["multiple"]) ? (ListControl)new ListBox { SelectionMode = ListSelectionMode.Multiple } : new DropDownList();
                foreach (DataRow option in options.Select("customcontrolid = " + id))
                {
                    list.Items.Add(new ListItem(option["label"].ToString(), option["value"].ToString()));
                }
                input = list;
            }
            else
            {
                // Any other type, including unknown ones, becomes a one-line text box. Only
                // "textarea" gets several lines.
                TextBox text = new TextBox();
                if (type == "textarea")
                {
                    text.TextMode = TextBoxMode.MultiLine;
                }
                input = text;
            }
            // PopulateCustomControls finds the input by this ID, so both must build it the same
            // way.
            input.ID = "custom" + id;
            input.CssClass = "form-control";

            HtmlGenericControl group = new HtmlGenericControl("div");
            group.Attributes["class"] = "form-group";
            HtmlGenericControl label = new HtmlGenericControl("label");
            // InnerText encodes the label, so markup in it shows as text.
            label.InnerText = field["label"].ToString();
            group.Controls.Add(label);
            HtmlGenericControl inner = new HtmlGenericControl("div");
            inner.Controls.Add(input);
            group.Controls.Add(inner);
            controls.Add(group);
        }
        return controls;
    }

    /// <summary>
    /// The table that ties an answer to its product and the product's column there: assets have
    /// their own, every other product's answers belong to a ticket.
    /// </summary>
    private static void Assignment(CustomControl.PRODUCT product, out string table, out string column)
    {
        if (product == CustomControl.PRODUCT.ASSETMANAGEMENT)
        {
            table = "CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT";
            column = "assetid";
        }
        else
        {
            table = "CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT";
            column = "ticketid";
        }
    }

    /// <summary>Fills the list with the answers stored for that product (an asset's or a ticket's id).</summary>
    public static void Load(this List<CustomControl.Response> responses, CustomControl.PRODUCT product, int productID)
    {
        DataTable dt = new DataTable();
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            // The query gives one row per stored value, ordered by response. A response without
            // values still gives one row, with a NULL value.
            SqlCommand cmd = new SqlCommand("SELECT r.id, r.customcontrolid, v.value FROM CUSTOMCONTROL_RESPONSE r " +
                "INNER JOIN " + AssignmentTable(product) + " ta ON ta.responseid = r.id " +
                "LEFT JOIN CUSTOMCONTROL_RESPONSE_VALUES v ON v.responseid = r.id WHERE ta." + AssignmentColumn(product) + " = @productid AND r.producttype = @product ORDER BY r.id, v.id", con);
            cmd.Parameters.AddWithValue("@productid", productID);
            cmd.Parameters.AddWithValue("@product", (int)product);
            new SqlDataAdapter(cmd).Fill(dt);
        }
        CustomControl.Response current = null;
        // Consecutive rows with the same response id fold into one Response, which depends on the
        // ORDER BY r.id above. Rows are appended, so loading twice into the same list repeats
        // every answer.
        foreach (DataRow dr in dt.Rows)
        {
            int id = Convert.ToInt32(dr["id"]);
            if (current == null || current.id != id)
            {
                current = new CustomControl.Response();
                current.id = id;
                current.controlid = Convert.ToInt32(dr["customcontrolid"]);
                current.producttype = product;
                current.productid = productID;
                responses.Add(current);
            }
            if (dr["value"] != DBNull.Value)
            {
                current.responses.Add(dr["value"].ToString());
            }
        }
    }

    /// <summary>Deletes every answer stored for that product.</summary>
    public static void Delete(this List<CustomControl.Response> responses, CustomControl.PRODUCT product, int productID)
    {
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            con.Open();
            // Acts only on the responses in the list, by their id, so they must come from Load.
            foreach (CustomControl.Response response in responses)
            {
                // Values and the assignment go before the response row, so nothing is left
                // pointing at a deleted response. Each statement runs on its own with no
                // transaction: a failure stops midway with the earlier deletes kept.
                foreach (string sql in new string[] {
                    "DELETE FROM CUSTOMCONTROL_RESPONSE_VALUES WHERE responseid = @id",
                    "DELETE FROM " + AssignmentTable(product) + " WHERE responseid = @id AND " + AssignmentColumn(product) + " = @productid",
                    "DELETE FROM CUSTOMCONTROL_RESPONSE WHERE id = @id" })
                {
                    SqlCommand cmd = new SqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@id", response.id);
                    cmd.Parameters.AddWithValue("@productid", productID);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>Stores each answer with its values and ties it to its asset or ticket.</summary>
    public static void Save(this List<CustomControl.Response> responses)
    {
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            con.Open();
            // Always inserts and never updates. Saving a loaded list again stores its answers
            // twice, so replacing answers means Delete then Save.
            foreach (CustomControl.Response response in responses)
            {
                SqlCommand insert = new SqlCommand("INSERT INTO CUSTOMCONTROL_RESPONSE (customcontrolid, producttype) VALUES (@controlid, @product); SELECT SCOPE_IDENTITY()", con);
                insert.Parameters.AddWithValue("@controlid", response.controlid);
                insert.Parameters.AddWithValue("@product", (int)response.producttype);
                // SCOPE_IDENTITY in the same batch returns the id of this insert. It overwrites
                // response.id, which the assignment and value inserts below need.
                response.id = Convert.ToInt32(insert.ExecuteScalar());

                SqlCommand assign = new SqlCommand("INSERT INTO " + AssignmentTable(response.producttype) + " (" + AssignmentColumn(response.producttype) + ", responseid) VALUES (@productid, @id)", con);
                assign.Parameters.AddWithValue("@productid", response.productid);
                assign.Parameters.AddWithValue("@id", response.id);
                assign.ExecuteNonQuery();

                foreach (string value in response.responses)
                {
                    SqlCommand values = new SqlCommand("INSERT INTO CUSTOMCONTROL_RESPONSE_VALUES (responseid, value) VALUES (@id, @value)", con);
                    values.Parameters.AddWithValue("@id", response.id);
                    // A null value is stored as an empty string.
                    values.Parameters.AddWithValue("@value", value ?? string.Empty);
                    values.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>Puts the stored answers into the inputs built by LoadCustomAssetControls.</summary>
    public static List<Control> PopulateCustomControls(this List<Control> controls, List<CustomControl.Response> responses)
    {
        foreach (CustomControl.Response response in responses)
        {
            foreach (Control group in controls)
            {
                Control input = group.FindControl("custom" + response.controlid);
                // A text box shows all values joined by ", ": values "a" and "b" become "a, b".
                if (input is TextBox)
                {
                    ((TextBox)input).Text = string.Join(", ", response.responses);
                }
                else if (input is ListControl)
                {
                    foreach (ListItem item in ((ListControl)input).Items)
                    {
                        // Answers are matched to the item's Text (its label), not its Value. Every
                        // item not among them is deselected.
                        item.Selected = response.responses.Contains(item.Text);
                    }
                }
            }
        }
        // The same list is returned, for chaining.
        return controls;
    }
}
