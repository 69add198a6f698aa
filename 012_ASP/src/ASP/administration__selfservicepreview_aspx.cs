namespace ASP {
    
    // The generated class of ~/Administration/_selfservicePreview.aspx, which the first commit doesn't hold and whose creator
    // the administration pages' object factory (FastObjectFactory_app_web_fbpjbaxl in administration_usermanagement_aspx.cs)
    // names: only its constructor is called. The page itself is served from its markup (web/Administration/_selfservicePreview.aspx).
    public class administration__selfservicepreview_aspx : global::Administration_selfservicePreview, System.Web.IHttpHandler {
        
        public administration__selfservicepreview_aspx() {
            this.AppRelativeVirtualPath = "~/Administration/_selfservicePreview.aspx";
        }
    }
}
