<%@ WebHandler Language="C#" Class="AssetAuditorAsyncGetAssetsHandler" %>
