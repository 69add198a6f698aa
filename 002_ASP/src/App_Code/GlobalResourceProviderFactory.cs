using System;
using System.Globalization;
using System.Resources;
using System.Web.Compilation;

/// <summary>
/// Serves GetGlobalResourceObject("SMResources", key) of the pages from the resources embedded in this assembly
/// (web.config: globalization/resourceProviderFactoryType), as the site has no App_GlobalResources folder.
/// </summary>
public class GlobalResourceProviderFactory : ResourceProviderFactory
{
    public override IResourceProvider CreateGlobalResourceProvider(String classKey)
    {
        // markup's <%$ Resources:SMResources, key %> comes as "Resources.SMResources" under Mono
        // (and as "Resources.Resources.SMResources" for a compiled page's GetGlobalResourceObject("SMResources", …)):
        // the class is the last part of the key
        String name = "Resources." + classKey.Substring(classKey.LastIndexOf('.') + 1);
        return new Provider(new ResourceManager(name, typeof(GlobalResourceProviderFactory).Assembly));
    }

    public override IResourceProvider CreateLocalResourceProvider(String virtualPath)
    {
        return new Provider(null);
    }

    private class Provider : IResourceProvider
    {
        private readonly ResourceManager manager;

        public Provider(ResourceManager manager)
        {
            this.manager = manager;
        }

        public object GetObject(String resourceKey, CultureInfo culture)
        {
            return manager == null ? null : manager.GetObject(resourceKey, culture);
        }

        public IResourceReader ResourceReader
        {
            get { return null; }
        }
    }
}
