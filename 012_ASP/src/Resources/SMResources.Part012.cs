// Two texts the self-service e-mail and user management pages name that no piece of Resources.SMResources
// holds; their values are the entries of the same names in 003_Resources/src/SMResources.resx.
namespace Resources {
    
    public partial class SMResources {
        
        /// <summary>
        ///   Looks up a localized string similar to The file format is not valid. Please choose a .csv file.
        /// </summary>
        public static string Admin_Asset_InvalidFileFormat {
            get {
                return ResourceManager.GetString("Admin_Asset_InvalidFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your changes have been saved.
        /// </summary>
        public static string AdminPage_Branding_ConfirmChangesSaved {
            get {
                return ResourceManager.GetString("AdminPage_Branding_ConfirmChangesSaved", resourceCulture);
            }
        }
    }
}
