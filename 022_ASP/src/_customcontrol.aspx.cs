/*
 * Static page methods store and load custom form controls as JSON. SaveCustomForm deserializes the
 * submitted JSON array into CustomControl objects, marks every stored control inactive, saves each
 * submitted control as active, then calls CleanUp. The two load methods fill a list through
 * CustomControlExtensions.Load, either for all controls or for one product. They return the list
 * serialized, or an empty string when nothing was loaded. Because the methods are static, they
 * keep no page state between calls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Linq;

public partial class Administration_customcontrol : System.Web.UI.Page
{   
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [WebMethod]
    public static string SaveCustomForm(string formdata)
    {
        string jsondata = string.Empty;

        List<CustomControl> objCustomControls = new List<CustomControl>();
        JavaScriptSerializer cSerializer = new JavaScriptSerializer();

        objCustomControls = cSerializer.Deserialize<List<CustomControl>>(formdata);

        //first set all the records to in active
        List<CustomControl> lstCustomControls = new List<CustomControl>();
        // Deactivating every stored control first means any control left out of the submitted list
        // stays inactive after the save, while the submitted ones are switched back on before
        // their own save.
        CustomControlExtensions.Load(lstCustomControls);
        
        foreach(CustomControl cc in lstCustomControls)
        {
            cc.isactive = false;
            CustomControlExtensions.Save(cc);
        }
        
        //save all new records
        foreach (var cc in objCustomControls)
        {
            if (cc.multiple == false)
            {
                //ensure that only one option is selected
                var count = cc.values.Where(x => x.selected == true).Count();

                if (count > 1)
                {
                    foreach (var o in cc.values.Where(x => x.selected == true))
                    {
                        o.selected = false;
                        break;
                    }
                }
            }

            // Each submitted control is saved as active even if the same control was saved as
            // inactive a moment earlier, so the final state follows the submission.
            cc.isactive = true;
            CustomControlExtensions.Save(cc);
        }

        //remove any old data
        CustomControlExtensions.CleanUp();

        // The result is always an empty string, so the caller gets no data back from a save.
        return jsondata;
    }

    [WebMethod]
    public static string LoadCustomControls()
    {
        string jsondata = string.Empty;
        List<CustomControl> lstCustomControls = new List<CustomControl>();
        CustomControlExtensions.Load(lstCustomControls);

        JavaScriptSerializer cSerializer = new JavaScriptSerializer();
        if(lstCustomControls.Count > 0)
            return cSerializer.Serialize(lstCustomControls);
        
        return string.Empty;
    }

    [WebMethod]
    public static string LoadCustomControlsByProduct(int productid)
    {
        string jsondata = string.Empty;
        List<CustomControl> lstCustomControls = new List<CustomControl>();
        // The int is cast straight to the PRODUCT enum, and C# accepts a value even when no member
        // of the enum matches it.
        CustomControlExtensions.Load(lstCustomControls, (CustomControl.PRODUCT)productid);

        JavaScriptSerializer cSerializer = new JavaScriptSerializer();
        if (lstCustomControls.Count > 0)
            return cSerializer.Serialize(lstCustomControls);

        return string.Empty;
    }
}
