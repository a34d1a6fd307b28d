using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using NHibernate.Collection;
using NHibernate.Collection.Generic;
using NHibernate.Engine;
using NHibernate.Persister.Collection;
using NHibernate.UserTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// Collection type of an all-delete-orphan child list (a bag): when a detached parent is merged, its children are copied
    /// into the persistent list and each child's back reference (the property named by the subclass) is set to the parent,
    /// so that children added to a detached parent are saved with the right parent key.
    /// </summary>
    [Serializable]
    public abstract class AllDeleteOrphanUserCollectionType<T> : IUserCollectionType where T : class
    {
        private readonly PropertyInfo _parentProperty;

        protected AllDeleteOrphanUserCollectionType(Expression<Func<T, object>> parentProperty)
        {
            var body = parentProperty.Body is UnaryExpression unary ? unary.Operand : parentProperty.Body;
            _parentProperty = (PropertyInfo)((MemberExpression)body).Member;
        }

        public IPersistentCollection Instantiate(ISessionImplementor session, ICollectionPersister persister)
        {
            return new PersistentGenericBag<T>(session);
        }

        public IPersistentCollection Wrap(ISessionImplementor session, object collection)
        {
            return new PersistentGenericBag<T>(session, (ICollection<T>)collection);
        }

        public IEnumerable GetElements(object collection)
        {
            return (IEnumerable)collection;
        }

        public bool Contains(object collection, object entity)
        {
            return ((ICollection<T>)collection).Contains((T)entity);
        }

        public object IndexOf(object collection, object entity)
        {
            return ((IList<T>)collection).IndexOf((T)entity);
        }

        public object ReplaceElements(object original, object target, ICollectionPersister persister, object owner, IDictionary copyCache, ISessionImplementor session)
        {
            var result = (ICollection<T>)target;
            var elements = new List<T>((IEnumerable<T>)original);
            result.Clear();
            foreach (var element in elements)
            {
                _parentProperty.SetValue(element, owner);
                result.Add(element);
            }
            return result;
        }

        public object Instantiate(int anticipatedSize)
        {
            return anticipatedSize < 0 ? new List<T>() : new List<T>(anticipatedSize);
        }
    }
}
