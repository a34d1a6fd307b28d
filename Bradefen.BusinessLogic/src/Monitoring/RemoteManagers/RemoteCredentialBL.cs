using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Monitoring.RemoteManagers;

namespace Bradefen.BusinessLogic.Monitoring.RemoteManagers
{
    /// <summary>
    /// Business-layer front for RemoteCredentialRepository. Each method awaits one repository call
    /// and returns its result unchanged, without checking ids or results.
    /// </summary>
    public class RemoteCredentialBL : BaseBL
    {
        private readonly RemoteCredentialRepository _repository;

        public RemoteCredentialBL(DAOSession session) : base(session)
        {
            // Fetched once into a readonly field, so all calls on this object use the same DAO
            // instance.
            _repository = Session.GetDAO<RemoteCredentialRepository>();
        }

        /// <summary>
        /// Returns all remote credentials
        /// </summary>
        /// <returns>List of remote credentials</returns>
        public async Task<IEnumerable<RemoteCredential>> GetAllRemoteCredentials()
        {
            return await _repository.GetAllRemoteCredentials();
        }

        /// <summary>
        /// Returns the remote credential by its connection identifier
        /// </summary>
        /// <param name="connectionId">connection primary key</param>
        /// <returns>list of remote credential</returns>
        public async Task<IEnumerable<RemoteCredential>> GetRemoteCredentialByConnectionId(int connectionId)
        {
            // For a connection with no credentials, the caller gets whatever the repository
            // returns. Nothing here turns that into an empty list or an error.
            return await _repository.GetRemoteCredentialByConnectionId(connectionId);
        }

        /// <summary>
        /// Returns the remote credential by its id
        /// </summary>
        /// <param name="Id">The id of the remote credential</param>
        /// <returns>single instance of remote credential</returns>
        public async Task<RemoteCredential> GetRemoteCredentialById(int Id)
        {
            return await _repository.GetRemoteCredentialById(Id);
        }

        /// <summary>
        /// Save the instance of remote credential into database
        /// </summary>
        /// <param name="remoteCredential"> new or updated instance of remote credential</param>
        public async Task<RemoteCredential> SaveRemoteCredential(RemoteCredential remoteCredential)
        {
            return await _repository.SaveRemoteCredential(remoteCredential);
        }

        /// <summary>
        /// Deletes the remote credential by its primary key value
        /// </summary>
        /// <param name="Id">remote credential primary key</param>
        public async Task<bool> DeleteRemoteCredentialById(int Id)
        {
            return await _repository.DeleteRemoteCredentialById(Id);
        }

        /// <summary>
        /// Deletes the remote credential by its connection value
        /// </summary>
        /// <param name="connectionId">connection primary key</param>
        public async Task<bool> DeleteRemoteCredentialByConnectionId(int connectionId)
        {
            // RemoteConnectionBL's delete methods do not call this, so removing a connection there
            // leaves its credentials to be deleted here.
            return await _repository.DeleteRemoteCredentialByConnectionId(connectionId);
        }
    }
}
