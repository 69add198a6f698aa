/*
 * Receives one uploaded image for an asset checklist entry and saves it under images/assets with a
 * sanitized, non-colliding name. It records that name through UpdateImageFileName and writes it
 * back as the response body. GetUniqueFileName supplies the final base name, and ProcessRequest
 * appends the extension.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text.RegularExpressions;
using System.IO;

/// <summary>
/// AssetAuditorImageHandler 的摘要描述
/// </summary>
public class AssetAuditorImageHandler : IHttpHandler {

    public void ProcessRequest(HttpContext context)
    {
        Globals.writeToSysLog("Asset Auditor Image Handler Invoked");

        if (context.Request.QueryString.Count > 0)
        {


            // Values are read by position, not by key, so callers must send the asset, checklist
            // and site IDs in that order.
            string AssetID = context.Request.QueryString[0].ToString();
            string ChecklistID = context.Request.QueryString[1].ToString();
            string SiteID = context.Request.QueryString[2].ToString();

            Globals.writeToSysLog(AssetID.ToString());
            Globals.writeToSysLog(ChecklistID.ToString());
            Globals.writeToSysLog(SiteID);

            if (context.Request.Files.Count > 0)
            {
                Globals.writeToSysLog("file count: " + context.Request.Files.Count.ToString());

                string ext = Path.GetExtension(context.Request.Files[0].FileName);

                // The extension check ignores case. Any other type gets status 400, and nothing is
                // saved.
                if (Array.IndexOf(new string[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, ext.ToLowerInvariant()) == -1)
                {
                    Globals.writeToSysLog("Unsupported file extension: " + ext);
                    context.Response.StatusCode = 400;
                    return;
                }

                String fileName = Path.GetFileName(context.Request.Files[0].FileName);

                Guid guid = Guid.NewGuid();
                // The GUID prefix makes names from different uploads unlikely to collide.
                fileName = guid.ToString() + fileName;


                // When the client name holds a backslash path, the name from the last backslash
                // onward, lowercased, replaces the GUID-prefixed name. GetUniqueFileName later
                // strips the backslash that Remove leaves at its start.
                if (context.Request.Files[0].FileName.LastIndexOf("\\") != -1) // for ios devices the path is joined at the begining of the filename
                {
                    fileName = context.Request.Files[0].FileName.Remove(0, context.Request.Files[0].FileName.LastIndexOf("\\")).ToLower();
                }

                try
                {
                    // If this throws, the unsanitized name from above is still used for saving.
                    fileName = GetUniqueFileName(fileName, HttpContext.Current.Server.MapPath("../images/assets/"), ext).ToLower();
                }
                catch (Exception ex)
                {
                    Globals.writeToSysLog("Error getting filename.    " + ex.Message);
                }
                string savePath = HttpContext.Current.Server.MapPath("../images/assets/") + fileName + ext;
                Globals.writeToSysLog(savePath);

                context.Request.Files[0].SaveAs(savePath);

                GarlaVoAudit.GarlaVoAudit.UpdateImageFileName(AssetID, ChecklistID, fileName + ext, SiteID);

                context.Response.Write(fileName + ext);
                context.Response.End();


            }
        }
    }



    /// <summary>
    /// gets a unique filename with a sequnecial number starting at 1 if the file already exists
    /// </summary>
    /// <param name="name">end filename without extension</param>
    /// <param name="savePath">path to save file</param>
    /// <param name="ext">extension starting with .  like .png</param>
    /// <returns></returns>
    public static string GetUniqueFileName(string name, string savePath, string ext)
    {
        // Example: "my cat.png" with ext ".png" becomes "my_cat". The regex then removes every
        // character that is neither a word character nor whitespace, such as GUID hyphens or dots.
        // If my_cat.png exists, my_cat_1, my_cat_2 and so on are tried until a free name is found.
        name = name.Replace(ext, "").Replace(" ", "_");

        //take out special characters
        name = Regex.Replace(name, "[^\\w\\s]", "");

        string fileName = name;
        int num = 0;

        if (File.Exists(savePath + fileName + ext))
        {
            do
            {
                num++;
                fileName = name + "_" + num;
            }
            while (File.Exists(savePath + fileName + ext));
        } 

        return fileName;
    }

    public bool IsReusable {
        get {
            return false;
        }
    }

}
