namespace ASP {
    
    // The generated class of ~/Administration/_service.aspx, which the first commit doesn't hold and whose creator the
    // administration pages' object factory (FastObjectFactory_app_web_fbpjbaxl in administration_usermanagement_aspx.cs)
    // names: only its constructor is called. The page itself is served from its markup (web/Administration/_service.aspx).
    public class administration__service_aspx : global::Administration_service, System.Web.IHttpHandler {
        
        public administration__service_aspx() {
            this.AppRelativeVirtualPath = "~/Administration/_service.aspx";
        }
    }
}
