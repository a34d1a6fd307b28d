using NHibernate;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO
{
    /// <summary>
    /// The less common ways to reach the database of a <see cref="DAOSession"/>: named queries, plain SQL and a per-session cache.
    /// </summary>
    public class DAOAdvanced
    {
        private readonly DAOSession _session;
        private RawSqlAccess _rawSqlAccess;

        internal DAOAdvanced(DAOSession session)
        {
            _session = session;
        }

        public GenericStoredProcedureDAO<T> NamedQueryAccess<T>()
        {
            return new GenericStoredProcedureDAO<T>(_session.GetSession());
        }

        public RawSqlAccess RawSqlAccess => _rawSqlAccess ??= new RawSqlAccess(_session.GetSession());

        public SessionCache Cache { get; } = new SessionCache();
    }
}
