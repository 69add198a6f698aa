// Three texts the policies page's import table names that no piece of Resources.SMResources holds; their
// values are the entries of the same names in 003_Resources/src/SMResources.resx (the key's words).
namespace Resources {
    
    public partial class SMResources {
        
        public static string Admin_Asset_CSV_Column_Names {
            get {
                return ResourceManager.GetString("Admin_Asset_CSV_Column_Names", resourceCulture);
            }
        }
        
        public static string Admin_Asset_Garlavo_Column_Names {
            get {
                return ResourceManager.GetString("Admin_Asset_Garlavo_Column_Names", resourceCulture);
            }
        }
        
        public static string Admin_Asset_Key_Columns {
            get {
                return ResourceManager.GetString("Admin_Asset_Key_Columns", resourceCulture);
            }
        }
    }
}
