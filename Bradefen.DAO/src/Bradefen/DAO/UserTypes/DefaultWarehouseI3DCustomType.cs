/*
 * Maps a nullable int key onto an Int32 column in which both 0 and NULL mean "no warehouse". Reads
 * turn either one into null, and writes store null or 0 as NULL.
 */
using System;
using System.Data;
using System.Data.Common;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// Key of an employee's default warehouse: a stored 0 means no warehouse and reads as null.
    /// </summary>
    [Serializable]
    public class DefaultWarehouseI3DCustomType : BaseUserType
    {
        public override SqlType[] SqlTypes => new[] { SqlTypeFactory.Int32 };

        public override Type ReturnedType => typeof(int?);

        public override bool IsMutable => false;

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            var value = NHibernateUtil.Int32.NullSafeGet(rs, names[0], session);
            // A stored 5 reads as 5, while a stored 0 or NULL reads as null.
            return value is int i && i != 0 ? i : null;
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            // Null and 0 are both written as NULL, so a row that held 0 is stored as NULL once it
            // is written again.
            cmd.Parameters[index].Value = value is int i && i != 0 ? i : DBNull.Value;
        }

        public override object DeepCopy(object value)
        {
            // Returning the value itself is enough because a boxed int cannot change, which
            // matches IsMutable being false.
            return value;
        }
    }
}
