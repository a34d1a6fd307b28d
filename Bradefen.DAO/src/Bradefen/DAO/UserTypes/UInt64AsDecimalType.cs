using System;
using System.Data.Common;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;

namespace Bradefen.DAO.UserTypes
{
    /// <summary>
    /// An unsigned 64-bit value (ulong?) in a NUMERIC(20,0) column: neither SQL Server's client nor Npgsql takes DbType.UInt64 as a
    /// parameter, so the value is written and read as a decimal.
    /// </summary>
    [Serializable]
    public class UInt64AsDecimalType : BaseUserType
    {
        public override SqlType[] SqlTypes => new SqlType[] { new SqlType(System.Data.DbType.Decimal, 20, 0) };

        public override Type ReturnedType => typeof(ulong?);

        public override bool IsMutable => false;

        public override object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            var value = NHibernateUtil.Decimal.NullSafeGet(rs, names[0], session);
            return value == null ? null : (ulong?)Convert.ToUInt64(value);
        }

        public override void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            cmd.Parameters[index].Value = value == null ? DBNull.Value : Convert.ToDecimal(value);
        }

        public override object DeepCopy(object value)
        {
            return value;
        }
    }
}
