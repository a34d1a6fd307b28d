/*
 * Declares data access for remote credentials: read all, by owning connection id or by id, save
 * returning the credential, and delete either one by id or all of a connection, each reporting a
 * bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteCredentialRepository : IBaseRepository
    {
        IList<IRemoteCredential> GetAllRemoteCredentials();
        IList<IRemoteCredential> GetRemoteCredentialByConnectionId(int connectionId);
        IRemoteCredential GetRemoteCredentialById(int id);

        IRemoteCredential SaveRemoteCredential(IRemoteCredential remoteCredential);

        bool DeleteRemoteCredentialById(int id);
        bool DeleteRemoteCredentialByConnectionId(int connectionId);
    }
}
