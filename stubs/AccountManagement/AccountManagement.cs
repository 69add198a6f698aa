// Stand-in written for this project: the members of System.DirectoryServices.AccountManagement that
// this program calls (Mono ships none that works). Principals are looked up over LDAP through
// System.DirectoryServices (DirectoryEntry / DirectorySearcher), the way the real library does
// against a domain controller.
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine = 0,
        Domain = 1,
        ApplicationDirectory = 2
    }

    public enum IdentityType
    {
        SamAccountName = 0,
        Name = 1,
        UserPrincipalName = 2,
        DistinguishedName = 3,
        Sid = 4,
        Guid = 5
    }

    public class PrincipalContext : IDisposable
    {
        private readonly string _name;
        private readonly string _container;

        public PrincipalContext(ContextType contextType, string name) : this(contextType, name, null)
        {
        }

        /// <summary>
        /// contextType is ignored in this stub, and every context is searched over LDAP. In the
        /// real library, Machine reads the local machine's accounts instead.
        /// </summary>
        public PrincipalContext(ContextType contextType, string name, string container)
        {
            _name = name;
            _container = container;
        }

        /// <summary>
        /// The LDAP path of the search root: the server part of the name, then the container, or
        /// else the naming context a domain name stands for (example.local -> DC=example,DC=local).
        /// </summary>
        internal string RootPath
        {
            get
            {
                string name = _name ?? "";
                int slash = name.IndexOf('/');
                string server = slash >= 0 ? name.Substring(0, slash) : name;
                string dn = slash >= 0 ? name.Substring(slash + 1) : null;
                if (!string.IsNullOrEmpty(_container) && _container.Contains("="))
                    dn = _container;
                if (string.IsNullOrEmpty(dn))
                {
                    string host = server;
                    int colon = host.IndexOf(':');
                    if (colon >= 0)
                        host = host.Substring(0, colon);
                    System.Net.IPAddress ip;
                    if (host.Contains(".") && !System.Net.IPAddress.TryParse(host, out ip))
                        dn = "DC=" + string.Join(",DC=", host.Split('.'));
                }
                return "LDAP://" + server + (string.IsNullOrEmpty(dn) ? "" : "/" + dn);
            }
        }

        internal string ServerPath
        {
            get
            {
                string name = _name ?? "";
                int slash = name.IndexOf('/');
                return "LDAP://" + (slash >= 0 ? name.Substring(0, slash) : name) + "/";
            }
        }

        internal SearchResult FindOne(string filter)
        {
            using (DirectoryEntry root = new DirectoryEntry(RootPath))
            using (DirectorySearcher searcher = new DirectorySearcher(root, filter))
            {
                searcher.SearchScope = SearchScope.Subtree;
                return searcher.FindOne();
            }
        }

        internal static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        internal static string IdentityFilter(IdentityType type, string value)
        {
            string v = Escape(value);
            switch (type)
            {
                case IdentityType.Name: return "(cn=" + v + ")";
                case IdentityType.UserPrincipalName: return "(userPrincipalName=" + v + ")";
                case IdentityType.DistinguishedName: return "(distinguishedName=" + v + ")";
                // Sid and Guid fall through to a sAMAccountName match in this stub; the real
                // library searches those by the account's SID or GUID.
                default: return "(sAMAccountName=" + v + ")";
            }
        }

        public void Dispose()
        {
        }
    }

    public class Principal : IDisposable
    {
        internal PrincipalContext _context;
        internal string _path;
        private DirectoryEntry _entry;

        internal Principal(PrincipalContext context, string path)
        {
            _context = context;
            _path = path;
        }

        /// <summary>The directory entry of this principal.</summary>
        public object GetUnderlyingObject()
        {
            if (_entry == null)
                _entry = new DirectoryEntry(_path);
            return _entry;
        }

        internal static bool IsGroup(ICollection objectClasses)
        {
            foreach (object c in objectClasses)
            {
                string s = Convert.ToString(c);
                if (string.Equals(s, "group", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "groupOfNames", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        public void Dispose()
        {
            if (_entry != null)
            {
                _entry.Dispose();
                _entry = null;
            }
        }
    }

    public class UserPrincipal : Principal
    {
        internal UserPrincipal(PrincipalContext context, string path) : base(context, path)
        {
        }

        /// <summary>
        /// With several matches this stub returns the first. The real FindByIdentity throws
        /// MultipleMatchesException instead.
        /// </summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            SearchResult result = context.FindOne("(&(objectClass=person)" + PrincipalContext.IdentityFilter(identityType, identityValue) + ")");
            return result == null ? null : new UserPrincipal(context, result.Path);
        }
    }

    public class GroupPrincipal : Principal
    {
        internal GroupPrincipal(PrincipalContext context, string path) : base(context, path)
        {
        }

        /// <summary>Finds a group by its account name, common name or distinguished name.</summary>
        public static GroupPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            string v = PrincipalContext.Escape(identityValue);
            SearchResult result = context.FindOne("(&(|(objectClass=group)(objectClass=groupOfNames))(|(sAMAccountName=" + v + ")(cn=" + v + ")(distinguishedName=" + v + ")))");
            return result == null ? null : new GroupPrincipal(context, result.Path);
        }

        /// <summary>The members of the group; with recursive, the users of nested groups in place of those groups.</summary>
        public PrincipalSearchResult<Principal> GetMembers(bool recursive)
        {
            var members = new List<Principal>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            AddMembers(_path, recursive, members, seen);
            return new PrincipalSearchResult<Principal>(members);
        }

        private void AddMembers(string groupPath, bool recursive, List<Principal> members, HashSet<string> seen)
        {
            using (DirectoryEntry group = new DirectoryEntry(groupPath))
            {
                foreach (object m in group.Properties["member"])
                {
                    string dn = Convert.ToString(m);
                    if (!seen.Add(dn))
                        continue;
                    string path = _context.ServerPath + dn;
                    bool isGroup;
                    using (DirectoryEntry entry = new DirectoryEntry(path))
                        isGroup = IsGroup(entry.Properties["objectClass"]);
                    if (isGroup && recursive)
                        AddMembers(path, true, members, seen);
                    else if (isGroup)
                        members.Add(new GroupPrincipal(_context, path));
                    else
                        members.Add(new UserPrincipal(_context, path));
                }
            }
        }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>
    {
        private readonly List<T> _items;

        internal PrincipalSearchResult(List<T> items)
        {
            _items = items;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
