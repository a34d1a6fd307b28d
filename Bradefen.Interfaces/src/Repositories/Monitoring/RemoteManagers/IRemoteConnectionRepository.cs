/*
 * Declares the data-access contract for remote connections. It offers list queries by remote type,
 * folder, device, customer, or folder and type together, plus a lookup by id and a save that hands
 * a connection back. Deletes run by the same keys, and each reports a bool. It extends
 * IBaseRepository.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Repositories.Monitoring.RemoteManagers
{
    public interface IRemoteConnectionRepository : IBaseRepository
    {
        IList<IRemoteConnection> GetAllRemoteConnection();
        /// <summary>
        /// The NonFolder variants sit beside the plain queries for all entries and for a customer,
        /// so callers choose whether folder entries are included.
        /// </summary>
        IList<IRemoteConnection> GetAllNonFolderRemoteConnection();
        IList<IRemoteConnection> GetRemoteConnectionByRemoteTypeId(int remoteTypeId);
        IList<IRemoteConnection> GetRemoteConnectionByFolderId(int folderId);
        IList<IRemoteConnection> GetRemoteConnectionByDeviceId(int deviceId);
        IList<IRemoteConnection> GetRemoteConnectionByCustomerId(int customerId);
        IList<IRemoteConnection> GetNonFolderRemoteConnectionByCustomerId(int customerId);
        IList<IRemoteConnection> GetRemoteConnectionByFolderIdTypeId(int folderId, int remoteTypeId);
        IRemoteConnection GetRemoteConnectionById(int id);

        /// <summary>
        /// Save returns an IRemoteConnection rather than void, so callers can continue with the
        /// instance the repository hands back.
        /// </summary>
        IRemoteConnection SaveRemoteConnection(IRemoteConnection remoteConnection);

        bool DeleteRemoteConnectionById(int id);
        bool DeleteRemoteConnectionByRemoteTypeId(int remoteTypeId);
        bool DeleteRemoteConnectionByFolderId(int folderId);
        bool DeleteRemoteConnectionByCustomerId(int customerId);
        bool DeleteRemoteConnectionByFolderIdTypeId(int folderId, int remoteTypeId);
    }
}
