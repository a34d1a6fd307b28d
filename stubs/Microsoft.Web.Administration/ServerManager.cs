// Stand-in for Microsoft.Web.Administration.ServerManager (IIS management API): the IIS host of this
// process kept in memory. Each manager works on its own copy of the sites until CommitChanges.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager : IDisposable
    {
        private static readonly object Sync = new object();
        private static List<Site> _committedSites = new List<Site>();

        public ServerManager()
        {
            lock (Sync)
                Sites = new SiteCollection(_committedSites);
        }

        public SiteCollection Sites { get; }

        public void CommitChanges()
        {
            lock (Sync)
                _committedSites = Sites.ToList();
        }

        public void Dispose()
        {
        }
    }
}
