/*
 * Declares data access for remote folders: read all, by parent folder id, by customer id or by id,
 * and save returning the folder. Delete is offered only by id and reports a bool.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteFolderRepository : IBaseRepository
    {
        IList<IRemoteFolder> GetAllRemoteFolders();
        IList<IRemoteFolder> GetRemoteFolderByParentId(int folderParentId);
        IList<IRemoteFolder> GetRemoteFolderByCustomerId(int customerId);
        IRemoteFolder GetRemoteFolderById(int id);

        IRemoteFolder SaveRemoteFolder(IRemoteFolder remoteFolder);

        bool DeleteRemoteFolderById(int id);
    }
}
