/*
 * Wraps a GenericDAO for RemoteConnection rows bound to the session passed in. Each lookup hands
 * GenericDAO.GetList a filter on one or two key columns. Each delete hands GenericDAO.Delete a
 * filter and turns the returned count into a bool that is true when the count is above zero. The
 * folder-aware lookups compare RemoteTypeI3D with the FolderType constant.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.Data.WebServices.Monitoring.RemoteManagers;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Monitoring.RemoteManagers
{
    /// <summary>
    /// Reads, saves and deletes the remote connections; a delete tells whether a row was removed.
    /// An entry without a remote type (RemoteTypes.None) is a folder entry: the non-folder lookups leave it out.
    /// </summary>
    public class RemoteConnectionRepository : BaseDAO
    {
        /// <summary>
        /// The folder marker is held as an int so that the filters can compare it directly with the
        /// integer RemoteTypeI3D column.
        /// </summary>
        private const int FolderType = (int)RemoteManagerEnumClass.RemoteTypes.None;

        /// <summary>
        /// Created once in the constructor from the same session that the base class receives, so
        /// reads and writes go through that session.
        /// </summary>
        private readonly GenericDAO<RemoteConnection> _dao;

        public RemoteConnectionRepository(ISession session) : base(session)
        {
            _dao = new GenericDAO<RemoteConnection>(session);
        }

        public Task<IList<RemoteConnection>> GetAllRemoteConnection() => _dao.GetList();

        /// <summary>
        /// Returns every entry whose type is not FolderType, across all folders and customers.
        /// </summary>
        public Task<IList<RemoteConnection>> GetAllNonFolderRemoteConnection() => _dao.GetList(f => f.RemoteTypeI3D != FolderType);

        public Task<IList<RemoteConnection>> GetRemoteConnectionByRemoteTypeId(int remoteTypeId) => _dao.GetList(f => f.RemoteTypeI3D == remoteTypeId);

        /// <summary>
        /// Unlike the NonFolder lookups, this filter returns folder entries as well as connections.
        /// </summary>
        public Task<IList<RemoteConnection>> GetRemoteConnectionByFolderId(int folderId) => _dao.GetList(f => f.FolderI3D == folderId);

        public Task<IList<RemoteConnection>> GetRemoteConnectionByDeviceId(int deviceId) => _dao.GetList(f => f.DeviceI3D == deviceId);

        public Task<IList<RemoteConnection>> GetRemoteConnectionByCustomerId(int customerId) => _dao.GetList(f => f.CustomerI3D == customerId);

        /// <summary>
        /// Combines the customer filter and the folder exclusion in one condition.
        /// </summary>
        public Task<IList<RemoteConnection>> GetNonFolderRemoteConnectionByCustomerId(int customerId) =>
            _dao.GetList(f => f.CustomerI3D == customerId && f.RemoteTypeI3D != FolderType);

        public Task<IList<RemoteConnection>> GetRemoteConnectionByFolderIdTypeId(int folderId, int remoteTypeId) =>
            _dao.GetList(f => f.FolderI3D == folderId && f.RemoteTypeI3D == remoteTypeId);

        public Task<RemoteConnection> GetRemoteConnectionById(int id) => _dao.GetById(id);

        public Task<RemoteConnection> SaveRemoteConnection(RemoteConnection entity) => _dao.SaveOrUpdate(entity);

        /// <summary>
        /// The count from Delete is compared with zero, so a count of zero gives false instead of
        /// an error.
        /// </summary>
        public async Task<bool> DeleteRemoteConnectionById(int id) => await _dao.Delete(f => f.I3D == id) > 0;

        public async Task<bool> DeleteRemoteConnectionByRemoteTypeId(int remoteTypeId) => await _dao.Delete(f => f.RemoteTypeI3D == remoteTypeId) > 0;

        /// <summary>
        /// Returns true as soon as at least one matching row was removed, however many there were.
        /// </summary>
        public async Task<bool> DeleteRemoteConnectionByFolderId(int folderId) => await _dao.Delete(f => f.FolderI3D == folderId) > 0;

        public async Task<bool> DeleteRemoteConnectionByCustomerId(int customerId) => await _dao.Delete(f => f.CustomerI3D == customerId) > 0;

        public async Task<bool> DeleteRemoteConnectionByFolderIdTypeId(int folderId, int remoteTypeId) =>
            await _dao.Delete(f => f.FolderI3D == folderId && f.RemoteTypeI3D == remoteTypeId) > 0;
    }
}
