/*
 * Declares data access for RDP metadata of remote connections: read all, by connection id or by
 * id, save returning the entry, and delete by id or by connection, each reporting a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteRDPMetadataRepository : IBaseRepository
    {
        IList<IRemoteRDPMetadata> GetAllRemoteRDPMetadatas();
        IList<IRemoteRDPMetadata> GetRemoteRDPMetadataByConnectionId(int connectionId);
        IRemoteRDPMetadata GetRemoteRDPMetadataById(int id);

        IRemoteRDPMetadata SaveRemoteRDPMetadata(IRemoteRDPMetadata remoteRDPMetadata);

        bool DeleteRemoteRDPMetadataById(int id);
        bool DeleteRemoteRDPMetadataByConnectionId(int connectionId);
    }
}
