// The text the policy invoices page's payment import table names that no piece of Resources.SMResources holds;
// its value is the entry of the same name in 003_Resources/src/SMResources.resx (the key's words).
namespace Resources {
    
    public partial class SMResources {
        
        public static string Admin_Asset_Syam_Column_Names {
            get {
                return ResourceManager.GetString("Admin_Asset_Syam_Column_Names", resourceCulture);
            }
        }
    }
}
