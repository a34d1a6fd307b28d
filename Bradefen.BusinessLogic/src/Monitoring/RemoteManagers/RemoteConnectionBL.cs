using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Monitoring.RemoteManagers;

namespace Bradefen.BusinessLogic.Monitoring.RemoteManagers
{
    /// <summary>
    /// Business-layer front for RemoteConnectionRepository. Every method awaits one repository call
    /// and returns its result unchanged. Nothing here validates, filters or retries, so ids of zero
    /// or below reach the repository as given.
    /// </summary>
    public class RemoteConnectionBL : BaseBL
    {
        private readonly RemoteConnectionRepository _repository;

        public RemoteConnectionBL(DAOSession session) : base(session)
        {
            // The repository is fetched once and kept in a readonly field, so every call on this
            // object goes through the same DAO instance.
            _repository = Session.GetDAO<RemoteConnectionRepository>();
        }

        /// <summary>
        /// Returns all remote connections
        /// </summary>
        /// <returns>List of remote connections</returns>
        public async Task<IEnumerable<RemoteConnection>> GetAllRemoteConnections()
        {
            // Awaiting here rather than returning the task keeps this method in the stack trace
            // when the repository call throws.
            return await _repository.GetAllRemoteConnection();
        }

        /// <summary>
        /// Returns only non-folder remote connections
        /// </summary>
        /// <returns>List of non-folder remote connections</returns>
        public async Task<IEnumerable<RemoteConnection>> GetAllNonFolderRemoteConnection()
        {
            return await _repository.GetAllNonFolderRemoteConnection();
        }

        /// <summary>
        /// Returns the remote connection by its remote type identifier
        /// </summary>
        /// <param name="remoteTypeId">remote type primary key</param>
        /// <returns>list of remote connection</returns>
        public async Task<IEnumerable<RemoteConnection>> GetRemoteConnectionByRemoteTypeId(int remoteTypeId)
        {
            return await _repository.GetRemoteConnectionByRemoteTypeId(remoteTypeId);
        }

        /// <summary>
        /// Returns the remote connection by its folder identifier
        /// </summary>
        /// <param name="folderId">folder primary key</param>
        /// <returns>list of remote connection</returns>
        public async Task<IList<RemoteConnection>> GetRemoteConnectionByFolderId(int folderId)
        {
            // The folder, device, customer and folder-and-type lookups return IList, unlike the
            // by-type lookup. Callers may rely on indexing and Count, so the repository signatures
            // must keep that type.
            return await _repository.GetRemoteConnectionByFolderId(folderId);
        }

        /// <summary>
        /// Returns the remote connection by its device identifier
        /// </summary>
        /// <param name="deviceId">device primary key</param>
        /// <returns>list of remote connection</returns>
        public async Task<IList<RemoteConnection>> GetRemoteConnectionByDeviceId(int deviceId)
        {
            return await _repository.GetRemoteConnectionByDeviceId(deviceId);
        }

        /// <summary>
        /// Returns the remote connection by its customer identifier
        /// </summary>
        /// <param name="customerId">customer primary key</param>
        /// <returns>list of remote connection</returns>
        public async Task<IList<RemoteConnection>> GetRemoteConnectionByCustomerId(int customerId)
        {
            return await _repository.GetRemoteConnectionByCustomerId(customerId);
        }

        /// <summary>
        /// Returns non-folder remote connections by customer identifier
        /// </summary>
        /// <param name="customerId">customer primary key</param>
        /// <returns>list of non-folder remote connections</returns>
        public async Task<IList<RemoteConnection>> GetNonFolderRemoteConnectionByCustomerId(int customerId)
        {
            return await _repository.GetNonFolderRemoteConnectionByCustomerId(customerId);
        }

        /// <summary>
        /// Returns the remote connection by its folder and remote type identifier
        /// </summary>
        /// <param name="folderId">folder primary key</param>
        /// <param name="remoteTypeId">remote type primary key</param>
        /// <returns>list of remote connection</returns>
        public async Task<IList<RemoteConnection>> GetRemoteConnectionByFolderIdTypeId(int folderId, int remoteTypeId)
        {
            return await _repository.GetRemoteConnectionByFolderIdTypeId(folderId, remoteTypeId);
        }

        /// <summary>
        /// Returns the remote connection by its id
        /// </summary>
        /// <param name="Id">The id of the remote connection</param>
        /// <returns>single instance of remote connection</returns>
        public async Task<RemoteConnection> GetRemoteConnectionById(int Id)
        {
            // Nothing checks the result here, so an id with no matching row yields whatever the
            // repository returns for it.
            return await _repository.GetRemoteConnectionById(Id);
        }

        /// <summary>
        /// Save the instance of remote connection into database
        /// </summary>
        /// <param name="remoteConnection"> new or updated instance of remote connection</param>
        public async Task<RemoteConnection> SaveRemoteConnection(RemoteConnection remoteConnection)
        {
            // Callers should keep the returned object. It comes from the repository and need not
            // be the instance passed in.
            return await _repository.SaveRemoteConnection(remoteConnection);
        }

        /// <summary>
        /// Deletes the remote connection by its primary key value
        /// </summary>
        /// <param name="Id">remote connection primary key</param>
        public async Task<bool> DeleteRemoteConnectionById(int Id)
        {
            // Only connections are handled in this class. Credentials and RDP or VNC metadata tied
            // to a connection go through their own business classes, and no delete here calls
            // them.
            return await _repository.DeleteRemoteConnectionById(Id);
        }

        /// <summary>
        /// Deletes the remote connection by its remote type value
        /// </summary>
        /// <param name="remoteTypeId">remote type primary key</param>
        public async Task<bool> DeleteRemoteConnectionByRemoteTypeId(int remoteTypeId)
        {
            return await _repository.DeleteRemoteConnectionByRemoteTypeId(remoteTypeId);
        }

        /// <summary>
        /// Deletes the remote connection by its folder value
        /// </summary>
        /// <param name="folderId">folder primary key</param>
        public async Task<bool> DeleteRemoteConnectionByFolderId(int folderId)
        {
            // The bool is passed on exactly as the repository reports it. This class gives false
            // no meaning of its own.
            return await _repository.DeleteRemoteConnectionByFolderId(folderId);
        }

        /// <summary>
        /// Deletes the remote connection by its customer value
        /// </summary>
        /// <param name="customerId">customer primary key</param>
        public async Task<bool> DeleteRemoteConnectionByCustomerId(int customerId)
        {
            return await _repository.DeleteRemoteConnectionByCustomerId(customerId);
        }

        /// <summary>
        /// Deletes the remote connection by its folder and remote type value
        /// </summary>
        /// <param name="folderId">folder primary key</param>
        /// <param name="remoteTypeId">remote type primary key</param>
        public async Task<bool> DeleteRemoteConnectionByFolderIdTypeId(int folderId, int remoteTypeId)
        {
            return await _repository.DeleteRemoteConnectionByFolderIdTypeId(folderId, remoteTypeId);
        }
    }
}
