using NHibernate;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO
{
    /// <summary>
    /// Base of the DAO classes: holds the NHibernate session they work on.
    /// </summary>
    public abstract class BaseDAO
    {
        protected BaseDAO(ISession session)
        {
            Session = session;
        }

        protected ISession Session { get; }
    }
}
