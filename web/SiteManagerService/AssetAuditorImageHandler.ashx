<%@ WebHandler Language="C#" Class="AssetAuditorImageHandler" %>
