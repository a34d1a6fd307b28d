/*
 * Declares data access for VNC metadata of remote connections: read all, by connection id or by
 * id, save returning the entry, and delete by id or by connection, each reporting a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteVNCMetadataRepository : IBaseRepository
    {
        IList<IRemoteVNCMetadata> GetAllRemoteVNCMetadatas();
        IList<IRemoteVNCMetadata> GetRemoteVNCMetadataByConnectionId(int connectionId);
        IRemoteVNCMetadata GetRemoteVNCMetadataById(int id);

        IRemoteVNCMetadata SaveRemoteVNCMetadata(IRemoteVNCMetadata remoteVNCMetadata);

        bool DeleteRemoteVNCMetadataById(int id);
        bool DeleteRemoteVNCMetadataByConnectionId(int connectionId);
    }
}
