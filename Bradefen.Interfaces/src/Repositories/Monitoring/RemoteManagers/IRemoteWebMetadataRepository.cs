/*
 * Declares data access for web metadata of remote connections: read all, by connection id or by
 * id, save returning the entry, and delete by id or by connection, each reporting a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteWebMetadataRepository : IBaseRepository
    {
        IList<IRemoteWebMetadata> GetAllRemoteWebMetadatas();
        IList<IRemoteWebMetadata> GetRemoteWebMetadataByConnectionId(int connectionId);
        IRemoteWebMetadata GetRemoteWebMetadataById(int id);

        IRemoteWebMetadata SaveRemoteWebMetadata(IRemoteWebMetadata remoteWebMetadata);

        bool DeleteRemoteWebMetadataById(int id);
        bool DeleteRemoteWebMetadataByConnectionId(int connectionId);
    }
}
