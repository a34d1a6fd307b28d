/*
 * Wraps a GenericDAO for RemoteCredential rows on the given session, with lookups and deletes by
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
    /// Reads, saves and deletes the RemoteCredential rows; a delete tells whether a row was removed.
    /// </summary>
    public class RemoteCredentialRepository : BaseDAO
    {
        private readonly GenericDAO<RemoteCredential> _dao;

        public RemoteCredentialRepository(ISession session) : base(session)
        {
            _dao = new GenericDAO<RemoteCredential>(session);
        }

        public Task<IList<RemoteCredential>> GetAllRemoteCredentials() => _dao.GetList();

        public Task<IList<RemoteCredential>> GetRemoteCredentialByConnectionId(int connectionId) => _dao.GetList(f => f.RemoteConnectionI3D == connectionId);

        public Task<RemoteCredential> GetRemoteCredentialById(int id) => _dao.GetById(id);

        public Task<RemoteCredential> SaveRemoteCredential(RemoteCredential entity) => _dao.SaveOrUpdate(entity);

        public async Task<bool> DeleteRemoteCredentialById(int id) => await _dao.Delete(f => f.I3D == id) > 0;

        /// <summary>
        /// Removes every credential linked to one connection in a single call; it gives true if at
        /// least one row was removed and false for a count of zero.
        /// </summary>
        public async Task<bool> DeleteRemoteCredentialByConnectionId(int connectionId) => await _dao.Delete(f => f.RemoteConnectionI3D == connectionId) > 0;
    }
}
