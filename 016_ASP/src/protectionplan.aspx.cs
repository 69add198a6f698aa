/*
 * Backs a self-service protection-plan page. On load it copies the portal and subscriber ids from
 * the query string into hidden fields and shows the portal's custom intro text. Static page
 * methods, callable from client script, return JSON strings: asset lookups by id or asset number,
 * policy templates for a classification that the portal lists as options, a subscriber's assets, a
 * subscriber record and a single template. SavePolicy and LoadSubscriber load the customer first
 * and go on only if IsOwnSubscriber matches it to the signed-in user, otherwise returning an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using static CPP;

public partial class SelfService_protectionplan : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        int intportalid = -1;
        if (Request.QueryString["portalid"] != null)
        {
            // On a non-numeric value TryParse leaves intportalid at 0, so the hidden field gets
            // "0" and portal 0 is loaded.
            Int32.TryParse(Request.QueryString["portalid"], out intportalid);

            hdnPortalID.Value = intportalid.ToString();  // needed here, before we load CustomText

            Portal portal = new Portal();
            portal.Load(intportalid);
            portal.LoadCustomText();

            // Takes the first custom text entry whose id is the protection plan intro setting.
            customProtectionPlanIntro.Text = portal.CUSTOMTEXT.Find(c => c.customTextID == Portal.SelfServiceCustomText.SettingID.ProtectionPlanIntro).customTextValue;
        }

        if (Request.QueryString["subscriberid"] != null)
        {
            intportalid = -1;
            Int32.TryParse(Request.QueryString["subscriberid"], out intportalid);
            // The hidden field keeps the query-string text as given, not the parsed number.
            hdnSubscriberID.Value = Request.QueryString["subscriberid"];
        }
    }

    


    #region "web methods"


    /// <summary>
    /// Returns an empty string both when ownership fails and after saving, so the result does not
    /// tell the caller which happened. The ownership check runs before any field is changed. The
    /// policy is built from the template, given the one asset, and saved with the whole customer
    /// record.
    /// </summary>
    [WebMethod]
    public static string SavePolicy(int subscriberid, int assetid, int policytemplateid,string parentname, string parentemail)
    {
        CPP.Customer cust = new CPP.Customer();
        cust.Load(Convert.ToInt32(subscriberid));
        if (!IsOwnSubscriber(cust))
            return string.Empty;
        cust.parentName = parentname;
        cust.parentEmail = parentemail;

        Policy policy = new Policy();
        policy.LoadByTemplate(Convert.ToInt32(policytemplateid));
        policy.assets.Add(assetid);
        cust.policies.Add(policy);
        cust.Save();

        return string.Empty;
    }

    /// <summary>
    /// An id of 0 means no asset and gives an empty string. Otherwise the raw asset info is
    /// formatted, wrapped in a CPP.Asset whose id is set explicitly, and serialized.
    /// </summary>
    [WebMethod]
    public static string GetAssetById(int assetid)
    {
        if (assetid != 0)
        {
            SiteManagerAssets.Asset.RawAsset raw = new SiteManagerAssets.Asset.RawAsset();
            raw = SiteManagerAssets.Asset.GetAssetInfo(assetid);
            SiteManagerAssets.Asset.FormattedAsset formatted = new SiteManagerAssets.Asset.FormattedAsset();
            formatted = SiteManagerAssets.Asset.GetFormattedAssetInfo(raw);
            CPP.Asset cppasset = new CPP.Asset(formatted);
            cppasset.id = assetid;
            return (new JavaScriptSerializer()).Serialize(cppasset);
        }
        else
        {
            return string.Empty;
        }

    }
    

    [WebMethod]
    public static string GetAsset(string assetnumber)
    {
        // A result of 0 means the number did not resolve and gives an empty string. Otherwise this
        // follows the same raw, formatted, CPP.Asset path as GetAssetById.
        int assetid = SMAsset.GetAssetIDFromAssetNumber(assetnumber);
        
        if (assetid!= 0)
        {
            SiteManagerAssets.Asset.RawAsset raw = new SiteManagerAssets.Asset.RawAsset();
            raw = SiteManagerAssets.Asset.GetAssetInfo(assetid);
            SiteManagerAssets.Asset.FormattedAsset formatted = new SiteManagerAssets.Asset.FormattedAsset();
            formatted = SiteManagerAssets.Asset.GetFormattedAssetInfo(raw);
            CPP.Asset cppasset = new CPP.Asset(formatted);
            cppasset.id = assetid;
            return (new JavaScriptSerializer()).Serialize(cppasset);
        }
        else
        {
            return string.Empty;
        }
            
    }

    /// <summary>
    /// Keeps only the templates whose id appears among the portal's PortalCPPTemplate options. For
    /// example, with templates 3, 5 and 8 for the classification and option values "5" and "8",
    /// only 5 and 8 are returned. An empty portalid returns "[]", not every template.
    /// </summary>
    [WebMethod]
    public static string GetAvailableTemplates(string classification, string portalid)
    {
        List<CPP.PolicyTemplate> all = new List<CPP.PolicyTemplate>();

        int classificationid = SMAsset.GetAssetClassificationID(classification);

        all = CPPExtensions.LoadByClassification(classificationid);

        List<CPP.PolicyTemplate> available = new List<CPP.PolicyTemplate>();

        if (portalid != string.Empty)
        {
            Portal p = new Portal();
            p.Load(Convert.ToInt32(portalid));
            p.LoadOptions();

            List<Portal.TicketSettings.Option> templates = new List<Portal.TicketSettings.Option>();
            templates = p.OPTIONS.FindAll(o => o.setting == Portal.TicketSettings.Option.Setting.PortalCPPTemplate);

            foreach (CPP.PolicyTemplate t in all)
            {
                // Compares the option text with the id's string form, so an option of "05" would
                // not match template 5.
                if (templates.Any(o => o.val == t.id.ToString()))
                {
                    available.Add(t);
                }
            }
        }
        JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
        string JSONReturn = jsSerializer.Serialize(available);

        return JSONReturn;
    }

    

    [WebMethod]
    public static string GetSubscriberAssets(string name, string subscriberid)
    {
        List<CPP.Asset> subAssets = new List<CPP.Asset>();

        // If either argument is null, the empty list serializes to "[]".
        if (name != null && subscriberid != null)
        { 
            subAssets = CPPExtensions.GetSubscriberAssets(name, subscriberid);
             
        }

        JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
        string JSONReturn = jsSerializer.Serialize(subAssets);

        return JSONReturn;
    }

    [WebMethod]
    public static string LoadSubscriber(int id)
    {
        CPP.Customer c = new CPP.Customer();
        c.Load(id);
        if (!IsOwnSubscriber(c))
            return string.Empty;

        JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
        string JSONReturn = jsSerializer.Serialize(c);

        return JSONReturn;
    }

    /// <summary>
    /// True when the subscriber is the signed-in user's own: the one index.aspx (InitProtectionPlan) keeps under
    /// the user's directory login, or under the Windows user name when the directory gives none.
    /// </summary>
    private static bool IsOwnSubscriber(CPP.Customer c)
    {
        // Only username is used. The other variables just fill the ref parameters that
        // FindADUserInfo takes.
        string name = string.Empty, email = string.Empty, phone = string.Empty, username = string.Empty, company = string.Empty, unused = string.Empty;

        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
            GarlaVoDirectory.ActiveDirectoryHelper.FindADUserInfo(ref name, ref email, ref phone, ref username, ref company, ref unused);

        // If the directory gives no login, or the user is not in the directory, the Windows user
        // name is used instead.
        if (username == null || username.Equals(string.Empty))
            username = UserDetails.GetCurrentUserName();

        // Case-insensitive, so "JSmith" matches "jsmith".
        return string.Equals(c.subscriberID, username, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Represents the CPP DAO Policy_Template.Load(id) function
    /// </summary>
    /// <param name="templateid">template pk</param>
    /// <returns>JSON serialized CPP.PolicyTemplate</returns>
    [WebMethod]
    public static string LoadTemplate(int templateid)
    {
        // Serializes whatever state Load leaves on the template object.
        CPP.PolicyTemplate t = new CPP.PolicyTemplate();
        t.Load(templateid);

        JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
        string JSONReturn = jsSerializer.Serialize(t);

        return JSONReturn;
    }
    #endregion
}
