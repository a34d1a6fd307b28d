/*
 * Wraps a GenericDAO for RemoteVNCMetadata rows on the given session, with lookups and deletes by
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
    /// Reads, saves and deletes the RemoteVNCMetadata rows; a delete tells whether a row was removed.
    /// </summary>
    public class RemoteVNCMetadataRepository : BaseDAO
    {
        private readonly GenericDAO<RemoteVNCMetadata> _dao;

        public RemoteVNCMetadataRepository(ISession session) : base(session)
        {
            _dao = new GenericDAO<RemoteVNCMetadata>(session);
        }

        public Task<IList<RemoteVNCMetadata>> GetAllRemoteVNCMetadatas() => _dao.GetList();

        public Task<IList<RemoteVNCMetadata>> GetRemoteVNCMetadataByConnectionId(int connectionId) => _dao.GetList(f => f.RemoteConnectionI3D == connectionId);

        public Task<RemoteVNCMetadata> GetRemoteVNCMetadataById(int id) => _dao.GetById(id);

        public Task<RemoteVNCMetadata> SaveRemoteVNCMetadata(RemoteVNCMetadata entity) => _dao.SaveOrUpdate(entity);

        public async Task<bool> DeleteRemoteVNCMetadataById(int id) => await _dao.Delete(f => f.I3D == id) > 0;

        /// <summary>
        /// Removes every VNC metadata row of one connection at once; it gives true when at least
        /// one row was removed.
        /// </summary>
        public async Task<bool> DeleteRemoteVNCMetadataByConnectionId(int connectionId) => await _dao.Delete(f => f.RemoteConnectionI3D == connectionId) > 0;
    }
}
