/*
 * Base page class for the generated layout class, which derives from it and wires its setting
 * lists to the handlers declared here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Resources;
using System.Resources;
using AssetSuite;
using AssetSuite.Framework;

public partial class Administration_templates_selfservice : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void btnSelectADGroup_Click(object sender, EventArgs e)
    {
    }

    protected void btnRemoveADGroup_Click(object sender, EventArgs e)
    {
    }

    protected void btnRemoveAll_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Raised by rdoAllowAttachments after its postback inside upAllowAttachments.
    /// </summary>
    protected void rdoAllowAttachments_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void rdoShowRetiredAssets_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Raised by rdoDefaultAssetFilter, whose values "0" to "3" are the four filter choices.
    /// </summary>
    protected void rdoDefaultAssetFilter_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Raised by ddlExpandEventTAD, whose value "0" means No and "1" means Yes.
    /// </summary>
    protected void ddlExpandEventTAD_OnSelectedIndexChanged(Object sender, EventArgs e)
    {
    }

    protected void ddlCustomerInformation_OnSelectedIndexChanged(Object sender, EventArgs e)
    {
    }

    public string[] GetSelectedADGroups()
    {
        // Callers receive null, not an empty array.
        return null;
    }
}
