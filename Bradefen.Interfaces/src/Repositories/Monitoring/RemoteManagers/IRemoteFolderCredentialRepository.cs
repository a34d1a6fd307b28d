/*
 * Declares data access for entries that pair a remote folder with a remote credential. Reads and
 * deletes are keyed by the entry id, the folder id or the credential id, so either side of a
 * pairing can be queried or cleared. Save returns the stored entry and deletes report a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteFolderCredentialRepository : IBaseRepository
    {
        IList<IRemoteFolderCredential> GetAllRemoteFolderCredentials();
        IList<IRemoteFolderCredential> GetRemoteFolderCredentialByFolderId(int folderId);
        IList<IRemoteFolderCredential> GetRemoteFolderCredentialByCredentialId(int credentialId);
        IRemoteFolderCredential GetRemoteFolderCredentialById(int id);

        IRemoteFolderCredential SaveRemoteFolderCredential(IRemoteFolderCredential remoteFolderCredential);

        bool DeleteRemoteFolderCredentialById(int id);
        bool DeleteRemoteFolderCredentialByFolderId(int folderId);
        bool DeleteRemoteFolderCredentialByCredentialId(int credentialId);
    }
}
