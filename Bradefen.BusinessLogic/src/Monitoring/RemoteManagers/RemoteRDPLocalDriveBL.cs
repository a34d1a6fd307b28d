using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Monitoring.RemoteManagers;

namespace Bradefen.BusinessLogic.Monitoring.RemoteManagers
{
    /// <summary>
    /// Business-layer front for RemoteRDPLocalDriveRepository. Each method awaits one repository
    /// call and returns its result unchanged, with no checks on ids or results.
    /// </summary>
    public class RemoteRDPLocalDriveBL : BaseBL
    {
        private readonly RemoteRDPLocalDriveRepository _repository;

        public RemoteRDPLocalDriveBL(DAOSession session) : base(session)
        {
            // Fetched once into a readonly field, so every call on this object uses the same DAO
            // instance.
            _repository = Session.GetDAO<RemoteRDPLocalDriveRepository>();
        }

        /// <summary>
        /// Returns all remote rdp local drives
        /// </summary>
        /// <returns>List of remote rdp local drives</returns>
        public async Task<IEnumerable<RemoteRDPLocalDrive>> GetAllRemoteRDPLocalDrives()
        {
            return await _repository.GetAllRemoteRDPLocalDrives();
        }

        /// <summary>
        /// Returns the remote rdp local drive by its rdp metadata identifier
        /// </summary>
        /// <param name="rdpMetadataId">rdp metadata primary key</param>
        /// <returns>list of remote rdp local drive</returns>
        public async Task<IEnumerable<RemoteRDPLocalDrive>> GetRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataId)
        {
            // Drives are keyed by RDP metadata id, and this class has no lookup by connection id.
            // A caller holding only a connection gets the metadata from RemoteRDPMetadataBL first.
            return await _repository.GetRemoteRDPLocalDriveByRDPMetadataId(rdpMetadataId);
        }

        /// <summary>
        /// Returns the remote rdp local drive by its id
        /// </summary>
        /// <param name="Id">The id of the remote rdp local drive</param>
        /// <returns>single instance of remote rdp local drive</returns>
        public async Task<RemoteRDPLocalDrive> GetRemoteRDPLocalDriveById(int Id)
        {
            return await _repository.GetRemoteRDPLocalDriveById(Id);
        }

        /// <summary>
        /// Save the instance of remote rdp local drive into database
        /// </summary>
        /// <param name="remoteRDPLocalDrive"> new or updated instance of remote rdp local drive</param>
        public async Task<RemoteRDPLocalDrive> SaveRemoteRDPLocalDrive(RemoteRDPLocalDrive remoteRDPLocalDrive)
        {
            return await _repository.SaveRemoteRDPLocalDrive(remoteRDPLocalDrive);
        }

        /// <summary>
        /// Deletes the remote rdp local drive by its primary key value
        /// </summary>
        /// <param name="Id">remote rdp local drive primary key</param>
        public async Task<bool> DeleteRemoteRDPLocalDriveById(int Id)
        {
            return await _repository.DeleteRemoteRDPLocalDriveById(Id);
        }

        /// <summary>
        /// Deletes the remote rdp local drive by its rdp metadata value
        /// </summary>
        /// <param name="rdpMetadataId">rdp metadata primary key</param>
        public async Task<bool> DeleteRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataId)
        {
            // RemoteRDPMetadataBL's delete methods do not call this. Drives of metadata removed
            // there have to be deleted here as a separate call.
            return await _repository.DeleteRemoteRDPLocalDriveByRDPMetadataId(rdpMetadataId);
        }
    }
}
