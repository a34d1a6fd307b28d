/*
 * Wraps a GenericDAO for RemoteRDPLocalDrive rows on the given session, with lookups and deletes
 * by id or by RDPMetadataI3D. Each delete passes its filter to GenericDAO.Delete and turns the
 * returned count into true when it is above zero.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Monitoring.RemoteManagers
{
    /// <summary>
    /// Reads, saves and deletes the RemoteRDPLocalDrive rows; a delete tells whether a row was removed.
    /// </summary>
    public class RemoteRDPLocalDriveRepository : BaseDAO
    {
        private readonly GenericDAO<RemoteRDPLocalDrive> _dao;

        public RemoteRDPLocalDriveRepository(ISession session) : base(session)
        {
            _dao = new GenericDAO<RemoteRDPLocalDrive>(session);
        }

        public Task<IList<RemoteRDPLocalDrive>> GetAllRemoteRDPLocalDrives() => _dao.GetList();

        public Task<IList<RemoteRDPLocalDrive>> GetRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataId) => _dao.GetList(f => f.RDPMetadataI3D == rdpMetadataId);

        public Task<RemoteRDPLocalDrive> GetRemoteRDPLocalDriveById(int id) => _dao.GetById(id);

        public Task<RemoteRDPLocalDrive> SaveRemoteRDPLocalDrive(RemoteRDPLocalDrive entity) => _dao.SaveOrUpdate(entity);

        public async Task<bool> DeleteRemoteRDPLocalDriveById(int id) => await _dao.Delete(f => f.I3D == id) > 0;

        /// <summary>
        /// Removes all local drives of one RDP metadata row in one call, so metadata with no drives
        /// gives a count of zero and therefore false.
        /// </summary>
        public async Task<bool> DeleteRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataId) => await _dao.Delete(f => f.RDPMetadataI3D == rdpMetadataId) > 0;
    }
}
