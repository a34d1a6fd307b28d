using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Monitoring.RemoteManagers;

namespace Bradefen.BusinessLogic.Monitoring.RemoteManagers
{
    /// <summary>
    /// Business-layer front for RemoteVNCMetadataRepository. Each method awaits one repository call
    /// and returns its result unchanged, with no checks on ids or results.
    /// </summary>
    public class RemoteVNCMetadataBL : BaseBL
    {
        private readonly RemoteVNCMetadataRepository _repository;

        public RemoteVNCMetadataBL(DAOSession session) : base(session)
        {
            // Fetched once into a readonly field, so every call on this object uses the same DAO
            // instance.
            _repository = Session.GetDAO<RemoteVNCMetadataRepository>();
        }

        /// <summary>
        /// Returns all remote vnc metadatas
        /// </summary>
        /// <returns>List of remote vnc metadatas</returns>
        public async Task<IEnumerable<RemoteVNCMetadata>> GetAllRemoteVNCMetadatas()
        {
            return await _repository.GetAllRemoteVNCMetadatas();
        }

        /// <summary>
        /// Returns the remote vnc metadata by its connection identifier
        /// </summary>
        /// <param name="connectionId">connection primary key</param>
        /// <returns>list of remote vnc metadata</returns>
        public async Task<IEnumerable<RemoteVNCMetadata>> GetRemoteVNCMetadataByConnectionId(int connectionId)
        {
            // The result is a sequence. Nothing here limits a connection to a single VNC metadata
            // entry.
            return await _repository.GetRemoteVNCMetadataByConnectionId(connectionId);
        }

        /// <summary>
        /// Returns the remote vnc metadata by its id
        /// </summary>
        /// <param name="Id">The id of the remote vnc metadata</param>
        /// <returns>single instance of remote vnc metadata</returns>
        public async Task<RemoteVNCMetadata> GetRemoteVNCMetadataById(int Id)
        {
            return await _repository.GetRemoteVNCMetadataById(Id);
        }

        /// <summary>
        /// Save the instance of remote vnc metadata into database
        /// </summary>
        /// <param name="remoteVNCMetadata"> new or updated instance of remote vnc metadata</param>
        public async Task<RemoteVNCMetadata> SaveRemoteVNCMetadata(RemoteVNCMetadata remoteVNCMetadata)
        {
            return await _repository.SaveRemoteVNCMetadata(remoteVNCMetadata);
        }

        /// <summary>
        /// Deletes the remote vnc metadata by its primary key value
        /// </summary>
        /// <param name="Id">remote vnc metadata primary key</param>
        public async Task<bool> DeleteRemoteVNCMetadataById(int Id)
        {
            return await _repository.DeleteRemoteVNCMetadataById(Id);
        }

        /// <summary>
        /// Deletes the remote vnc metadata by its connection value
        /// </summary>
        /// <param name="connectionId">connection primary key</param>
        public async Task<bool> DeleteRemoteVNCMetadataByConnectionId(int connectionId)
        {
            // RemoteConnectionBL's delete methods do not call this, so removing a connection there
            // leaves its VNC metadata to be deleted here.
            return await _repository.DeleteRemoteVNCMetadataByConnectionId(connectionId);
        }
    }
}
