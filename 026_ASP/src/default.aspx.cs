/*
 * Routes two button clicks on this page to the class's asset save and delete methods, discarding
 * each event's sender and arguments.
 */
using ixneVo.Lib;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using ixneVo.Lib.ClientModels;

public partial class Administration_policyDetails : System.Web.UI.Page
{
    #region Events

    protected void btnSaveAsset_Click(object sender, EventArgs e)
    {
        SaveAssetToPolicy();
    }

    /// <summary>
    /// Deletion runs directly on click, with no confirmation step in this handler.
    /// </summary>
    protected void btnDeleteAsset_Click(object sender, EventArgs e)
    {
        DeleteAssetFromPolicy();
    }

    #endregion
}
