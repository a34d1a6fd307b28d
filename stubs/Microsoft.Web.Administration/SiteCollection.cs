// Stand-in for Microsoft.Web.Administration.SiteCollection (IIS management API): the sites of one
// ServerManager.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public sealed class SiteCollection : IEnumerable<Site>
    {
        private readonly List<Site> _sites;

        internal SiteCollection(IEnumerable<Site> sites)
        {
            _sites = new List<Site>(sites);
        }

        /// <summary>
        /// This stub ignores physicalPath, which IIS's Add makes the site's root folder.
        /// </summary>
        public Site Add(string name, string bindingInformation, string physicalPath, byte[] certificateHash)
        {
            var site = new Site(name, new Binding(bindingInformation, certificateHash));
            _sites.Add(site);
            return site;
        }

        public void Remove(Site element)
        {
            _sites.Remove(element);
        }

        public IEnumerator<Site> GetEnumerator() => _sites.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
