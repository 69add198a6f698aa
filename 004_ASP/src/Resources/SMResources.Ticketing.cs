// Two texts the ticket pages name that no piece of Resources.SMResources holds; their values are the
// entries of the same names in web/App_GlobalResources/SMResources.resx.
namespace Resources {
    
    public partial class SMResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Priority
        /// </summary>
        public static string Admin_TixAndEvts_PriorityText {
            get {
                return ResourceManager.GetString("Admin_TixAndEvts_PriorityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Time Ranges
        /// </summary>
        public static string ActiveTimeRangesText {
            get {
                return ResourceManager.GetString("ActiveTimeRangesText", resourceCulture);
            }
        }
    }
}
