/*
 * Declares data access for PuTTY metadata of remote connections: read all, by connection id or by
 * id, save returning the entry, and delete by id or by connection, each reporting a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemotePuttyMetadataRepository : IBaseRepository
    {
        IList<IRemotePuttyMetadata> GetAllRemotePuttyMetadatas();
        IList<IRemotePuttyMetadata> GetRemotePuttyMetadataByConnectionId(int connectionId);
        IRemotePuttyMetadata GetRemotePuttyMetadataById(int id);

        IRemotePuttyMetadata SaveRemotePuttyMetadata(IRemotePuttyMetadata remotePuttyMetadata);

        bool DeleteRemotePuttyMetadataById(int id);
        bool DeleteRemotePuttyMetadataByConnectionId(int connectionId);
    }
}
