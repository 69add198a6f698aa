/// <summary>
///GetAssetsHandler 的摘要描述
/// </summary>
public class AssetAuditorAsyncGetAssetsHandler : System.Web.IHttpAsyncHandler {
    
    /// <summary>
    /// False makes ASP.NET create a new handler instance for each request rather than pooling this
    /// one.
    /// </summary>
    public bool IsReusable {
        
        get {
            return false;
        }
    }
    
    public AssetAuditorAsyncGetAssetsHandler() {
    }
    
    /// <summary>
    /// Returns before any work is done. The AsynchOperation2 keeps the callback, context and state
    /// and queues StartAsyncTask on the thread pool. It is also the IAsyncResult that ASP.NET hands
    /// back to EndProcessRequest once the callback fires.
    /// </summary>
    public System.IAsyncResult BeginProcessRequest(System.Web.HttpContext context, System.AsyncCallback cb, object extraData) {
        AsynchOperation2 operation = default(AsynchOperation2);
        operation = new AsynchOperation2(cb, context, extraData);
        operation.StartAsyncWork();
        return operation;
    }
    
    public void EndProcessRequest(System.IAsyncResult result) {
    }
    
    /// <summary>
    /// Never used here, because ASP.NET drives this handler through BeginProcessRequest and
    /// EndProcessRequest instead.
    /// </summary>
    public void ProcessRequest(System.Web.HttpContext context) {
        throw new System.InvalidOperationException();
    }
}

/// <summary>
/// Carries one request through the thread pool: its fields are set once in the constructor, and
/// _completed becomes true just before the callback runs.
/// </summary>
internal class AsynchOperation2 : System.IAsyncResult {
    
    private bool _completed;
    
    private object _state;
    
    private System.AsyncCallback _callback;
    
    private System.Web.HttpContext _context;
    
    bool System.IAsyncResult.IsCompleted {
        
        get {
            return this._completed;
        }
    }
    
    System.Threading.WaitHandle System.IAsyncResult.AsyncWaitHandle {
        
        get {
            return null;
        }
    }
    
    object System.IAsyncResult.AsyncState {
        
        get {
            return this._state;
        }
    }
    
    bool System.IAsyncResult.CompletedSynchronously {
        
        get {
            return false;
        }
    }
    
    public AsynchOperation2(System.AsyncCallback callback, System.Web.HttpContext context, object state) {
        this._callback = callback;
        this._context = context;
        this._state = state;
        this._completed = false;
    }
    
    public void StartAsyncWork() {
        System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.StartAsyncTask), null);
    }
    
    /// <summary>
    /// Runs on a pool thread. The finally block marks completion and calls the callback whether the
    /// work wrote output, threw or did nothing, so the request is released in every case.
    /// </summary>
    private void StartAsyncTask(object workItemState) {
        try {
        Globals.writeToSysLog("Asset Auditor Get Assets Handler Invoked");
        // Only the first query-string value is used, whatever its key. With no query string
        // nothing is written, but the request still completes.
        if ((this._context.Request.QueryString.Count > 0)) {
            string queryentry = this._context.Request.QueryString[0].ToString();
            location requestedLocation = default(location);
            requestedLocation = new location();
            requestedLocation.locationID = queryentry;
            System.Collections.Generic.List<SiteManagerAssets.Asset.FormattedAsset> assetList = new System.Collections.Generic.List<SiteManagerAssets.Asset.FormattedAsset>();
            assetList = this.getAssets(requestedLocation);
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            // Raised so that large asset lists do not exceed the serializer's default length
            // limit.
            serializer.MaxJsonLength = int.MaxValue;
            // The asset list is serialized to a JSON string, and that string is wrapped and
            // serialized again. Clients therefore receive the array as an escaped string inside
            // the wrapper and must parse it a second time.
            WebSvcResponse<string> response = new WebSvcResponse<string>(serializer.Serialize(assetList));
            this._context.Response.ContentType = "application/json";
            this._context.Response.ContentEncoding = System.Text.Encoding.UTF8;
            this._context.Response.Write(serializer.Serialize(response));
            this._context.Response.End();
            Globals.writeToSysLog("Get Assets Handler Processed");
        }
        }
        catch (System.Exception ex) {
            Globals.writeToSysLog("Get Assets Handler Error: " + ex.Message);
        }
        finally {
        _completed = true;
        this._callback(this);
        }
    }
    
    /// <summary>
    /// Finds managed asset IDs for one location, or, for "-2", those with no location or an empty
    /// location name. It then loads and formats each asset by a separate lookup. No matches give an
    /// empty list.
    /// </summary>
    public System.Collections.Generic.List<SiteManagerAssets.Asset.FormattedAsset> getAssets(location location) {
        System.Data.DataTable dt = new System.Data.DataTable();
        System.Collections.Generic.List<SiteManagerAssets.Asset.FormattedAsset> assetList = new System.Collections.Generic.List<SiteManagerAssets.Asset.FormattedAsset>();
        if ((location.locationID != "-2")) {
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Globals.ConnString)) {
                // Because Sites.IsManaged = 1 sits in the WHERE clause, assets without a matching
                // site are dropped despite the LEFT JOIN. DISTINCT keeps each asset ID once.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT distinct asset_ID FROM Assets A LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 AND Location_ID = @locationid", cn);
                cmd.Parameters.AddWithValue("locationid", location.locationID);
                cn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(dt);
                cn.Close();
            }
            foreach (System.Data.DataRow dr in dt.Rows) {
                SiteManagerAssets.Asset.RawAsset rawAsset = SiteManagerAssets.Asset.GetAssetInfo(System.Convert.ToInt32(dr[0]));
                SiteManagerAssets.Asset.FormattedAsset formattedAsset = SiteManagerAssets.Asset.GetFormattedAssetInfo(rawAsset);
                assetList.Add(formattedAsset);
            }
        }
        else {
            System.Data.DataTable dt2 = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Globals.ConnString)) {
                // An asset counts as unlocated when its Location_ID is null or points to a row
                // whose Location text is empty.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT distinct asset_ID FROM Assets A LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 AND (A.Location_ID IS NULL OR L.Location = '')", cn);
                cn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(dt2);
                cn.Close();
            }
            foreach (System.Data.DataRow dr in dt2.Rows) {
                SiteManagerAssets.Asset.RawAsset rawAsset = SiteManagerAssets.Asset.GetAssetInfo(System.Convert.ToInt32(dr[0]));
                SiteManagerAssets.Asset.FormattedAsset formattedAsset = SiteManagerAssets.Asset.GetFormattedAssetInfo(rawAsset);
                assetList.Add(formattedAsset);
            }
        }
        return assetList;
    }
}
