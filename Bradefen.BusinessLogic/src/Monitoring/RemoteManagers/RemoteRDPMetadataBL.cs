using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Monitoring.RemoteManagers;

namespace Bradefen.BusinessLogic.Monitoring.RemoteManagers
{
    /// <summary>
    /// Business-layer front for RemoteRDPMetadataRepository. Each method awaits one repository call
    /// and returns its result unchanged, with no checks on ids or results.
    /// </summary>
    public class RemoteRDPMetadataBL : BaseBL
    {
        private readonly RemoteRDPMetadataRepository _repository;

        public RemoteRDPMetadataBL(DAOSession session) : base(session)
        {
            // Fetched once into a readonly field, so every call on this object uses the same DAO
            // instance.
            _repository = Session.GetDAO<RemoteRDPMetadataRepository>();
        }

        /// <summary>
        /// Returns all remote rdp metadatas
        /// </summary>
        /// <returns>List of remote rdp metadatas</returns>
        public async Task<IEnumerable<RemoteRDPMetadata>> GetAllRemoteRDPMetadatas()
        {
            return await _repository.GetAllRemoteRDPMetadatas();
        }

        /// <summary>
        /// Returns the remote rdp metadata by its connection identifier
        /// </summary>
        /// <param name="connectionId">connection primary key</param>
        /// <returns>list of remote rdp metadata</returns>
        public async Task<IEnumerable<RemoteRDPMetadata>> GetRemoteRDPMetadataByConnectionId(int connectionId)
        {
            // The result is a sequence. Nothing here limits a connection to a single metadata
            // entry.
            return await _repository.GetRemoteRDPMetadataByConnectionId(connectionId);
        }

        /// <summary>
        /// Returns the remote rdp metadata by its id
        /// </summary>
        /// <param name="Id">The id of the remote rdp metadata</param>
        /// <returns>single instance of remote rdp metadata</returns>
        public async Task<RemoteRDPMetadata> GetRemoteRDPMetadataById(int Id)
        {
            return await _repository.GetRemoteRDPMetadataById(Id);
        }

        /// <summary>
        /// Save the instance of remote rdp metadata into database
        /// </summary>
        /// <param name="remoteRDPMetadata"> new or updated instance of remote rdp metadata</param>
        public async Task<RemoteRDPMetadata> SaveRemoteRDPMetadata(RemoteRDPMetadata remoteRDPMetadata)
        {
            return await _repository.SaveRemoteRDPMetadata(remoteRDPMetadata);
        }

        /// <summary>
        /// Deletes the remote rdp metadata by its primary key value
        /// </summary>
        /// <param name="Id">remote rdp metadata primary key</param>
        public async Task<bool> DeleteRemoteRDPMetadataById(int Id)
        {
            return await _repository.DeleteRemoteRDPMetadataById(Id);
        }

        /// <summary>
        /// Deletes the remote rdp metadata by its connection value
        /// </summary>
        /// <param name="connectionId">connection primary key</param>
        public async Task<bool> DeleteRemoteRDPMetadataByConnectionId(int connectionId)
        {
            // This does not remove local drives tied to the deleted metadata.
            // RemoteRDPLocalDriveBL deletes those by metadata id.
            return await _repository.DeleteRemoteRDPMetadataByConnectionId(connectionId);
        }
    }
}
