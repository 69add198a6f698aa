/*
 * Runs an administration page that shows asset products and custom controls in two grids, saves
 * six capture settings for each customer, and links the checked custom controls to the asset
 * chosen in the first grid. The two save buttons each call a worker method that returns true or
 * false and sends any exception it catches to ExceptionLogging, then show a success or error alert
 * and the mpeChangesSaved popup. While the custom-controls grid binds, each of its rows gets
 * hidden links to every flagged asset that already has a link record for that control. Saving
 * custom fields only succeeds after an asset row has been selected.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Collections.Generic;

public partial class Administration_assetConfiguration : System.Web.UI.Page
{
    // The grids list the model's assets (one is chosen by its Select link) and custom fields.
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request, because rebinding on a postback would reset
        // the selected asset row and the checkboxes before the click handlers read them.
        if (!IsPostBack)
        {
            using (AssetTrakEntities Dal = new AssetTrakEntities())
            {
                gdAssetsAssignedControls.DataSource = Dal.AssetProducts.ToList();
                gdAssetsAssignedControls.DataBind();
                grdCustomControls.DataSource = Dal.CustomControls.ToList();
                // grdCustomControls_RowDataBound fires for each row during this DataBind call,
                // while this context is still open.
                grdCustomControls.DataBind();
            }
        }
    }

    public void btnSaveConfiguration_Click(object sender, EventArgs e)
    {
        if (SetupAssetConfiguration())
        {
            AlertLabel1.ShowAlert("Asset Configuration details saved successfully.", AlertLabel.AlertType.Success);
        }
        else
        {
            AlertLabel1.ShowAlert("Error during asset configuration save.", AlertLabel.AlertType.Error);
        }
        
        // The popup is shown for both success and failure, so the alert text is what tells them
        // apart.
        mpeChangesSaved.Show();
        
    }

    protected void btnSaveCustomFieldAssignment_Click(object sender, EventArgs e)
    {
        if (SaveContextualControlAssignmentsToAssets())
        {
            AlertLabel1.ShowAlert("Custom fields saved successfully.", AlertLabel.AlertType.Success);
        }
        else
        {
            AlertLabel1.ShowAlert("Error during custom fields save.", AlertLabel.AlertType.Error);
        }

        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Flags the selected asset, then adds one AssetContextControl for each checked row whose
    /// hidden id finds a CustomControl; it returns true only if every step finishes without
    /// throwing.
    /// </summary>
    private Boolean SaveContextualControlAssignmentsToAssets()
    {
        Boolean RetVal = false;
        AssetProduct UpdateAsset;
        CustomControl UpdateControl;
        HiddenField hdnID;
        
        try
        {
            using (AssetTrakEntities Dal = new AssetTrakEntities())
            {
                // Looks up the asset chosen in gdAssetsAssignedControls by its key; if none is
                // chosen, the next line throws and the whole save reports failure.
                UpdateAsset = Dal.AssetProducts.Find(gdAssetsAssignedControls.SelectedValue);
                // The flag is saved before the rows are processed, and
                // grdCustomControls_RowDataBound only looks for links on assets with this flag
                // set.
                UpdateAsset.Is_contexualfields = true;
                Dal.SaveChanges();

                foreach (GridViewRow row in grdCustomControls.Rows)
                {
                    // A row without a cbSelect or controlid control gives null here, which throws
                    // and ends the save as a failure.
                    CheckBox cb = ((row.FindControl("cbSelect") as CheckBox));
                    if (cb.Checked)
                    {
                        hdnID = ((row.FindControl("controlid") as HiddenField));
                        // The hidden field must hold an integer key; if Find matches no row it
                        // returns null and the row is skipped.
                        UpdateControl = Dal.CustomControls.Find(Convert.ToInt32(hdnID.Value));

                        if (UpdateControl != null)
                        {
                            // No check for an existing link is made, so every save adds a new
                            // record for each checked row.
                            AssetContextControl AssetControl = new AssetContextControl();
                            AssetControl.CreatedBy = UDF.GetUser();
                            AssetControl.Id = System.Guid.NewGuid();
                            AssetControl.AssetProduct = UpdateAsset;
                            AssetControl.CustomControl = UpdateControl;
                            AssetControl.ValueString = null;
                            AssetControl.ValueBit = null;
                            AssetControl.Customer = UDF.GetCustomer();

                            Dal.AssetContextControls.Add(AssetControl);
                            // Each link is saved on its own, so links saved before a later
                            // exception stay stored even though the method returns false.
                            Dal.SaveChanges();
                        }
                    }
                }

                Dal.SaveChanges();
                RetVal = true;
            }
        }
        catch (Exception ex)
        {
            ExceptionLogging.SendExcepToDB(ex);
        }
        return RetVal;
    }

    /// <summary>
    /// Inserts or updates six settings, matched by description and customer, with values taken from
    /// the hidden fields.
    /// </summary>
    private Boolean SetupAssetConfiguration()
    {
        Boolean RetVal = false;
        AssetConfiguration AssetConfig;
        Guid ConfigID;
        // These parse before the try block, so a malformed user or customer value throws out of
        // this method instead of returning false.
        Guid CurrentUser = Guid.Parse(UDF.GetUser());
        Guid CurrentCustomer = Guid.Parse(UDF.GetCustomer());
        int cnt = 0;

        // A hidden value of "1" is replaced by the checkbox state, for example a checked box gives
        // "True" and an unchecked one "False"; any other hidden value is kept and saved as it is.
        hdnAllowSystemClientFunction.Value = hdnAllowSystemClientFunction.Value == "1" ? chkAllowSystemClientFunction.Checked.ToString() : hdnAllowSystemClientFunction.Value;
        hdnAllowSystemClientLocation.Value = hdnAllowSystemClientLocation.Value == "1" ? chkAllowSystemClientLocation.Checked.ToString() : hdnAllowSystemClientLocation.Value;
        hdnAllowiOSFunction.Value = hdnAllowiOSFunction.Value == "1" ? chkAllowiOSFunction.Checked.ToString() : hdnAllowiOSFunction.Value;
        hdnAllowiOSLocation.Value = hdnAllowiOSLocation.Value == "1" ? chkAllowiOSLocation.Checked.ToString() : hdnAllowiOSLocation.Value;
        hdnAllowChromeFunction.Value = hdnAllowChromeFunction.Value == "1" ? chkAllowChromeFunction.Checked.ToString() : hdnAllowChromeFunction.Value;
        hdnAllowChromeLocation.Value = hdnAllowChromeLocation.Value == "1" ? chkAllowChromeLocation.Checked.ToString() : hdnAllowChromeLocation.Value;

        String[] ConfigurationDescription = { "Allow Function to be Captured through System Clients", 
                                          "Allow Location to be Captured through System Clients", 
                                          "Allow Function to be Captured through iOS Clients", 
                                          "Allow Location to be Captured through iOS Clients", 
                                          "Allow Function to be Captured through Chrome Clients", 
                                          "Allow Location to be Captured through Chrome Clients"
                                        };
                

        // This array pairs with ConfigurationDescription by index through cnt, so entry 2 ("Allow
        // Function to be Captured through iOS Clients") gets hdnAllowiOSFunction.Value.
        String[] ConfigurationValues = { 
                                           hdnAllowSystemClientFunction.Value, hdnAllowSystemClientLocation.Value,
                                           hdnAllowiOSFunction.Value, hdnAllowiOSLocation.Value,
                                           hdnAllowChromeFunction.Value, hdnAllowChromeLocation.Value
                                        };
        
        try
        {
            using (AssetTrakEntities Dal = new AssetTrakEntities())
            {
                foreach(String ConfigurationDescriptionItem in ConfigurationDescription)
                {
                    // With no match a new row is added; otherwise the first matching row is
                    // updated, so any further duplicates are left unchanged.
                    if (Dal.AssetConfigurations.Where(w => w.ConfigDescription == ConfigurationDescriptionItem && w.Customer == CurrentCustomer).Count() == 0)
                    {
                        ConfigID = Guid.NewGuid();
                        AssetConfig = new AssetConfiguration();
                        AssetConfig.Id = ConfigID;
                        AssetConfig.ConfigDescription = ConfigurationDescriptionItem;
                        AssetConfig.ConfigValue = ConfigurationValues[cnt];
                        AssetConfig.CreatedBy = CurrentUser;
                        AssetConfig.Customer = CurrentCustomer;
                        Dal.AssetConfigurations.Add(AssetConfig);
                    }
                    else
                    {
                        AssetConfig = Dal.AssetConfigurations.Where(w => w.ConfigDescription == ConfigurationDescriptionItem && w.Customer == CurrentCustomer).First();
                        AssetConfig.ConfigValue = ConfigurationValues[cnt];
                    }
                    cnt++;
                    // Saving after each item means settings written before a later failure stay
                    // stored.
                    Dal.SaveChanges();
                }
                RetVal = true;
            }
        }
        catch (Exception ex)
        {
            ExceptionLogging.SendExcepToDB(ex);
        }
        return RetVal;
    }
    
    protected void grdCustomControls_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header and footer rows have a negative DataItemIndex and are skipped.
            if (e.Row.DataItemIndex >= 0)
            {
                // The third cell's first control is cast to DataBoundLiteralControl, which needs a
                // template column with a data-binding expression; any other layout throws and the
                // exception is logged below.
                DataBoundLiteralControl dblLitAssignedProducts = ((DataBoundLiteralControl)e.Row.Cells[2].Controls[0]);
                DataControlFieldCell myCell = (DataControlFieldCell)e.Row.Cells[2];
                CustomControl myReference = (CustomControl)e.Row.DataItem;

                // The links are built inside a hidden div, so they are in the markup but not
                // shown.
                string strLinkButtons = "<div style=\"display:none\">";
                using (AssetTrakEntities Dal = new AssetTrakEntities())
                {
                    if (gdAssetsAssignedControls.ID != null)
                    {
                        // This runs one asset query per row and then one link query per flagged
                        // asset; with 3 flagged assets and 5 rows, that makes 5 asset queries and
                        // 15 link queries.
                        List<AssetProduct> lstAssignedAssets = Dal.AssetProducts.Where(w => w.Is_contexualfields == true).ToList();

                        foreach (AssetProduct Assets in lstAssignedAssets)
                        {
                            List<AssetContextControl> lstAssignedControls = Dal.AssetContextControls.Where(w => w.AssetProductId == Assets.Id && w.CustomControlId == myReference.Id).ToList();
                            foreach (AssetContextControl ContextControl in lstAssignedControls)
                            {
                                // One anchor is added for each link record, so an asset linked
                                // twice to this control appears twice; the id is URL-encoded and
                                // the description HTML-encoded.
                                strLinkButtons = strLinkButtons + "<a href=AssetDetails.aspx?id=" + HttpUtility.UrlEncode(Convert.ToString(Assets.Id)) + ">" + HttpUtility.HtmlEncode(Assets.Description) + "</a>";
                            }
                        }

                    }
                }

                strLinkButtons = strLinkButtons + "</div>";
                // Replaces the literal's first bound string with the built markup.
                dblLitAssignedProducts.SetDataBoundString(0, strLinkButtons);
            }
        }
        catch (Exception ex)
        {
            // On error the row keeps its bound text and the page goes on rendering.
            ExceptionLogging.SendExcepToDB(ex);
        }
    }

}
