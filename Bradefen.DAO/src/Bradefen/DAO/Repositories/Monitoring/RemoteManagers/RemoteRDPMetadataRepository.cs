/*
 * Wraps a GenericDAO for RemoteRDPMetadata rows on the given session, with lookups and deletes by
 * id or by RemoteConnectionI3D. Each delete passes its filter to GenericDAO.Delete and reports
 * true when the returned count is above zero.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Monitoring.RemoteManagers
{
    /// <summary>
    /// Reads, saves and deletes the RemoteRDPMetadata rows; a delete tells whether a row was removed.
    /// </summary>
    public class RemoteRDPMetadataRepository : BaseDAO
    {
        private readonly GenericDAO<RemoteRDPMetadata> _dao;

        public RemoteRDPMetadataRepository(ISession session) : base(session)
        {
            _dao = new GenericDAO<RemoteRDPMetadata>(session);
        }

        public Task<IList<RemoteRDPMetadata>> GetAllRemoteRDPMetadatas() => _dao.GetList();

        public Task<IList<RemoteRDPMetadata>> GetRemoteRDPMetadataByConnectionId(int connectionId) => _dao.GetList(f => f.RemoteConnectionI3D == connectionId);

        public Task<RemoteRDPMetadata> GetRemoteRDPMetadataById(int id) => _dao.GetById(id);

        public Task<RemoteRDPMetadata> SaveRemoteRDPMetadata(RemoteRDPMetadata entity) => _dao.SaveOrUpdate(entity);

        public async Task<bool> DeleteRemoteRDPMetadataById(int id) => await _dao.Delete(f => f.I3D == id) > 0;

        /// <summary>
        /// Removes every RDP metadata row of one connection at once; it gives true when at least
        /// one row was removed.
        /// </summary>
        public async Task<bool> DeleteRemoteRDPMetadataByConnectionId(int connectionId) => await _dao.Delete(f => f.RemoteConnectionI3D == connectionId) > 0;
    }
}
