// The resource manager of Resources.SMResources, which its property pieces call; it reads the
// embedded 003_Resources/src/SMResources.resx (web/Web.csproj gives it the logical name Resources.SMResources.resources).
namespace Resources {
    using System;
    
    
    public partial class SMResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.SMResources", typeof(SMResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

    }
}
