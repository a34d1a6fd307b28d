// Stand-in for Microsoft.Web.Administration.Site, Binding, ApplicationDefaults and
// SiteTraceFailedRequestsLogging (IIS management API): a site held in memory with its bindings.
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public sealed class Site
    {
        internal Site(string name, Binding binding)
        {
            Name = name;
            Bindings = new List<Binding> { binding };
        }

        public string Name { get; }

        /// <summary>
        /// This stub holds only the one binding that Add was given, as a read-only list; IIS's
        /// Site.Bindings is a BindingCollection that can be added to.
        /// </summary>
        public IReadOnlyList<Binding> Bindings { get; }

        public ApplicationDefaults ApplicationDefaults { get; } = new ApplicationDefaults();

        public SiteTraceFailedRequestsLogging TraceFailedRequestsLogging { get; } = new SiteTraceFailedRequestsLogging();
    }

    public sealed class Binding
    {
        // bindingInformation has the IIS form "address:port:host", e.g. "*:443:www.example".
        internal Binding(string bindingInformation, byte[] certificateHash)
        {
            string[] parts = bindingInformation.Split(':', 3);
            Host = parts.Length == 3 ? parts[2] : string.Empty;
            CertificateHash = certificateHash;
        }

        public string Host { get; }

        public byte[] CertificateHash { get; }
    }

    public sealed class ApplicationDefaults
    {
        public string ApplicationPoolName { get; set; }
    }

    public sealed class SiteTraceFailedRequestsLogging
    {
        public bool Enabled { get; set; }

        public string Directory { get; set; }
    }
}
