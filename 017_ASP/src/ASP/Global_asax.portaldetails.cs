/*
 * Declares the runtime classes for the application object and the administration portal details
 * page. Each one derives from a code-behind base and adds only an empty public constructor, so all
 * behaviour comes from its base class.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public class Global_asax : System.Web.HttpApplication {
        
        public Global_asax() {
        }
    }
}
namespace ASP.administration {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// Inherits every control field, event handler and page method from
    /// Administration_portaldetails and overrides nothing.
    /// </summary>
    public class portaldetails : global::Administration_portaldetails {
        
        public portaldetails() {
        }
    }
}
