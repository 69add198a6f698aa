/*
 * Script-callable web service that takes device and user inventories posted as JSON lists and
 * returns sites, locations and devices as JSON. Each upload method saves its items one at a time
 * inside a separate try block, so a failing item is logged and the rest are still saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MDM.Device;

/// <summary>
///MDMWebService 的摘要描述
/// </summary>
[System.Web.Script.Services.ScriptService]
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class MDMWebService : System.Web.Services.WebService  {

    /// <summary>
    /// Each device runs Save, SaveDeviceInformation and SaveInstalledApplicationList in that order.
    /// An exception skips the remaining steps for that device only, and the reply is still the
    /// serialized string "ok".
    /// </summary>
    [WebMethod]
    [ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
    public string uploadDeviceInformation(List<Device> json)
    {
        Globals.writeToSysLog("json ios device count = " + json.Count);
        for (int i = 0; i < json.Count; i++)
        {
            Device device = new Device();
            device = json[i];
            try
            {
                device.Save();
                device.SaveDeviceInformation();
                device.SaveInstalledApplicationList();
            }
            catch (Exception ex)
            {
                Globals.writeToSysLog(ex.Message);
            }
        }
System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
				return serializer.Serialize("ok");

    }


    /// <summary>
    /// Returns nothing. On failure the offending item is serialized into the log line, so the
    /// rejected record can be seen.
    /// </summary>
    [ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
    [WebMethod]
    public void uploadChromeInformation(List<ChromeDevice> json)
    {
        Globals.writeToSysLog("json chrome device count = " + json.Count);
        for (int i = 0; i < json.Count; i++)
        {
            ChromeDevice chromeDevice = new ChromeDevice();
            chromeDevice = json[i];
            try
            {
                chromeDevice.Save();
            } catch(Exception ex)
            {
                System.Web.Script.Serialization.JavaScriptSerializer serializer2 = new System.Web.Script.Serialization.JavaScriptSerializer();
                string jsonstring = serializer2.Serialize(json[i]);
                Globals.writeToSysLog("ERROR " + ex.Message + "  SAVING ChromeDevice JSON: " + jsonstring);
            }
        }
    }

    /// <summary>
    /// Uses the same per-item pattern as the Chrome device upload, but replies with the serialized
    /// "ok" string and logs only the exception message.
    /// </summary>
    [ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
    [WebMethod]
    public string uploadChromeUsers(List<ChromeUser> json)
    {
        Globals.writeToSysLog("json user count = " + json.Count);
        for (int i = 0; i < json.Count; i++)
        {
           
            ChromeUser chromeUser = new ChromeUser();
            chromeUser = json[i];
            try
            {
                chromeUser.Save();
            }catch(Exception ex)
            {
                Globals.writeToSysLog("Error saving Chrome User " + ex.Message);
            }
        }
        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
        return serializer.Serialize("ok");
    }

    [ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
    [WebMethod]
    public string GetSites()
    {
        // The dictionary becomes a JSON object whose property names are its keys.
        Dictionary<string,string> sites = SMSite.GetActiveSitesDict();
        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

        return serializer.Serialize(sites);
    }

	
	 [WebMethod]
	 [ScriptMethod(ResponseFormat = ResponseFormat.Json, XmlSerializeString = false)]
    public string GetLocations(string siteid)
    {
        // siteid is passed straight through, and the result is serialized the same way as in
        // GetSites.
        Dictionary<string, string> locations = VelnoBex.Utility.LoadLocationNamesMDM(siteid);

        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

        return serializer.Serialize(locations);
    }

    [WebMethod]
    [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
    public void GetDevices()
    {
        // LoadAllDevices fills the list, and the next two calls enrich those same objects in
        // place, so they must follow it.
        List<Device> devices = new List<Device>();
        MDMExtensions.LoadAllDevices(devices,true);
		MDMExtensions.LoadInstalledApplicationList(devices);
        MDMExtensions.LoadDeviceInformation(devices);
        

        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

        string json = serializer.Serialize(devices);

        // The JSON is written straight to the response instead of being returned. Clearing first,
        // then setting SuppressContent and calling CompleteRequest, keeps the service framework
        // from adding anything after it.
        HttpContext.Current.Response.Clear();
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.Write(json);
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.SuppressContent = true;
        HttpContext.Current.ApplicationInstance.CompleteRequest();
        
    }
}
