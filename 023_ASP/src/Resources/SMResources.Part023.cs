// Two texts the master page, default2 and the upload page name that no piece of Resources.SMResources
// holds; their values are the entries of the same names in 003_Resources/src/SMResources.resx.
namespace Resources {
    
    public partial class SMResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Administration
        /// </summary>
        public static string AdministrationPageHeaderText {
            get {
                return ResourceManager.GetString("AdministrationPageHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file was uploaded.
        /// </summary>
        public static string Admin_Asset_File_Uploaded {
            get {
                return ResourceManager.GetString("Admin_Asset_File_Uploaded", resourceCulture);
            }
        }
    }
}
