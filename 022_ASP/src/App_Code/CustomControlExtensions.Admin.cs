using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The custom fields as the administration's field designer (~/Administration/_customcontrol.aspx) stores them:
/// a field with all its settings (CUSTOMCONTROL), its options (CUSTOMCONTROL_VALUES) and the products it shows in
/// (CUSTOMCONTROL_PRODUCTDISPLAY), and the removal of fields no longer in use.
/// </summary>
public static partial class CustomControlExtensions
{
    /// <summary>Adds the field (id 0 or not stored) or updates it, with its options and products.</summary>
    public static void Save(this CustomControl cc)
    {
        object[] values = { "@type", cc.type, "@label", cc.label, "@name", cc.name, "@description", cc.description, "@placeholder", cc.placeholder,
            "@classname", cc.classname, "@required", cc.required, "@helptext", cc.helptext, "@isactive", cc.isactive, "@multiple", cc.multiple,
            "@subtype", cc.subtype, "@maxlength", cc.maxlength, "@value", cc.value, "@step", cc.step, "@min", cc.min, "@max", cc.max, "@tab", (int)cc.tab, "@id", cc.id };
        if (cc.id < 1 || DbHelper.Fill("SELECT id FROM CUSTOMCONTROL WHERE id = @id", "@id", cc.id).Rows.Count == 0)
            cc.id = Convert.ToInt32(DbHelper.Fill("INSERT INTO CUSTOMCONTROL (type, label, name, description, placeholder, classname, required, helptext, isactive, multiple, subtype, maxlength, value, step, min, max, tab) "
                + "VALUES (@type, @label, @name, @description, @placeholder, @classname, @required, @helptext, @isactive, @multiple, @subtype, @maxlength, @value, @step, @min, @max, @tab); SELECT CAST(SCOPE_IDENTITY() AS int);", values).Rows[0][0]);
        else
            DbHelper.Execute("UPDATE CUSTOMCONTROL SET type = @type, label = @label, name = @name, description = @description, placeholder = @placeholder, classname = @classname, required = @required, helptext = @helptext, "
                + "isactive = @isactive, multiple = @multiple, subtype = @subtype, maxlength = @maxlength, value = @value, step = @step, min = @min, max = @max, tab = @tab WHERE id = @id", values);
        DbHelper.Execute("DELETE FROM CUSTOMCONTROL_VALUES WHERE customcontrolid = @id; DELETE FROM CUSTOMCONTROL_PRODUCTDISPLAY WHERE customcontrolid = @id", "@id", cc.id);
        foreach (CustomControl.Option option in cc.values ?? new List<CustomControl.Option>())
            DbHelper.Execute("INSERT INTO CUSTOMCONTROL_VALUES (customcontrolid, label, value, selected) VALUES (@id, @label, @value, @selected)",
                "@id", cc.id, "@label", option.label, "@value", option.value, "@selected", option.selected);
        foreach (CustomControl.PRODUCT product in cc.productdisplay ?? new List<CustomControl.PRODUCT>())
            DbHelper.Execute("INSERT INTO CUSTOMCONTROL_PRODUCTDISPLAY (customcontrolid, productid) VALUES (@id, @product)", "@id", cc.id, "@product", (int)product);
    }

    /// <summary>Removes the inactive fields that no stored answer names, with their options, products and portal assignments.</summary>
    public static void CleanUp()
    {
        foreach (DataRow row in DbHelper.Fill("SELECT id FROM CUSTOMCONTROL WHERE isactive = 0 AND id NOT IN (SELECT customcontrolid FROM CUSTOMCONTROL_RESPONSE)").Rows)
            DbHelper.Execute("DELETE FROM CUSTOMCONTROL_VALUES WHERE customcontrolid = @id; DELETE FROM CUSTOMCONTROL_PRODUCTDISPLAY WHERE customcontrolid = @id; "
                + "DELETE FROM CUSTOMCONTROL_PORTAL WHERE customcontrolid = @id; DELETE FROM CUSTOMCONTROL WHERE id = @id", "@id", Convert.ToInt32(row["id"]));
    }
}
