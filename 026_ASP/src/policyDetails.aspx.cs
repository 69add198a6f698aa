/*
 * Shows one policy as an HTML summary and lets the user add assets to it or remove them. Page_Load
 * reads the policies, subscriberid and policyid query values. The policies flag hides the add and
 * remove buttons and shows the close panel, and a policyid triggers LoadPolicy, which loads the
 * policy, its events, its customer and each asset into one encoded HTML string in
 * litPolicyDetails. The save and delete handlers reload the policy from hdnPolicyID, change its
 * asset list using hdnAssetID, save it and redirect to the same URL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using SiteManagerAssets;
using System.Text;

using static CPP;
using Asset = SiteManagerAssets.Asset;

public partial class Administration_policyDetails : System.Web.UI.Page
{
    /// <summary>
    /// True when the query string has a policies key with any value. LoadPolicy reads this flag, so
    /// it must be set before that call.
    /// </summary>
    bool policies = false;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["policies"] != null)
        {
            panelCloseButton.Visible = true;
            policies = true;
        }
        else
        {
            panelCloseButton.Visible = false;
            policies = false;

        }
        if (Request.QueryString["subscriberid"] != null)
        {
            int i = -1;
            // The parsed number is not used. The raw query text goes into hdnSubscriberID, and
            // LoadPolicy later overwrites it with customer.id.
            Int32.TryParse(Request.QueryString["subscriberid"], out i);
            hdnSubscriberID.Value = Request.QueryString["subscriberid"];
        }
        if (Request.QueryString["policyid"] != null)
        {
            int i = -1;
            // On non-numeric input, TryParse sets i to 0 in place of -1, so LoadPolicy(0) is
            // called.
            Int32.TryParse(Request.QueryString["policyid"], out i);
            hdnPolicyID.Value = Request.QueryString["policyid"];
            LoadPolicy(i);
        }
    }

    protected void LoadPolicy(int id)
    {
        Policy policy = new Policy();
        policy.Load(Convert.ToInt32(id));
        StringBuilder sb = new StringBuilder();

        sb.Append("<h3>" + HttpUtility.HtmlEncode(policy.title) + "</h3>");
        sb.Append("<p>" + HttpUtility.HtmlEncode(policy.description) + "</p>");
        

        sb.Append("<h3>Event Coverage</h3>");
        Dictionary<string, string>events = policy.LoadEvents();

        // Only the event keys are shown; the values are ignored.
        foreach (KeyValuePair<string, string> kvp in events)
        {
            sb.Append("<p>" + HttpUtility.HtmlEncode(kvp.Key) + "</p>");
        }
        sb.Append("<br/>");
        Customer customer = new Customer();
        customer.Load(policy.customerid);
        sb.Append("<h3>Subscriber Information</h3>");
        sb.Append("Name : " + HttpUtility.HtmlEncode(Convert.ToString(customer.fullname)) + "<br />");
        sb.Append("Subscriber ID : " + HttpUtility.HtmlEncode(Convert.ToString(customer.subscriberID)) + "<br />");
        sb.Append("Email : " + HttpUtility.HtmlEncode(Convert.ToString(customer.email)) + "<br />");
        sb.Append("Telephone : " + HttpUtility.HtmlEncode(Convert.ToString(customer.telephone)) + "<br />");
        sb.Append("<h3 style='display:inline-block;'>Asset Information</h3>"); 
        // The add and remove buttons are omitted when the page is opened with the policies key.
        if (!policies) sb.Append("<button class='btn-addAsset btn btn-primary btn-circle' data-toggle='modal' data-target='#modalAddAsset'><span class='fa fa-plus'></span></button>"); 
        sb.Append("<br /><br />"); 

        foreach (int a in policy.assets)
        {
            Asset.RawAsset rawAsset = new Asset.RawAsset();
            rawAsset = Asset.GetAssetInfo(a);
            Asset.FormattedAsset asset = new Asset.FormattedAsset();
            asset = Asset.GetFormattedAssetInfo(rawAsset);

            sb.Append("<div class='col-sm-6' style='padding-left:0px;'>");

            sb.Append("<div class='panel panel-default'>");
            sb.Append("<div class='panel-heading'>");
            if (!policies) sb.Append("<button class='btn-removeAsset btn btn-circle pull-right' data-toggle='modal' data-assetid='" + HttpUtility.HtmlAttributeEncode(Convert.ToString(rawAsset.AssetID)) + "' data-target='#modalRemoveAsset'><span class='fa fa-minus'></span></button>"); 
            sb.Append("<h1 class='panel-title'>" + HttpUtility.HtmlEncode(Convert.ToString(asset.Manufacturer)) + " " + HttpUtility.HtmlEncode(Convert.ToString(asset.Classification)) + "</h1>");
            sb.Append("<span class=''>" + HttpUtility.HtmlEncode(Convert.ToString(asset.MachineName)) + "</span>");
            sb.Append("</div>");
            sb.Append("<div class='panel-body'>");

            foreach (System.Reflection.PropertyInfo p in asset.GetType().GetProperties())
            {
                // Lists each public property of the formatted asset whose value is neither null
                // nor string.Empty, as the property name followed by its encoded value.
                if (p.GetValue(asset, null) != null && p.GetValue(asset, null) != string.Empty)
                {
                    sb.Append(p.Name);
                    sb.Append(" : ");
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(p.GetValue(asset, null))));
                    sb.Append("<br />");
                }
            }
            sb.Append("</div></div></div>");
        }
        sb.Append("<div class='clear-fix'></div>");

        sb.Append("<h3>Terms</h3>");
        // For example, a premium of 25 with an interval of 12 shows 25 in the current culture's
        // currency format followed by " / year". Any other interval reads as month, and a missing
        // premium shows $0.
        sb.Append("<span>Premium : " + (policy.premium.HasValue ? string.Format("{0:C}", policy.premium) + " / " + (policy.premiumInterval == 12 ? "year" : "month") + "</span>" : "$0</span>"));
        sb.Append("<br />");
        sb.Append("<span>Effective Start Date : " + policy.effectiveStartDate.ToString("MMMM dd, yyyy") + "</span>");
        sb.Append("<br />");
        sb.Append("<span>Effective End Date : " + policy.effectiveEndDate.ToString("MMMM dd, yyyy") + "</span>");
        sb.Append("<br />");
        litPolicyDetails.Text = sb.ToString();
        hdnSubscriberID.Value = customer.id.ToString();
        hdnSubscriberName.Value = customer.fullname;
    }

    protected void btnSaveAsset_Click(object sender, EventArgs e)
    {
        // Convert.ToInt32 throws on an empty or non-numeric hdnPolicyID.
        int id = Convert.ToInt32(hdnPolicyID.Value);
        Policy policy = new Policy();
        policy.Load(id);
        if (hdnAssetID.Value != string.Empty)
        {
            // The Contains check keeps an asset from being added twice and skips the save when
            // nothing changes.
            if (!policy.assets.Contains(Convert.ToInt32(hdnAssetID.Value)))
            {
                policy.assets.Add(Convert.ToInt32(hdnAssetID.Value));
                policy.Save();
            }
        }
        hdnAssetID.Value = string.Empty;
        // Redirecting to the same URL makes the browser issue a fresh request, so Page_Load
        // rebuilds the details from the saved asset list.
        Response.Redirect(Request.RawUrl);
    }
    protected void btnDeleteAsset_Click(object sender, EventArgs e)
    {
        int id = Convert.ToInt32(hdnPolicyID.Value);
        Policy policy = new Policy();
        policy.Load(id);
        if (hdnAssetID.Value != string.Empty)
        {
            // The save runs only when the asset is actually on the policy.
            if (policy.assets.Contains(Convert.ToInt32(hdnAssetID.Value)))
            {
                policy.assets.Remove(Convert.ToInt32(hdnAssetID.Value));
                policy.Save();
            }
        }
        hdnAssetID.Value = string.Empty;
        Response.Redirect(Request.RawUrl);
    }
}
