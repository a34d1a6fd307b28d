/*
 * Declares data access for external applications attached to remote connections: read all, by
 * connection id or by id, save returning the entry, and delete by id or by connection, each
 * reporting a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteExternalAppRepository : IBaseRepository
    {
        IList<IRemoteExternalApp> GetAllRemoteExternalApps();
        IList<IRemoteExternalApp> GetRemoteExternalAppByConnectionId(int connectionId);
        IRemoteExternalApp GetRemoteExternalAppById(int id);

        IRemoteExternalApp SaveRemoteExternalApp(IRemoteExternalApp remoteExternalApp);

        bool DeleteRemoteExternalAppById(int id);
        bool DeleteRemoteExternalAppByConnectionId(int connectionId);
    }
}
