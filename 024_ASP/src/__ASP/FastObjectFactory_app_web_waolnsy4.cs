/*
 * Groups static methods that each build one page class with new and return it as object. The
 * private constructor prevents instances of the factory itself, so its methods can only be reached
 * statically.
 */
namespace __ASP {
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
    using System.Data.Linq;
    using MySql.Data.MySqlClient;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_waolnsy4 
    /// </summary>
    internal class FastObjectFactory_app_web_waolnsy4 {
        
        /// <summary>
        /// Private and empty, so the type serves only as a holder for its static creators.
        /// </summary>
        private FastObjectFactory_app_web_waolnsy4() {
        }
        
        /// <summary>
        /// Create_ASP_smerror_aspx 
        /// </summary>
        private static object Create_ASP_smerror_aspx() {
            // Returning object gives every creator the same parameterless signature.
            return new ASP.smerror_aspx();
        }
        
        /// <summary>
        /// Create_ASP_sessionend_aspx 
        /// </summary>
        private static object Create_ASP_sessionend_aspx() {
            return new ASP.sessionend_aspx();
        }
        
        /// <summary>
        /// Create_ASP_administration_aspx 
        /// </summary>
        private static object Create_ASP_administration_aspx() {
            // Builds a new administration page on each call, so no instance is shared between
            // requests.
            return new ASP.administration_aspx();
        }
    }
}
