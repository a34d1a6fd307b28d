/*
 * Supplies the shared IUserType members, so a subclass declares only its SQL types, returned type,
 * mutability, reading, writing and DeepCopy. Equality and hashing default to the value's own
 * Equals and GetHashCode. Merge, cache assembly and disassembly all go through DeepCopy, so each
 * subclass's DeepCopy decides whether the entity and the cache share an instance.
 */
using System;
using System.Data.Common;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// Base of the NHibernate user types: values compare with Equals, are cached as their deep copy and are replaced on merge by a deep copy.
    /// </summary>
    [Serializable]
    public abstract class BaseUserType : IUserType
    {
        public abstract SqlType[] SqlTypes { get; }

        public abstract Type ReturnedType { get; }

        public abstract bool IsMutable { get; }

        public abstract object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner);

        public abstract void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session);

        public abstract object DeepCopy(object value);

        /// <summary>
        /// new is required because object has a static Equals with the same signature;
        /// object.Equals treats two nulls as equal and one null as unequal.
        /// </summary>
        public new virtual bool Equals(object x, object y)
        {
            return object.Equals(x, y);
        }

        public virtual int GetHashCode(object x)
        {
            // A null value hashes to 0, which matches Equals treating two nulls as equal.
            return x?.GetHashCode() ?? 0;
        }

        public virtual object Replace(object original, object target, object owner)
        {
            // Merge ignores target and returns a copy of original, so the merged entity holds its
            // own value.
            return original == null ? null : DeepCopy(original);
        }

        public virtual object Assemble(object cached, object owner)
        {
            // A null cached value stays null; any other value is copied through DeepCopy, and
            // Disassemble below does the same.
            return cached == null ? null : DeepCopy(cached);
        }

        public virtual object Disassemble(object value)
        {
            return value == null ? null : DeepCopy(value);
        }
    }
}
