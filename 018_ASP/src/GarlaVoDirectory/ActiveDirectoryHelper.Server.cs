using System;
using System.Collections.Generic;
using System.Configuration;

namespace GarlaVoDirectory
{
    /// <summary>The Active Directory server and domain of this host, from the application's AD settings (ADServer, ADDomain).</summary>
    public static partial class ActiveDirectoryHelper
    {
        /// <summary>The address of the first server the ADServer setting lists; empty when none is set.</summary>
        public static string GetServerIP()
        {
            string servers = ConfigurationManager.AppSettings["ADServer"];
            if (string.IsNullOrEmpty(servers))
                return string.Empty;
            return servers.Split(',')[0].Trim();
        }

        /// <summary>The domains to choose from: the domain the server is in (ADDomain) when inDomain, else none.</summary>
        public static List<string> GetDomainsList(bool inDomain)
        {
            List<string> domains = new List<string>();
            string domain = ConfigurationManager.AppSettings["ADDomain"];
            if (inDomain && !string.IsNullOrEmpty(domain))
                domains.Add(domain);
            return domains;
        }
    }
}
