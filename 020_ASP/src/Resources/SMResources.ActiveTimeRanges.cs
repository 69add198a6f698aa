namespace Resources {
    // A text the Chromebook details of the asset, server and ticket pages call and no designer piece
    // of the first commit holds; its value is in App_GlobalResources/SMResources.resx.
    public partial class SMResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Active Time Ranges.
        /// </summary>
        public static string ActiveTimeRangesText {
            get {
                return ResourceManager.GetString("ActiveTimeRangesText", resourceCulture);
            }
        }
    }
}
