using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Data.Entities;
using NHibernate;
using ISession = NHibernate.ISession;
using NHibernate.Criterion;
using Expression = System.Linq.Expressions.Expression;
using NHibernate.Linq;

namespace Bradefen.DAO
{
    /// <summary>
    /// Reads and writes the entities of type <typeparamref name="T"/> through the NHibernate session of a <see cref="DAOSession"/>.
    /// Unless skipValidation is set, an entity is checked against its data annotations before it is written.
    /// </summary>
    public class GenericDAO<T> : BaseDAO where T : class
    {
        internal GenericDAO(ISession session) : base(session)
        {
        }

        #region Read

        public IQueryable<T> Query()
        {
            return Session.Query<T>();
        }

        public async Task<IList<T>> GetList()
        {
            return await Session.Query<T>().ToListAsync();
        }

        public async Task<IList<T>> GetList(Expression<Func<T, bool>> where)
        {
            return await Session.Query<T>().Where(where).ToListAsync();
        }

        public Task<T> GetById(object id)
        {
            return Session.GetAsync<T>(id);
        }

        public Task<T> GetEntity(Expression<Func<T, bool>> where)
        {
            return Session.Query<T>().Where(where).FirstOrDefaultAsync();
        }

        public Task<IList<T>> GetEntityList()
        {
            return GetList();
        }

        public Task<IList<T>> GetEntityList(Expression<Func<T, bool>> where)
        {
            return GetList(where);
        }

        public Task<IList<T>> GetEntitiyListByIdArray(int[] ids)
        {
            return Session.CreateCriteria<T>().Add(Restrictions.In(Projections.Id(), ids)).ListAsync<T>();
        }

        /// <summary>
        /// One page: the rows matching <paramref name="where"/>, sorted, skipping <paramref name="offset"/> rows and taking <paramref name="count"/>.
        /// </summary>
        public async Task<IList<T>> GetPageList(Expression<Func<T, bool>> where, Expression<Func<T, object>> orderBy, bool descending, int offset, int count)
        {
            var query = Session.Query<T>().Where(where ?? (f => true));
            query = descending ? query.OrderByDescending(orderBy) : query.OrderBy(orderBy);
            return await query.Skip(offset).Take(count).ToListAsync();
        }

        /// <summary>
        /// As <see cref="GetPageList(Expression{Func{T, bool}}, Expression{Func{T, object}}, bool, int, int)"/>, sorted by the named property.
        /// </summary>
        public Task<IList<T>> GetPageList(Expression<Func<T, bool>> where, string orderByProperty, bool descending, int offset, int count)
        {
            var parameter = Expression.Parameter(typeof(T), "f");
            var orderBy = Expression.Lambda<Func<T, object>>(Expression.Convert(Expression.Property(parameter, orderByProperty), typeof(object)), parameter);
            return GetPageList(where, orderBy, descending, offset, count);
        }

        public Task<int> GetCountOfRecords()
        {
            return Session.Query<T>().CountAsync();
        }

        public Task<int> GetCountOfRecords(Expression<Func<T, bool>> where)
        {
            return Session.Query<T>().CountAsync(where);
        }

        #endregion

        #region Write

        public async Task<T> Save(T entity, bool flush = true, bool skipValidation = false)
        {
            Validate(entity, skipValidation);
            await Session.SaveAsync(entity);
            if (flush)
            {
                await Session.FlushAsync();
            }
            return entity;
        }

        public async Task<T> SaveOrUpdate(T entity, bool flush = true, bool clearSession = false, bool skipValidation = false)
        {
            Validate(entity, skipValidation);
            await Session.SaveOrUpdateAsync(entity);
            if (flush)
            {
                await Session.FlushAsync();
            }
            if (clearSession)
            {
                Session.Clear();
            }
            return entity;
        }

        public async Task<T> Update(T entity, bool flush = true, bool skipValidation = false)
        {
            Validate(entity, skipValidation);
            await Session.UpdateAsync(entity);
            if (flush)
            {
                await Session.FlushAsync();
            }
            return entity;
        }

        /// <summary>
        /// Reassociates a detached entity with the session without reading or locking its row; returns the entity.
        /// </summary>
        public async Task<T> ReAttach(T entity)
        {
            await Session.LockAsync(entity, LockMode.None);
            return entity;
        }

        #endregion

        #region Delete

        public async Task Delete(T entity, bool flush = true, bool skipValidation = false)
        {
            await Session.DeleteAsync(entity);
            if (flush)
            {
                await Session.FlushAsync();
            }
        }

        public async Task Delete(IEnumerable<T> entities, bool flush = true)
        {
            foreach (var entity in entities)
            {
                await Session.DeleteAsync(entity);
            }
            if (flush)
            {
                await Session.FlushAsync();
            }
        }

        /// <summary>
        /// Deletes every row matching <paramref name="where"/> in one statement; returns the number of rows deleted.
        /// </summary>
        public Task<int> Delete(Expression<Func<T, bool>> where)
        {
            return Delete<T>(where);
        }

        public Task<int> Delete<TEntity>(Expression<Func<TEntity, bool>> where) where TEntity : class, T
        {
            return Session.Query<TEntity>().Where(where).DeleteAsync();
        }

        /// <summary>
        /// As <see cref="Delete{TEntity}(Expression{Func{TEntity, bool}})"/> for tables whose row count may exceed an int.
        /// </summary>
        public async Task<long> DeleteByLong<TEntity>(Expression<Func<TEntity, bool>> where) where TEntity : class, T
        {
            return await Session.Query<TEntity>().Where(where).DeleteAsync();
        }

        /// <summary>
        /// Deletes every row matching <paramref name="where"/> and returns the I3Ds of the deleted rows.
        /// </summary>
        public async Task<IList<int>> DeleteWithI3DReturn<TEntity>(Expression<Func<TEntity, bool>> where) where TEntity : BaseEntity, T
        {
            var i3Ds = await Session.Query<TEntity>().Where(where).Select(f => f.I3D).ToListAsync();
            await Session.Query<TEntity>().Where(where).DeleteAsync();
            return i3Ds;
        }

        #endregion

        private static void Validate(T entity, bool skipValidation)
        {
            if (!skipValidation)
            {
                Validator.ValidateObject(entity, new ValidationContext(entity), true);
            }
        }
    }
}
