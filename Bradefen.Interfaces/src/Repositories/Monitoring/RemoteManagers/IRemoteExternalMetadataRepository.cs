/*
 * Declares data access for external metadata of remote connections: read all, by connection id or
 * by id, save returning the entry, and delete by id or by connection. Unlike its sibling
 * repositories it does not extend IBaseRepository.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteExternalMetadataRepository
    {
        IList<IRemoteExternalMetadata> GetAllRemoteExternalMetadatas();
        IList<IRemoteExternalMetadata> GetRemoteExternalMetadataByConnectionId(int connectionId);
        IRemoteExternalMetadata GetRemoteExternalMetadataById(int id);

        IRemoteExternalMetadata SaveRemoteExternalMetadata(IRemoteExternalMetadata remoteExternalMetadata);

        bool DeleteRemoteExternalMetadataById(int id);
        bool DeleteRemoteExternalMetadataByConnectionId(int connectionId);
    }
}
