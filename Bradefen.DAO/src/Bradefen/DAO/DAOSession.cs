using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using NHibernate;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO
{
    /// <summary>
    /// One unit of work on the database: owns one NHibernate session (opened on first use from <see cref="DAOFactory"/>)
    /// and hands out the DAO classes that work on it. Dispose it when done.
    /// </summary>
    public class DAOSession : IDisposable
    {
        private readonly ISessionFactory _sessionFactory;
        private readonly Dictionary<Type, object> _daos = new();
        private ISession _session;
        private DAOAdvanced _advanced;

        public DAOSession() : this(null)
        {
        }

        /// <summary>
        /// A session on the given session factory instead of the one of <see cref="DAOFactory.Instance"/>.
        /// </summary>
        public DAOSession(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public ISession GetSession()
        {
            ObjectDisposedException.ThrowIf(_disposed, this);
            return _session ??= (_sessionFactory ?? DAOFactory.Instance.SessionFactory
                ?? throw new InvalidOperationException("The database connection is not set up (DAOFactory.SetConnectionAsync).")).OpenSession();
        }

        public GenericDAO<T> GetGenericDAO<T>() where T : class
        {
            return GetOrCreate<GenericDAO<T>>();
        }

        /// <summary>
        /// The DAO or repository <typeparamref name="T"/> on this session (constructed with the NHibernate session, once per session).
        /// </summary>
        public T GetDAO<T>() where T : class
        {
            return GetOrCreate<T>();
        }

        public DAOAdvanced Advanced => _advanced ??= new DAOAdvanced(this);

        public IQueryable<T> Query<T>()
        {
            return GetSession().Query<T>();
        }

        /// <summary>
        /// Writes the pending changes of the session to the database.
        /// </summary>
        public Task FlushChanges()
        {
            return GetSession().FlushAsync();
        }

        /// <summary>
        /// Runs <paramref name="action"/> in a transaction: commits when it returns, rolls back when it throws.
        /// Inside a transaction that is already open, it just runs (the outer transaction decides).
        /// </summary>
        public T WithTransaction<T>(Func<T> action)
        {
            var session = GetSession();
            if (session.GetCurrentTransaction()?.IsActive == true)
            {
                return action();
            }
            using var transaction = session.BeginTransaction();
            try
            {
                T result = action();
                transaction.Commit();
                return result;
            }
            catch
            {
                if (transaction.IsActive)
                {
                    transaction.Rollback();
                }
                session.Clear();
                throw;
            }
        }

        /// <summary>
        /// Rolls back the open transaction, if any, and drops the unsaved changes held by the session.
        /// </summary>
        public async Task RollbackTransaction()
        {
            if (_session == null)
            {
                return;
            }
            var transaction = _session.GetCurrentTransaction();
            if (transaction?.IsActive == true)
            {
                await transaction.RollbackAsync();
            }
            _session.Clear();
        }

        private T GetOrCreate<T>() where T : class
        {
            if (!_daos.TryGetValue(typeof(T), out var dao))
            {
                dao = Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { GetSession() }, null)!;
                _daos[typeof(T)] = dao;
            }
            return (T)dao;
        }

        private bool _disposed;

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            _daos.Clear();
            _session?.Dispose();
            _session = null;
        }
    }
}
