/*
 * Two private static methods each construct one page class and return it as object; the private
 * constructor keeps the holder class from being instantiated.
 */
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    
    
    internal class FastObjectFactory_app_web_avobux5m {
        
        private FastObjectFactory_app_web_avobux5m() {
        }
        
        private static object Create_ASP_managesites_aspx() {
            return new ASP.managesites_aspx();
        }
        
        private static object Create_ASP_noauth_aspx() {
            return new ASP.noauth_aspx();
        }
    }
}
